/*
 * Exception type that carries a string ID and, optionally, a wrapped exception stored in
 * OrigianlException rather than InnerException.
 */
using System;

namespace GUIWorker.Exceptions
{
    public class BaseException : Exception
    {
        public Exception OrigianlException;

        public string ID;
        
        public BaseException(string id)
        {
            ID = id;
        }

        public BaseException(string id, Exception ex)
        {
            ID = id;
            OrigianlException = ex;
        }
    }
}
