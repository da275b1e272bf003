using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The OLS template dialog of the Tools menu, and the header, format and message texts of the
    /// fraction grids. The texts are not in this source, so reading one throws
    /// NotSupportedException.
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

        public static string MassYC => throw NotInSource(nameof(MassYC));

        public static string VolumeYC => throw NotInSource(nameof(VolumeYC));

        public static string MolarYC => throw NotInSource(nameof(MolarYC));

        public static string C => throw NotInSource(nameof(C));

        public static string Percent => throw NotInSource(nameof(Percent));

        public static string YE => throw NotInSource(nameof(YE));

        public static string YQ => throw NotInSource(nameof(YQ));

        public static string Colon => throw NotInSource(nameof(Colon));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of RL." + name + " is not in this source.");
        }
    }
}
