using System.Drawing;

namespace A
{
    /// <summary>
    /// Default colours of the chart series and peak groups, used by UserSettings when nothing is
    /// stored: cI paraffins, cP iso-paraffins and the sample DHA line, cY aromatics, cR naphthenes,
    /// cQ olefins and reference 2, cS oxygenates, cT plus, cU unknowns and the peak selection,
    /// cv the sample CDF line, cy reference 1.
    /// </summary>
    public static class RV
    {
        public static Color cI => Color.Red;

        public static Color cP => Color.Blue;

        public static Color cY => Color.Green;

        public static Color cR => Color.DarkOrange;

        public static Color cQ => Color.Magenta;

        public static Color cS => Color.Brown;

        public static Color cT => Color.DarkCyan;

        public static Color cU => Color.Gray;

        public static Color cv => Color.Black;

        public static Color cy => Color.DarkGreen;
    }
}
