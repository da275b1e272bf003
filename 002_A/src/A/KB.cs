/*
 * Routes user-facing messages either to dialogs or to log files, and supplies fixed status text.
 * Message boxes and the error box are routed by ML.Build: the two PractiSep modes suppress the
 * error box, and Host, Worker and Unknown builds write message-box text to the message log instead
 * of opening a window. The three log writers follow one pattern: check a gating flag and a target
 * path, optionally prefix a timestamp, append through LogFile.Append, then trim the file with
 * LogFile.LimitSize. The error log also embeds the block built by GetSystemInformation. A single
 * static field carries the last message between Error_DialogBox and its readers.
 */
namespace A
{
	using System;
	using System.Collections.Generic;
	using System.Net.NetworkInformation;
	using System.Text;
	using System.Windows.Forms;
	using DragonDHA;

	public sealed partial class KB
    {
        /// <summary>
        /// Shared static state for the whole process: written by SetLastMessage, by Error_DialogBox
        /// through SetLastMessage, and by ClearLastMessage, and read back by GetLastMessage. There
        /// is no locking, so the last writer on any thread wins.
        /// </summary>
        private static string lastMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="KB"/> class.
        /// </summary>
        /// <remarks>
        /// All of the methods and members of this class will be static, so there
        /// is no point in creating an instance of this class.
        /// </remarks>
        public KB()
        {
        }

        /// <summary>
        /// Error dialog box.
        /// </summary>
        public static void Error_DialogBox(string lastMessage = "")
        {
            // PractiSep_Normal and PractiSep_Validation builds return before anything is stored or
            // shown, so in those modes the stored last message is left unchanged.
            if (ML.Build == ML.BuildMode.PractiSep_Normal ||
                ML.Build == ML.BuildMode.PractiSep_Validation)
            {
                return;
            }

            // The message is stored before the box is created, so it can already be read through
            // GetLastMessage when the box is constructed and shown.
            SetLastMessage(lastMessage);

            ErrorBox errBox = new ErrorBox();
            // This is true whenever the two FC constants differ, which keeps the error box above
            // other windows.
            errBox.TopMost = FC.FalseInt != FC.TrueInt;
            errBox.Show();
        }

        /// <summary>
        /// Replaces the stored message with a fixed literal rather than null or an empty string, so
        /// a later GetLastMessage returns that literal.
        /// </summary>
        public static void ClearLastMessage()
        {
            lastMessage = "ABC123";
        }

        /// <summary>
        /// Returns null if no setter has run yet, because the static field has no initializer.
        /// </summary>
        public static string GetLastMessage()
        {
            return lastMessage;
        }

        /// <summary>
        /// Sets the last message.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void SetLastMessage(string message)
        {
            lastMessage = message;
        }

