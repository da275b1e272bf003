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

        // The size limits of the three logs, in bytes.
        public static long MessageMaxFileSize { get { return 1048576; } }

        public static long TraceMaxFileSize { get { return 1048576; } }

        public static long ErrorMaxFileSize { get { return 1048576; } }
    }
}
