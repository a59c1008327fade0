namespace DCAppLib
{
    /// <summary>
    /// The UI group a driver event is shown under.
    /// </summary>
    public enum EventGroup
    {
        Others,
        Connection,
        Radio,
        AutoScan,
        AutoConnect,
        Profile,
        Adapter
    }
}
