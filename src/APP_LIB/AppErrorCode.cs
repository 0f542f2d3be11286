namespace APP_LIB
{
    /// <summary>
    /// Result codes of the library routines; CC_Okay means the operation succeeded.
    /// </summary>
    public enum AppErrorCode
    {
        CC_Okay,
        CC_Error_File_System,
        CC_Error_Network
    }
}
