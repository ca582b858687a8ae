/*
 * Exception visible only inside its assembly, with the fixed ID "FileSave_Exp" and an optional
 * wrapped exception.
 */
using System;

namespace GUIWorker.Exceptions
{
    class FileSaveException : BaseException
    {
        public FileSaveException(): base("FileSave_Exp")
        {
        }

        public FileSaveException(Exception ex): base("FileSave_Exp", ex)
        {
        }
    }
}
