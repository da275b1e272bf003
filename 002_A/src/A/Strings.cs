/*
 * These constant texts are the pieces log lines are built from: section headings, prefixes ending
 * in ": " that a value follows, format strings with a {0} placeholder, a date format and a
 * separator line.
 */
namespace A
{
    /// <summary>
    /// Labels of the error and message logs. The original texts are not in this source; these
    /// plain labels, taken from the names, stand in for them. The five labels passed to
    /// string.Format carry their value as {0}, and LOGFILE_DATE is a DateTime format.
    /// </summary>
    public static class Strings
    {
        public const string EMPTY_STRING = "";

        public const string COMMA = ",";

        public const string MODEL_HOST_WORKER_STRING = "Host/Worker: ";

        public const string MODEL_UNKNOWN_STRING = "Unknown model: ";

        /// <summary>
        /// Values of const fields are compiled into the code that uses them, so a changed text
        /// reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string LOGFILE_SEPERATOR = "------------------------------------------------------------";

        public const string LOGFILE_PAD_1 = "";

        /// <summary>
        /// Case matters in this pattern: MM is the month and mm the minute, and HH gives a 24-hour
        /// clock.
        /// </summary>
        public const string LOGFILE_DATE = "yyyy-MM-dd HH:mm:ss";

        public const string LOGFILE_NEW_EXCEPTION = "New exception";

        public const string LOGFILE_MESSAGE = "Message";

        public const string LOGFILE_EXCEPTION_RETURN = "Return: ";

        public const string LOGFILE_EXCEPTION_MESSAGE = "Exception message: ";

        public const string LOGFILE_DOMAIN_NAME_HEAD = "Domain";

        public const string LOGFILE_USER_NAME = "User name: ";

        public const string LOGFILE_DOMAIN_NAME = "Domain name: ";

        public const string LOGFILE_NETWORK_CLIENTS_HEAD = "Network clients";

        /// <summary>
        /// The {0} is filled by string.Format; if the label were joined to a value with + instead,
        /// the braces would stay in the log.
        /// </summary>
        public const string LOGFILE_PROCESSOR_COUNT_HOST = "Processor count: {0}";

        public const string LOGFILE_OS_VERSION_HOST = "OS version: {0}";

        /// <summary>
        /// This label and the service pack label have no placeholder, so the value is appended
        /// after the colon.
        /// </summary>
        public const string LOGFILE_OS_PLATFORM_ID_HOST = "OS platform: ";

        public const string LOGFILE_OS_SERVICE_PACK_HOST = "OS service pack: ";

        public const string LOGFILE_OS_64_BIT_HOST = "64-bit OS: {0}";

        public const string LOGFILE_OS_APP_64_BIT_HOST = "64-bit process: {0}";

        public const string LOGFILE_MACHINE_ENVIRONMENT_HEAD = "Machine environment";

        public const string LOGFILE_DISPLAY_NAME = "Display language: ";

        public const string LOGFILE_SYSTEM_DIRECTORY = "System directory: ";

        public const string LOGFILE_CURRENT_DIRECTORY = "Current directory: ";

        public const string LOGFILE_COMMAND_LINE = "Command line: ";

        public const string LOGFILE_EXIT_CODE = "Exit code: {0}";

        public const string LOGFILE_OS_HEAD = "Operating system";

        public const string LOGFILE_ISO_LANGUAGE = "ISO language: ";

        public const string LOGFILE_GAS_LANGUAGE = "Gas language: ";

        public const string LOGFILE_BUILD_LANGUAGE = "Build language: ";

        public const string LOGFILE_MODEL = "Model: ";

        public const string LOGFILE_INJECTOR = "Injector: ";
    }
}
