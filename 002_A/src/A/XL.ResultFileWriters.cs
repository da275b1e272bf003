/*
 * Writes result files, either for a report kind or from a list of output options. Q sends the two
 * summary kinds to J and every other kind to O. W and X build one text through Build and hand it
 * to Write, which writes it with FF.R and then calls CD.BC. Build draws all its numbers from one
 * YieldStructure and puts one line for each single-value option first, with the tables after them.
 * ML.V decides which group-type table and which closing tables are used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// The result-file writers XL.O and its callers use, put together from XL.cs's line and table
    /// builders.
    /// </summary>
    public sealed partial class XL
    {
        /// <summary>
        /// Writes the output of a report kind: the summary kinds, which O never writes, go to J's
        /// summary file (HF.S when no name is given); every other kind goes through O.
        /// </summary>
        public static void Q(VD.ZI reportType, string fileName)
        {
            // Both summary kinds return inside this block, so O never receives them.
            if (reportType == VD.ZI.Xp || reportType == VD.ZI.Workbook)
            {
                // Only here does a missing name get a default; the other kinds reach O with
                // fileName exactly as given.
                if (string.IsNullOrEmpty(fileName))
                    fileName = HF.S();
                J(fileName);
                return;
            }
            O(reportType, fileName);
        }

        /// <summary>
        /// Writes the csv result file: one line for each selected option, then the tables.
        /// </summary>
        public static void W(string fileName, List<string> options, string delimiter, bool rvpReport, bool distillationReport, bool ronMonReport)
        {
            Write(fileName, Build(options, delimiter, rvpReport, distillationReport, ronMonReport));
        }

        /// <summary>
        /// Writes the Excel result file, delimited text in the same layout as W.
        /// </summary>
        public static void X(string fileName, List<string> options, string delimiter, bool rvpReport, bool distillationReport, bool ronMonReport)
        {
            // X makes the same two calls as W, so for equal arguments W and X write identical
            // text.
            Write(fileName, Build(options, delimiter, rvpReport, distillationReport, ronMonReport));
        }

        private static void Write(string fileName, StringBuilder builder)
        {
            // A null or empty name writes nothing and also skips CD.BC.
            if (string.IsNullOrEmpty(fileName))
                return;
            bool error = false;
            // Failure comes back through error, which starts false, so only FF.R can set it.
            FF.R(fileName, builder, ref error);
            if (error == true)
                return;
            // CD.BC is reached only after a write with no error flagged.
            CD.BC(fileName);
        }

        private static StringBuilder Build(List<string> options, string delimiter, bool rvpReport, bool distillationReport, bool ronMonReport)
        {
            // One result set serves every section, as in J.
            YieldStructure results = new YieldStructure(false, false, false);
            // The component list is taken once, so every builder below sees the same list.
            List<BasicComponentResult> componentResults = results.ComponentResults;
            // Computed once because it picks both the group-type table and the closing tables.
            // With ML.V at Light or Full, the outliers, their total and the excluded components
            // end the file; in any other mode, the plain component results do.
            bool lightOrFull = ML.V == VD.AD.Light || ML.V == VD.AD.Full;

            StringBuilder builder = new StringBuilder();
            // Lines follow the order of options, and a name given twice produces its line twice.
            foreach (string option in options)
            {
                string line = GetOptionLine(VD.V<VD.OutputFileOptions>(option), delimiter, componentResults);
                // A null line is skipped. The tables below are added whatever the list holds,
                // apart from the three report flags.
                if (line != null)
                    builder.AppendLine(line);
            }

            builder.Append(GetSampleInfoTable(delimiter, true));
            if (lightOrFull)
                builder.Append(GetGroupTypeTableWithOutliers(delimiter, true));
            else
                builder.Append(GetGroupTypeTable(delimiter, true));

            bool empty;
            if (distillationReport)
                builder.Append(GetDistillationTable(delimiter, componentResults, out empty, true));
            builder.Append(GetFunctionalGroupsTable(delimiter, out empty, true));
            // Three carbon-number tables follow, one for each of VD.LI.Iu, Ie and Ce, in that
            // order.
            builder.Append(GetCarbonNumberTable(delimiter, VD.LI.Iu, true));
            builder.Append(GetCarbonNumberTable(delimiter, VD.LI.Ie, true));
            builder.Append(GetCarbonNumberTable(delimiter, VD.LI.Ce, true));
            builder.Append(GetMultiRingAromaticsTable(delimiter, componentResults, true));

            // These lines are appended even when options already held RvpPsi or RvpKpa, so with
            // both present each RVP line appears twice: once near the top and once here.
            if (rvpReport)
            {
                builder.AppendLine(GetRvpPsi(delimiter, componentResults, false));
                builder.AppendLine(GetRvpKpa(delimiter, componentResults, false));
            }
            if (ronMonReport)
            {
                // The RON and MON values come first, then their labelled indexes, four lines in
                // this order; the same doubling applies as for RVP.
                builder.AppendLine(GetRon(delimiter, componentResults, false));
                builder.AppendLine(GetMon(delimiter, componentResults, false));
                builder.AppendLine(GetRonIndexLabeled(delimiter, componentResults, false));
                builder.AppendLine(GetMonIndexLabeled(delimiter, componentResults, false));
            }

            // The formula results table is written in every mode.
            builder.Append(GetFormulaResultsTable(delimiter, true));
            if (lightOrFull)
            {
                builder.Append(GetOutliersTable(delimiter));
                builder.AppendLine(GetOutliersTotal(delimiter));
                builder.Append(GetExcludedComponentsTable(delimiter));
            }
            else
            {
                builder.Append(GetComponentResultsPlain(delimiter, componentResults, true));
            }
            return builder;
        }

        /// <summary>
        /// The labelled line of a single-value option; null for the options that select a table.
        /// </summary>
        private static string GetOptionLine(VD.OutputFileOptions option, string delimiter, List<BasicComponentResult> componentResults)
        {
            // Each single-value option maps to one getter; SpectrumCount is answered by
            // GetTotalArea.
            switch (option)
            {
                case VD.OutputFileOptions.RunInfo: return GetRunInfo(delimiter, false, false);
                case VD.OutputFileOptions.Method: return GetMethod(delimiter, false, false);
                case VD.OutputFileOptions.Name: return GetName(delimiter, false, false);
                case VD.OutputFileOptions.SampleName: return GetSampleName(delimiter, false);
                case VD.OutputFileOptions.AcquisitionDate: return GetAcquisitionDate(delimiter, false);
                case VD.OutputFileOptions.AnalysisDate: return GetAnalysisDate(delimiter, false);
                case VD.OutputFileOptions.SpectrumCount: return GetTotalArea(delimiter, false);
                case VD.OutputFileOptions.AverageMW: return GetAverageMW(delimiter, componentResults, false);
                case VD.OutputFileOptions.Sg: return GetSpecificGravity(delimiter, componentResults, false);
                case VD.OutputFileOptions.RvpPsi: return GetRvpPsi(delimiter, componentResults, false);
                case VD.OutputFileOptions.RvpKpa: return GetRvpKpa(delimiter, componentResults, false);
                case VD.OutputFileOptions.MON: return GetMon(delimiter, componentResults, false);
                case VD.OutputFileOptions.RON: return GetRon(delimiter, componentResults, false);
                case VD.OutputFileOptions.MONIndex: return GetMonIndex(delimiter, componentResults, false);
                case VD.OutputFileOptions.RONIndex: return GetRonIndex(delimiter, componentResults, false);
                case VD.OutputFileOptions.MassPercentCarbon: return GetMassPercentCarbon(delimiter, componentResults, false);
                case VD.OutputFileOptions.MassPercentHydrogen: return GetMassPercentHydrogen(delimiter, componentResults, false);
                case VD.OutputFileOptions.MassPercentOxygen: return GetMassPercentOxygen(delimiter, componentResults, false);
                case VD.OutputFileOptions.BromineNumber: return GetBromineNumber(delimiter, componentResults, false);
                case VD.OutputFileOptions.BromineIndex: return GetBromineIndex(delimiter, componentResults, false);
                case VD.OutputFileOptions.MaleicAnhydrideValue: return GetMaleicAnhydrideValue(delimiter, componentResults, false);
                case VD.OutputFileOptions.TotalDieneContent: return GetTotalDieneContent(delimiter, componentResults, false);
                case VD.OutputFileOptions.TotalParticulateMatter: return GetTotalParticulateMatter(delimiter, componentResults, false);
                // Options with no case, the table selectors among them, give null, which Build
                // skips.
                default: return null;
            }
        }
    }
}
