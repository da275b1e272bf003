using System;

namespace A
{
    /// <summary>
    /// The log settings KB reads: the log files of YF and the "Disable Logging" switch of R.
    /// </summary>
    public static partial class LD
    {
        public static bool LoggingDisabled { get { return R(); } }

        public static string MessageLogFile { get { return YF.MessageLogFile; } }

        public static string TraceLogFile { get { return YF.TraceLogFile; } }

        public static string ErrorLogFile { get { return YF.ErrorLogFile; } }

        // The size limits of the three logs are not in this source.
        public static long MessageMaxFileSize { get { throw NotInSource("MessageMaxFileSize"); } }

        public static long TraceMaxFileSize { get { throw NotInSource("TraceMaxFileSize"); } }

        public static long ErrorMaxFileSize { get { throw NotInSource("ErrorMaxFileSize"); } }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of LD." + name + " is not in this source.");
        }
    }
}
