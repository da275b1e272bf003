namespace A
{
    /// <summary>
    /// The log settings KB reads: the log files of ApplicationPaths, the "Disable Logging" switch of R and the
    /// log size limits of the diagnostic settings.
    /// </summary>
    public static partial class LD
    {
        public static bool LoggingDisabled { get { return R(); } }

        public static string MessageLogFile { get { return ApplicationPaths.MessageLogFile; } }

        public static string TraceLogFile { get { return ApplicationPaths.TraceLogFile; } }

        public static string ErrorLogFile { get { return ApplicationPaths.ErrorLogFile; } }

        // The size limits of the three logs, in bytes: the diagnostic settings (DIA) give them in KB.
        public static long MessageMaxFileSize { get { return global::Dragon.Settings.DIA.MesageLogMax * 1024; } }

        public static long TraceMaxFileSize { get { return global::Dragon.Settings.DIA.TraceLogMax * 1024; } }

        public static long ErrorMaxFileSize { get { return global::Dragon.Settings.DIA.ErrorLogMax * 1024; } }
    }
}
