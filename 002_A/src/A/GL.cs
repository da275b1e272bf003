using System;

namespace A
{
    /// <summary>
    /// Row and header texts of the fraction grids. The texts are not in this source, so reading
    /// one throws NotSupportedException.
    /// </summary>
    public static class GL
    {
        public static string LumpCH => throw NotInSource(nameof(LumpCH));

        public static string LumpNC => throw NotInSource(nameof(LumpNC));

        public static string TZ => throw NotInSource(nameof(TZ));

        public static string O => throw NotInSource(nameof(O));

        public static string CutTemperature => throw NotInSource(nameof(CutTemperature));

        public static string AssayRow => throw NotInSource(nameof(AssayRow));

        public static string PL => throw NotInSource(nameof(PL));

        public static string PM => throw NotInSource(nameof(PM));

        public static string PN => throw NotInSource(nameof(PN));

        public static string PO => throw NotInSource(nameof(PO));

        public static string PA => throw NotInSource(nameof(PA));

        public static string PU => throw NotInSource(nameof(PU));

        public static string OXY => throw NotInSource(nameof(OXY));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of GL." + name + " is not in this source.");
        }
    }
}
