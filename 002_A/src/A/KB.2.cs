namespace A
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The short names the callers use for the members of KB.cs, in its declaration order (Z
    /// Error_DialogBox, E ClearLastMessage, B ShowMessageBox, I the message log, R the trace log,
    /// the texts from H GetLogFileHeader on, PZ GetSecondsRemaining, BE GetSystemInformation),
    /// and the program's registry flags.
    /// </summary>
    public sealed partial class KB
    {
        public static void B(string message, string title = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk, bool writeToScreen = false)
        {
            ShowMessageBox(message, title, buttons, icon, writeToScreen);
        }

        public static void MessageBox(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, bool writeToScreen)
        {
            ShowMessageBox(message, title, buttons, icon, writeToScreen);
        }

        public static void showMessage(string message, string title)
        {
            ShowMessageBox(message, title);
        }

        public static void R(string message, bool timestamp = false)
        {
            LogMessage_TraceLog(message, timestamp);
        }

        public static void I(string message, bool timestamp)
        {
            LogMessage_MessageLog(message, timestamp);
        }

        public static void Z(string message) { Error_DialogBox(message); }
        public static void E() { ClearLastMessage(); }

        public static string U() { return GetResponseSentMessage(); }
        public static string N() { return GetResponseMessage(); }
        public static string C() { return GetUpdateMessage(); }
        public static string O() { return GetStartMessage(); }
        public static string W() { return GetPauseMessage(); }
        public static string G() { return GetConnectMessage(); }
        public static string J() { return GetFilterInformation(); }
        public static string A() { return GetBaselineInformation(); }
        public static string S() { return GetPeakIdentificationInformation(); }
        public static string P() { return GetIsoIdentificationInformation(); }
        public static string EZ() { return GetGasStatus(); }
        public static string IZ() { return GetInfoText4(); }
        public static string RZ() { return GetInfoText5(); }
        public static string HZ() { return GetAverageRetentionTimeShift(); }
        public static string UZ() { return GetRetentionTimeWindow(); }
        public static string NZ() { return GetInfoText7(); }
        public static string CZ() { return GetInfoText8(); }
        public static string QZ() { return GetInfoText9(); }
        public static string SZ() { return GetInfoText16(); }
        public static string PZ(int secondsRemaining) { return GetSecondsRemaining(secondsRemaining); }
        public static string Get_Message6(string database) { return "The secondary database " + database + " cannot be reached. The program will close."; }
        public static string Get_Message8() { return "The database is not valid. The program will close."; }

        /// <summary>
        /// Stores a flag under the program's key for all users (SetRegistryValue) or for the
        /// current user (SetUserRegistryValue).
        /// </summary>
        public static void SetRegistryValue(string name, bool value) { SetFlag(Microsoft.Win32.Registry.LocalMachine, name, value); }
        public static void SetUserRegistryValue(string name, bool value) { SetFlag(Microsoft.Win32.Registry.CurrentUser, name, value); }

        private static void SetFlag(Microsoft.Win32.RegistryKey root, string name, bool value)
        {
            using (Microsoft.Win32.RegistryKey key = root.CreateSubKey("Software\\" + Application.ProductName))
            {
                key.SetValue(name, value.ToString());
            }
        }

        /// <summary>
        /// Logs each peak of the list, with the data kind, to the message log.
        /// </summary>
        public static void K(List<UU> peaks, VD.TI kind)
        {
            if (peaks == null) return;
            foreach (UU peak in peaks)
                I(kind.ToString() + ": " + peak.Name + ", RT: " + peak.RetentionTime.ToString("0.000"), false);
        }

        public static void Log(string message, bool timestamp) { I(message, timestamp); }

        /// <summary>
        /// The system information block of the diagnostics report (the About box), as
        /// GetSystemInformation gives it.
        /// </summary>
        public static System.Text.StringBuilder BE()
        {
            return GetSystemInformation();
        }
    }
}
