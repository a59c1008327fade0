namespace DCAppLib
{
    /// <summary>
    /// A connection state with the text shown for it.
    /// </summary>
    public class StateEvent
    {
        public string _msg;
        public ConnectionState _state;
    }
}
