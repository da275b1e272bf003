using System;

namespace A
{
    /// <summary>
    /// Default colours of the chart series and peak groups, used by UserSettings when nothing is
    /// stored. The colours are not in this source, so reading one throws NotSupportedException.
    /// </summary>
    public static class RV
    {
        public static System.Drawing.Color cI => throw NotInSource(nameof(cI));

        public static System.Drawing.Color cP => throw NotInSource(nameof(cP));

        public static System.Drawing.Color cY => throw NotInSource(nameof(cY));

        public static System.Drawing.Color cR => throw NotInSource(nameof(cR));

        public static System.Drawing.Color cQ => throw NotInSource(nameof(cQ));

        public static System.Drawing.Color cS => throw NotInSource(nameof(cS));

        public static System.Drawing.Color cT => throw NotInSource(nameof(cT));

        public static System.Drawing.Color cU => throw NotInSource(nameof(cU));

        public static System.Drawing.Color cv => throw NotInSource(nameof(cv));

        public static System.Drawing.Color cy => throw NotInSource(nameof(cy));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of RV." + name + " is not in this source.");
        }
    }
}
