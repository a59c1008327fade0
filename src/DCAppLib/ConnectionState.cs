namespace DCAppLib
{
    /// <summary>
    /// The connection state the UI shows.
    /// </summary>
    public enum ConnectionState
    {
        Unknown,
        Connecting,
        Display,
        Connected,
        Disconnecting,
        Disconnected
    }
}