        /// <summary>
        /// Shows a message box.
        /// </summary>
        /// <param name="message">The message to display in the message box</param>
        /// <param name="title">The title of the message box</param>
        /// <param name="buttons">The buttons to display in the message box</param>
        /// <param name="icon">The icon to display in the message box</param>
        /// <param name="writeToScreen">if set, the message box is shown directly instead of asynchronously.</param>
        public static void ShowMessageBox(string message, string title, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk, bool writeToScreen = false)
        {
            // Host and Worker builds never open a window. The text is logged with a prefix that
            // marks its source, and the title, buttons and icon are dropped.
            if (ML.Build == ML.BuildMode.Host ||
                ML.Build == ML.BuildMode.Worker)
            {
                // FC.TrueInt == FC.TrueInt is always true, so these log entries are always
                // timestamped.
                LogMessage_MessageLog(Strings.MODEL_HOST_WORKER_STRING + message, FC.TrueInt == FC.TrueInt); return;
            }
            else if (ML.Build == ML.BuildMode.Unknown)
            {
                LogMessage_MessageLog(Strings.MODEL_UNKNOWN_STRING + message, FC.TrueInt == FC.TrueInt);
                return;
            }

            // The flag is turned into 1 or 0 and compared with FC.TrueInt. Only on a match is the
            // box shown on the calling thread, and then this call blocks until the user closes it.
            if ((writeToScreen ? 1 : 0) == FC.TrueInt)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons, icon);
            }
            else
            {
                // Otherwise the call is handed to ShowMessageBox_Real, and this method returns
                // without waiting for the box.
                ShowMessageBox_Real(message, title, buttons, icon);
            }
        }

        // <summary>
        // Logs the message.
        // </summary>
        // <param name="message">The message.</param>
        // <param name="timestamp">if set to <c>true</c> [timestamp].</param>
        public static void LogMessage_MessageLog(string message, bool timestamp)
        {
            // Returns silently when logging is disabled, when the message is null or empty, or
            // when no message log path is configured. Callers get no sign that nothing was
            // written.
            if ((LD.LoggingDisabled ? 1 : 0) == FC.TrueInt) return;
            if (string.IsNullOrEmpty(message)) return;

            string messageFile = LD.MessageLogFile;
            if (string.IsNullOrEmpty(messageFile)) return;

            StringBuilder sb = new StringBuilder();

            if (timestamp)
            {
                string fileTime = DateTime.Now.ToString(Strings.LOGFILE_DATE);
                // For example, a message "Run done" becomes the formatted current time, then
                // Strings.COMMA, then "Run done", all on one line.
                message = fileTime + Strings.COMMA + message;
            }

            sb.AppendLine(message);

            // The size limit is applied after every append, so the file is trimmed right after
            // each write that makes it grow past LD.MessageMaxFileSize.
            LogFile.Append(messageFile, sb);

            LogFile.LimitSize(messageFile, LD.MessageMaxFileSize);
        }

        /// <summary>
        /// Mirrors LogMessage_MessageLog but is gated by ML.Trace rather than LD.LoggingDisabled.
        /// It writes to the trace file and trims it to LD.TraceMaxFileSize.
        /// </summary>
        public static void LogMessage_TraceLog(string message, bool timestamp)
        {
            if ((ML.Trace ? 1 : 0) == FC.FalseInt)
            {
                return;
            }

            if (string.IsNullOrEmpty(message)) return;

            string traceFile = LD.TraceLogFile;
            if (string.IsNullOrEmpty(traceFile)) return;

            StringBuilder sb = new StringBuilder();

            if (timestamp)
            {
                string fileTime = DateTime.Now.ToString(Strings.LOGFILE_DATE);
                message = fileTime + Strings.COMMA + message;
            }

            sb.AppendLine(message);

            LogFile.Append(traceFile, sb);

            LogFile.LimitSize(traceFile, LD.TraceMaxFileSize);
        }

        /// <summary>
        /// Logs the error
        /// </summary>
        /// <param name="ex">An exception potentially containing the reason for writing to the log file</param>
        /// <param name="enumeration">The signal that identifies the error</param>
        public static void LogError_ErrorLog(Exception ex, Signals.General enumeration)
        {
            // Only the logging-disabled flag and the path are checked here. Unlike the other log
            // writers, an entry is written even when there is no message text.
            if ((LD.LoggingDisabled ? 1 : 0) == FC.TrueInt) return;

            string errorFile = LD.ErrorLogFile;
            if (string.IsNullOrEmpty(errorFile)) return;

            StringBuilder sb = new StringBuilder();

            StringBuilder systemInformation = GetSystemInformation();

            // The entry starts with a blank line and a separator/pad/separator banner, so
            // consecutive errors stay visually apart in the file.
            sb.AppendLine(Strings.EMPTY_STRING);
            sb.AppendLine(Strings.LOGFILE_SEPERATOR);
            sb.AppendLine(Strings.LOGFILE_PAD_1);
            sb.AppendLine(Strings.LOGFILE_SEPERATOR);
            sb.AppendLine(DateTime.Now.ToString(Strings.LOGFILE_DATE));
            // The system block is appended as built, with its own section separators and line
            // endings, so no AppendLine is used here.
            sb.Append(systemInformation); // This includes separators
            sb.AppendLine(Strings.LOGFILE_NEW_EXCEPTION);
            sb.AppendLine(Strings.LOGFILE_MESSAGE);
            sb.AppendLine(Strings.LOGFILE_NEW_EXCEPTION);
            // The signal is written by its enum name, which ties the entry to the Signals.General
            // value that the caller reported.
            sb.AppendLine(Strings.LOGFILE_EXCEPTION_RETURN + enumeration.ToString());
            sb.AppendLine(Strings.LOGFILE_EXCEPTION_MESSAGE + ex.Message);
            // The stack trace goes last. If it spans several lines, they land verbatim at the end
            // of the entry.
            sb.AppendLine(ex.StackTrace);

            LogFile.Append(errorFile, sb);

            LogFile.LimitSize(errorFile, LD.ErrorMaxFileSize);
        }

        public static void ErrorPeaksIdentified(List<Peak> errorPeaks, Signals.PeakIdentification stepType)
        {
            string cStringGetText = string.Empty;

            if (stepType == Signals.PeakIdentification.PlausibilityPeak)
            {
                // PlausibilityPeak gets the "iso" header. Every other step type, including
                // NormalParaffinPeak and PeacsPeak, falls through to "gas".
                cStringGetText = "iso" + System.Environment.NewLine + System.Environment.NewLine;
            }
            else
            {
                cStringGetText = "gas" + System.Environment.NewLine + System.Environment.NewLine;
            }

            // One line is added per peak, in list order. An empty list leaves only the header and
            // its two blank lines.
            foreach (Peak peak in errorPeaks)
            {
                Peak identifiedPeak = peak;
                // RetentionTime is formatted with three decimals, so 12.3456 appears as "RT:
                // 12.346" and 5 appears as "RT: 5.000".
                cStringGetText +=

                    "Name: " + identifiedPeak.Name +
                    ", RT: " + identifiedPeak.RetentionTime.ToString("0.000") +
                    System.Environment.NewLine;
            }

            // writeToScreen is true, so outside Host, Worker and Unknown builds this goes to the
            // blocking MessageBox.Show path. In those three builds the text is logged instead.
            ShowMessageBox(cStringGetText, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
        }

        private static void DisplayMessageBox(string message, string title, MessageBoxButtons button, MessageBoxIcon icon)
        {
            // This runs on whatever thread BeginInvoke used in ShowMessageBox_Real, not
            // necessarily the UI thread. It always shows the shared RB.MessageBoxTitle with an OK
            // button and an Information icon.
            DialogResult result = System.Windows.Forms.MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }//DisplayMessageBox

        /// <summary>
        /// Real MessageBox display function
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="title">Title</param>
        /// <param name="buttons">Buttons to display</param>
        /// <param name="icon">Icon to display</param>
        public static void ShowMessageBox_Real(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The method group is bound to the private delegate type declared at the end of the
            // class, so it can be started with BeginInvoke.
            DisplayMessageBox_Delegate f = DisplayMessageBox;
            // The call is queued asynchronously with no completion callback and no state object.
            // ShowMessageBox returns at once and nothing here observes when the box is closed.
            f.BeginInvoke(message, title, buttons, icon, null, null);
        }

        public static string GetLogFileHeader()
        {
            // The header is followed by blank lines, so the first log entry written after it
            // starts on a fresh line.
            return "Dragon Build Initialized" + System.Environment.NewLine + System.Environment.NewLine +
            "" + System.Environment.NewLine +
            "";
        }

        public static string GetResponseSentMessage()
        {
            return "Completed ";
        }

        public static string GetResponseMessage()
        {
            return "Response received";
        }

        public static string GetUpdateMessage()
        {
            return "Sending update";
        }

        public static string GetFinishMessage()
        {
            return "All processes are finished";
        }

        public static string GetStartMessage()
        {
            return "DragonIIDHA Started";
        }

        public static string GetStopMessage()
        {
            return "DragonIIDHA Stopped";
        }

        public static string GetPauseMessage()
        {
            return "DragonIIDHA Paused";
        }

        public static string GetConnectMessage()
        {
            return "Connected ";
        }

        public static string GetFilterInformation()
        {
            return "Baseline Filtering is set to ";
        }

        public static string GetBaselineInformation()
        {
            return "Baselining is set to ";
        }

        public static string GetPeakIdentificationInformation()
        {
            return "Peak identification is set to ";
        }

        public static string GetIsoIdentificationInformation()
        {
            return "Isoparaffin identification is turned ";
        }

        public static string GetGasIdentificationInformation()
        {
            return "Gasparaffin identification is turned ";
        }

        public static string GetWriteCalibratedChromatograms()
        {
            return "Calibrated chromatograms is turned ";
        }

        public static string GetIsoStatus()
        {
            return "Isoparaffins <<detected>>";
        }

        public static string GetGasStatus()
        {
            return "Gasparaffins <<detected>>";
        }

        public static string GetInfoText1()
        {
            return "";
        }

        public static string GetInfoText2()
        {
            return "";
        }

        public static string GetInfoText3()
        {
            return "" + System.Environment.NewLine + "";
        }

        public static string GetInfoText4()
        {
            return "";
        }

        public static string GetInfoText5()
        {
            return "";
        }

        public static string GetInfoText6()
        {
            return "";
        }

        public static string GetMinimumPeakWindow()
        {
            // Peak.MinimumPeakWindow is read at the moment of the call. A value of 5, for example,
            // yields "Minimum peak window is 5".
            return string.Format("Minimum peak window is {0}", Peak.MinimumPeakWindow);
        }

        public static string GetMaximumPeakWindow()
        {
            // Like GetMinimumPeakWindow, this reflects the current value of Peak.MaximumPeakWindow
            // at the time of the call.
            return string.Format("Maximum peak window is {0}", Peak.MaximumPeakWindow);
        }

        public static string GetIsoAveraging()
        {
            return "Number of averaging passes for isoparaffins set to ";
        }

        public static string GetAverageRetentionTimeShift()
        {
            return "Average retention time shift from isothermal standards for isoparaffins set to ";
        }

        public static string GetRetentionTimeWindow()
        {
            return string.Empty;
        }

        public static string GetInfoText7()
        {
            return "";
        }

        public static string GetInfoText8()
        {
            return "";
        }

        public static string GetInfoText9()
        {
            return "";
        }

        public static string GetInfoText10()
        {
            return "";
        }

        public static string GetInfoText11()
        {
            return "";
        }

        public static string GetInfoText12()
        {
            return "";
        }

        public static string GetInfoText13()
        {
            return "";
        }

        public static string GetInfoText14()
        {
            return "";
        }

        public static string GetInfoText15()
        {
            return "";
        }

        public static string GetInfoText16()
        {
            return "";
        }

        /// <summary>
        /// A value of zero or less yields an empty string. 61 yields "Approximately 61 seconds
        /// remaining", while any value from 1 to 60 yields "Less than a minute remaining".
        /// </summary>
        public static string GetSecondsRemaining(int secondsRemaining)
        {
            if (secondsRemaining <= 0)
            {
                return string.Empty;
            }
            else if (secondsRemaining > 60)
            {
                return string.Format("Approximately {0} seconds remaining", secondsRemaining);
            }
            else
            {
                return "Less than a minute remaining";
            }
        }

        public static string GetSampleRunIdentity()
        {
            return "STANDARDS RUN";
        }

        public static string GetSampleRunTwo()
        {
            return "SAMPLE RUN";
        }

        /// <summary>
        /// The value is placed after two line breaks, so it appears two lines below any text it is
        /// appended to.
        /// </summary>
        public static string GetInfoTextWithValue(string value)
        {
            return "" + System.Environment.NewLine + System.Environment.NewLine +
                "" + value + "";
        }

        public static string GetInfoText17()
        {
            return "" + System.Environment.NewLine + "";
        }

        public static string GetIdentificationTwo()
        {
            return "Peak Identification";
        }

        /// <summary>
        /// Each step type that matches a branch overwrites stepName. An unmatched value keeps
        /// string.Empty, and the chosen name is wrapped between two literals.
        /// </summary>
        public static string GetPeakIdentificationStep(Signals.PeakIdentification stepType)
        {
            string stepName = string.Empty;

            if (stepType == Signals.PeakIdentification.NormalParaffinPeak) stepName = "";
            if (stepType == Signals.PeakIdentification.PlausibilityPeak) stepName = "";
            if (stepType == Signals.PeakIdentification.PeacsPeak) stepName = "";

            return "" + stepName + "";
        }

        /// <summary>
        /// Builds the environment block that LogError_ErrorLog embeds in each error entry. It has
        /// four sections, each opened by a separator/heading/separator triple, with one labelled
        /// line per value.
        /// </summary>
        public static StringBuilder GetSystemInformation()
        {
            StringBuilder systemInformation = new StringBuilder();

            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);
            systemInformation.AppendLine(Strings.LOGFILE_DOMAIN_NAME_HEAD);
            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);

            systemInformation.AppendLine(Strings.LOGFILE_USER_NAME + System.Environment.UserName);
            // The domain comes from the machine's IP configuration rather than from the user
            // account, so it can be empty on a machine that is not joined to a domain.
            systemInformation.AppendLine(Strings.LOGFILE_DOMAIN_NAME + IPGlobalProperties.GetIPGlobalProperties().DomainName);

            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);
            systemInformation.AppendLine(Strings.LOGFILE_NETWORK_CLIENTS_HEAD);
            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);

            systemInformation.AppendLine(Strings.LOGFILE_USER_NAME + System.Environment.MachineName);

            // The values are formatted into the label strings through placeholders, so each
            // Strings constant used with string.Format must contain a matching {0}.
            systemInformation.AppendLine(string.Format(Strings.LOGFILE_PROCESSOR_COUNT_HOST, System.Environment.ProcessorCount));

            //This method returns a new System.OperatingSystem object that contains the 
            //current platform indentifier, version number, and service pack information.
            systemInformation.AppendLine(string.Format(Strings.LOGFILE_OS_VERSION_HOST, System.Environment.OSVersion));

            //This property gets an enumerated value that indentifies the platform supported by the operating system
            systemInformation.AppendLine(Strings.LOGFILE_OS_PLATFORM_ID_HOST + System.Environment.OSVersion.Platform.ToString());

            // This property contains the service pack version represented in a string.
            systemInformation.AppendLine(Strings.LOGFILE_OS_SERVICE_PACK_HOST + System.Environment.OSVersion.ServicePack);

            //This property indicates whether the current operating system is 64-bit.
            systemInformation.AppendLine(string.Format(Strings.LOGFILE_OS_64_BIT_HOST, System.Environment.Is64BitOperatingSystem));

            //This property indicates whether the current application is 64-bit.
            systemInformation.AppendLine(string.Format(Strings.LOGFILE_OS_APP_64_BIT_HOST, System.Environment.Is64BitProcess));

            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);
            systemInformation.AppendLine(Strings.LOGFILE_MACHINE_ENVIRONMENT_HEAD);
            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);

            systemInformation.AppendLine(Strings.LOGFILE_DISPLAY_NAME + System.Globalization.CultureInfo.CurrentUICulture.DisplayName);

            systemInformation.AppendLine(Strings.LOGFILE_SYSTEM_DIRECTORY + System.Environment.SystemDirectory);
            systemInformation.AppendLine(Strings.LOGFILE_CURRENT_DIRECTORY + System.Environment.CurrentDirectory);
            systemInformation.AppendLine(Strings.LOGFILE_COMMAND_LINE + System.Environment.CommandLine);

            // Environment.ExitCode is read while the process is still running, so it shows
            // whatever exit code has been set so far, not a final result.
            systemInformation.AppendLine(string.Format(Strings.LOGFILE_EXIT_CODE, System.Environment.ExitCode));

            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);
            systemInformation.AppendLine(Strings.LOGFILE_OS_HEAD);
            systemInformation.AppendLine(Strings.LOGFILE_SEPERATOR);

            // The last section depends on ID and ML. If any of these calls throws, no system block
            // is returned and the error entry is not written.
            systemInformation.AppendLine(Strings.LOGFILE_ISO_LANGUAGE + ID.IsoLanguage());
            systemInformation.AppendLine(Strings.LOGFILE_GAS_LANGUAGE + ID.GasLanguage());
            systemInformation.AppendLine(Strings.LOGFILE_BUILD_LANGUAGE + ID.BuildLanguage());
            systemInformation.AppendLine(Strings.LOGFILE_MODEL + ML.Model());
            systemInformation.AppendLine(Strings.LOGFILE_INJECTOR + ML.Injector());

            return systemInformation;
        }

        public static string GetBinLogFileRetrieval()
        {
            return "Binary log file retrieval complete";
        }

        public static string GetResults()
        {
            return "DragonIIDHA Results Line";
        }

        /// <summary>
        /// Its signature matches DisplayMessageBox exactly, which lets ShowMessageBox_Real bind
        /// that method and call it through the delegate's asynchronous BeginInvoke.
        /// </summary>
        private delegate void DisplayMessageBox_Delegate(string message, string title, MessageBoxButtons button, MessageBoxIcon icon);
    }
}
