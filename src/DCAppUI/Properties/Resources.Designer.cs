namespace DCAppUI.Properties
{
    /// <summary>
    /// The images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("DCAppUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap profile_48x48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("profile_48x48"); }
        }

        internal static System.Drawing.Bitmap profile_ad_hoc_48x48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("profile_ad_hoc_48x48"); }
        }

        internal static System.Drawing.Bitmap profile_auto_48x48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("profile_auto_48x48"); }
        }
    }
}
