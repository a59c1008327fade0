namespace DiagLib
{
    /// <summary>
    /// Error and warning texts shown to the user.
    /// </summary>
    public class DcError
    {
        public static string _strErrNameExist = "A profile already has the name ";
        public static string _strWarnTitle = "Warning";
    }
}
