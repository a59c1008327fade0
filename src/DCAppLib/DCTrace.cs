using System.Diagnostics;

namespace DCAppLib
{
    public enum TR_LVL
    {
        TR_LVL_ERROR
    }

    /// <summary>
    /// Writes trace messages, each under its level, through System.Diagnostics.Trace.
    /// </summary>
    public class DCTrace
    {
        public static void TRACE(TR_LVL level, string msg)
        {
            Trace.WriteLine(msg, level.ToString());
        }
    }
}
