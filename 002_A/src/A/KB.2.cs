namespace A
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The short names the callers use for the members of KB.cs, the status box that KB.Z opens
    /// and KB.E closes, and the messages whose text is not in this source.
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

        // The messages below are texts that only a table outside this source holds.
        public static string A() { throw NotInSource("A"); }
        public static string C() { throw NotInSource("C"); }
        public static string G() { throw NotInSource("G"); }
        public static string J() { throw NotInSource("J"); }
        public static string N() { throw NotInSource("N"); }
        public static string O() { throw NotInSource("O"); }
        public static string P() { throw NotInSource("P"); }
        public static string S() { throw NotInSource("S"); }
        public static string U() { throw NotInSource("U"); }
        public static string W() { throw NotInSource("W"); }
        public static string CZ() { throw NotInSource("CZ"); }
        public static string EZ() { throw NotInSource("EZ"); }
        public static string HZ() { throw NotInSource("HZ"); }
        public static string IZ() { throw NotInSource("IZ"); }
        public static string NZ() { throw NotInSource("NZ"); }
        public static string QZ() { throw NotInSource("QZ"); }
        public static string RZ() { throw NotInSource("RZ"); }
        public static string SZ() { throw NotInSource("SZ"); }
        public static string UZ() { throw NotInSource("UZ"); }
        public static string PZ(int count) { throw NotInSource("PZ"); }
        public static string Get_Message6(string database) { throw NotInSource("Get_Message6"); }
        public static string Get_Message8() { throw NotInSource("Get_Message8"); }

        /// <summary>
        /// The registry key these flags live under is not in this source.
        /// </summary>
        public static void SetRegistryValue(string name, bool value) { throw NotInSource("SetRegistryValue"); }
        public static void SetUserRegistryValue(string name, bool value) { throw NotInSource("SetUserRegistryValue"); }

        /// <summary>
        /// Reports the peaks of a list for a data kind. How the kind is worded is not in this
        /// source (ErrorPeaksIdentified words a Signals.PeakIdentification step, not a VD.TI kind).
        /// </summary>
        public static void K(List<UU> peaks, VD.TI kind) { throw NotInSource("K"); }

        /// <summary>
        /// KB has two logs with this shape (R and I); which one Log writes is not shown.
        /// </summary>
        public static void Log(string message, bool timestamp) { throw NotInSource("Log"); }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("KB." + name + " is not in this source.");
        }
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
