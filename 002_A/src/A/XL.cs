/*
 * Static helpers that turn the current sample's results into delimited text and decide which
 * report outputs are produced. N and C store one state byte per output option for a report type
 * through HK.Z. S reads those bytes back through HK.E. O combines the stored states with a file
 * name and a delimiter, then passes them to X or W. G and J build a single summary: J appends
 * label, delimiter and value lines from the Get...Summary helpers in a fixed order and writes the
 * text through FF.R. Many helpers branch on ML.V being Light or Full, reading P and S there
 * instead of UE and CD.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DragonIIDHA;

namespace A
{
    public sealed partial class XL
    {
        // The formats for numeric results
        private static string number_format_rt = JL.K();
        /// <summary>
        /// These format strings are set once by static initialization, the first time XL is used.
        /// Every later call formats with the stored strings and does not ask JL or WC again. This
        /// field formats retention indexes in the component rows and detail lines.
        /// </summary>
        private static string number_format_ri = JL.Y();
        /// <summary>
        /// Formats response factors in the component result rows and in the per-component detail
        /// lines.
        /// </summary>
        private static string number_format_response_factor = JL.F();
        /// <summary>
        /// Formats the total area, each raw area and each corrected area (area times response
        /// factor), so all area columns share one pattern.
        /// </summary>
        private static string number_format_area = WC.E(33766);
        /// <summary>
        /// Built from the same WC.E argument as the volume percent format below. It is used for the
        /// sample info values, while most percent columns elsewhere use ID.CZ() instead.
        /// </summary>
        private static string number_format_mass_percent = WC.E(10580);
        /// <summary>
        /// Used by the sample info table and GetInfoSecondValue. The group-type, carbon-number and
        /// component percent columns do not use it; they fetch ID.CZ() on each call.
        /// </summary>
        private static string number_format_volume_percent = WC.E(10580);
        /// <summary>
        /// Formats molecular weight in component rows and detail lines, and the average value
        /// returned by GetAverageMW.
        /// </summary>
        private static string number_format_MW = JL.Z();
        /// <summary>
        /// Formats relative density, specific gravity and the fixed factor written by GetInfoFactor
        /// and GetSampleInfoTable.
        /// </summary>
        private static string number_format_RD = JL.E();
        /// <summary>
        /// Shared by the psi and kPa vapour pressure outputs, so both units are written with the
        /// same number of places.
        /// </summary>
        private static string number_format_rvp = JL.L();
        /// <summary>
        /// Shared by RON and MON from OctaneNumber and by the index values from CalculatedOctane.
        /// </summary>
        private static string number_format_octane = JL.V();
        /// <summary>
        /// Formats the bromine number in GetBromineNumber and in GetBromineSummary.
        /// </summary>
        private static string number_format_bromine_number = JL.B();
        /// <summary>
        /// Formats the bromine index. GetBromineIndex bypasses it when the calculation reports the
        /// index as out of scope.
        /// </summary>
        private static string number_format_bromine_index = JL.I();
        /// <summary>
        /// Formats the maleic anhydride value in both the single-value getter and the summary line.
        /// </summary>
        private static string number_format_maleic_anhydride = JL.R();
        /// <summary>
        /// Formats total particulate matter in both the single-value getter and the summary line.
        /// </summary>
        private static string number_format_particulate_matter = JL.D();

        /// <summary>
        /// Resets the stored option states for a report type and then switches on the three report
        /// outputs. Every option name from A is first written with one GC.T state. The RVP,
        /// distillation and RON/MON entries are then written again with their own GC.T states.
        /// Because those three writes come after the loop, they overwrite whatever the loop stored
        /// for the same keys. Swapping the two steps would undo the second step.
        /// </summary>
        public static void N(VD.ZI reportType)
        {
            // Get the output type list
            List<string> options = A();
            // A returns a new list in the shown code. These two guards leave every stored state
            // untouched when the list is missing or its count equals the GC.T value.
            if (options == null)
                return;
            if (options.Count == GC.T(95428))
                return;

            // Set the checked list
            foreach (string option in options)
            {
                // A yields strings produced by VD.Z. VD.V turns each one back into an enum member,
                // and HK.Z is keyed by that member's ToString(). The key is therefore the member's
                // own name, whatever text A supplied, which lets S and O look the same entries up
                // by member name.
                VD.OutputFileOptions outputOption = VD.V<VD.OutputFileOptions>(option);
                HK.Z(reportType, outputOption.ToString(), (byte)GC.T(95432));
            }

            // Now enable only the ones we want to add
            HK.Z(reportType, VD.OutputFileOptions.RvpReport.ToString(), (byte)GC.T(95440));
            // These keys use the same ToString() form as the loop above, so they land on the
            // entries the loop just wrote rather than on new ones.
            HK.Z(reportType, VD.OutputFileOptions.DistillationReport.ToString(), (byte)GC.T(95448));
            HK.Z(reportType, VD.OutputFileOptions.RonMonReport.ToString(), (byte)GC.T(95456));
        }

        /// <summary>
        /// Same two-step write as N, but the caller supplies the option list and chooses the three
        /// report states. Nothing is written when ApplicationPaths.YZ gives a null or empty path
        /// for the report type, or when the list is null or its count equals the GC.T value. Only
        /// the names in the given list are reset by the loop. Options missing from the list keep
        /// whatever state they had.
        /// </summary>
        public static void C(VD.ZI reportType, List<string> options, bool rvpReport, bool distillationReport, bool ronMonReport)
        {
            // Get the output type list
            string savePath = ApplicationPaths.YZ(reportType);
            // Checked before any write, so a report type with no save path is left exactly as it
            // was.
            if (string.IsNullOrEmpty(savePath))
                return;
            if (options == null)
                return;
            if (options.Count == GC.T(95460))
                return;

            // Set the checked list
            foreach (string option in options)
            {
                // Each caller string must be convertible by VD.V to a member of the output option
                // enum. The stored key is the member name, not the caller's text.
                VD.OutputFileOptions outputOption = VD.V<VD.OutputFileOptions>(option);
                HK.Z(reportType, outputOption.ToString(), (byte)GC.T(95464));
            }

            // Now enable only the ones we want to add
            byte rvpState = (byte)GC.T(95468);
            // Each flag picks between two GC.T states. False keeps the first value and true
            // replaces it, so each of the three outputs gets exactly one write after the loop.
            if (rvpReport == true)
                rvpState = (byte)GC.T(95472);
            HK.Z(reportType, VD.OutputFileOptions.RvpReport.ToString(), rvpState);

            byte distillationState = (byte)GC.T(95480);
            if (distillationReport == true)
                distillationState = (byte)GC.T(95484);
            // Written after the loop, so it overrides any value the loop set for the distillation
            // entry.
            HK.Z(reportType, VD.OutputFileOptions.DistillationReport.ToString(), distillationState);

            byte ronMonState = (byte)GC.T(95492);
            if (ronMonReport == true)
                ronMonState = (byte)GC.T(95496);
            // Written last. The RON/MON state is whatever this flag selects, regardless of the
            // list contents.
            HK.Z(reportType, VD.OutputFileOptions.RonMonReport.ToString(), ronMonState);
        }

        /// <summary>
        /// Exports one report for a report type. It checks that some report source is active and
        /// that the save path exists as a file, and it reads the selected options and the three
        /// report flags from stored state. It then resolves a target file name, creates its folder
        /// and picks a delimiter. Finally it hands everything to X or W, depending on the text
        /// returned by CD.AU(). An empty fileName, the default, makes HF.W supply one.
        /// </summary>
        public static void O(VD.ZI reportType, string fileName = "")
        {
            // These two report types return before any check or file access.
            if (reportType == VD.ZI.Xp || reportType == VD.ZI.Workbook)
                return;

            // Check if a report should be created
            bool createReport = false;
            // Each check is a separate if, so all four CD calls and the ML.V test run even after
            // one has set the flag. Any one of them being true is enough to continue.
            if (CD.SY())
                createReport = true;
            if (CD.AY())
                createReport = true;
            if (CD.PY())
                createReport = true;
            if (CD.MY())
                createReport = true;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
                createReport = true;
            if (createReport == false)
                return;

            // Get the save path
            string savePath = ApplicationPaths.YZ(reportType);
            // File.Exists returns false for a directory path, so a save path that names a folder
            // ends the export here as well as a missing one.
            if (string.IsNullOrEmpty(savePath))
                return;
            if (System.IO.File.Exists(savePath) == false)
                return;

            // Get the file types to save
            List<string> options = S(reportType, (byte)GC.T(95708));
            // S returns null when the save path or the option list is missing. Both null and a
            // count equal to the GC.T value stop the export before any file name is resolved.
            if (options == null)
                return;
            if (options.Count == GC.T(95712))
                return;

            // Determine which files are saved
            bool rvpReport = false;
            // The flag becomes true only when HK.E returns exactly the GC.T byte on the next line.
            // Any other stored byte leaves the report off. The distillation and RON/MON lookups
            // below work the same way, each with its own GC.T value.
            byte rvpState = HK.E(reportType, VD.OutputFileOptions.RvpReport.ToString());
            if (rvpState == (byte)GC.T(95724))
                rvpReport = true;

            bool distillationReport = false;
            byte distillationState = HK.E(reportType, VD.OutputFileOptions.DistillationReport.ToString());
            if (distillationState == (byte)GC.T(95740))
                distillationReport = true;

            bool ronMonReport = false;
            byte ronMonState = HK.E(reportType, VD.OutputFileOptions.RonMonReport.ToString());
            if (ronMonState == (byte)GC.T(95756))
                ronMonReport = true;

            // Get the destination name
            NU pathOptions = new NU();
            // HF.W is consulted only when the caller gave no name, and an empty result from it
            // ends the export quietly.
            if (string.IsNullOrEmpty(fileName))
                fileName = HF.W(pathOptions);
            if (string.IsNullOrEmpty(fileName))
                return;
            // Path.GetDirectoryName gives an empty string for a bare file name such as
            // "report.csv", so no folder is created and the name is used relative to the current
            // directory.
            string directory = System.IO.Path.GetDirectoryName(fileName);
            if (string.IsNullOrEmpty(directory) == false)
            {
                // Directory.CreateDirectory also creates any missing parent folders, so a nested
                // target path needs no extra steps.
                if (System.IO.Directory.Exists(directory) == false)
                    System.IO.Directory.CreateDirectory(directory);
            }

            // WC.E(3235) is the same text that GetRunInfo and the other field getters replace
            // inside values. Values written with this default delimiter therefore cannot contain
            // it. Print reports use WC.E(2929) instead.
            string delimiter = WC.E(3235);
            if (reportType == VD.ZI.Print)
                delimiter = WC.E(2929);

            // Check if need to create an excel file or a csv file
            if (CD.AU() == VD.UB.Excel.ToString())
            {
                // CD.AU() is called once for each branch, and the two branches are independent
                // ifs. If its text matches neither enum name, no file is written, yet the
                // completion message below is still shown.
                X(fileName, options, delimiter, rvpReport, distillationReport, ronMonReport);
            }
            // W receives the same arguments as X. Only the CD.AU() text decides which one runs.
            if (CD.AU() == VD.UB.Csv.ToString())
            {
                W(fileName, options, delimiter, rvpReport, distillationReport, ronMonReport);
            }

            // Let the user know it has completed
            KB.I(WC.E(112195) + fileName, GC.T(95784) != 0);
        }

        /// <summary>
        /// Writes the summary report to the name from HF.S(). It uses the same gate as O: any of
        /// the four CD checks, or ML.V being Light or Full. J returns silently on an empty name or
        /// a write error, and in both cases the message below is still shown with that name.
        /// </summary>
        public static void G()
        {
            // Check if a report should be created
            bool createReport = false;
            if (CD.SY())
                createReport = true;
            if (CD.AY())
                createReport = true;
            if (CD.PY())
                createReport = true;
            if (CD.MY())
                createReport = true;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
                createReport = true;
            if (createReport == false)
                return;

            // The name is not checked here. J returns at once when it is null or empty.
            string fileName = HF.S();
            J(fileName);

            // Let the user know it has completed
            KB.I(WC.E(112195) + fileName, GC.T(96488) != 0);
        }

        /// <summary>
        /// Builds the full summary as a single StringBuilder of lines and writes it to fileName.
        /// Header values come first, then property sections in a fixed order, then the component
        /// section and a closing line. Each line is label, delimiter and value, so reordering the
        /// calls changes the layout of the file.
        /// </summary>
        public static void J(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return;

            // One YieldStructure is built here, and its ComponentResults list is shared by every
            // property section below, so all of them work from the same list.
            // GetComponentListSummary and GetEvaluatedComponentsSummary build their own.
            YieldStructure results = new YieldStructure(false, false, false);
            List<BasicComponentResult> componentResults = results.ComponentResults;

            // Create the builder
            StringBuilder builder = new StringBuilder();

            // This delimiter is separate from the ones O chooses, so the summary layout does not
            // depend on the report type.
            string delimiter = WC.E(112497);

            // With valueOnly false, each header getter returns label + delimiter + value rather
            // than the bare value.
            bool valueOnly = false;
            // Add the header
            builder.AppendLine(GetRunInfo(delimiter, valueOnly, false));
            // String getters need AppendLine to end their line. The StringBuilder sections below
            // already end every line, so they use Append to avoid blank lines.
            builder.AppendLine(GetMethod(delimiter, valueOnly, false));
            builder.AppendLine(GetName(delimiter, valueOnly, false));
            builder.AppendLine(GetSampleName(delimiter, valueOnly));
            builder.AppendLine(GetAcquisitionDate(delimiter, valueOnly));
            builder.AppendLine(GetAnalysisDate(delimiter, valueOnly));
            builder.AppendLine(GetInfoName(delimiter));
            builder.AppendLine(GetInfoFirstValue(delimiter));
            builder.AppendLine(GetInfoSecondValue(delimiter));
            builder.AppendLine(GetInfoFactor(delimiter));
            builder.AppendLine(GetTotalArea(delimiter, valueOnly));
            // Light and Full mode swap the plus-component lines for outlier lines taken from S.
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                // StringBuilder.Append with a null StringBuilder appends nothing. Sections that
                // return null, such as GetGroupTypeSummary or GetDistillationSummary without data,
                // simply drop out of the file.
                builder.Append(GetGroupTypeSummaryWithOutliers(delimiter));
            }
            else
            {
                builder.Append(GetGroupTypeSummary(delimiter));
            }

            // GetDistillationSummary falls back to a default end point instead of giving up when
            // CD.EU() is too low. It returns null only when the distribution itself has no points.
            builder.Append(GetDistillationSummary(delimiter, componentResults));
            builder.Append(GetFunctionalGroupsSummary(delimiter));

            // The three group types are written in the order Iu, Ie, Ce. A type with no carbon
            // numbers returns null and adds nothing.
            builder.Append(GetCarbonNumberSummary(delimiter, VD.LI.Iu));
            builder.Append(GetCarbonNumberSummary(delimiter, VD.LI.Ie));
            builder.Append(GetCarbonNumberSummary(delimiter, VD.LI.Ce));

            builder.Append(GetMultiRingAromaticsSummary(delimiter, componentResults));
            // GetAverageMWSummary and GetSpecificGravitySummary return a single string, hence
            // AppendLine. GetRvpSummary and the other builder sections end their own lines.
            builder.AppendLine(GetAverageMWSummary(delimiter, componentResults));
            builder.AppendLine(GetSpecificGravitySummary(delimiter, componentResults));
            builder.Append(GetRvpSummary(delimiter, componentResults));
            builder.Append(GetOctaneSummary(delimiter, componentResults));
            builder.Append(GetOctaneIndexSummary(delimiter, componentResults));
            builder.Append(GetElementalSummary(delimiter, componentResults));
            builder.AppendLine(GetParticulateMatterSummary(delimiter, componentResults));
            builder.Append(GetBromineSummary(delimiter, componentResults));
            builder.AppendLine(GetMaleicAnhydrideSummary(delimiter, componentResults));
            builder.AppendLine(GetDieneSummary(delimiter, componentResults));
            builder.Append(GetFormulaResultsSummary(delimiter));

            // Uses the same Light/Full test as the group-type section, so outliers and evaluated
            // components appear together, or the plain totals and the library component list
            // appear together.
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                builder.Append(GetEvaluatedComponentsSummary(delimiter));
            }
            else
            {
                builder.Append(GetComponentListSummary(delimiter));
            }

            // A closing line marks the end of the summary text.
            builder.AppendLine(WC.E(112312));

            // Write
            bool error = false;
            // FF.R reports failure through the ref flag rather than by throwing here. On failure
            // the method returns before CD.BC, so a file that failed to write is not added to the
            // recent list.
            FF.R(fileName, builder, ref error);
            if (error == true)
                return;
            // Add to the MRU
            CD.BC(fileName);
        }

        /// <summary>
        /// Returns one display string per member of the output option enum, in member order, via
        /// VD.Z. The list is rebuilt on every call, so callers may change it freely.
        /// </summary>
        public static List<string> A()
        {
            List<string> names = new List<string>();
            // The count comes from the enum's names. The loop then casts 0 to count-1 back into
            // the enum.
            int count = Enum.GetNames(typeof(VD.OutputFileOptions)).Length;
            for (int index = 0; index < count; index++)
            {
                // The cast assumes the enum members run from 0 upward with no gaps. A member given
                // a value outside 0 to count-1 would be skipped, and a gap would produce an
                // unnamed value.
                VD.OutputFileOptions option = (VD.OutputFileOptions)index;
                string name = VD.Z(option);
                names.Add(name);
            }

            return names;
        }

        /// <summary>
        /// Returns the option strings from A whose stored state for the report type equals the GC.T
        /// byte below. It returns null, not an empty list, when the save path is missing or the
        /// option list is null or its count equals the GC.T value, and O checks for both.
        /// </summary>
        public static List<string> S(VD.ZI reportType, byte state)
        {
            string savePath = ApplicationPaths.YZ(reportType);
            // A report type with no save path yields null, so O stops before reading any states.
            if (string.IsNullOrEmpty(savePath))
                return null;

            List<string> selected = new List<string>();
            List<string> options = A();
            if (options == null)
                return null;
            if (options.Count == GC.T(96572))
                return null;

            // Options are visited in enum order, so the result keeps that order.
            foreach (string option in options)
            {
                VD.OutputFileOptions outputOption = VD.V<VD.OutputFileOptions>(option);
                if (string.IsNullOrEmpty(option))
                    continue;
                // The key is the enum member name, matching the keys written by N and C.
                byte optionState = HK.E(reportType, outputOption.ToString());
                // The original string from A is kept, not the member name, so callers receive the
                // same text that A produced.
                if (optionState == (byte)GC.T(96576))
                    selected.Add(option);
            }

            return selected;
        }

        /// <summary>
        /// Returns the run info field as label + delimiter + value, or only the value when
        /// valueOnly is set. In Light/Full mode the value is P.RawFileName; otherwise it comes from
        /// UE.CD(). convert passes the value through ID.OZ before cleaning.
        /// </summary>
        private static string GetRunInfo(string delimiter, bool valueOnly, bool convert)
        {
            // VD.Z gives the label for the RunInfo option. The header label therefore follows
            // whatever text VD.Z supplies for that member.
            string label = VD.Z(VD.OutputFileOptions.RunInfo);

            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                value = global::A.P.RawFileName;
            }
            else
            {
                value = global::A.UE.CD();
            }
            if (convert == true)
            {
                value = ID.OZ(value);
            }
            // The fallback must come before the Contains check. A null value reaching
            // value.Contains would throw a NullReferenceException.
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            string cleaned = string.Empty;
            // Any occurrence of WC.E(3235), the default delimiter text in O, is replaced with
            // WC.E(5613), so the value cannot split into extra fields. Without a match the value
            // is used unchanged.
            if (value.Contains(WC.E(3235)))
            {
                cleaned = value.Replace(WC.E(3235), WC.E(5613));
            }
            else
            {
                cleaned = value;
            }

            // valueOnly returns the cleaned value alone. The delimiter argument is then ignored.
            if (valueOnly == true)
                return cleaned;

            return label + delimiter + cleaned;
        }

        /// <summary>
        /// Same value source and cleaning as GetRunInfo, but the label is the fixed WC.E(112504)
        /// text instead of the one from VD.Z.
        /// </summary>
        private static string GetRawFileName(string delimiter, bool valueOnly, bool convert)
        {
            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                value = global::A.P.RawFileName;
            }
            else
            {
                value = global::A.UE.CD();
            }
            if (convert == true)
            {
                value = ID.OZ(value);
            }
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            string cleaned = string.Empty;
            // Same replacement as in GetRunInfo, keeping the raw file name within a single field.
            if (value.Contains(WC.E(3235)))
            {
                cleaned = value.Replace(WC.E(3235), WC.E(5613));
            }
            else
            {
                cleaned = value;
            }

            if (valueOnly == true)
                return cleaned;

            return WC.E(112504) + delimiter + cleaned;
        }

        /// <summary>
        /// Returns the method field. In Light/Full mode the value is the fixed WC.E(5536) text,
        /// returned without convert or cleaning. Otherwise CD.GU() is converted when asked,
        /// defaulted when empty and cleaned of the delimiter text.
        /// </summary>
        private static string GetMethod(string delimiter, bool valueOnly, bool convert)
        {
            string label = VD.Z(VD.OutputFileOptions.Method);

            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                // This branch returns early, so convert has no effect in Light/Full mode.
                value = WC.E(5536);
                if (valueOnly == true)
                    return value;

                return label + delimiter + value;
            }
            else
            {
                // Only this branch honours convert and the WC.E(3235) replacement.
                value = CD.GU();
                if (convert == true)
                {
                    value = ID.OZ(value);
                }
                // Set before Contains so that a null from CD.GU() never reaches it.
                if (string.IsNullOrEmpty(value))
                    value = WC.E(3221);
                string cleaned = string.Empty;
                if (value.Contains(WC.E(3235)))
                {
                    cleaned = value.Replace(WC.E(3235), WC.E(5613));
                }
                else
                {
                    cleaned = value;
                }

                if (valueOnly == true)
                    return cleaned;

                return label + delimiter + cleaned;
            }
        }

        /// <summary>
        /// Returns the name field, in the same shape as GetMethod: fixed WC.E(2706) text in
        /// Light/Full mode, otherwise CD.XU() converted, defaulted and cleaned.
        /// </summary>
        private static string GetName(string delimiter, bool valueOnly, bool convert)
        {
            string label = VD.Z(VD.OutputFileOptions.Name);

            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                value = WC.E(2706);
                if (valueOnly == true)
                    return value;

                return label + delimiter + value;
            }
            else
            {
                // Like GetMethod, only the CD branch passes through ID.OZ and the delimiter
                // cleaning.
                value = CD.XU();
                if (convert == true)
                {
                    value = ID.OZ(value);
                }
                // Empty and null both become WC.E(3221) before the Contains test below.
                if (string.IsNullOrEmpty(value))
                    value = WC.E(3221);
                string cleaned = string.Empty;
                if (value.Contains(WC.E(3235)))
                {
                    cleaned = value.Replace(WC.E(3235), WC.E(5613));
                }
                else
                {
                    cleaned = value;
                }

                if (valueOnly == true)
                    return cleaned;

                return label + delimiter + cleaned;
            }
        }

        /// <summary>
        /// Returns the sample name from P in Light/Full mode, otherwise from UE.QD(). It has no
        /// convert step. Empty values become WC.E(3221) and the delimiter text is replaced, as in
        /// GetRunInfo.
        /// </summary>
        private static string GetSampleName(string delimiter, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.SampleName);

            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                value = global::A.P.SampleName;
            }
            else
            {
                value = global::A.UE.QD();
            }
            string cleaned = string.Empty;
            // Runs before Contains, so a null sample name is replaced rather than dereferenced.
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            if (value.Contains(WC.E(3235)))
            {
                cleaned = value.Replace(WC.E(3235), WC.E(5613));
            }
            else
            {
                cleaned = value;
            }

            if (valueOnly == true)
                return cleaned;

            return label + delimiter + cleaned;
        }

        /// <summary>
        /// Returns the acquisition date from P or UE.SD(). Unlike the name fields, the delimiter
        /// text is deleted from the value rather than swapped for WC.E(5613).
        /// </summary>
        private static string GetAcquisitionDate(string delimiter, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.AcquisitionDate);

            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                value = global::A.P.AcquisitionDate;
            }
            else
            {
                value = global::A.UE.SD();
            }
            string cleaned = string.Empty;
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            if (value.Contains(WC.E(3235)))
            {
                // Replacing with "" removes every occurrence of WC.E(3235). The date text shrinks
                // instead of keeping a substitute character.
                cleaned = value.Replace(WC.E(3235), "");
            }
            else
            {
                cleaned = value;
            }

            if (valueOnly == true)
                return cleaned;

            return label + delimiter + cleaned;
        }

        /// <summary>
        /// Returns the analysis date from P or UE.PD(), with the same fallback and deletion of the
        /// delimiter text as GetAcquisitionDate.
        /// </summary>
        private static string GetAnalysisDate(string delimiter, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.AnalysisDate);

            string value = string.Empty;
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                value = global::A.P.AnalysisDate;
            }
            else
            {
                value = global::A.UE.PD();
            }
            string cleaned = string.Empty;
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            if (value.Contains(WC.E(3235)))
            {
                // Deletes WC.E(3235) rather than substituting it, matching the acquisition date.
                cleaned = value.Replace(WC.E(3235), "");
            }
            else
            {
                cleaned = value;
            }

            if (valueOnly == true)
                return cleaned;

            return label + delimiter + cleaned;
        }

        /// <summary>
        /// Returns the total area line under the SpectrumCount option label. In Light/Full mode the
        /// area is the GC.I constant; otherwise it is TotalUncorrectedArea from a fresh
        /// YieldStructure. There is no valueOnly short path: the label is always included.
        /// </summary>
        private static string GetTotalArea(string delimiter, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.SpectrumCount);

            // This starting value is replaced in both branches below. It only gives the variable a
            // definite value.
            double area = GC.I(96744);
            if (ML.V == VD.AD.Light || ML.V == VD.AD.Full)
            {
                area = GC.I(96764);
            }
            else
            {
                // A separate YieldStructure from the one J builds, so this area is read from its
                // own instance.
                YieldStructure results = new YieldStructure(false, false, false);
                area = results.TotalUncorrectedArea;
            }

            // IndexOf returns -1 when WC.E(1970) is absent. Only a match at a position above the
            // GC.T value keeps the label bare. Any other case wraps the label in WC.E(5570), the
            // same text that wraps names in the table rows.
            if (delimiter.IndexOf(WC.E(1970)) > GC.T(96784))
            {
                return label + delimiter + area.ToString(number_format_area);
            }
            else
            {
                return WC.E(5570) + label + WC.E(5570) + delimiter + area.ToString(number_format_area);
            }
        }

        /// <summary>
        /// Builds the sample info block: an optional header with four column labels, then one row
        /// of name, first value, second value and factor. Defaults come from GC.I constants. When
        /// CD.GR() is true, the name and the two values are replaced by CD.WR(), CD.KR() and
        /// CD.YR(), and the name is wrapped in WC.E(5570).
        /// </summary>
        private static StringBuilder GetSampleInfoTable(string delimiter, bool header)
        {
            double firstValue = GC.I(96812);
            double secondValue = GC.I(96820);
            string numberFormat = ID.CZ();
            string headerLine = WC.E(112537) + delimiter + WC.E(112556) + delimiter + WC.E(112579) + delimiter + WC.E(112606);
            string name = WC.E(112635);
            string first = secondValue.ToString(number_format_mass_percent);
            string second = firstValue.ToString(number_format_volume_percent);
            string factor = firstValue.ToString(number_format_RD);
            // The factor is never overridden here. It stays the default formatted with
            // number_format_RD.
            if (CD.GR())
            {
                name = WC.E(5570) + CD.WR() + WC.E(5570);
                first = CD.KR().ToString(number_format_mass_percent);
                second = CD.YR().ToString(number_format_volume_percent);
            }
            // Check if empty as could be from range or db input
            if (string.IsNullOrEmpty(name))
                name = WC.E(3221);
            // The formatted numbers are not expected to be empty. These fallbacks cover any source
            // that yields an empty string.
            if (string.IsNullOrEmpty(first))
                first = WC.E(3221);
            if (string.IsNullOrEmpty(second))
                second = WC.E(3221);
            // The row has the same four-column order as headerLine.
            string row = name + delimiter + first + delimiter + second + delimiter + factor;

            StringBuilder builder = new StringBuilder();
            if (header == true)
            {
                builder.AppendLine(headerLine);
            }
            builder.AppendLine(row);

            return builder;
        }

        /// <summary>
        /// Builds the group-type table: an optional header, then one row per group with mass,
        /// volume and mole percent, all in ID.CZ() format. A single GroupTypeTotals instance
        /// supplies every row, so all columns come from the same set of totals. The plus row's
        /// label is WC.E(112855), then PlusComponentName, then WC.E(5570).
        /// </summary>
        private static StringBuilder GetGroupTypeTable(string delimiter, bool header)
        {
            string headerLine = WC.E(112648) + delimiter + WC.E(112669) + delimiter + WC.E(112692) + delimiter + WC.E(112713);
            string numberFormat = ID.CZ();
            GroupTypeTotals groupTypes = new GroupTypeTotals();
            string paraffins = WC.E(112734) + delimiter + groupTypes.ParaffinsMassPercent.ToString(numberFormat) + delimiter + groupTypes.ParaffinsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.ParaffinsMolePercent.ToString(numberFormat);
            string isoParaffins = WC.E(112757) + delimiter + groupTypes.IsoParaffinsMassPercent.ToString(numberFormat) + delimiter + groupTypes.IsoParaffinsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.IsoParaffinsMolePercent.ToString(numberFormat);
            string olefins = WC.E(112788) + delimiter + groupTypes.OlefinsMassPercent.ToString(numberFormat) + delimiter + groupTypes.OlefinsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.OlefinsMolePercent.ToString(numberFormat);
            string naphthenes = WC.E(112807) + delimiter + groupTypes.NaphthenesMassPercent.ToString(numberFormat) + delimiter + groupTypes.NaphthenesVolumePercent.ToString(numberFormat) + delimiter + groupTypes.NaphthenesMolePercent.ToString(numberFormat);
            string aromatics = WC.E(112832) + delimiter + groupTypes.AromaticsMassPercent.ToString(numberFormat) + delimiter + groupTypes.AromaticsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.AromaticsMolePercent.ToString(numberFormat);
            string plus = WC.E(112855) + groupTypes.PlusComponentName + WC.E(5570) + delimiter + groupTypes.PlusMassPercent.ToString(numberFormat) + delimiter + groupTypes.PlusVolumePercent.ToString(numberFormat) + delimiter + groupTypes.PlusMolePercent.ToString(numberFormat);
            string unknowns = WC.E(112870) + delimiter + groupTypes.UnknownsMassPercent.ToString(numberFormat) + delimiter + groupTypes.UnknownsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.UnknownsMolePercent.ToString(numberFormat);
            string oxygenates = WC.E(112903) + delimiter + groupTypes.OxygenatesMassPercent.ToString(numberFormat) + delimiter + groupTypes.OxygenatesVolumePercent.ToString(numberFormat) + delimiter + groupTypes.OxygenatesMolePercent.ToString(numberFormat);
            // Total is written as the totals reported by GroupTypeTotals. It is not summed from the rows above.
            string total = WC.E(112940) + delimiter + groupTypes.TotalMassPercent.ToString(numberFormat) + delimiter + groupTypes.TotalVolumePercent.ToString(numberFormat) + delimiter + groupTypes.TotalMolePercent.ToString(numberFormat);

            StringBuilder builder = new StringBuilder();
            if (header == true)
            {
                builder.AppendLine(headerLine);
            }
            // Row order is fixed: paraffins, isoparaffins, olefins, naphthenes, aromatics, plus,
            // unknowns, oxygenates, total. The summary sections keep the same order.
            builder.AppendLine(paraffins);
            builder.AppendLine(isoParaffins);
            builder.AppendLine(olefins);
            builder.AppendLine(naphthenes);
            builder.AppendLine(aromatics);
            builder.AppendLine(plus);
            builder.AppendLine(unknowns);
            builder.AppendLine(oxygenates);
            builder.AppendLine(total);

            return builder;
        }

        /// <summary>
        /// Same table as GetGroupTypeTable with the plus row replaced by an outliers row from S.
        /// Its total row adds the outlier amounts to the group totals, unlike
        /// GetGroupTypeSummaryWithOutliers, which writes the totals unchanged.
        /// </summary>
        private static StringBuilder GetGroupTypeTableWithOutliers(string delimiter, bool header)
        {
            string headerLine = WC.E(112648) + delimiter + WC.E(112669) + delimiter + WC.E(112692) + delimiter + WC.E(112713);
            string numberFormat = ID.CZ();
            GroupTypeTotals groupTypes = new GroupTypeTotals();
            string paraffins = WC.E(112734) + delimiter + groupTypes.ParaffinsMassPercent.ToString(numberFormat) + delimiter + groupTypes.ParaffinsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.ParaffinsMolePercent.ToString(numberFormat);
            string isoParaffins = WC.E(112757) + delimiter + groupTypes.IsoParaffinsMassPercent.ToString(numberFormat) + delimiter + groupTypes.IsoParaffinsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.IsoParaffinsMolePercent.ToString(numberFormat);
            string olefins = WC.E(112788) + delimiter + groupTypes.OlefinsMassPercent.ToString(numberFormat) + delimiter + groupTypes.OlefinsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.OlefinsMolePercent.ToString(numberFormat);
            string naphthenes = WC.E(112807) + delimiter + groupTypes.NaphthenesMassPercent.ToString(numberFormat) + delimiter + groupTypes.NaphthenesVolumePercent.ToString(numberFormat) + delimiter + groupTypes.NaphthenesMolePercent.ToString(numberFormat);
            string aromatics = WC.E(112832) + delimiter + groupTypes.AromaticsMassPercent.ToString(numberFormat) + delimiter + groupTypes.AromaticsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.AromaticsMolePercent.ToString(numberFormat);

            double outliersMass = GC.I(97412);
            double outliersVolume = GC.I(97420);
            double outliersMole = GC.I(97428);
            // The outlier amounts are read from S.RE, DE and KE only when ZK.LE equals the boolean
            // made from the GC.T value. Otherwise the GC.I defaults above are written and added to
            // the total.
            if (ZK.LE == (GC.T(97436) != 0))
            {
                outliersMass = global::A.S.RE();
                outliersVolume = global::A.S.DE();
                outliersMole = global::A.S.KE();
            }

            // The outliers row label follows the plus-row pattern, using S.OutliersReportingName
            // as the middle part.
            string outliers = WC.E(112855) + global::A.S.OutliersReportingName + WC.E(5570) + delimiter + outliersMass.ToString(numberFormat) + delimiter + outliersVolume.ToString(numberFormat) + delimiter + outliersMole.ToString(numberFormat);
            string unknowns = WC.E(112870) + delimiter + groupTypes.UnknownsMassPercent.ToString(numberFormat) + delimiter + groupTypes.UnknownsVolumePercent.ToString(numberFormat) + delimiter + groupTypes.UnknownsMolePercent.ToString(numberFormat);
            string oxygenates = WC.E(112903) + delimiter + groupTypes.OxygenatesMassPercent.ToString(numberFormat) + delimiter + groupTypes.OxygenatesVolumePercent.ToString(numberFormat) + delimiter + groupTypes.OxygenatesMolePercent.ToString(numberFormat);

            // Each part is rounded before the sum, so the total matches the sum of the rounded
            // parts rather than the rounded sum of the raw values. Math.Round rounds midpoints to
            // the even neighbour by default, so at zero digits 2.5 becomes 2 and 3.5 becomes 4.
            double totalMass = Math.Round(groupTypes.TotalMassPercent, GC.T(97544)) + Math.Round(outliersMass, GC.T(97548));
            double totalVolume = Math.Round(groupTypes.TotalVolumePercent, GC.T(97552)) + Math.Round(outliersVolume, GC.T(97556));
            double totalMole = Math.Round(groupTypes.TotalMolePercent, GC.T(97560)) + Math.Round(outliersMole, GC.T(97564));
            string total = WC.E(112940) + delimiter + totalMass.ToString(numberFormat) + delimiter + totalVolume.ToString(numberFormat) + delimiter + totalMole.ToString(numberFormat);

            StringBuilder builder = new StringBuilder();
            if (header == true)
                builder.AppendLine(headerLine);
            builder.AppendLine(paraffins);
            builder.AppendLine(isoParaffins);
            builder.AppendLine(olefins);
            builder.AppendLine(naphthenes);
            builder.AppendLine(aromatics);
            builder.AppendLine(outliers);
            builder.AppendLine(unknowns);
            builder.AppendLine(oxygenates);
            builder.AppendLine(total);

            return builder;
        }

        /// <summary>
        /// Builds the distillation table from a BoilingPointDistribution over componentResults up
        /// to the end point from CD.EU(). The header is added before any check, so every early
        /// return still yields a builder holding the header when header is true. empty stays true
        /// on those returns and becomes false only after the rows are written.
        /// </summary>
        private static StringBuilder GetDistillationTable(string delimiter, List<BasicComponentResult> componentResults, out bool empty, bool header)
        {
            empty = true; // Changed if there are distillation results
            StringBuilder builder = new StringBuilder();
            string headerLine = WC.E(35106) + delimiter + WC.E(112969) + delimiter + WC.E(112988) + delimiter + WC.E(113007) + delimiter + WC.E(113024);
            if (header == true)
            {
                builder.AppendLine(headerLine);
            }

            double endPoint = CD.EU();
            // At or below the GC.I threshold, no distribution is built and the table has no rows.
            if (endPoint <= GC.I(97644))
                return builder;
            BoilingPointDistribution distribution = new BoilingPointDistribution(componentResults, endPoint, false);
            if (distribution.BPDistribution == null)
                return builder;
            // A distribution with a null list or a count equal to the GC.T value gives a
            // header-only table with empty still true.
            if (distribution.BPDistribution.Count == GC.T(97660))
                return builder;

            // Get the temperature format
            string temperatureFormat = JL.T();
            // Rows are taken from the GC.T start index at the GC.T step, not every entry. The step
            // must be positive or the index would never pass Count. A list of n entries with start
            // s and step k (n greater than s) gives ceil((n - s) / k) rows.
            for (int index = GC.T(97664); index < distribution.BPDistribution.Count; index += GC.T(97708))
            {
                // PercentOff uses the WC.E(33761) format plus the WC.E(28586) suffix. The summary
                // version formats it with the default ToString() instead.
                string percentOff = distribution.BPDistribution[index].PercentOff.ToString(WC.E(33761)) + WC.E(28586);
                string massDegC = distribution.BPDistribution[index].MassDegC.ToString(temperatureFormat);
                string massDegF = distribution.BPDistribution[index].MassDegF.ToString(temperatureFormat);
                string volDegC = distribution.BPDistribution[index].VolDegC.ToString(temperatureFormat);
                string volDegF = distribution.BPDistribution[index].VolDegF.ToString(temperatureFormat);

                // Column order matches headerLine: percent off, mass in degrees C and F, then
                // volume in degrees C and F.
                builder.AppendLine(percentOff + delimiter + massDegC + delimiter + massDegF + delimiter + volDegC + delimiter + volDegF);
            }

            empty = false;
            return builder;
        }

        /// <summary>
        /// Builds the functional groups table from the list returned by IC.S(). The header is added
        /// before the checks. A null list, or one whose count equals the GC.T value, returns with
        /// empty still true. Each row wraps the name in WC.E(5570) and writes mass, oxygen mass and
        /// volume percent in ID.CZ() format.
        /// </summary>
        private static StringBuilder GetFunctionalGroupsTable(string delimiter, out bool empty, bool header)
        {
            empty = true; // Changed if there are functional group results
            StringBuilder builder = new StringBuilder();

            string headerLine = WC.E(113041) + delimiter + WC.E(34839) + delimiter + WC.E(113058) + delimiter + WC.E(34850);
            if (header == true)
            {
                builder.AppendLine(headerLine);
            }

            List<IC> groups = IC.S();
            if (groups == null)
                return builder;
            if (groups.Count == GC.T(97752))
                return builder;

            // Get the number format for results
            string numberFormat = ID.CZ();
            // Groups are written in list order. Nothing here removes duplicates or skips null
            // entries.
            foreach (IC group in groups)
            {
                string name = WC.E(5570) + group.Name + WC.E(5570);
                string massPercent = group.MassPercent.ToString(numberFormat);
                string oxygenMassPercent = group.OxygenMassPercent.ToString(numberFormat);
                string volumePercent = group.VolumePercent.ToString(numberFormat);

                builder.AppendLine(name + delimiter + massPercent + delimiter + oxygenMassPercent + delimiter + volumePercent);
            }

            empty = false; // Changed as there are major function group results
            return builder;
        }

        /// <summary>
        /// Builds a carbon-number table for one group type. Iu and Ie get their own header label
        /// and list, and any other value falls through to the Ce branch. Each row writes nine
        /// columns: the wrapped carbon number, seven group totals and the overall total.
        /// </summary>
        private static StringBuilder GetCarbonNumberTable(string delimiter, VD.LI groupType, bool header)
        {
            StringBuilder builder = new StringBuilder();
            string headerLine = string.Empty;
            List<CarbonNumberandGroupType> carbonNumbers = null;
            if (groupType == VD.LI.Iu)
            {
                headerLine = WC.E(113071) + delimiter + WC.E(34702) + delimiter + WC.E(113110) + delimiter + WC.E(34746) + delimiter + WC.E(34761) + delimiter + WC.E(34782) + delimiter + WC.E(34801) + delimiter + WC.E(34818) + delimiter + WC.E(34926);
                carbonNumbers = CarbonNumberandGroupType.F(VD.LI.Iu);
            }
            else if (groupType == VD.LI.Ie)
            {
                headerLine = WC.E(113133) + delimiter + WC.E(34702) + delimiter + WC.E(113110) + delimiter + WC.E(34746) + delimiter + WC.E(34761) + delimiter + WC.E(34782) + delimiter + WC.E(34801) + delimiter + WC.E(34818) + delimiter + WC.E(34926);
                carbonNumbers = CarbonNumberandGroupType.F(VD.LI.Ie);
            }
            else
            {
                headerLine = WC.E(113176) + delimiter + WC.E(34702) + delimiter + WC.E(113110) + delimiter + WC.E(34746) + delimiter + WC.E(34761) + delimiter + WC.E(34782) + delimiter + WC.E(34801) + delimiter + WC.E(34818) + delimiter + WC.E(34926);
                carbonNumbers = CarbonNumberandGroupType.F(VD.LI.Ce);
            }

            if (header == true)
            {
                builder.AppendLine(headerLine);
            }

            // The header is already appended, so a null list or one whose count equals the GC.T
            // value returns a header-only table.
            if (carbonNumbers == null)
                return builder;
            if (carbonNumbers.Count == GC.T(98028))
                return builder;

            // Get the number format
            string numberFormat = ID.CZ();

            // Column order matches the header: paraffins, isoparaffins, olefins, naphthenes,
            // aromatics, unknowns, oxygenates, total.
            foreach (CarbonNumberandGroupType carbonNumber in carbonNumbers)
            {
                string name = WC.E(5570) + carbonNumber.CarbonNumber + WC.E(5570);
                string paraffins = carbonNumber.ParaffinTotal.ToString(numberFormat);
                string isoParaffins = carbonNumber.IsoParaffinTotal.ToString(numberFormat);
                string olefins = carbonNumber.OlefinsTotal.ToString(numberFormat);
                string naphthenes = carbonNumber.NaphthenesTotal.ToString(numberFormat);
                string aromatics = carbonNumber.AromaticsTotal.ToString(numberFormat);
                string unknowns = carbonNumber.UnknownsTotal.ToString(numberFormat);
                string oxygenates = carbonNumber.OxygenatesTotal.ToString(numberFormat);
                string total = carbonNumber.CarbonNumberGroupsTotal.ToString(numberFormat);
                builder.AppendLine(name + delimiter + paraffins + delimiter + isoParaffins + delimiter + olefins + delimiter + naphthenes + delimiter + aromatics + delimiter + unknowns + delimiter + oxygenates + delimiter + total);
            }

            return builder;
        }

        /// <summary>
        /// Same as GetCarbonNumberTable but with eight columns. The WC.E(34818) header cell and the
        /// oxygenates value are both left out, so header and rows stay aligned.
        /// </summary>
        private static StringBuilder GetCarbonNumberTableWithoutOxygenates(string delimiter, VD.LI groupType, bool header)
        {
            StringBuilder builder = new StringBuilder();
            string headerLine = string.Empty;
            List<CarbonNumberandGroupType> carbonNumbers = null;
            if (groupType == VD.LI.Iu)
            {
                headerLine = WC.E(113071) + delimiter + WC.E(34702) + delimiter + WC.E(113110) + delimiter + WC.E(34746) + delimiter + WC.E(34761) + delimiter + WC.E(34782) + delimiter + WC.E(34801) + delimiter + WC.E(34926);
                carbonNumbers = CarbonNumberandGroupType.F(VD.LI.Iu);
            }
            else if (groupType == VD.LI.Ie)
            {
                headerLine = WC.E(113133) + delimiter + WC.E(34702) + delimiter + WC.E(113110) + delimiter + WC.E(34746) + delimiter + WC.E(34761) + delimiter + WC.E(34782) + delimiter + WC.E(34801) + delimiter + WC.E(34926);
                carbonNumbers = CarbonNumberandGroupType.F(VD.LI.Ie);
            }
            else
            {
                headerLine = WC.E(113176) + delimiter + WC.E(34702) + delimiter + WC.E(113110) + delimiter + WC.E(34746) + delimiter + WC.E(34761) + delimiter + WC.E(34782) + delimiter + WC.E(34801) + delimiter + WC.E(34926);
                carbonNumbers = CarbonNumberandGroupType.F(VD.LI.Ce);
            }

            if (header == true)
                builder.AppendLine(headerLine);
            if (carbonNumbers == null)
                return builder;
            if (carbonNumbers.Count == GC.T(98316))
                return builder;

            // Get the number format
            string numberFormat = ID.CZ();
            // The total column still reads CarbonNumberGroupsTotal, the same property the
            // nine-column table uses.
            foreach (CarbonNumberandGroupType carbonNumber in carbonNumbers)
            {
                string name = WC.E(5570) + carbonNumber.CarbonNumber + WC.E(5570);
                string paraffins = carbonNumber.ParaffinTotal.ToString(numberFormat);
                string isoParaffins = carbonNumber.IsoParaffinTotal.ToString(numberFormat);
                string olefins = carbonNumber.OlefinsTotal.ToString(numberFormat);
                string naphthenes = carbonNumber.NaphthenesTotal.ToString(numberFormat);
                string aromatics = carbonNumber.AromaticsTotal.ToString(numberFormat);
                string unknowns = carbonNumber.UnknownsTotal.ToString(numberFormat);
                string total = carbonNumber.CarbonNumberGroupsTotal.ToString(numberFormat);
                builder.AppendLine(name + delimiter + paraffins + delimiter + isoParaffins + delimiter + olefins + delimiter + naphthenes + delimiter + aromatics + delimiter + unknowns + delimiter + total);
            }
            return builder;
        }

        /// <summary>
        /// Writes an optional two-column header, then one row with the multi-substituted aromatics
        /// mass and volume values from JN, both in ID.CZ() format.
        /// </summary>
        private static StringBuilder GetMultiRingAromaticsTable(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            StringBuilder builder = new StringBuilder();
            string headerLine = WC.E(113213) + delimiter + WC.E(113232);
            if (header == true)
                builder.AppendLine(headerLine);

            JN aromatics = new JN(componentResults);
            if (aromatics == null)
                return builder;

            string numberFormat = ID.CZ();
            string mass = aromatics.MultiSubstitutedAromaticsMass.ToString(numberFormat);
            string volume = aromatics.MultiSubstitutedAromaticsVolume.ToString(numberFormat);
            builder.AppendLine(mass + delimiter + volume);

            return builder;
        }

        /// <summary>
        /// Returns the value from MN.L over the result list, formatted with number_format_MW.
        /// valueOnly drops the label and delimiter. The other single-value getters below follow the
        /// same pattern with their own source and format.
        /// </summary>
        private static string GetAverageMW(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.AverageMW);
            double value = MN.L(componentResults);
            if (valueOnly == true)
                return value.ToString(number_format_MW);
            return label + delimiter + value.ToString(number_format_MW);
        }

        /// <summary>
        /// Specific gravity comes from VC.L and shares the relative density format.
        /// </summary>
        private static string GetSpecificGravity(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.Sg);
            double value = VC.L(componentResults);
            if (valueOnly == true)
                return value.ToString(number_format_RD);
            return label + delimiter + value.ToString(number_format_RD);
        }

        /// <summary>
        /// Each RVP getter builds its own VaporPressure, so asking for both psi and kPa runs the
        /// calculation twice over the same list.
        /// </summary>
        private static string GetRvpPsi(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.RvpPsi);
            VaporPressure rvp = new VaporPressure(componentResults);
            double value = rvp.RVP_PSI;
            if (valueOnly == true)
                return value.ToString(number_format_rvp);
            return label + delimiter + value.ToString(number_format_rvp);
        }

        /// <summary>
        /// Same calculation as GetRvpPsi; only the RVP_KPA property is read.
        /// </summary>
        private static string GetRvpKpa(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.RvpKpa);
            VaporPressure rvp = new VaporPressure(componentResults);
            double value = rvp.RVP_KPA;
            if (valueOnly == true)
                return value.ToString(number_format_rvp);
            return label + delimiter + value.ToString(number_format_rvp);
        }

        /// <summary>
        /// Reads MON from a new OctaneNumber. GetRon repeats the construction to read RON.
        /// </summary>
        private static string GetMon(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.MON);
            OctaneNumber octane = new OctaneNumber(componentResults);
            double value = octane.MON;
            if (valueOnly == true)
                return value.ToString(number_format_octane);
            return label + delimiter + value.ToString(number_format_octane);
        }

        /// <summary>
        /// Same OctaneNumber construction as GetMon, reading RON.
        /// </summary>
        private static string GetRon(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.RON);
            OctaneNumber octane = new OctaneNumber(componentResults);
            double value = octane.RON;
            if (valueOnly == true)
                return value.ToString(number_format_octane);
            return label + delimiter + value.ToString(number_format_octane);
        }

        private static string GetMonIndex(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.MONIndex);
            // The index getters read from CalculatedOctane. The plain getters read from OctaneNumber. Both expose RON and
            // MON, so the two types must not be mixed up.
            CalculatedOctane octane = new CalculatedOctane(componentResults);
            double value = octane.MON;
            if (valueOnly == true)
                return value.ToString(number_format_octane);
            return label + delimiter + value.ToString(number_format_octane);
        }

        /// <summary>
        /// Reads RON from CalculatedOctane, the same type that GetMonIndex uses.
        /// </summary>
        private static string GetRonIndex(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.RONIndex);
            CalculatedOctane octane = new CalculatedOctane(componentResults);
            double value = octane.RON;
            if (valueOnly == true)
                return value.ToString(number_format_octane);
            return label + delimiter + value.ToString(number_format_octane);
        }

        /// <summary>
        /// Same value as GetMonIndex, but labelled with the fixed WC.E(113255) text instead of the
        /// VD.Z label.
        /// </summary>
        private static string GetMonIndexLabeled(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            CalculatedOctane octane = new CalculatedOctane(componentResults);
            double value = octane.MON;
            if (valueOnly == true)
                return value.ToString(number_format_octane);
            return WC.E(113255) + delimiter + value.ToString(number_format_octane);
        }

        /// <summary>
        /// Same value as GetRonIndex, labelled with WC.E(113294).
        /// </summary>
        private static string GetRonIndexLabeled(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            CalculatedOctane octane = new CalculatedOctane(componentResults);
            double value = octane.RON;
            if (valueOnly == true)
                return value.ToString(number_format_octane);
            return WC.E(113294) + delimiter + value.ToString(number_format_octane);
        }

        /// <summary>
        /// The elemental getters each build a CarbonHydOxMassBalance and read one property,
        /// formatted with ID.CZ() rather than a field format.
        /// </summary>
        private static string GetMassPercentCarbon(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.MassPercentCarbon);
            CarbonHydOxMassBalance elements = new CarbonHydOxMassBalance(componentResults);
            string numberFormat = ID.CZ();
            double value = elements.MassPercentCarbon;
            if (valueOnly == true)
                return value.ToString(numberFormat);
            return label + delimiter + value.ToString(numberFormat);
        }

        /// <summary>
        /// Same construction as GetMassPercentCarbon, reading hydrogen.
        /// </summary>
        private static string GetMassPercentHydrogen(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.MassPercentHydrogen);
            CarbonHydOxMassBalance elements = new CarbonHydOxMassBalance(componentResults);
            string numberFormat = ID.CZ();
            double value = elements.MassPercentHydrogen;
            if (valueOnly == true)
                return value.ToString(numberFormat);
            return label + delimiter + value.ToString(numberFormat);
        }

        /// <summary>
        /// Same construction as GetMassPercentCarbon, reading oxygen.
        /// </summary>
        private static string GetMassPercentOxygen(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.MassPercentOxygen);
            CarbonHydOxMassBalance elements = new CarbonHydOxMassBalance(componentResults);
            string numberFormat = ID.CZ();
            double value = elements.MassPercentOxygen;
            if (valueOnly == true)
                return value.ToString(numberFormat);
            return label + delimiter + value.ToString(numberFormat);
        }

        /// <summary>
        /// Reads BromineNumber from a new BromineNumberCalculation. It does not look at the
        /// out-of-scope flag that GetBromineIndex checks.
        /// </summary>
        private static string GetBromineNumber(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.BromineNumber);
            BromineNumberCalculation bromine = new BromineNumberCalculation(componentResults);
            double value = bromine.BromineNumber;
            if (valueOnly == true)
                return value.ToString(number_format_bromine_number);
            return label + delimiter + value.ToString(number_format_bromine_number);
        }

        /// <summary>
        /// Returns the bromine index, or the WC.E(113321) text in place of the number when
        /// BromineIndexOutOfScope is true. GetBromineSummary formats the index without this check.
        /// </summary>
        private static string GetBromineIndex(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.BromineIndex);
            BromineNumberCalculation bromine = new BromineNumberCalculation(componentResults);
            double value = bromine.BromineIndex;
            if (bromine.BromineIndexOutOfScope == true)
            {
                // In the out-of-scope case the label and delimiter are kept, so the line shape is
                // unchanged and only the value text differs.
                if (valueOnly == true) return WC.E(113321); else return label + delimiter + WC.E(113321);
            }

            if (valueOnly == true)
                return value.ToString(number_format_bromine_index);
            return label + delimiter + value.ToString(number_format_bromine_index);
        }

        /// <summary>
        /// Reads MaleicAnhydrideValue from a new GN built over the list.
        /// </summary>
        private static string GetMaleicAnhydrideValue(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.MaleicAnhydrideValue);
            GN maleic = new GN(componentResults);
            double value = maleic.MaleicAnhydrideValue;
            if (valueOnly == true)
                return value.ToString(number_format_maleic_anhydride);
            return label + delimiter + value.ToString(number_format_maleic_anhydride);
        }

        /// <summary>
        /// Reads TotalDieneMassPercent from a new DieneImpurity, formatted with ID.CZ().
        /// </summary>
        private static string GetTotalDieneContent(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.TotalDieneContent);
            DieneImpurity dienes = new DieneImpurity(componentResults);
            string numberFormat = ID.CZ();
            double value = dienes.TotalDieneMassPercent;
            if (valueOnly == true)
                return value.ToString(numberFormat);
            return label + delimiter + value.ToString(numberFormat);
        }

        /// <summary>
        /// Reads TotalParticulateMatter from a new SN built over the list.
        /// </summary>
        private static string GetTotalParticulateMatter(string delimiter, List<BasicComponentResult> componentResults, bool valueOnly)
        {
            string label = VD.Z(VD.OutputFileOptions.TotalParticulateMatter);
            SN particulates = new SN(componentResults);
            double value = particulates.TotalParticulateMatter;
            if (valueOnly == true)
                return value.ToString(number_format_particulate_matter);
            return label + delimiter + value.ToString(number_format_particulate_matter);
        }

        private static StringBuilder GetFormulaTable(string delimiter, bool header)
        {
            return null;
        }

        /// <summary>
        /// Builds the formula results table. It starts with a blank line and adds an optional
        /// two-column header, then one row per named formula result. The closing blank line is
        /// added only when there were results to list.
        /// </summary>
        private static StringBuilder GetFormulaResultsTable(string delimiter, bool header)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine();

            string headerLine = WC.E(26109) + delimiter + WC.E(24584);
            if (header == true)
            {
                builder.AppendLine(headerLine);
            }

            // Formula results are read from the static WindowsFormulationPropertyTables.FormulaResults after this instance is
            // built. The instance itself is not used again.
            WindowsFormulationPropertyTables formulas = new WindowsFormulationPropertyTables(VD.BI.Ca);

            // Check if there is any results
            if (WindowsFormulationPropertyTables.FormulaResults == null)
                return builder;
            // A null list returns on the line above, and a count equal to the GC.T value returns
            // here. Both leave just the leading blank line and the header.
            if (WindowsFormulationPropertyTables.FormulaResults.Count == GC.T(98528))
                return builder;

            string numberFormat = ID.CZ();
            // Entries with a null or empty FormulaName are skipped. Names containing WC.E(28586),
            // the suffix also added to distillation percentages, are formatted with ID.CZ(). The
            // rest use the default double ToString().
            foreach (XN formula in WindowsFormulationPropertyTables.FormulaResults)
            {
                if (string.IsNullOrEmpty(formula.FormulaName))
                    continue;

                if (formula.FormulaName.Contains(WC.E(28586)))
                {
                    builder.AppendLine(formula.FormulaName + delimiter + formula.Result.ToString(numberFormat));
                }
                else
                {
                    builder.AppendLine(formula.FormulaName + delimiter + formula.Result.ToString());
                }
            }
            builder.AppendLine();

            return builder;
        }

        /// <summary>
        /// Builds one seven-column component row: retention time, retention index, group, name,
        /// then mass, volume and mole percent. Exactly one of result and libraryComponent must be
        /// non-null. A found result fills the row from its own values. A library entry alone gives
        /// a row with GC.I as retention time, AverageRI, and the WC.E(65176) text in the percent
        /// columns. Any other combination returns null.
        /// </summary>
        private static StringBuilder GetComponentRow(BasicComponentResult result, ComponentInfo libraryComponent, string delimiter)
        {
            StringBuilder builder = new StringBuilder();
            string numberFormat = ID.CZ();
            // Group and name are wrapped in WC.E(5570) in both branches, so a delimiter inside
            // them stays part of the field.
            if (result != null && libraryComponent == null)
            {
                string retentionTime = result.RetentionTime.ToString(number_format_rt);
                string retentionIndex = result.RI.ToString(number_format_ri);
                string group = WC.E(5570) + result.Group + WC.E(5570);
                string name = WC.E(5570) + result.Name + WC.E(5570);
                string massPercent = result.MassPercent.ToString(numberFormat);
                string volumePercent = result.VolumePercent.ToString(numberFormat);
                string molePercent = result.MolePercent.ToString(numberFormat);
                builder.AppendLine(retentionTime + delimiter + retentionIndex + delimiter + group + delimiter + name + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent);

                return builder;
            }
            else if (result == null && libraryComponent != null)
            {
                // No results to report but component details will be
                double zero = GC.I(98684);

                // The retention time column shows the GC.I value, formatted like a real retention
                // time, because a library entry has no measured time.
                string retentionTime = zero.ToString(number_format_rt);
                string retentionIndex = libraryComponent.AverageRI.ToString(number_format_ri);
                string group = WC.E(5570) + libraryComponent.Group + WC.E(5570);
                string name = WC.E(5570) + libraryComponent.ComponentName + WC.E(5570);
                string massPercent = WC.E(65176);
                string volumePercent = WC.E(65176);
                string molePercent = WC.E(65176);
                builder.AppendLine(retentionTime + delimiter + retentionIndex + delimiter + group + delimiter + name + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent);

                return builder;
            }
            else
                return null;
        }

        private static StringBuilder GetAstmComponents(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        private static StringBuilder GetAstmNonOxygenates(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        private static StringBuilder GetAliphatics(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        /// <summary>
        /// Same row shape as GetComponentRow, but retention time and index are formatted with
        /// WC.E(10580) instead of the rt and ri fields. The library branch writes the WC.E(113438)
        /// text in the time column rather than a number.
        /// </summary>
        private static StringBuilder GetDetailedComponentRow(BasicComponentResult result, ComponentInfo libraryComponent, string delimiter)
        {
            StringBuilder builder = new StringBuilder();

            string numberFormat = ID.CZ();

            // Both references must not be set at the same time. When both or neither are given,
            // the method falls through to the null return at the end.
            if (result != null && libraryComponent == null)
            {
                string retentionTime = result.RetentionTime.ToString(WC.E(10580));
                string retentionIndex = result.RI.ToString(WC.E(10580));
                string group = WC.E(5570) + result.Group + WC.E(5570);
                string name = WC.E(5570) + result.Name + WC.E(5570);
                string massPercent = result.MassPercent.ToString(numberFormat);
                string volumePercent = result.VolumePercent.ToString(numberFormat);
                string molePercent = result.MolePercent.ToString(numberFormat);
                builder.AppendLine(retentionTime + delimiter + retentionIndex + delimiter + group + delimiter + name + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent);
                return builder;
            }
            else if (result == null && libraryComponent != null)
            {
                string retentionTime = WC.E(113438);
                string retentionIndex = libraryComponent.AverageRI.ToString(WC.E(10580));
                string group = WC.E(5570) + libraryComponent.Group + WC.E(5570);
                string name = WC.E(5570) + libraryComponent.ComponentName + WC.E(5570);
                string massPercent = WC.E(65176);
                string volumePercent = WC.E(65176);
                string molePercent = WC.E(65176);
                builder.AppendLine(retentionTime + delimiter + retentionIndex + delimiter + group + delimiter + name + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent);

                return builder;
            }
            return null;
        }

        private static StringBuilder GetDetailedComponents(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        private static StringBuilder GetDetailedComponentRowPlaceholder(BasicComponentResult result, ComponentInfo libraryComponent, string delimiter)
        {
            return null;
        }

        private static StringBuilder GetComponentResults(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        /// <summary>
        /// Builds an eleven-column row: name, retention time, retention index, area, response
        /// factor, corrected area, mass, volume and mole percent, molecular weight and relative
        /// density. For a found result, result.component must not be null, because its response
        /// factor, weight and density are read without a check.
        /// </summary>
        private static StringBuilder GetComponentResultRow(BasicComponentResult result, ComponentInfo libraryComponent, string delimiter)
        {
            StringBuilder builder = new StringBuilder();

            string numberFormat = ID.CZ();
            if (result != null && libraryComponent == null)
            {
                string name = WC.E(5570) + result.Name + WC.E(5570);
                string retentionTime = result.RetentionTime.ToString(number_format_rt);
                string retentionIndex = result.RI.ToString(number_format_ri);
                double area = result.Area;
                double responseFactor = result.component.ResponseFactor;
                // Corrected area is area times response factor. If either is NaN, the GC.I value
                // is used instead. For example, area 1500 with factor 1.2 gives 1800.
                double correctedArea = GC.I(99232);
                if (double.IsNaN(area) == false && double.IsNaN(responseFactor) == false)
                    correctedArea = area * responseFactor;

                string massPercent = result.MassPercent.ToString(numberFormat);
                string volumePercent = result.VolumePercent.ToString(numberFormat);
                string molePercent = result.MolePercent.ToString(numberFormat);
                string molecularWeight = result.component.MolecularWeight.ToString(number_format_MW);
                string relativeDensity = result.component.RelativeDensity.ToString(number_format_RD);

                // Both area columns share number_format_area, so raw and corrected area line up.
                builder.AppendLine(name + delimiter + retentionTime + delimiter + retentionIndex + delimiter + area.ToString(number_format_area) + delimiter + responseFactor.ToString(number_format_response_factor) + delimiter + correctedArea.ToString(number_format_area) + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent + delimiter + molecularWeight + delimiter + relativeDensity);
                return builder;
            }
            else if (result == null && libraryComponent != null)
            {
                // For a library-only entry, time, area, corrected area and the three percents come
                // from GC.I constants. Response factor, weight and density come from the library
                // component.
                string name = WC.E(5570) + libraryComponent.ComponentName + WC.E(5570);
                string retentionTime = GC.I(99340).ToString(number_format_rt);
                string retentionIndex = libraryComponent.AverageRI.ToString(number_format_ri);
                double area = GC.I(99348);
                double responseFactor = libraryComponent.ResponseFactor;
                double correctedArea = GC.I(99356);
                double mass = GC.I(99364);
                string massPercent = mass.ToString(numberFormat);
                double volume = GC.I(99372);
                string volumePercent = volume.ToString(numberFormat);
                double mole = GC.I(99380);
                string molePercent = mole.ToString(numberFormat);
                string molecularWeight = libraryComponent.MolecularWeight.ToString(number_format_MW);
                string relativeDensity = libraryComponent.RelativeDensity.ToString(number_format_RD);
                builder.AppendLine(name + delimiter + retentionTime + delimiter + retentionIndex + delimiter + area.ToString(number_format_area) + delimiter + responseFactor.ToString(number_format_response_factor) + delimiter + correctedArea.ToString(number_format_area) + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent + delimiter + molecularWeight + delimiter + relativeDensity);

                return builder;
            }
            return null;
        }

        private static StringBuilder GetComponentResultsPlain(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        /// <summary>
        /// Same eleven columns and NaN rule as GetComponentResultRow. Retention time and index use
        /// the WC.E(10580) format instead of the rt and ri fields.
        /// </summary>
        private static StringBuilder GetComponentResultRowPlain(BasicComponentResult result, ComponentInfo libraryComponent, string delimiter)
        {
            StringBuilder builder = new StringBuilder();

            string numberFormat = ID.CZ();

            if (result != null && libraryComponent == null)
            {
                string name = WC.E(5570) + result.Name + WC.E(5570);
                string retentionTime = result.RetentionTime.ToString(WC.E(10580));
                string retentionIndex = result.RI.ToString(WC.E(10580));
                double area = result.Area;
                double responseFactor = result.component.ResponseFactor;
                double correctedArea = GC.I(99600);
                // With the NaN test, a NaN area or factor yields the GC.I value instead of a NaN
                // product in the column.
                if (double.IsNaN(area) == false && double.IsNaN(responseFactor) == false)
                    correctedArea = area * responseFactor;

                string massPercent = result.MassPercent.ToString(numberFormat);
                string volumePercent = result.VolumePercent.ToString(numberFormat);
                string molePercent = result.MolePercent.ToString(numberFormat);
                string molecularWeight = result.component.MolecularWeight.ToString(number_format_MW);
                string relativeDensity = result.component.RelativeDensity.ToString(number_format_RD);
                builder.AppendLine(name + delimiter + retentionTime + delimiter + retentionIndex + delimiter + area.ToString(number_format_area) + delimiter + responseFactor.ToString(number_format_response_factor) + delimiter + correctedArea.ToString(number_format_area) + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent + delimiter + molecularWeight + delimiter + relativeDensity);
                return builder;
            }
            else if (result == null && libraryComponent != null)
            {
                string name = WC.E(5570) + libraryComponent.ComponentName + WC.E(5570);
                // The library branch formats its GC.I retention time with the same WC.E(10580)
                // pattern as the found branch.
                string retentionTime = GC.I(99708).ToString(WC.E(10580));
                string retentionIndex = libraryComponent.AverageRI.ToString(WC.E(10580));
                double area = GC.I(99716);
                double responseFactor = libraryComponent.ResponseFactor;
                double correctedArea = GC.I(99724);
                string massPercent = GC.I(99732).ToString(numberFormat);
                string volumePercent = GC.I(99740).ToString(numberFormat);
                string molePercent = GC.I(99748).ToString(numberFormat);
                string molecularWeight = libraryComponent.MolecularWeight.ToString(number_format_MW);
                string relativeDensity = libraryComponent.RelativeDensity.ToString(number_format_RD);

                builder.AppendLine(name + delimiter + retentionTime + delimiter + retentionIndex + delimiter + area.ToString(number_format_area) + delimiter + responseFactor.ToString(number_format_response_factor) + delimiter + correctedArea.ToString(number_format_area) + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent + delimiter + molecularWeight + delimiter + relativeDensity);
                return builder;
            }
            return null;
        }

        private static StringBuilder GetComponentResultsPlaceholder(string delimiter, List<BasicComponentResult> componentResults, bool header)
        {
            return null;
        }

        /// <summary>
        /// Builds the outliers block: a title line, a seven-column header, then one row per
        /// non-null entry in S.Outliers. Title and header are written even when no rows follow.
        /// Rows are skipped entirely when the list is null, its count equals the GC.T value, or
        /// ZK.LE is true.
        /// </summary>
        private static StringBuilder GetOutliersTable(string delimiter)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(113632));

            string headerLine = WC.E(113451) + delimiter + WC.E(34328) + delimiter + WC.E(35027) + delimiter + WC.E(113480) + delimiter + WC.E(10537) + delimiter + WC.E(10550) + delimiter + WC.E(113394);

            builder.AppendLine(headerLine);

            if (global::A.S.Outliers == null)
                return builder;
            if (global::A.S.Outliers.Count == GC.T(100116))
                return builder;
            // ZK.LE true suppresses the rows here. The group-type tables instead decide whether to
            // read outlier amounts by comparing ZK.LE with a GC.T boolean.
            if (ZK.LE)
                return builder;

            // Get the number format for results
            string numberFormat = ID.CZ();

            // Null entries are skipped, so the row count can be lower than the list count.
            foreach (BasicComponentResult outlier in global::A.S.Outliers)
            {
                if (outlier == null)
                    continue;

                string retentionTime = outlier.RetentionTime.ToString(number_format_rt);
                string cas = outlier.CAS;
                string category = WC.E(3221);
                // Only string.Empty takes the WC.E(3221) default. Any other value, including null,
                // goes to Replace, so Category must not be null here.
                if (outlier.Category != string.Empty)
                {
                    category = outlier.Category.Replace(WC.E(3235), WC.E(5613));
                }
                string name = WC.E(5570) + outlier.Name + WC.E(5570);
                string massPercent = outlier.MassPercent.ToString(numberFormat);
                string volumePercent = outlier.VolumePercent.ToString(numberFormat);
                string molePercent = outlier.MolePercent.ToString(numberFormat);

                // Row order is name, CAS, category, retention time, then the three percents. The
                // fields are listed in a different order from the source values above.
                builder.AppendLine(name + delimiter + cas + delimiter + category + delimiter + retentionTime + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent);
            }

            return builder;
        }

        /// <summary>
        /// Returns one line with the WC.E(113800) label and the outliers total from S.EE(). A NaN
        /// total is written as the GC.I value instead.
        /// </summary>
        private static string GetOutliersTotal(string delimiter)
        {
            string numberFormat = ID.CZ();
            double total = global::A.S.EE();
            if (double.IsNaN(total) == true)
                total = GC.I(100176);
            return WC.E(113800) + delimiter + total.ToString(numberFormat);
        }

        /// <summary>
        /// Builds the excluded components block in the same shape as the outliers block, under its
        /// own title line. There is no ZK.LE gate. The percents are the non-normalised NonNorm
        /// values rather than the normalised ones.
        /// </summary>
        private static StringBuilder GetExcludedComponentsTable(string delimiter)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(113871));
            string headerLine = WC.E(113451) + delimiter + WC.E(34328) + delimiter + WC.E(35027) + delimiter + WC.E(113480) + delimiter + WC.E(10537) + delimiter + WC.E(10550) + delimiter + WC.E(113394);

            builder.AppendLine(headerLine);

            if (global::A.S.ExcludedComponents == null)
                return builder;
            if (global::A.S.ExcludedComponents.Count == GC.T(100240))
                return builder;

            // Get the number format for results
            string numberFormat = ID.CZ();

            foreach (BasicComponentResult excluded in global::A.S.ExcludedComponents)
            {
                if (excluded == null)
                    continue;

                string retentionTime = excluded.RetentionTime.ToString(number_format_rt);
                string cas = excluded.CAS;
                string category = WC.E(3221);
                // The same Category rule as the outliers table applies: only string.Empty falls
                // back to WC.E(3221).
                if (excluded.Category != string.Empty)
                {
                    category = excluded.Category.Replace(WC.E(3235), WC.E(5613));
                }
                string name = WC.E(5570) + excluded.Name + WC.E(5570);
                // NonNorm values are written so that excluded amounts are not rescaled with the
                // reported results.
                string massPercent = excluded.NonNormMassPercent.ToString(numberFormat);
                string volumePercent = excluded.NonNormVolumePercent.ToString(numberFormat);
                string molePercent = excluded.NonNormMolePercent.ToString(numberFormat);

                builder.AppendLine(name + delimiter + cas + delimiter + category + delimiter + retentionTime + delimiter + massPercent + delimiter + volumePercent + delimiter + molePercent);
            }

            return builder;
        }

        /// <summary>
        /// Returns the info name line under the WC.E(112537) label, the first header cell of
        /// GetSampleInfoTable. The name is CD.WR() when CD.GR() is true, otherwise WC.E(5871). An
        /// empty result becomes WC.E(3221).
        /// </summary>
        private static string GetInfoName(string delimiter)
        {
            string name = WC.E(5871);
            if (CD.GR())
                name = CD.WR();
            if (string.IsNullOrEmpty(name))
                name = WC.E(3221);

            return WC.E(112537) + delimiter + name;
        }

        /// <summary>
        /// Returns the first info value under the WC.E(112556) label. It is the GC.I default, or
        /// CD.KR() when CD.GR() is true, both in the mass percent format.
        /// </summary>
        private static string GetInfoFirstValue(string delimiter)
        {
            double defaultValue = GC.I(100300);
            string value = defaultValue.ToString(number_format_mass_percent);
            if (CD.GR())
                value = CD.KR().ToString(number_format_mass_percent);
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            return WC.E(112556) + delimiter + value;
        }

        /// <summary>
        /// Returns the second info value under the WC.E(112579) label. It is the GC.I default, or
        /// CD.YR() when CD.GR() is true, in the volume percent format.
        /// </summary>
        private static string GetInfoSecondValue(string delimiter)
        {
            string value = GC.I(100308).ToString(number_format_volume_percent);
            if (CD.GR())
                value = CD.YR().ToString(number_format_volume_percent);
            if (string.IsNullOrEmpty(value))
                value = WC.E(3221);
            return WC.E(112579) + delimiter + value;
        }

        /// <summary>
        /// Returns the factor line under the WC.E(112606) label. The factor is the GC.I constant
        /// whatever CD.GR() returns.
        /// </summary>
        private static string GetInfoFactor(string delimiter)
        {
            double factor = GC.I(100316);
            string value = factor.ToString(number_format_RD);
            return WC.E(112606) + delimiter + value;
        }

        /// <summary>
        /// Writes the group totals as 27 single-value lines, three per group for mass, volume and
        /// mole percent. The groups follow the same order as GetGroupTypeTable, ending with the
        /// totals. Each line is a fixed WC.E label, the delimiter and an ID.CZ() formatted value.
        /// </summary>
        private static StringBuilder GetGroupTypeSummary(string delimiter)
        {
            GroupTypeTotals groupTypes = new GroupTypeTotals();
            if (groupTypes == null)
                return null;

            StringBuilder builder = new StringBuilder();

            string numberFormat = ID.CZ();
            builder.AppendLine(WC.E(113918) + delimiter + groupTypes.ParaffinsMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(113949) + delimiter + groupTypes.ParaffinsVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(113982) + delimiter + groupTypes.ParaffinsMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114015) + delimiter + groupTypes.IsoParaffinsMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114054) + delimiter + groupTypes.IsoParaffinsVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114095) + delimiter + groupTypes.IsoParaffinsMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114136) + delimiter + groupTypes.OlefinsMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114163) + delimiter + groupTypes.OlefinsVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114192) + delimiter + groupTypes.OlefinsMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114221) + delimiter + groupTypes.NaphthenesMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114254) + delimiter + groupTypes.NaphthenesVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114289) + delimiter + groupTypes.NaphthenesMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114324) + delimiter + groupTypes.AromaticsMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114355) + delimiter + groupTypes.AromaticsVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114388) + delimiter + groupTypes.AromaticsMolePercent.ToString(numberFormat));
            // The plus lines take their label from PlusComponentName followed by the WC.E(114421),
            // WC.E(114434) and WC.E(114449) suffixes. The outlier and functional group lines reuse
            // the same suffixes for mass, volume and mole.
            string plusName = groupTypes.PlusComponentName;
            builder.AppendLine(plusName + WC.E(114421) + delimiter + groupTypes.PlusMassPercent.ToString(numberFormat));
            builder.AppendLine(plusName + WC.E(114434) + delimiter + groupTypes.PlusVolumePercent.ToString(numberFormat));
            builder.AppendLine(plusName + WC.E(114449) + delimiter + groupTypes.PlusMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114464) + delimiter + groupTypes.UnknownsMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114493) + delimiter + groupTypes.UnknownsVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114524) + delimiter + groupTypes.UnknownsMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114555) + delimiter + groupTypes.OxygenatesMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114588) + delimiter + groupTypes.OxygenatesVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114623) + delimiter + groupTypes.OxygenatesMolePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114658) + delimiter + groupTypes.TotalMassPercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114683) + delimiter + groupTypes.TotalVolumePercent.ToString(numberFormat));
            builder.AppendLine(WC.E(114710) + delimiter + groupTypes.TotalMolePercent.ToString(numberFormat));

            return builder;
        }

        /// <summary>
        /// Same 27-line layout as GetGroupTypeSummary, with the three plus lines replaced by
        /// outlier lines named after S.OutliersReportingName. The shared labels keep the two
        /// variants aligned line for line.
        /// </summary>
        private static StringBuilder GetGroupTypeSummaryWithOutliers(string delimiter)
        {
            GroupTypeTotals groupTypes = new GroupTypeTotals();
            if (groupTypes == null)
                return null;

            StringBuilder builder = new StringBuilder();

            string numberFormat = ID.CZ();
            builder.AppendLine(string.Concat(WC.E(113918), delimiter, groupTypes.ParaffinsMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(113949), delimiter, groupTypes.ParaffinsVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(113982), delimiter, groupTypes.ParaffinsMolePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114015), delimiter, groupTypes.IsoParaffinsMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114054), delimiter, groupTypes.IsoParaffinsVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114095), delimiter, groupTypes.IsoParaffinsMolePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114136), delimiter, groupTypes.OlefinsMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114163), delimiter, groupTypes.OlefinsVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114192), delimiter, groupTypes.OlefinsMolePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114221), delimiter, groupTypes.NaphthenesMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114254), delimiter, groupTypes.NaphthenesVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114289), delimiter, groupTypes.NaphthenesMolePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114324), delimiter, groupTypes.AromaticsMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114355), delimiter, groupTypes.AromaticsVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114388), delimiter, groupTypes.AromaticsMolePercent.ToString(numberFormat)));

            double outliersMass = GC.I(100324);
            double outliersVolume = GC.I(100332);
            double outliersMole = GC.I(100340);
            // As in GetGroupTypeTableWithOutliers, the S values are read only when ZK.LE equals
            // the GC.T boolean. Otherwise the GC.I defaults are written.
            if (ZK.LE == (GC.T(100348) != 0))
            {
                outliersMass = global::A.S.RE();
                outliersVolume = global::A.S.DE();
                outliersMole = global::A.S.KE();
            }
            string outliersName = global::A.S.OutliersReportingName;
            builder.AppendLine(string.Concat(outliersName, WC.E(114421), delimiter, outliersMass.ToString(numberFormat)));
            builder.AppendLine(string.Concat(outliersName, WC.E(114434), delimiter, outliersVolume.ToString(numberFormat)));
            builder.AppendLine(string.Concat(outliersName, WC.E(114449), delimiter, outliersMole.ToString(numberFormat)));

            builder.AppendLine(string.Concat(WC.E(114464), delimiter, groupTypes.UnknownsMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114493), delimiter, groupTypes.UnknownsVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114524), delimiter, groupTypes.UnknownsMolePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114555), delimiter, groupTypes.OxygenatesMassPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114588), delimiter, groupTypes.OxygenatesVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114623), delimiter, groupTypes.OxygenatesMolePercent.ToString(numberFormat)));
            // Unlike the outlier table, the totals here come from GroupTypeTotals alone. Outlier amounts are
            // not added in.
            builder.AppendLine(string.Concat(WC.E(114658), delimiter, groupTypes.TotalMassPercent.ToString(numberFormat)));
            // The volume and mole totals likewise come straight from GroupTypeTotals.
            builder.AppendLine(string.Concat(WC.E(114683), delimiter, groupTypes.TotalVolumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(WC.E(114710), delimiter, groupTypes.TotalMolePercent.ToString(numberFormat)));

            return builder;
        }

        /// <summary>
        /// Writes four lines per sampled distillation point: mass in degrees C and F, then volume
        /// in degrees C and F. Each label is a mass or volume prefix, the percent off and a
        /// temperature suffix. An end point at or below the GC.I threshold is replaced by a default
        /// rather than ending the section. A null or empty distribution returns null, which J's
        /// Append skips.
        /// </summary>
        private static StringBuilder GetDistillationSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            double endPoint = CD.EU();
            if (endPoint <= GC.I(100352))
                endPoint = GC.I(100364);

            BoilingPointDistribution distribution = new BoilingPointDistribution(componentResults, endPoint, false);
            if (distribution.BPDistribution == null)
                return null;
            // A count equal to the GC.T value also returns null, so no section is written.
            if (distribution.BPDistribution.Count == GC.T(100376))
                return null;

            StringBuilder builder = new StringBuilder();

            // Get the temperature format
            string temperatureFormat = JL.T();
            // Sampling follows the table version: a start index and a positive step, both from
            // GC.T, so only every step-th point is written.
            for (int index = GC.T(100380); index < distribution.BPDistribution.Count; index += GC.T(100480))
            {
                // PercentOff uses the default ToString() here, while the table version applies the
                // WC.E(33761) format.
                string percentOff = distribution.BPDistribution[index].PercentOff.ToString() + WC.E(28586);
                string massDegC = distribution.BPDistribution[index].MassDegC.ToString(temperatureFormat);
                string massDegF = distribution.BPDistribution[index].MassDegF.ToString(temperatureFormat);
                string volDegC = distribution.BPDistribution[index].VolDegC.ToString(temperatureFormat);
                string volDegF = distribution.BPDistribution[index].VolDegF.ToString(temperatureFormat);
                // WC.E(114744) is paired with the DegC values and WC.E(114753) with the DegF
                // values, after either the mass or the volume prefix.
                builder.AppendLine(WC.E(114737) + percentOff + WC.E(114744) + delimiter + massDegC);
                builder.AppendLine(WC.E(114737) + percentOff + WC.E(114753) + delimiter + massDegF);
                builder.AppendLine(WC.E(114762) + percentOff + WC.E(114744) + delimiter + volDegC);
                builder.AppendLine(WC.E(114762) + percentOff + WC.E(114753) + delimiter + volDegF);
            }

            return builder;
        }

        /// <summary>
        /// Writes three lines per functional group from IC.S(): mass, oxygen mass and volume
        /// percent. Each label is WC.E(114771), the group name and a suffix. Unlike the table
        /// version, the name is not wrapped in WC.E(5570). A null list, or one whose count equals
        /// the GC.T value, returns an empty builder rather than null.
        /// </summary>
        private static StringBuilder GetFunctionalGroupsSummary(string delimiter)
        {
            StringBuilder builder = new StringBuilder();
            List<IC> groups = IC.S();
            if (groups == null)
                return builder;
            if (groups.Count == GC.T(100484))
                return builder;

            // Get the number format for results
            string numberFormat = ID.CZ();

            foreach (IC group in groups)
            {
                string name = group.Name;
                string massPercent = group.MassPercent.ToString(numberFormat);
                string oxygenMassPercent = group.OxygenMassPercent.ToString(numberFormat);
                string volumePercent = group.VolumePercent.ToString(numberFormat);

                // The mass and volume lines reuse the suffixes from the group-type summary. The
                // oxygen mass line has its own WC.E(114780) suffix.
                builder.AppendLine(WC.E(114771) + name + WC.E(114421) + delimiter + massPercent);
                builder.AppendLine(WC.E(114771) + name + WC.E(114780) + delimiter + oxygenMassPercent);
                builder.AppendLine(WC.E(114771) + name + WC.E(114434) + delimiter + volumePercent);
            }

            return builder;
        }

        /// <summary>
        /// Writes seven lines per carbon number for one group type: five group totals, unknowns and
        /// the overall total. Each label is the upper-cased carbon number, a column text and a
        /// suffix for the group type. A null list, or one whose count equals the GC.T value,
        /// returns null.
        /// </summary>
        private static StringBuilder GetCarbonNumberSummary(string delimiter, VD.LI groupType)
        {
            List<CarbonNumberandGroupType> carbonNumbers = CarbonNumberandGroupType.F(groupType);
            if (carbonNumbers == null)
                return null;

            if (carbonNumbers.Count == GC.T(100560))
                return null;

            StringBuilder builder = new StringBuilder();

            // Get the number format for results
            string numberFormat = ID.CZ();

            // A group type other than Iu, Ie or Ce keeps the empty suffix. Its labels would then
            // match across types.
            string suffix = string.Empty;
            if (groupType == VD.LI.Iu)
                suffix = WC.E(114793);
            if (groupType == VD.LI.Ie)
                suffix = WC.E(114800);
            if (groupType == VD.LI.Ce)
                suffix = WC.E(114809);
            foreach (CarbonNumberandGroupType carbonNumber in carbonNumbers)
            {
                // ToUpper uses the current culture, so the case of the label text can vary with
                // culture settings.
                string name = carbonNumber.CarbonNumber.ToUpper();
                string paraffins = carbonNumber.ParaffinTotal.ToString(numberFormat);
                string isoParaffins = carbonNumber.IsoParaffinTotal.ToString(numberFormat);
                string olefins = carbonNumber.OlefinsTotal.ToString(numberFormat);
                string naphthenes = carbonNumber.NaphthenesTotal.ToString(numberFormat);
                string aromatics = carbonNumber.AromaticsTotal.ToString(numberFormat);
                string unknowns = carbonNumber.UnknownsTotal.ToString(numberFormat);
                string oxygenates = carbonNumber.OxygenatesTotal.ToString(numberFormat);
                string total = carbonNumber.CarbonNumberGroupsTotal.ToString(numberFormat);

                builder.AppendLine(name + WC.E(114818) + suffix + delimiter + paraffins);
                builder.AppendLine(name + WC.E(114839) + suffix + delimiter + isoParaffins);
                builder.AppendLine(name + WC.E(114866) + suffix + delimiter + olefins);
                builder.AppendLine(name + WC.E(114883) + suffix + delimiter + naphthenes);
                builder.AppendLine(name + WC.E(114906) + suffix + delimiter + aromatics);
                builder.AppendLine(name + WC.E(114927) + suffix + delimiter + unknowns);
                builder.AppendLine(name + WC.E(114946) + suffix + delimiter + total);
            }

            return builder;
        }

        /// <summary>
        /// Writes two lines with the multi-substituted aromatics mass and volume values from a new
        /// JN, both in ID.CZ() format.
        /// </summary>
        private static StringBuilder GetMultiRingAromaticsSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            JN aromatics = new JN(componentResults);
            if (aromatics == null)
                return null;

            StringBuilder builder = new StringBuilder();

            // Get the number format for results
            string numberFormat = ID.CZ();

            string mass = aromatics.MultiSubstitutedAromaticsMass.ToString(numberFormat);
            string volume = aromatics.MultiSubstitutedAromaticsVolume.ToString(numberFormat);

            builder.AppendLine(WC.E(114959) + delimiter + mass);
            builder.AppendLine(WC.E(114978) + delimiter + volume);

            return builder;
        }

        /// <summary>
        /// Returns the average molecular weight line from MN.L. The value is written with the
        /// default double ToString(), not number_format_MW.
        /// </summary>
        private static string GetAverageMWSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            string numberFormat = JL.Z();
            double value = MN.L(componentResults);
            return WC.E(114999) + delimiter + value.ToString();
        }

        /// <summary>
        /// Returns the specific gravity line from VC.L. The value is written with the default
        /// double ToString().
        /// </summary>
        private static string GetSpecificGravitySummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            string numberFormat = JL.E();
            double value = VC.L(componentResults);
            return WC.E(115020) + delimiter + value.ToString();
        }

        /// <summary>
        /// Writes the psi line first and then the kPa line from one VaporPressure, so both units
        /// come from a single calculation.
        /// </summary>
        private static StringBuilder GetRvpSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            VaporPressure rvp = new VaporPressure(componentResults);
            string psi = rvp.RVP_PSI.ToString(number_format_rvp);
            string kpa = rvp.RVP_KPA.ToString(number_format_rvp);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(115053) + delimiter + psi);
            builder.AppendLine(WC.E(115090) + delimiter + kpa);

            return builder;
        }

        /// <summary>
        /// Writes RON then MON from a single OctaneNumber instance.
        /// </summary>
        private static StringBuilder GetOctaneSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            OctaneNumber octane = new OctaneNumber(componentResults);
            string ron = octane.RON.ToString(number_format_octane);
            string mon = octane.MON.ToString(number_format_octane);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(115127) + delimiter + ron);
            builder.AppendLine(WC.E(115154) + delimiter + mon);

            return builder;
        }

        /// <summary>
        /// Writes RON then MON from a single CalculatedOctane. The labels differ from
        /// GetOctaneSummary, so the two pairs are kept apart in the file.
        /// </summary>
        private static StringBuilder GetOctaneIndexSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            CalculatedOctane octane = new CalculatedOctane(componentResults);
            string ron = octane.RON.ToString(number_format_octane);
            string mon = octane.MON.ToString(number_format_octane);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(115181) + delimiter + ron);
            builder.AppendLine(WC.E(115202) + delimiter + mon);

            return builder;
        }

        /// <summary>
        /// Writes carbon, hydrogen and oxygen mass percent, in that order, from a single
        /// CarbonHydOxMassBalance.
        /// </summary>
        private static StringBuilder GetElementalSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            CarbonHydOxMassBalance elements = new CarbonHydOxMassBalance(componentResults);
            string numberFormat = ID.CZ();
            string carbon = elements.MassPercentCarbon.ToString(numberFormat);
            string hydrogen = elements.MassPercentHydrogen.ToString(numberFormat);
            string oxygen = elements.MassPercentOxygen.ToString(numberFormat);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(115223) + delimiter + carbon);
            builder.AppendLine(WC.E(115252) + delimiter + hydrogen);
            builder.AppendLine(WC.E(115285) + delimiter + oxygen);
            return builder;
        }

        /// <summary>
        /// Returns one particulate matter line. It has no trailing newline, so J adds it with
        /// AppendLine.
        /// </summary>
        private static string GetParticulateMatterSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            SN particulates = new SN(componentResults);
            string value = particulates.TotalParticulateMatter.ToString(number_format_particulate_matter);
            return WC.E(115314) + delimiter + value;
        }

        /// <summary>
        /// Writes the bromine number and bromine index lines from a single
        /// BromineNumberCalculation. The index is formatted even when BromineIndexOutOfScope is
        /// set.
        /// </summary>
        private static StringBuilder GetBromineSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            BromineNumberCalculation bromine = new BromineNumberCalculation(componentResults);
            string number = bromine.BromineNumber.ToString(number_format_bromine_number);
            string index = bromine.BromineIndex.ToString(number_format_bromine_index);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(WC.E(115363) + delimiter + number);
            builder.AppendLine(WC.E(115392) + delimiter + index);
            return builder;
        }

        /// <summary>
        /// Returns one maleic anhydride line. J ends it with AppendLine.
        /// </summary>
        private static string GetMaleicAnhydrideSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            GN maleic = new GN(componentResults);
            string value = maleic.MaleicAnhydrideValue.ToString(number_format_maleic_anhydride);
            return WC.E(115419) + delimiter + value;
        }

        /// <summary>
        /// Returns one total diene line in ID.CZ() format. J ends it with AppendLine.
        /// </summary>
        private static string GetDieneSummary(string delimiter, List<BasicComponentResult> componentResults)
        {
            DieneImpurity dienes = new DieneImpurity(componentResults);
            string numberFormat = ID.CZ();
            string value = dienes.TotalDieneMassPercent.ToString(numberFormat);
            return WC.E(115426) + delimiter + value;
        }

        /// <summary>
        /// Writes one line per named formula result, with the same name test and formatting as
        /// GetFormulaResultsTable but without the header or blank lines. A null list, or one whose
        /// count equals the GC.T value, returns an empty builder.
        /// </summary>
        private static StringBuilder GetFormulaResultsSummary(string delimiter)
        {
            StringBuilder builder = new StringBuilder();
            WindowsFormulationPropertyTables formulas = new WindowsFormulationPropertyTables(VD.BI.Ca);
            // The result set is static. Building the WindowsFormulationPropertyTables just above may fill or refresh it, so it
            // is read only after that line.
            if (WindowsFormulationPropertyTables.FormulaResults == null)
                return builder;
            // A count equal to the GC.T value returns the empty builder, so J appends nothing for
            // this section.
            if (WindowsFormulationPropertyTables.FormulaResults.Count == GC.T(100748))
                return builder;
            // Get the number format for results
            string numberFormat = ID.CZ();

            foreach (XN formula in WindowsFormulationPropertyTables.FormulaResults)
            {
                if (string.IsNullOrEmpty(formula.FormulaName))
                    continue;

                if (formula.FormulaName.Contains(WC.E(28586)))
                {
                    builder.AppendLine(formula.FormulaName + delimiter + formula.Result.ToString(numberFormat));
                }
                else
                {
                    builder.AppendLine(formula.FormulaName + delimiter + formula.Result.ToString());
                }
            }
            return builder;
        }

        /// <summary>
        /// Writes detail lines for each library component from CD.LN(). Components matched by name
        /// in a fresh YieldStructure's results get GetComponentDetails. Unmatched ones get
        /// GetMissingComponentDetails. The section ends with an extra detail block for the last
        /// result when its index is in range and ComponentInfo.LE accepts its group. A null list,
        /// or one whose count equals the GC.T value, returns null.
        /// </summary>
        private static StringBuilder GetComponentListSummary(string delimiter)
        {
            // List of components
            List<ComponentInfo> components = CD.LN();
            if (components == null)
                return null;
            if (components.Count == GC.T(100752))
                return null;

            // A separate YieldStructure from the one in J, so this list is read from its own
            // instance.
            YieldStructure results = new YieldStructure(false, false, false);
            List<BasicComponentResult> componentResults = results.ComponentResults;

            StringBuilder builder = new StringBuilder();

            int index = GC.T(100768);
            foreach (ComponentInfo component in components)
            {
                // Ignore null components
                if (component == null)
                    continue;

                // The value set here is replaced at once by the FindIndex result on the next
                // statement.
                index = GC.T(100772);
                // Look for the specific component
                index = componentResults.FindIndex(result => result.Name.ToUpper() == component.ComponentName.ToUpper());

                // FindIndex returns the first match or -1. When several results share a name, only
                // the first is reported. Both names are upper-cased, so the match ignores case,
                // and a result with a null Name would throw. This branch runs when the index
                // equals the GC.T value.
                if (index == GC.T(100776))
                {
                    builder.Append(GetMissingComponentDetails(component, delimiter));
                }

                // If there is a result, add its details
                if ((index < GC.T(100780)) == false)
                {
                    // This branch runs when index is not below the GC.T value. A non-negative
                    // index is needed here, because componentResults[index] throws
                    // ArgumentOutOfRangeException for -1.
                    builder.Append(GetComponentDetails(componentResults[index], delimiter));
                }
            }

            // Add the last item
            index = componentResults.Count - GC.T(100788);
            // The bounds check keeps the indexer within the list before ComponentInfo.LE is asked
            // about the group, so a short or empty list adds nothing.
            if (index >= 0 && index < componentResults.Count && ComponentInfo.LE(componentResults[index].Group))
            {
                builder.Append(GetComponentDetails(componentResults[index], delimiter));
            }

            return builder;
        }

        private static StringBuilder GetComponentListPlaceholder(string delimiter)
        {
            return null;
        }

        /// <summary>
        /// Writes detail lines for every result in a fresh YieldStructure, in list order. When
        /// ZK.EE is true, it then loads the master library for VD.WB.ASTM through PU.Z and adds
        /// missing-component lines for each library entry whose trimmed CAS number matches no
        /// result. Read errors or an unusable library leave the result lines already built.
        /// </summary>
        private static StringBuilder GetEvaluatedComponentsSummary(string delimiter)
        {
            // Get the list of results
            YieldStructure results = new YieldStructure(false, false, false);
            // A null list, or one whose count equals the GC.T value, returns null, so J's Append
            // writes no component section at all.
            List<BasicComponentResult> componentResults = results.ComponentResults;
            if (componentResults == null)
                return null;
            if (componentResults.Count == GC.T(100804))
                return null;

            // Create the builder
            StringBuilder builder = new StringBuilder();

            // First add all components from the results
            foreach (BasicComponentResult result in componentResults)
            {
                // Each result must be non-null, because GetComponentDetails reads its fields
                // directly.
                builder.Append(GetComponentDetails(result, delimiter));
            }

            if (ZK.EE == false)
                return builder;

            // Add ASTM components even if they were not found in the evaluation
            string errorMessage = string.Empty;
            // PU.Z reports failure through these ref values. The error text is not used here, and
            // a set flag just returns what has been built so far.
            bool error = false;
            // The master library is read from ApplicationPaths.MasterComponentLibraryPath on every
            // call. Nothing here caches it.
            List<ComponentInfo> masterComponents = PU.Z(ApplicationPaths.MasterComponentLibraryPath, VD.WB.ASTM, false, ref errorMessage, ref error);

            // Check for error reading the components
            if (error == true)
                return builder;

            // Null generally means that the library is wrong, which would be shown as an error somewhere else
            if (masterComponents == null)
                return builder;
            // A library whose count equals the GC.T value adds nothing beyond the result lines.
            if (masterComponents.Count == GC.T(100824))
                return builder;

            // Library entries are visited in library order. A CAS number listed more than once
            // that matches no result produces a missing block each time.
            foreach (ComponentInfo component in masterComponents)
            {
                // Null entries are skipped. The CAS test below calls Trim, so an entry's CASNumber
                // must not be null.
                if (component == null)
                    continue;

                // Ignore blank components
                if (component.CASNumber.Trim() == WC.E(3221))
                    continue;

                // Results with a null component never match. Both sides are trimmed, so
                // surrounding spaces do not stop a match. Only an index equal to the GC.T value
                // adds the missing block.
                int index = componentResults.FindIndex(result => result.component != null && result.component.CASNumber.Trim() == component.CASNumber.Trim());

                // Add it if it does not exist
                if (index == GC.T(100828))
                    builder.Append(GetMissingComponentDetails(component, delimiter));
            }

            return builder;
        }

        /// <summary>
        /// Writes fourteen detail lines for a component with no result: ten numeric fields filled
        /// with the GC.I value in each field's own format, then the group code, group name, group
        /// number and CAS number. The labels are the component name plus the same suffixes
        /// GetComponentDetails uses, so found and missing components share one layout.
        /// </summary>
        private static StringBuilder GetMissingComponentDetails(ComponentInfo component, string delimiter)
        {
            StringBuilder builder = new StringBuilder();

            double empty = GC.I(100832);

            // Get the number formats
            string numberFormat = ID.CZ();

            // The fields run in the same order as in GetComponentDetails: time, index, area,
            // response factor, corrected area, mass, volume, mole, weight, density.
            builder.AppendLine(component.ComponentName + WC.E(115449) + delimiter + empty.ToString(number_format_rt));
            builder.AppendLine(component.ComponentName + WC.E(115460) + delimiter + empty.ToString(number_format_ri));
            builder.AppendLine(component.ComponentName + WC.E(115479) + delimiter + empty.ToString(number_format_area));
            builder.AppendLine(component.ComponentName + WC.E(115496) + delimiter + empty.ToString(number_format_response_factor));
            builder.AppendLine(component.ComponentName + WC.E(115519) + delimiter + empty.ToString(number_format_area));
            builder.AppendLine(component.ComponentName + WC.E(115538) + delimiter + empty.ToString(numberFormat));
            builder.AppendLine(component.ComponentName + WC.E(115547) + delimiter + empty.ToString(numberFormat));
            builder.AppendLine(component.ComponentName + WC.E(115558) + delimiter + empty.ToString(numberFormat));
            builder.AppendLine(component.ComponentName + WC.E(115569) + delimiter + empty.ToString(number_format_MW));
            builder.AppendLine(component.ComponentName + WC.E(115582) + delimiter + empty.ToString(number_format_RD));
            builder.AppendLine(component.ComponentName + WC.E(115599) + delimiter + component.Group);
            string cas = component.CASNumber;

            // Get the group information
            string groupNumber = ComponentInfo.UZ(component.Group).ToString();
            // ComponentInfo.UZ and ComponentInfo.QT receive the raw group text, and their results
            // are stored as groupNumber and groupName.
            string groupName = ComponentInfo.QT(component.Group);

            // The group name line comes before the group number line, then CAS, in the same order
            // as GetComponentDetails.
            builder.AppendLine(component.ComponentName + WC.E(115612) + delimiter + groupName);
            builder.AppendLine(component.ComponentName + WC.E(115623) + delimiter + groupNumber);
            builder.AppendLine(component.ComponentName + WC.E(115646) + delimiter + cas);
            return builder;
        }

        /// <summary>
        /// Writes fourteen detail lines for one result, each label being the result name plus a
        /// field suffix. result must not be null. When result.component is null, response factor,
        /// weight and density fall back to GC.I values. Corrected area is area times response
        /// factor unless either is NaN. For example, area 200 and factor 0.5 give 100.
        /// </summary>
        private static StringBuilder GetComponentDetails(BasicComponentResult result, string delimiter)
        {
            double responseFactor = GC.I(100840);
            double molecularWeight = GC.I(100848);
            double relativeDensity = GC.I(100856);
            // The starting values above are replaced in both branches. Only the values chosen here
            // reach the output.
            if (result.component != null)
            {
                responseFactor = result.component.ResponseFactor;
                molecularWeight = result.component.MolecularWeight;
                relativeDensity = result.component.RelativeDensity;
            }
            else
            {
                responseFactor = GC.I(100864);
                molecularWeight = GC.I(100872);
                relativeDensity = GC.I(100880);
            }

            string name = result.Name;
            double retentionTime = result.RetentionTime;
            double retentionIndex = result.RI;
            double area = result.Area;
            double correctedArea = GC.I(100888);
            // A NaN area or a NaN fallback factor leaves corrected area at the GC.I value rather
            // than writing NaN.
            if (double.IsNaN(area) == false && double.IsNaN(responseFactor) == false)
                correctedArea = area * responseFactor;
            double massPercent = result.MassPercent;
            double volumePercent = result.VolumePercent;
            double molePercent = result.MolePercent;
            string group = result.Group;
            string cas = result.CAS;

            // Get the group information
            string groupNumber = ComponentInfo.UZ(group).ToString();
            // The same ComponentInfo calls as GetMissingComponentDetails, here applied to the
            // result's own group text.
            string groupName = ComponentInfo.QT(group);

            StringBuilder builder = new StringBuilder();
            string numberFormat = ID.CZ();

            // string.Concat joins the name, suffix, delimiter and formatted value. A delimiter
            // inside the name is not replaced, so it would split the label.
            builder.AppendLine(string.Concat(name, WC.E(115449), delimiter, retentionTime.ToString(number_format_rt)));
            builder.AppendLine(string.Concat(name, WC.E(115460), delimiter, retentionIndex.ToString(number_format_ri)));
            builder.AppendLine(string.Concat(name, WC.E(115479), delimiter, area.ToString(number_format_area)));
            builder.AppendLine(string.Concat(name, WC.E(115496), delimiter, responseFactor.ToString(number_format_response_factor)));
            builder.AppendLine(string.Concat(name, WC.E(115519), delimiter, correctedArea.ToString(number_format_area)));
            builder.AppendLine(string.Concat(name, WC.E(115538), delimiter, massPercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(name, WC.E(115547), delimiter, volumePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(name, WC.E(115558), delimiter, molePercent.ToString(numberFormat)));
            builder.AppendLine(string.Concat(name, WC.E(115569), delimiter, molecularWeight.ToString(number_format_MW)));
            builder.AppendLine(string.Concat(name, WC.E(115582), delimiter, relativeDensity.ToString(number_format_RD)));

            // Add Group ID and CAS Number
            builder.AppendLine(string.Concat(name, WC.E(115599), delimiter, group));
            // Group, group name, group number and CAS follow the numeric lines in the same order
            // as the missing-component block.
            builder.AppendLine(string.Concat(name, WC.E(115612), delimiter, groupName));
            builder.AppendLine(string.Concat(name, WC.E(115623), delimiter, groupNumber));
            builder.AppendLine(string.Concat(name, WC.E(115646), delimiter, cas));

            return builder;
        }
    }
}
