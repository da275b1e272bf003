/*
 * Returns fixed English label texts through static read-only properties; each getter gives the
 * same literal on every call, so nothing is shared and no setup or call order is needed.
 */
namespace A
{
    /// <summary>
    /// Row and header texts of the fraction grids.
    /// </summary>
    public static class GL
    {
        public static string LumpCH => "Group";

        public static string LumpNC => "Component";

        public static string TZ => "RT (min)";

        public static string O => "Volume %";

        public static string CutTemperature => "Cut Temp.";

        public static string AssayRow => "Assay";

        /// <summary>
        /// PL through OXY give the hydrocarbon class names, with PU and OXY last for unknowns and
        /// oxygenates.
        /// </summary>
        public static string PL => "Paraffins";

        public static string PM => "Iso-Paraffins";

        public static string PN => "Olefins";

        public static string PO => "Naphthenes";

        public static string PA => "Aromatics";

        public static string PU => "Unknowns";

        public static string OXY => "Oxygenates";
    }
}
