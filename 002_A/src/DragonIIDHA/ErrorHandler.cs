using System;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Last-chance handler for exceptions no other code caught.
    /// </summary>
    internal static class ErrorHandler
    {
        /// <summary>
        /// Writes the exception to the error log and shows the error dialog with its message. A
        /// thrown object that is not an Exception is wrapped in one holding its text.
        /// </summary>
        internal static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            if (ex == null) ex = new Exception(Convert.ToString(e.ExceptionObject));
            KB.LogError_ErrorLog(ex, default(Signals.General));
            KB.Error_DialogBox(ex.Message);
        }
    }
}
