namespace DCAppUI.ACUVista
{
    /// <summary>
    /// The kind of profile chosen on the wizard's first page.
    /// </summary>
    public enum ProfileType
    {
        Auto,
        Manual,
        Adhoc
    }
}
