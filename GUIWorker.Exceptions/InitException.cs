/*
 * Exception with the fixed ID "Cannot_init_App"; the second constructor also keeps the exception
 * that caused it.
 */
using System;

namespace GUIWorker.Exceptions
{
    public class InitException : BaseException
    {
        public InitException():base("Cannot_init_App")
        {
        }

        public InitException(Exception ex) : base("Cannot_init_App", ex)
        {
        }
    }
}
