using System;

namespace A
{
    /// <summary>
    /// The OLS template dialog of the Tools menu, and the header, format and message texts of the
    /// fraction grids. Neither the dialog nor the texts are in this source, so creating the dialog
    /// or reading a text throws NotSupportedException.
    /// </summary>
    public sealed class RL : System.Windows.Forms.Form
    {
        public RL()
        {
            throw new NotSupportedException("The OLS template dialog RL is not in this source.");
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
