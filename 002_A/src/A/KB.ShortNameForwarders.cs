namespace A
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The short names the callers use for the members of KB.cs, the status box that KB.Z opens
    /// and KB.E closes, the messages of the callers' checks and the program's registry flags.
    /// </summary>
    public sealed partial class KB
    {
        /// <summary>
        /// The box KB.Z shows. It stays open, and is reused, until KB.E closes it.
        /// </summary>
        private static Form statusBox;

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
            LogMessage_MessageLog(message, timestamp);
        }

        public static void I(string message, bool timestamp)
        {
            LogMessage_TraceLog(message, timestamp);
        }

        /// <summary>
        /// Shows the message in a modeless status box on top of the other windows, or replaces the
        /// text of the box that is already open. The callers pump messages after this call so that
        /// the box paints before their long work starts.
        /// </summary>
        public static void Z(string message)
        {
            if (statusBox == null || statusBox.IsDisposed)
            {
                statusBox = new Form();
                statusBox.Text = RB.MessageBoxTitle;
                statusBox.FormBorderStyle = FormBorderStyle.FixedDialog;
                statusBox.ControlBox = false;
                statusBox.ShowInTaskbar = false;
                statusBox.TopMost = true;
                statusBox.StartPosition = FormStartPosition.CenterScreen;
                statusBox.Size = new Size(420, 120);
                statusBox.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                statusBox.Show();
            }
            statusBox.Controls[0].Text = message;
            statusBox.Refresh();
        }

        /// <summary>
        /// Closes the status box of KB.Z; does nothing when none is open.
        /// </summary>
        public static void E()
        {
            if (statusBox == null) return;
            statusBox.Close();
            statusBox.Dispose();
            statusBox = null;
        }

        // The messages of the callers' checks.
        public static string A() { return "The value must be a whole number of 0 or more."; }
        public static string C() { return "The value must be a number of 0 or more."; }
        public static string G() { return "The value must be a number of 0 or more."; }
        public static string J() { return "The value must be a number of 0 or more."; }
        public static string N() { return "The value must be a number from 0 to 100."; }
        public static string O() { return "The value must be a number of 0 or more."; }
        public static string P() { return "The CAS number must have the form 1234-56-7."; }
        public static string S() { return "The value must be a number of 0 or more."; }
        public static string U() { return "The file could not be saved. It may be open in another program."; }
        public static string W() { return "The value must be a number."; }
        public static string CZ() { return "The molecular weight of the composition could not be calculated."; }
        public static string EZ() { return "The sample has changes that are not saved. Continue without saving them?"; }
        public static string HZ() { return "No composition formula is defined."; }
        public static string IZ() { return "Some of the program's files are missing."; }
        public static string NZ() { return "The density of the composition could not be calculated."; }
        public static string QZ() { return "Opening the sample..."; }
        public static string RZ() { return "The retention time must be greater than 0 and within the run time."; }
        public static string SZ() { return "The formula file does not exist."; }
        public static string UZ() { return "The calibration concentration must be greater than 0."; }
        public static string PZ(int count) { return "Processing " + count.ToString() + " files..."; }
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
        public static void K(List<Peak> peaks, VD.TI kind)
        {
            if (peaks == null) return;
            foreach (Peak peak in peaks)
                R(kind.ToString() + ": " + peak.Name + ", RT: " + peak.RetentionTime.ToString("0.000"));
        }

        public static void Log(string message, bool timestamp) { R(message, timestamp); }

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
