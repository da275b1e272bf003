using System;
using A;

namespace Dragon.DHA
{
    /// <summary>
    /// Writes the analysis outputs through XL, the main window's report writer, which picks the
    /// kind of output from a VD.ZI value.
    /// </summary>
    public static class ResultsWriter
    {
        /// <summary>
        /// The component results go out as a csv file, the group results as a tab-delimited one.
        /// </summary>
        public static void Write(Enumerators.OutputFileEnum fileType, string fileName)
        {
            if (fileType == Enumerators.OutputFileEnum.GroupResults)
                XL.Q(VD.ZI.TAB, fileName);
            else
                XL.Q(VD.ZI.CSV, fileName);
        }

        /// <summary>
        /// The summary report is XL's summary file; the detailed report is its printable result file.
        /// </summary>
        public static void WriteReport(Enumerators.OutputFileEnum reportType, string fileName)
        {
            if (reportType == Enumerators.OutputFileEnum.SummaryReport)
                XL.Q(VD.ZI.Xp, fileName);
            else
                XL.Q(VD.ZI.Print, fileName);
        }

        public static void WriteDatabase()
        {
            XL.G();
        }
    }
}
