/*
 * Builds a ReportViewer LocalReport from the component results and either prints it or writes the
 * rendered bytes to a file. Report_Run and Report_SaveFile pick an embedded report definition with
 * a mode test on ML.V and fill the static components list through LoadComponents. They then attach
 * the top-level data sources, the subreport handlers, the optional quality handler and the
 * parameters from B(). Most data builders read components, so LoadComponents must run before any
 * of them. Printing renders into MemoryStreams that CreateStream collects in the static streams
 * list. Print_Page draws those streams page by page, moving the static pageIndex, and
 * Streams_Close closes them after each copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Drawing.Imaging;
using DragonIIDHA;

namespace A
{
    public sealed partial class WL
    {
        /// <summary>
        /// Set by LoadComponents. The title helpers, AreaRejectedPercent, the group, diene, octane
        /// and table builders and the boiling-point builder all read it. It is null before a load
        /// and after a load whose results have no list.
        /// </summary>
        private static List<BasicComponentResult> components;
        /// <summary>
        /// Position in streams of the next page Print_Page will draw. Print_Pages resets it before
        /// each print job.
        /// </summary>
        private static int pageIndex;
        /// <summary>
        /// Page streams filled by CreateStream while Report_Render runs. Print_Page reads them, and
        /// Streams_Close closes them and sets the field back to null.
        /// </summary>
        private static IList<Stream> streams;
        public WL()
        {
        }
        /// <summary>
        /// failed starts true and becomes false only when ComponentResults is non-null, so an empty
        /// list still counts as success. components is cleared first so that a failed load cannot
        /// leave the previous run's list in place for the builders.
        /// </summary>
        public static void LoadComponents(ref bool failed)
        {
            failed = true;
            components = null;
            YieldStructure results = new YieldStructure(false, true, false);
            components = results.ComponentResults;
            if (components != null)
            {
                failed = false;
            }
            return;
        }
        private static string RawFile()
        {
            // When ML.V equals GC.T(101448), the branch is taken only if GC.T(101456) is nonzero;
            // for any other ML.V it is taken when ML.V equals GC.T(101452). The stored P value is
            // used in that case, otherwise UE.CD(). Both paths get the same WC.E prefix.
            if ((int)ML.V == GC.T(101448) ? GC.T(101456) != 0 : (int)ML.V == GC.T(101452))
            {
                return WC.E(119923) + P.RawFileName;
            }
            else
            {
                return WC.E(119923) + UE.CD();
            }
        }
        private static string SampleFile()
        {
            // Same three-value mode test as RawFile, with its own constants. It picks the stored
            // P.SampleFileName or CD.GU() behind a shared prefix.
            if ((int)ML.V == GC.T(101460) ? GC.T(101468) != 0 : (int)ML.V == GC.T(101464))
            {
                return WC.E(119944) + P.SampleFileName;
            }
            else
            {
                return WC.E(119944) + CD.GU();
            }
        }
        private static string ReferenceFile()
        {
            // Same mode test shape, choosing between P.ReferenceFileName and CD.XU().
            if ((int)ML.V == GC.T(101472) ? GC.T(101480) != 0 : (int)ML.V == GC.T(101476))
            {
                return WC.E(119971) + P.ReferenceFileName;
            }
            else
            {
                return WC.E(119971) + CD.XU();
            }
        }
        private static string SampleName()
        {
            // Same mode test shape, choosing between P.SampleName and UE.QD(). AnalysisTitle and
            // TotalTitle both start from this value.
            if ((int)ML.V == GC.T(101484) ? GC.T(101492) != 0 : (int)ML.V == GC.T(101488))
            {
                return WC.E(3194) + P.SampleName;
            }
            else
            {
                return WC.E(3194) + UE.QD();
            }
        }
        private static string AcquisitionDate()
        {
            // Same mode test shape, choosing between the stored acquisition date and UE.SD().
            if ((int)ML.V == GC.T(101496) ? GC.T(101504) != 0 : (int)ML.V == GC.T(101500))
            {
                return WC.E(120004) + P.AcquisitionDate;
            }
            else
            {
                return WC.E(120004) + UE.SD();
            }
        }
        private static string AnalysisDate()
        {
            // Same mode test shape, choosing between the stored analysis date and UE.PD().
            if ((int)ML.V == GC.T(101508) ? GC.T(101516) != 0 : (int)ML.V == GC.T(101512))
            {
                return WC.E(120025) + P.AnalysisDate;
            }
            else
            {
                return WC.E(120025) + UE.PD();
            }
        }
        private static string PortNumber()
        {
            // UE.AB() is placed into the composite format string WC.E(120046) by string.Format, so
            // that text must hold a {0} placeholder.
            return string.Format(WC.E(120046), UE.AB());
        }
        private static string UncorrectedArea()
        {
            // AreaShiftValue builds a new YieldStructure on every call, so this line does not
            // depend on the static components list.
            return string.Format(WC.E(120087), AreaShiftValue());
        }
        private static string CommentLine()
        {
            return string.Empty;
        }
        private static string AcquisitionTime()
        {
            // UE.TD() is converted with its default ToString and placed between two fixed texts.
            return WC.E(120118) + UE.TD().ToString() + WC.E(28586);
        }
        private static string NitrogenLine()
        {
            // A NaN value and the GC.I(101520) value both give an empty string. The caller still
            // adds its separator, so an empty line leaves a gap in the title. Any other value is
            // written with default double formatting.
            if (double.IsNaN(S.N) == true)
            {
                return string.Empty;
            }
            if (S.N == GC.I(101520))
            {
                return string.Empty;
            }
            return WC.E(120163) + S.N.ToString();
        }
        private static string CarbonDioxideLine()
        {
            // Same rule as NitrogenLine, applied to S.C with the GC.I(101528) value as the one
            // that is left out.
            if (double.IsNaN(S.C) == true)
            {
                return string.Empty;
            }
            if (S.C == GC.I(101528))
            {
                return string.Empty;
            }
            return WC.E(120188) + S.C.ToString();
        }
        private static string AnalysisTitle()
        {
            // CD.GR() chooses the form. The detailed form joins the names and dates with CD.WR(),
            // CD.KR() and CD.YR() and the rejected-area percent. The other form joins them with
            // port, uncorrected area and acquisition time.
            string title = string.Empty;
            string sampleName = SampleName();
            string acquisitionDate = AcquisitionDate();
            string analysisDate = AnalysisDate();
            bool detailed = CD.GR();
            if (detailed == true)
            {
                string format = ID.CZ();
                string rejected = string.Empty;
                double rejectedPercent = AreaRejectedPercent();
                // IsNaN is turned into 1 or 0 and compared with GC.T(101536). When it matches, the
                // percent is formatted with the ID.CZ() format string; otherwise rejected stays
                // empty and the title ends with the WC.E(120327) text.
                if ((double.IsNaN(rejectedPercent) ? 1 : 0) == GC.T(101536))
                {
                    rejected = rejectedPercent.ToString(format);
                }

                string firstValue = CD.WR();
                string secondValue = CD.KR().ToString(format);
                string thirdValue = CD.YR().ToString(format);
                title = sampleName
                  + WC.E(120211)
                  + analysisDate
                  + WC.E(120211)
                  + acquisitionDate
                  + WC.E(120218)
                  + firstValue
                  + WC.E(120257)
                  + secondValue
                  + WC.E(120290)
                  + thirdValue
                  + WC.E(120327)
                  + rejected;
            }
            else
            {
                string acquisitionTime = AcquisitionTime();
                string portNumber = PortNumber();
                string uncorrectedArea = UncorrectedArea();
                // The short form puts the same WC.E(120211) separator between every field.
                title = sampleName
                  + WC.E(120211)
                  + analysisDate
                  + WC.E(120211)
                  + acquisitionDate
                  + WC.E(120211)
                  + portNumber
                  + WC.E(120211)
                  + uncorrectedArea
                  + WC.E(120211)
                  + acquisitionTime;
            }
            return title;
        }
        private static string TotalTitle()
        {
            // The format string and both gas lines are computed before the branch, but the gas
            // lines appear only in the short form.
            string title = string.Empty;
            string sampleName = SampleName();
            string acquisitionDate = AcquisitionDate();
            string analysisDate = AnalysisDate();
            string format = ID.CZ();
            string nitrogen = NitrogenLine();
            string carbonDioxide = CarbonDioxideLine();
            bool detailed = CD.GR();
            if (detailed == true)
            {
                string rejected = string.Empty;
                double rejectedPercent = AreaRejectedPercent();
                // Same NaN-to-int comparison as in AnalysisTitle, against GC.T(101644).
                if ((double.IsNaN(rejectedPercent) ? 1 : 0) == GC.T(101644))
                {
                    rejected = rejectedPercent.ToString(format);
                }

                string firstValue = CD.WR();
                string secondValue = CD.KR().ToString(format);
                string thirdValue = CD.YR().ToString(format);
                title = sampleName
                  + WC.E(120211)
                  + analysisDate
                  + WC.E(120211)
                  + acquisitionDate
                  + WC.E(120218)
                  + firstValue
                  + WC.E(120257)
                  + secondValue
                  + WC.E(120290)
                  + thirdValue
                  + WC.E(120327)
                  + rejected;
            }
            else
            {
                // An empty nitrogen or carbon dioxide line still keeps the separator before it.
                title = sampleName
                  + WC.E(120211)
                  + analysisDate
                  + WC.E(120211)
                  + acquisitionDate
                  + WC.E(120211)
                  + nitrogen
                  + WC.E(120211)
                  + carbonDioxide;
            }
            return title;
        }
        private static string SupplementalTitle()
        {
            return string.Empty;
        }
        private static string GasChromTitle()
        {
            // Gives empty unless the mode test passes, in which case X.W() supplies the title.
            string title = string.Empty;
            if ((int)ML.V == GC.T(101744) ? GC.T(101752) != 0 : (int)ML.V == GC.T(101748))
            {
                title = X.W();
            }
            return title;
        }
        private static double AreaRejectedPercent()
        {
            // A null list and a list whose count equals GC.T(101764) each return a fixed GC.I
            // value without calling TC.Q. TC.Q is only reached with a list that passed both
            // checks.
            if (components == null)
            {
                return GC.I(101756);
            }
            if (components.Count == GC.T(101764))
            {
                return GC.I(101768);
            }
            // CD.BU() is the same digit count that the component rounding elsewhere in this class
            // uses.
            double rejectedPercent = TC.Q(components, CD.BU());
            return rejectedPercent;
        }
        private static double AreaShiftValue()
        {
            // The area comes from its own YieldStructure(false, true, false), not from components.
            // It is rounded to GC.T(101788) digits with banker's rounding: at two digits, 1.125
            // becomes 1.12 and 1.375 becomes 1.38.
            YieldStructure results = new YieldStructure(false, true, false);
            double area = Math.Round(results.TotalUncorrectedArea
            , GC.T(101788)
            , MidpointRounding.ToEven);
            return area;
        }
        private static string AreaRejectedPercentString()
        {
            // A NaN stored percent gives an empty string. Otherwise the prefix is followed by the
            // default double formatting.
            if (double.IsNaN(P.AreaRejectedPercentValue) == true)
            {
                return string.Empty;
            }
            return WC.E(120348) + P.AreaRejectedPercentValue.ToString();
        }
        public static void Report_AddDataSources(LocalReport report)
        {
            // The sources are added in CreateDataSources order. All their data is built here,
            // before the report renders.
            List<ReportDataSource> sources = CreateDataSources();
            foreach (ReportDataSource source in sources)
            {
                report.DataSources.Add(source);
            }
            return;
        }
        private static List<ReportDataSource> CreateDataSources()
        {
            // ReportViewer matches each ReportDataSource to a dataset in the embedded definition
            // by its name, the first constructor argument. The WC.E name texts must therefore
            // agree with the chosen definition.
            List<ReportDataSource> sources = new List<ReportDataSource>();
            sources.Add(UnknownSource());
            sources.Add(GroupSource());
            sources.Add(PreserveSource());
            sources.Add(DienesSource());
            sources.Add(LinearitySource());
            sources.Add(TemperatureSource());
            sources.Add(TimeSource());
            sources.Add(ValveSource());
            sources.Add(ComponentSource());
            // The outlier and excluded datasets are supplied only when this mode test passes.
            if ((int)ML.V == GC.T(101796) ? GC.T(101804) != 0 : (int)ML.V == GC.T(101800))
            {
                sources.Add(OutlierSource());
                sources.Add(ExcludedSource());
            }
            return sources;
        }
        private static ReportDataSource UnknownSource()
        {
            // Each top-level source wraps its list or object in a BindingSource under a fixed
            // name. The nine sources after this follow the same pattern.
            BindingSource binding = new BindingSource();
            binding.DataSource = UnknownList();
            ReportDataSource source = new ReportDataSource(WC.E(120405), binding);
            return source;
        }
        private static ReportDataSource GroupSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = GroupList();
            ReportDataSource source = new ReportDataSource(WC.E(120452), binding);
            return source;
        }
        private static ReportDataSource PreserveSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = PreserveData();
            ReportDataSource source = new ReportDataSource(WC.E(120495), binding);
            return source;
        }
        private static ReportDataSource DienesSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = DienesList();
            ReportDataSource source = new ReportDataSource(WC.E(120522), binding);
            return source;
        }
        private static ReportDataSource LinearitySource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = LinearityList();
            ReportDataSource source = new ReportDataSource(WC.E(120561), binding);
            return source;
        }
        private static ReportDataSource TemperatureSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = TemperatureList();
            ReportDataSource source = new ReportDataSource(WC.E(120604), binding);
            return source;
        }
        private static ReportDataSource TimeSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = TimeList();
            ReportDataSource source = new ReportDataSource(WC.E(120669), binding);
            return source;
        }
        private static ReportDataSource ValveSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = ValveList();
            ReportDataSource source = new ReportDataSource(WC.E(120738), binding);
            return source;
        }
        private static ReportDataSource ComponentSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = NormalizedComponents();
            ReportDataSource source = new ReportDataSource(WC.E(120803), binding);
            return source;
        }
        private static ReportDataSource OutlierSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = OutlierList();
            ReportDataSource source = new ReportDataSource(WC.E(120848), binding);
            return source;
        }
        private static ReportDataSource ExcludedSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = ExcludedList();
            ReportDataSource source = new ReportDataSource(WC.E(120885), binding);
            return source;
        }
        /// <summary>
        /// Checks the seven CD flags in order and returns true at the first one that is set, so
        /// later flags are not queried. It returns false only when all seven are false.
        /// </summary>
        private static bool WarningFlagTest()
        {
            bool firstFlag = CD.UF();
            if (firstFlag == true)
            {
                return true;
            }
            bool secondFlag = CD.NF();
            if (secondFlag == true)
            {
                return true;
            }
            bool thirdFlag = CD.FF();
            if (thirdFlag == true)
            {
                return true;
            }
            bool fourthFlag = CD.HF();
            if (fourthFlag == true)
            {
                return true;
            }
            bool fifthFlag = CD.IF();
            if (fifthFlag == true)
            {
                return true;
            }
            bool sixthFlag = CD.DF();
            if (sixthFlag == true)
            {
                return true;
            }
            bool seventhFlag = CD.KF();
            if (seventhFlag == true)
            {
                return true;
            }
            return false;
        }
        private static List<IC> UnknownList()
        {
            return IC.S();
        }
        private static List<TN> GroupList()
        {
            // Built from the static components list, so it is only meaningful after
            // LoadComponents.
            return TN.T(components);
        }
        private static OctaneNumber PreserveData()
        {
            // The same OctaneNumber construction also serves the preserve-detail subreport through
            // PreserveDetailData.
            OctaneNumber data = new OctaneNumber(components);
            return data;
        }
        private static List<DieneItem> DienesList()
        {
            DieneImpurity dienes = new DieneImpurity(components);
            return dienes.Dienes;
        }
        private static List<AmoniaImpurityItem> LinearityList()
        {
            AmoniaImpurity linearity = new AmoniaImpurity(components);
            return linearity.Linearity;
        }
        private static List<CarbonNumberandGroupType> TemperatureList()
        {
            // TemperatureList, TimeList and ValveList call the same factory. They differ only in
            // the VD.LI value cast from GC.T.
            return CarbonNumberandGroupType.F((VD.LI)GC.T(101840));
        }
        private static List<CarbonNumberandGroupType> TimeList()
        {
            return CarbonNumberandGroupType.F((VD.LI)GC.T(101844));
        }
        private static List<CarbonNumberandGroupType> ValveList()
        {
            return CarbonNumberandGroupType.F((VD.LI)GC.T(101848));
        }
        private static List<BasicComponentResult> NormalizedComponents()
        {
            // Builds a separate YieldStructure from three CD options rather than using components.
            // The rounding and any renaming below change only this call's list.
            bool firstOption = CD.HH();
            bool secondOption = CD.YH();
            bool thirdOption = CD.FH();
            YieldStructure results = new YieldStructure(firstOption, secondOption, thirdOption);
            int digits = CD.BU();
            string lastName;
            foreach (BasicComponentResult component in results.ComponentResults)
            {
                // Rounds the three percents in place to CD.BU() digits. The midpoint mode is the
                // GC.T value cast to MidpointRounding.
                component.MassPercent = Math.Round(component.MassPercent, digits, (MidpointRounding)GC.T(101852));
                component.VolumePercent = Math.Round(component.VolumePercent, digits, (MidpointRounding)GC.T(101856));
                component.MolePercent = Math.Round(component.MolePercent, digits, (MidpointRounding)GC.T(101860));
            }
            // Each early return leaves the names untouched. The WC.E(120942) suffix is appended
            // only after the mode test, the option test, the count check, the empty-name check and
            // the ComponentInfo.LE test all fall through.
            if ((int)ML.V == GC.T(101864) ? GC.T(101872) != 0 : (int)ML.V == GC.T(101868))
            {
                return results.ComponentResults;
            }
            // When thirdOption is true, the test reduces to GC.T(101880) being nonzero. Otherwise
            // secondOption as 1 or 0 is compared with GC.T(101876).
            if (thirdOption ? GC.T(101880) != 0 : (secondOption ? 1 : 0) == GC.T(101876))
            {
                return results.ComponentResults;
            }
            if (results.ComponentResults.Count == GC.T(101884))
            {
                return results.ComponentResults;
            }
            // The index is Count minus GC.T(101888). The suffix at the end of the method is
            // written back through an index computed the same way, with GC.T(101896).
            lastName = results.ComponentResults[results.ComponentResults.Count - GC.T(101888)].Name;
            if (string.IsNullOrEmpty(lastName) == true)
            {
                return results.ComponentResults;
            }
            if ((ComponentInfo.LE(lastName) ? 1 : 0) == GC.T(101892))
            {
                return results.ComponentResults;
            }
            lastName += WC.E(120942);
            results.ComponentResults[results.ComponentResults.Count - GC.T(101896)].Name = lastName;
            return results.ComponentResults;
        }
        private static List<BasicComponentResult> OutlierList()
        {
            // Null is returned, not an empty list, when S.Outliers is null, when its count equals
            // GC.T(101900), or when ZK.LE is true.
            if (S.Outliers == null)
            {
                return null;
            }
            if (S.Outliers.Count == GC.T(101900))
            {
                return null;
            }
            if (ZK.LE == true)
            {
                return null;
            }
            int digits = CD.BU();
            List<BasicComponentResult> list = new List<BasicComponentResult>();
            // Copies each outlier into a new BasicComponentResult before rounding, so the rounded values never
            // overwrite the entries in S.Outliers.
            foreach (BasicComponentResult outlier in S.Outliers)
            {
                BasicComponentResult item = new BasicComponentResult();
                item.Name = outlier.Name;
                item.CAS = outlier.CAS;
                item.Category = outlier.Category;
                item.RetentionTime = outlier.RetentionTime;
                item.RI = outlier.RI;
                // Only the three normalized percents are rounded and copied. Any other
                // BasicComponentResult fields keep their defaults in the copy.
                item.MassPercent = Math.Round(outlier.MassPercent, digits, (MidpointRounding)GC.T(101904));
                item.VolumePercent = Math.Round(outlier.VolumePercent, digits, (MidpointRounding)GC.T(101908));
                item.MolePercent = Math.Round(outlier.MolePercent, digits, (MidpointRounding)GC.T(101912));
                list.Add(item);
                item = null;
            }
            return list;
        }
        /// <summary>
        /// Follows the same copy-then-round pattern as OutlierList, but it has no ZK.LE check. It
        /// rounds the NonNorm percent fields, so the copies' normalized percents stay at their
        /// defaults.
        /// </summary>
        private static List<BasicComponentResult> ExcludedList()
        {
            if (S.ExcludedComponents == null)
            {
                return null;
            }
            if (S.ExcludedComponents.Count == GC.T(101916))
            {
                return null;
            }
            int digits = CD.BU();
            List<BasicComponentResult> list = new List<BasicComponentResult>();
            foreach (BasicComponentResult excluded in S.ExcludedComponents)
            {
                BasicComponentResult item = new BasicComponentResult();
                item.Name = excluded.Name;
                item.CAS = excluded.CAS;
                item.Category = excluded.Category;
                item.RetentionTime = excluded.RetentionTime;
                item.RI = excluded.RI;
                item.NonNormMassPercent = Math.Round(excluded.NonNormMassPercent, digits, (MidpointRounding)GC.T(101920));
                item.NonNormVolumePercent = Math.Round(excluded.NonNormVolumePercent, digits, (MidpointRounding)GC.T(101924));
                item.NonNormMolePercent = Math.Round(excluded.NonNormMolePercent, digits, (MidpointRounding)GC.T(101928));
                list.Add(item);
                item = null;
            }
            return list;
        }
        public static void Report_SetRender(LocalReport report)
        {
            // Only registers subreport handlers; the rendering itself happens later, in
            // Report_Render or Report_SavePdf.
            Report_SubReport(report);
        }
        private static void Report_SubReport(LocalReport report)
        {
            // Every handler is attached to the same SubreportProcessing event, so each subreport
            // instance triggers all of them. Each handler adds its own named source and rebuilds
            // its data from components. The subreport binds the sources whose names match its
            // datasets.
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnPlusComponentSubreport);
            if ((int)ML.V == GC.T(101932) ? GC.T(101940) != 0 : (int)ML.V == GC.T(101936))
            {
                // The primary and secondary parameter handlers are attached only when their own
                // mode tests pass.
                report.SubreportProcessing += new SubreportProcessingEventHandler(OnPrimaryParameterSubreport);
            }
            if ((int)ML.V == GC.T(101944) ? GC.T(101952) != 0 : (int)ML.V == GC.T(101948))
            {
                report.SubreportProcessing += new SubreportProcessingEventHandler(OnSecondaryParameterSubreport);
            }
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnUnknownDetailSubreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable1Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable2Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable3Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable4Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnDienesDetailSubreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnPreserveDetailSubreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable5Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable6Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable7Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable8Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnTable9Subreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnFormulaSubreport);
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnBoilingPointSubreport);
        }
        private static void OnPlusComponentSubreport(object sender, SubreportProcessingEventArgs e)
        {
            // A new source is built on every event, so a subreport that appears several times
            // recomputes its data each time.
            e.DataSources.Add(PlusComponentSource());
            return;
        }
        private static void OnPrimaryParameterSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(PrimaryParameterSource());
        }
        private static void OnSecondaryParameterSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(SecondaryParameterSource());
        }
        private static void OnUnknownDetailSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(UnknownDetailSource());
        }
        private static void OnTable1Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table1Source());
        }
        private static void OnTable2Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table2Source());
        }
        private static void OnTable3Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table3Source());
        }
        private static void OnTable4Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table4Source());
        }
        private static void OnDienesDetailSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(DienesDetailSource());
        }
        private static void OnPreserveDetailSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(PreserveDetailSource());
        }
        private static void OnTable5Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table5Source());
        }
        private static void OnTable6Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table6Source());
        }
        private static void OnTable7Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table7Source());
        }
        private static void OnTable8Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table8Source());
        }
        private static void OnTable9Subreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(Table9Source());
        }
        private static void OnFormulaSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(FormulaSource());
        }
        private static void OnBoilingPointSubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(BoilingPointSource());
        }
        private static ReportDataSource PlusComponentSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = PlusComponentData();
            // The WC.E(120955) name must match the dataset name in the plus-component subreport.
            // Each source method below pairs one builder with one such name.
            ReportDataSource source = new ReportDataSource(WC.E(120955), binding);
            return source;
        }
        private static ReportDataSource PrimaryParameterSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = PrimaryParameterData();
            ReportDataSource source = new ReportDataSource(WC.E(121004), binding);
            return source;
        }
        private static ReportDataSource SecondaryParameterSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = SecondaryParameterData();
            ReportDataSource source = new ReportDataSource(WC.E(121089), binding);
            return source;
        }
        private static ReportDataSource UnknownDetailSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = UnknownDetailList();
            ReportDataSource source = new ReportDataSource(WC.E(121172), binding);
            return source;
        }
        private static ReportDataSource Table1Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table1Data();
            ReportDataSource source = new ReportDataSource(WC.E(121221), binding);
            return source;
        }
        private static ReportDataSource Table2Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table2List();
            ReportDataSource source = new ReportDataSource(WC.E(121256), binding);
            return source;
        }
        private static ReportDataSource Table3Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table3List();
            ReportDataSource source = new ReportDataSource(WC.E(121313), binding);
            return source;
        }
        private static ReportDataSource Table4Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table4Data();
            ReportDataSource source = new ReportDataSource(WC.E(121370), binding);
            return source;
        }
        private static ReportDataSource DienesDetailSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = DienesDetailData();
            ReportDataSource source = new ReportDataSource(WC.E(121413), binding);
            return source;
        }
        private static ReportDataSource PreserveDetailSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = PreserveDetailData();
            ReportDataSource source = new ReportDataSource(WC.E(121452), binding);
            return source;
        }
        private static ReportDataSource Table5Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table5Data();
            ReportDataSource source = new ReportDataSource(WC.E(121493), binding);
            return source;
        }
        private static ReportDataSource Table6Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table6Data();
            ReportDataSource source = new ReportDataSource(WC.E(121546), binding);
            return source;
        }
        private static ReportDataSource Table7Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table7Data();
            ReportDataSource source = new ReportDataSource(WC.E(121581), binding);
            return source;
        }
        private static ReportDataSource Table8Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table8Data();
            ReportDataSource source = new ReportDataSource(WC.E(121616), binding);
            return source;
        }
        private static ReportDataSource Table9Source()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = Table9Data();
            ReportDataSource source = new ReportDataSource(WC.E(121651), binding);
            return source;
        }
        private static ReportDataSource FormulaSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = FormulaResultList();
            ReportDataSource source = new ReportDataSource(WC.E(121714), binding);
            return source;
        }
        private static ReportDataSource BoilingPointSource()
        {
            BindingSource binding = new BindingSource();
            binding.DataSource = BoilingPointDistribution();
            ReportDataSource source = new ReportDataSource(WC.E(121769), binding);
            return source;
        }
        /// <summary>
        /// Outside the mode test, a GroupTypeTotals with default values is returned. Inside it, the fixed
        /// percentages are replaced by S values only when ZK.LE matches.
        /// </summary>
        private static GroupTypeTotals PlusComponentData()
        {
            GroupTypeTotals data = new GroupTypeTotals();
            if ((int)ML.V == GC.T(101956) ? GC.T(101964) != 0 : (int)ML.V == GC.T(101960))
            {
                double massPercent = GC.I(101968);
                double volumePercent = GC.I(101976);
                double molePercent = GC.I(101984);
                if ((ZK.LE ? 1 : 0) == GC.T(101992))
                {
                    massPercent = S.RE();
                    volumePercent = S.DE();
                    molePercent = S.KE();
                }
                data.PlusMassPercent = massPercent;
                data.PlusVolumePercent = volumePercent;
                data.PlusMolePercent = molePercent;
                // The reporting name is set inside the mode test whatever ZK.LE is, so it may
                // appear next to the fixed default percentages.
                data.PlusComponentName = S.OutliersReportingName;
            }
            return data;
        }
        private static Q PrimaryParameterData()
        {
            // PrimaryParameterData and SecondaryParameterData differ only in the constant whose
            // nonzero test becomes Q's flag.
            Q data = new Q(GC.T(101996) != 0);
            return data;
        }
        private static Q SecondaryParameterData()
        {
            Q data = new Q(GC.T(102000) != 0);
            return data;
        }
        private static List<IC> UnknownDetailList()
        {
            // Returns the same IC.S() list as UnknownList. The top-level report and the detail
            // subreport therefore share one data source kind.
            List<IC> list = IC.S();
            return list;
        }
        private static CarbonHydOxMassBalance Table1Data()
        {
            // Each table builder from here to Table9Data constructs its result object from the
            // static components list.
            CarbonHydOxMassBalance data = new CarbonHydOxMassBalance(components);
            return data;
        }
        private static List<MN> Table2List()
        {
            List<MN> list = MN.E(components);
            return list;
        }
        private static List<VC> Table3List()
        {
            List<VC> list = VC.E(components);
            return list;
        }
        private static BromineNumberCalculation Table4Data()
        {
            BromineNumberCalculation data = new BromineNumberCalculation(components);
            return data;
        }
        private static DieneImpurity DienesDetailData()
        {
            DieneImpurity data = new DieneImpurity(components);
            return data;
        }
        private static OctaneNumber PreserveDetailData()
        {
            OctaneNumber data = new OctaneNumber(components);
            return data;
        }
        private static CalculatedOctane Table5Data()
        {
            CalculatedOctane data = new CalculatedOctane(components);
            return data;
        }
        private static JN Table6Data()
        {
            JN data = new JN(components);
            return data;
        }
        private static GN Table7Data()
        {
            GN data = new GN(components);
            return data;
        }
        private static VaporPressure Table8Data()
        {
            VaporPressure data = new VaporPressure(components);
            return data;
        }
        private static SN Table9Data()
        {
            SN data = new SN(components);
            return data;
        }
        private static List<XN> FormulaResultList()
        {
            // The constructor is called with a VD.BI value cast from GC.T(102004). The results are
            // then read from the static FormulaResults property, not from this instance.
            WindowsFormulationPropertyTables formula = new WindowsFormulationPropertyTables((VD.BI)GC.T(102004));
            return WindowsFormulationPropertyTables.FormulaResults;
        }
        private static List<BPResult> BoilingPointDistribution()
        {
            // A NaN cutoff must be replaced first, because NaN compares false with every value.
            // Without that step it would pass both later checks and reach the constructor. A value
            // below GC.I(102016) is then raised to GC.I(102024), and a cutoff equal to
            // GC.I(102032) returns null instead of a distribution.
            double cutoff = CD.ZU();
            if (double.IsNaN(cutoff) == true)
            {
                cutoff = GC.I(102008);
            }
            if (cutoff < GC.I(102016))
            {
                cutoff = GC.I(102024);
            }
            if (cutoff == GC.I(102032))
            {
                return null;
            }
            BoilingPointDistribution distribution = new BoilingPointDistribution(components, cutoff, GC.T(102040) != 0);
            return distribution.BPDistribution;
        }
        public static void Report_Run()
        {
            LocalReport report = new LocalReport();
            // Turned off, so the report cannot load images from paths or URLs outside the report
            // itself.
            report.EnableExternalImages = false;
            // The mode test chooses between two embedded report definitions. Data source names and
            // subreports must exist in whichever one is chosen.
            if ((int)ML.V == GC.T(102048) ? GC.T(102056) != 0 : (int)ML.V == GC.T(102052))
            {
                report.ReportEmbeddedResource = WC.E(111784);
            }
            else
            {
                report.ReportEmbeddedResource = WC.E(111877);
            }
            report.DataSources.Clear();
            bool failed = false;
            // Must precede the data sources because they read components. On failure the method
            // returns silently, with nothing printed.
            LoadComponents(ref failed);
            if (failed == true)
            {
                return;
            }
            Report_AddDataSources(report);
            Report_SetRender(report);
            Report_AddQualityData(report);
            // Parameters are set last, after the sources and handlers, and just before
            // Report_Print renders the report.
            report.SetParameters(B());
            Report_Print(report);
        }
        /// <summary>
        /// Builds the same report as Report_Run but writes it with Report_SavePdf instead of
        /// printing.
        /// </summary>
        public static void Report_SaveFile(string fileName)
        {
            LocalReport report = new LocalReport();
            report.EnableExternalImages = false;
            if ((int)ML.V == GC.T(102072) ? GC.T(102080) != 0 : (int)ML.V == GC.T(102076))
            {
                report.ReportEmbeddedResource = WC.E(111784);
            }
            else
            {
                report.ReportEmbeddedResource = WC.E(111877);
            }
            report.DataSources.Clear();
            bool failed = false;
            LoadComponents(ref failed);
            if (failed == true)
            {
                return;
            }
            Report_AddDataSources(report);
            Report_SetRender(report);
            Report_AddQualityData(report);
            report.SetParameters(B());
            Report_SavePdf(report, fileName);
            // CD.RC runs only when the file exists afterwards. A null or empty fileName makes
            // Report_SavePdf write to HF.Y() instead, and then this check fails, so CD.RC is
            // skipped.
            if (File.Exists(fileName) == true)
            {
                CD.RC(fileName);
            }
        }
        private static void Report_Print(LocalReport report)
        {
            // CD.RU() is narrowed to short, so a value outside the short range wraps around.
            short copies = (short)CD.RU();
            string printerName = Printer_Name();
            // When ML.V is neither of the two values, the condition reduces to GC.T(102104) being
            // nonzero. Otherwise copies is replaced by GC.T(102108) only when it equals
            // GC.T(102100).
            if (!((int)ML.V == GC.T(102092) || (int)ML.V == GC.T(102096)) ? GC.T(102104) != 0 : copies == GC.T(102100))
            {
                copies = (short)GC.T(102108);
            }
            if (copies < GC.T(102112))
            {
                return;
            }
            // Every pass renders the whole report again, because Streams_Close disposes the
            // previous streams and sets the list to null.
            for (int copy = GC.T(102116); copy < copies + GC.T(102124); copy += GC.T(102120))
            {
                Report_Render(report);
                Print_Pages(printerName);
                Streams_Close();
            }
        }

        private static void Report_Render(LocalReport report)
        {
            string deviceInfo = Render_Header();
            // A new list must exist before Render, because CreateStream appends every page stream
            // to it.
            streams = new List<Stream>();
            Warning[] warnings;
            report.Render(WC.E(121846), deviceInfo, new CreateStreamCallback(CreateStream)
            , out warnings);
            foreach (Stream stream in streams)
            {
                // Rendering leaves each stream positioned after its written data. The position is
                // set to GC.T(102128) before Print_Page reads it.
                stream.Position = GC.T(102128);
            }
            return;
        }
        private static void Print_Pages(string printerName)
        {
            // A null stream list, a count equal to GC.T(102132), or an invalid printer name each
            // end the method without printing or logging.
            if (streams == null)
            {
                return;
            }
            if (streams.Count == GC.T(102132))
            {
                return;
            }
            PrintDocument document = new PrintDocument();
            if (ML.H() == true)
            {
                // When ML.H() is true, StandardPrintController replaces the default controller,
                // which shows a printing status dialog.
                PrintController controller = new StandardPrintController();
                document.PrintController = controller;
            }
            document.PrinterSettings.PrinterName = printerName;
            bool valid = document.PrinterSettings.IsValid;
            if (valid == false)
            {
                return;
            }
            document.PrintPage += new PrintPageEventHandler(Print_Page);
            // Reset for each job, because Print_Page advances the shared index across pages.
            pageIndex = GC.T(102144);
            try
            {
                document.Print();
            }
            catch (Exception ex)
            {
                // The exception is logged through three KB.I calls and not rethrown. Report_Print
                // then closes the streams and goes on to the next copy.
                KB.I(WC.E(121857), GC.T(102148) != 0);
                KB.I(WC.E(121906) + ex.Message + Environment.NewLine, GC.T(102152) != 0);
                KB.I(ex.StackTrace, GC.T(102156) != 0);
            }
        }
        private static void Print_Page(object sender, PrintPageEventArgs e)
        {
            // Each page event draws the stream at pageIndex as a Metafile. Its order in streams is
            // the order in which Render created the pages.
            Metafile page = new Metafile(streams[pageIndex]);
            // With OriginAtMargins off, the drawing origin sits at the printable area's corner, so
            // the hard margins are subtracted to reach the paper edge. For example, bounds (0, 0,
            // 850, 1100) with hard margins 25 and 20 give the rectangle (-25, -20, 850, 1100).
            Rectangle bounds = new Rectangle(e.PageBounds.Left - (int)e.PageSettings.HardMarginX, e.PageBounds.Top - (int)e.PageSettings.HardMarginY, e.PageBounds.Width, e.PageBounds.Height);
            e.Graphics.FillRectangle(Brushes.White, bounds);
            e.Graphics.DrawImage(page, bounds);
            pageIndex += GC.T(102160);
            // HasMorePages stays true while pageIndex is still below the number of streams, so the
            // last stream ends the job.
            e.HasMorePages = (pageIndex < streams.Count);
            return;
        }
        private static void Streams_Close()
        {
            if (streams != null)
            {
                foreach (Stream stream in streams)
                {
                    stream.Close();
                }
                // Set to null so that a later Print_Pages call without a new render finds no
                // streams.
                streams = null;
            }
        }
        private static void Report_SavePdf(LocalReport report, string fileName = "")
        {
            string path = string.Empty;
            if (string.IsNullOrEmpty(fileName) == true)
            {
                // A null or empty name falls back to the path from HF.Y(). An existing file at the
                // path is deleted before writing.
                path = HF.Y();
            }
            else
            {
                path = fileName;
            }
            if (File.Exists(path) == true)
            {
                File.Delete(path);
            }
            string directory = Path.GetDirectoryName(path);
            // Creates the target folder when it is missing.
            if (Directory.Exists(directory) == false)
            {
                DirectoryInfo created = Directory.CreateDirectory(directory);
            }
            string deviceInfo = Render_Header();
            // The same WC.E(121921) text is the render format here and the substring IsPdfPrinter
            // looks for in the printer name.
            byte[] bytes = report.Render(WC.E(121921), deviceInfo);
            using (FileStream output = new FileStream(path, FileMode.Create))
            {
                output.Write(bytes, 0, bytes.Length);
            }
        }

        private static string Render_Header()
        {
            // One device-info string serves both the print render and the file render.
            return WC.E(121928);
        }
        public static string Printer_Name()
        {
            string printerName = string.Empty;
            // When ML.V is either GC.T(102176) or GC.T(102180), the test is whether GC.T(102188)
            // is nonzero; otherwise it is whether ML.V equals GC.T(102184). This branch takes
            // CD.JU(), or the system default if that is empty.
            if (((int)ML.V == GC.T(102176) || (int)ML.V == GC.T(102180)) ? GC.T(102188) != 0 : (int)ML.V == GC.T(102184))
            {
                printerName = CD.JU();
                if (string.IsNullOrEmpty(printerName) == true)
                {
                    printerName = DefaultPrinterName();
                }
            }
            // A second, separate test. When it passes, it overwrites the first branch's result,
            // preferring ML.DZ(), then CD.JU(), then the system default.
            if (((int)ML.V == GC.T(102192) || (int)ML.V == 0) ? GC.T(102200) != 0 : (int)ML.V == GC.T(102196))
            {
                printerName = ML.DZ();
                if (string.IsNullOrEmpty(printerName) == true)
                {
                    printerName = CD.JU();
                    if (string.IsNullOrEmpty(printerName) == true)
                    {
                        printerName = DefaultPrinterName();
                    }
                }
            }
            if (string.IsNullOrEmpty(printerName) == true)
            {
                // If both branches leave the name empty, the installed printer at position
                // GC.T(102204) is tried.
                printerName = PrinterByIndex(GC.T(102204));
            }
            if (string.IsNullOrEmpty(printerName) == true)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(printerName) == false)
            {
                // A name that is not in the installed list gives an empty result. The comparison
                // in PrinterExists is exact and case-sensitive.
                bool installed = PrinterExists(printerName);
                if (installed == false)
                {
                    return string.Empty;
                }
            }
            return printerName;
        }
        private static string DefaultPrinterName()
        {
            // A new PrinterSettings starts out with the system default printer's name.
            PrinterSettings settings = new PrinterSettings();
            return settings.PrinterName;
        }
        private static string PrinterByIndex(int index)
        {
            if (PrinterSettings.InstalledPrinters == null)
            {
                return string.Empty;
            }
            // Returns empty when the installed list is null, when its count equals GC.T(102216),
            // or when the loop never reaches index. Positions start at GC.T(102220) and step by
            // GC.T(102224).
            if (PrinterSettings.InstalledPrinters.Count == GC.T(102216))
            {
                return string.Empty;
            }
            int position = GC.T(102220);
            IEnumerator printers = PrinterSettings.InstalledPrinters.GetEnumerator();
            while (printers.MoveNext())
            {
                string printer = (string)printers.Current;
                if (position == index)
                {
                    return printer;
                }
                position = position + GC.T(102224);
            }
            return string.Empty;
        }
        public static bool PrinterExists(string printerName)
        {
            // Uses the string == operator, so a name that differs only in letter case counts as
            // not installed.
            IEnumerator printers = PrinterSettings.InstalledPrinters.GetEnumerator();
            while (printers.MoveNext())
            {
                string printer = (string)printers.Current;
                if (printer == printerName)
                {
                    return true;
                }
            }
            return false;
        }
        private static Stream CreateStream(string name, string extension, Encoding encoding, string mimeType, bool willSeek)
        {
            // The name, extension, encoding and MIME type are ignored. Every page gets a new
            // MemoryStream appended to streams, so the list must exist first, which Report_Render
            // ensures.
            Stream stream = new MemoryStream();
            streams.Add(stream);
            return stream;
        }
        public static PageSettings Page_Settings()
        {
            PageSettings settings = new PageSettings();
            // The four values are passed in the Margins constructor order: left, right, top,
            // bottom, in hundredths of an inch.
            settings.Margins = new Margins(GC.T(102236), GC.T(102240), GC.T(102244), GC.T(102248));
            return settings;
        }
        public static PaperSize PaperSizeFromName(PaperKind kind)
        {
            PrinterSettings settings = new PrinterSettings();
            // Searches only the default printer's paper sizes. It returns the first size of the
            // given kind, or null when none matches.
            IEnumerator sizes = settings.PaperSizes.GetEnumerator();
            while (sizes.MoveNext())
            {
                PaperSize size = (PaperSize)sizes.Current;
                if (size.Kind == kind)
                {
                    return size;
                }
            }
            return null;
        }
        public static void Report_AddQualityData(LocalReport report)
        {
            // When CD.RH() is true the quality subreport gets no source. Otherwise one more
            // handler joins the others on SubreportProcessing.
            bool skip = CD.RH();
            if (skip == true)
            {
                return;
            }
            Report_AttachQuality(report);
        }
        private static void Report_AttachQuality(LocalReport report)
        {
            report.SubreportProcessing += new SubreportProcessingEventHandler(OnQualitySubreport);
        }
        private static void OnQualitySubreport(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(QualitySource());
        }
        private static ReportDataSource QualitySource()
        {
            BindingSource binding = new BindingSource();
            // FB.LR() supplies the quality data, which is rebuilt on each subreport event like the
            // other subreport data.
            binding.DataSource = FB.LR();
            ReportDataSource source = new ReportDataSource(WC.E(122442), binding);
            return source;
        }
        public static bool IsPdfPrinter()
        {
            // Tests CD.JU() itself, not the name Printer_Name resolves. Null or empty gives false.
            string printerName = CD.JU();
            if (string.IsNullOrEmpty(printerName) == true)
            {
                return false;
            }
            // ToUpper uses the current culture before the substring test, so the match is
            // case-insensitive only for the WC.E text as written.
            if (printerName.ToUpper().Contains(WC.E(121921)) == true)
            {
                return true;
            }
            return false;
        }
    }
}
