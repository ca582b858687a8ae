using System;

namespace GUIWorker.Exceptions
{
    /// <summary>
    /// Reuses the "FTPError_Exp" key, so it shows the same message as FTPException.
    /// </summary>
    public class FTPExplorerException : FTPException
    {
        public FTPExplorerException()
            : base("FTPError_Exp")
        {
        }

        public FTPExplorerException(Exception ex)
            : base("FTPError_Exp", ex)
        {
        }
    }
}
