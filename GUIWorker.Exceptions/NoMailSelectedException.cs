/*
 * Exception visible only inside its assembly, with the fixed ID "Select_Mail" and optionally the
 * exception that caused it.
 */
using System;

namespace GUIWorker.Exceptions
{
    class NoMailSelectedException : BaseException
    {
        public NoMailSelectedException() : base("Select_Mail")
        {
        }

        public NoMailSelectedException(Exception ex) : base("Select_Mail", ex)
        {
        }
    }
}
