namespace DCAppLib
{
    /// <summary>
    /// Display strings of the main window.
    /// </summary>
    public class DcMainRes
    {
        /// <summary>
        /// Names of the connection states, '/'-separated, in DCConnectionStatus order.
        /// </summary>
        public static string _lstrConnectionStatus = "Invalid/Disconnected/Associated/Authenticated/Acquiring IP address/Connected";
    }
}
