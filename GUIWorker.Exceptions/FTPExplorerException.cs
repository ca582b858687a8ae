using System;

namespace GUIWorker.Exceptions
{
    /// <summary>
    /// Uses its own message key "FTPError_Explorer_Exp" rather than FTPException's "FTPError_Exp".
    /// </summary>
    public class FTPExplorerException : FTPException
    {
        public FTPExplorerException()
            : base("FTPError_Explorer_Exp")
        {
        }

        public FTPExplorerException(Exception ex)
            : base("FTPError_Explorer_Exp", ex)
        {
        }
    }
}
