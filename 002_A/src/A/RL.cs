using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The OLS template dialog of the Tools menu, and the header, format and message texts of the
    /// fraction grids, in their plainest form.
    /// </summary>
    public sealed class RL : System.Windows.Forms.Form
    {
        /// <summary>
        /// The dialog in its plainest form: its caller only shows it.
        /// </summary>
        public RL()
        {
            Text = "OLS Template";
            Button close = new Button();
            close.Text = "Close";
            close.DialogResult = DialogResult.OK;
            close.Dock = DockStyle.Bottom;
            Controls.Add(close);
            AcceptButton = close;
        }

        public static string MassYC => "Mass %";

        public static string VolumeYC => "Volume %";

        public static string MolarYC => "Mole %";

        /// <summary>
        /// The prefix of the grids' number format, followed by the decimal count.
        /// </summary>
        public static string C => "F";

        public static string Percent => "Mass %";

        // The parts of the question XT asks before it takes a component's row.
        public static string YE => "Use component ";

        public static string YQ => "?";

        public static string Colon => ": ";
    }
}
