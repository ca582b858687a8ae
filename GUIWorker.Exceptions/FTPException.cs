/*
 * FTP exception whose ID defaults to "FTPError_Exp"; the constructors taking a string ID let
 * subclasses supply their own.
 */
using System;
using System.Net;

namespace GUIWorker.Exceptions
{
    public class FTPException : BaseException
    {
        /// <summary>
        /// No constructor sets this, so callers must assign it after construction.
        /// </summary>
        public FtpStatusCode ErrorCode;

        public FTPException(string ID)
            : base(ID)
        {
        }

        public FTPException()
            : base("FTPError_Exp")
        {
        }

        public FTPException(Exception ex)
            : base("FTPError_Exp", ex)
        {
        }

        public FTPException(string ID, Exception ex): base(ID, ex)
        {
        }
    }

    
}
