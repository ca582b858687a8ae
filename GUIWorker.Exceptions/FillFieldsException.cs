/*
 * Public exception whose ID is always "FilleAllFields_Exp", whether or not it wraps another
 * exception.
 */
using System;

namespace GUIWorker.Exceptions
{
    public class FillFieldsException : BaseException
    {
        public FillFieldsException():base("FilleAllFields_Exp")
        {
        }

        public FillFieldsException(Exception ex):base("FilleAllFields_Exp", ex)
        {
        }
    }
}
