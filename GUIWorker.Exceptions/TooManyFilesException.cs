/*
 * Exception whose ID is always "TooManyFiles_Exp"; the overload that takes an exception stores it
 * in OrigianlException.
 */
using System;

namespace GUIWorker.Exceptions
{
    public class TooManyFilesException : BaseException
    {
        public TooManyFilesException() : base("TooManyFiles_Exp")
        {
        }

        public TooManyFilesException(Exception ex):base("TooManyFiles_Exp", ex)
        {
        }
    }
}
