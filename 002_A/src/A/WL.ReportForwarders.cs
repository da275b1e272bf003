using System.Collections.Generic;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;

namespace A
{
    /// <summary>
    /// The short names NL, CD and RZ use for the report members of WL.cs, and the report values
    /// written from their callers.
    /// </summary>
    public sealed partial class WL
    {
        public static string KL() { return Printer_Name(); }

        public static PageSettings NL() { return Page_Settings(); }

        public static PaperSize CL(PaperKind kind) { return PaperSizeFromName(kind); }

        // NL prepares its report with M, PZ, QL and then B, in the order Report_Run and
        // Report_SaveFile use their named steps.
        public static void M(LocalReport report) { Report_AddDataSources(report); }

        public static void PZ(LocalReport report) { Report_SetRender(report); }

        public static void QL(LocalReport report) { Report_AddQualityData(report); }

        /// <summary>
        /// Writes the report to the given file. It is WL's one public file writer, and its report
        /// reads WindowsFormulationPropertyTables.FormulaResults, which CD fills just before it calls ZL.
        /// </summary>
        public static void ZL(string fileName) { Report_SaveFile(fileName); }

        /// <summary>
        /// The report parameters, one for each title and flag helper of WL.cs, under that
        /// helper's name. LoadComponents must have run, as Report_Run and NL see to.
        /// </summary>
        public static IEnumerable<ReportParameter> B()
        {
            return new List<ReportParameter>
            {
                new ReportParameter("RawFile", RawFile()),
                new ReportParameter("SampleFile", SampleFile()),
                new ReportParameter("ReferenceFile", ReferenceFile()),
                new ReportParameter("AnalysisTitle", AnalysisTitle()),
                new ReportParameter("TotalTitle", TotalTitle()),
                new ReportParameter("SupplementalTitle", SupplementalTitle()),
                new ReportParameter("GasChromTitle", GasChromTitle()),
                new ReportParameter("CommentLine", CommentLine()),
                new ReportParameter("AreaRejectedPercent", AreaRejectedPercentString()),
                new ReportParameter("WarningFlag", WarningFlagTest().ToString())
            };
        }

        /// <summary>
        /// With a PDF printer configured the report is written to its file (HF.Y) instead of being
        /// shown, and outputToFile tells NL so.
        /// </summary>
        public static void L(ref bool outputToFile)
        {
            outputToFile = IsPdfPrinter();
            if (outputToFile)
                Report_SaveFile(HF.Y());
        }

        // Tool tips of the group filter button (IJ while the filter is on), a column header and
        // number formats of XT's grids.
        public static string IJ { get { return "Filter on: click to show every group."; } }
        public static string JJ { get { return "Click to show only the checked groups."; } }
        public static string CV { get { return "Group"; } }
        public static string G { get { return "0.00"; } }
        public static string H { get { return "0.000"; } }
    }
}
