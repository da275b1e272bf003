using A;

namespace Dragon.DHA
{
    /// <summary>
    /// Which outputs the analysis writes. These are the switches CD.PostCalculateData reads in the
    /// same places: results file, group results file, report, summary report, database export.
    /// </summary>
    public static class OutputOptions
    {
        public static bool IsResultsFileRequested()
        {
            return CD.QH();
        }

        public static bool IsGroupResultsFileRequested()
        {
            return CD.OH();
        }

        public static bool IsReportRequested()
        {
            return CD.WH();
        }

        public static bool IsSummaryReportSelected()
        {
            return CD.GH();
        }

        public static bool IsDatabaseExportRequested()
        {
            return CD.JH();
        }
    }
}
