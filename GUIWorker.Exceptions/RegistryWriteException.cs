/*
 * Public exception whose ID is always "RegistryWrite_Exp"; pass the caught exception to keep it.
 */
using System;

namespace GUIWorker.Exceptions
{
    public class RegistryWriteException : BaseException
    {
        public RegistryWriteException() : base("RegistryWrite_Exp")
        {
        }

        public RegistryWriteException(Exception ex) : base("RegistryWrite_Exp", ex)
        {
        }
    }
}
