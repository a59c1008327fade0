using System;
using System.Drawing;
using Atheros.DCWlan;
using CustomerRes;


namespace DCAppLib
{
    /// <summary>
    /// 类说明:在该类中对界面需要用到的控件的图片资源进行加载
    /// </summary>
    public class CustomizeLib
    {
        /// <summary>
        /// Stays null unless customer resources were loaded, in which case GetLogo returns it
        /// instead of the caller's image.
        /// </summary>
        private static Bitmap _CompanyLogo = null;
        private static Icon _CompanyIcon = null;
        /// <summary>
        /// Set after the first load attempt whether or not that attempt succeeded, so the resource
        /// DLL is probed only once.
        /// </summary>
        private static bool _inited = false;
        /// <summary>
        /// Each string field starts empty. An empty value, whether never loaded or loaded as "",
        /// makes its getter return the caller's default.
        /// </summary>
        private static string _companyNameLong = "";
        private static string _companyNameShort = "";
        private static string _copyRight = "";
        private static string _AWiCName = "";
        private static string _AWiCMgrName = "";
        private static string _ICSName = "";
        private static string _AboutBoxTitle = "";
        private static string _GenericProductName = "";
        private static string _custAWiCName = "";
        private static string _custAWiCMgrName = "";
        private static string _custAWiCICSName = "";
        private static string _custS64CPAName = "";

        public static Image GetLogo(Image myLogo)
        {
            CheckInit();
            if (_CompanyLogo != null)
                return _CompanyLogo;
            else
                return myLogo;
        }

        public static Icon GetIcon(Icon myIcon)
        {
            CheckInit();
            if (_CompanyIcon != null)
                return _CompanyIcon;
            else
                return myIcon;
        }

        /// <summary>
        /// Example: with no customer name loaded, CompanyNameLong("Default") returns "Default".
        /// Once a non-empty customer name is loaded, that name is returned on every call and the
        /// argument is ignored.
        /// </summary>
        public static string CompanyNameLong(string def)
        {
            CheckInit();
            if (_companyNameLong != "")
                return _companyNameLong;
            else
                return def;
        }
        public static string CompanyNameShort(string def)
        {
            CheckInit();
            if (_companyNameShort != "")
                return _companyNameShort;
            else
                return def;
        }
        public static string CopyRight(string def)
        {
            CheckInit();
            if (_copyRight != "")
                return _copyRight;
            else
                return def;
        }
        public static string AWiCName(string def)
        {
            CheckInit();
            if (_AWiCName != "")
                return _AWiCName;
            else
                return def;
        }
        public static string AWiCMgrName(string def)
        {
            CheckInit();
            if (_AWiCMgrName != "")
                return _AWiCMgrName;
            else
                return def;
        }        
        public static string ICSName(string def)
        {
            CheckInit();
            if (_ICSName != "")
                return _ICSName;
            else
                return def;
        }
        public static string AboutBoxTitle(string def)
        {
            CheckInit();
            if (_AboutBoxTitle != "")
                return _AboutBoxTitle;
            else
                return def;
        }
        public static string GenericProductName(string def)
        {
            CheckInit();
            if (_GenericProductName != "")
                return _GenericProductName;
            else
                return def;
        }
        public static string CustAWiCName(string def)
        {
            CheckInit();
            if (_custAWiCName != "")
                return _custAWiCName;
            else
                return def;
        }
        public static string CustAWiCMgrName(string def)
        {
            CheckInit();
            if (_custAWiCMgrName != "")
                return _custAWiCMgrName;
            else
                return def;
        }        
        public static string CustAWiCICSName(string def)
        {
            CheckInit();
            if (_custAWiCICSName != "")
                return _custAWiCICSName;
            else
                return def;
        }
        public static string CustS64CPAName(string def)
        {
            CheckInit();
            if (_custS64CPAName != "")
                return _custS64CPAName;
            else
                return def;
        }
        /// <summary>
        /// Every getter calls this before reading a field, so the load happens on first use rather
        /// than at type load.
        /// </summary>
        private static void CheckInit()
        {
            if (_inited == false)
            {
                LoadCustomerStuff();
                _inited = true;
            }
        }
        private static void LoadCustomerStuff()
        {
            try
            {
                // FileVersionInfo.GetVersionInfo throws FileNotFoundException when the named file
                // is absent. The empty catch below turns a missing DLL into keeping every default.
                System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo("AWiCCust.dll");
                if (versionInfo != null)
                    GetCustomRes();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies each CustomerResource value into its field in order. If one call throws, the
        /// fields set before it keep their customer values and the rest stay at their defaults,
        /// because LoadCustomerStuff swallows the exception.
        /// </summary>
        private static void GetCustomRes()
        {
            _CompanyLogo = CustomerResource.GetLogo();
            _CompanyIcon = CustomerResource.GetIcon();
            _companyNameLong = CustomerResource.CompanyNameLong();
            _companyNameShort = CustomerResource.CompanyNameShort();
            _copyRight = CustomerResource.CopyRight();
            _AWiCName = CustomerResource.AWiCName();
            _AWiCMgrName = CustomerResource.AWiCMgrName();
            _ICSName = CustomerResource.ICSCName();
            _AboutBoxTitle = CustomerResource.AboutBoxTitle();
            _GenericProductName = CustomerResource.GenericProductName();
            _custAWiCName = CustomerResource.CustAWiCName();
            _custAWiCMgrName = CustomerResource.CustAWiCMgrName();
            _custAWiCICSName = CustomerResource.CustAWiCICSName();
            _custS64CPAName = CustomerResource.CustS64CPAName();
        }
    }
}
