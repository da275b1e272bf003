using System;

namespace A
{
    /// <summary>
    /// The OLS template dialog of the Tools menu, and the header, format and message texts of the
    /// fraction grids. The dialog is not in this source, so creating it throws
    /// NotSupportedException.
    /// </summary>
    public sealed class RL : System.Windows.Forms.Form
    {
        public RL()
        {
            throw new NotSupportedException("The OLS template dialog RL is not in this source.");
        }

        public static string MassYC => "Mass %";

        public static string VolumeYC => "Volume %";

        public static string MolarYC => "Mole %";

        /// <summary>
        /// The prefix of the grids' number format, followed by the decimal count.
        /// </summary>
        public static string C => "F";

        public static string Percent => "%";

        // The parts of the question XT asks before it takes a component's row.
        public static string YE => "Use component ";

        public static string YQ => "?";

        public static string Colon => ": ";
    }
}
