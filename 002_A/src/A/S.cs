using System;
using System.Collections.Generic;
using System.Linq;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// The result store of the analysis shown: the component results and the lists made from
    /// them, the sample and blend file names, and the nitrogen (N) and carbon dioxide (C) values,
    /// which stay NaN until they are known. G fills the component results from the sample.
    /// </summary>
    public sealed partial class S
    {
        public static List<BasicComponentResult> ComponentResults { get; set; }

        public static List<BasicComponentResult> NormalParaffins { get; set; }

        public static List<BasicComponentResult> Outliers { get; set; }

        public static List<BasicComponentResult> CoelutingComponents { get; set; }

        public static List<BasicComponentResult> ExcludedComponents { get; set; }

        public static string SampleName { get; set; }

        /// <summary>
        /// The name of the file the results were read from (the "Blend File" of LD's export).
        /// </summary>
        public static string Q { get; set; }

        /// <summary>
        /// The name shown for the outliers row in place of a component name: the plus component's
        /// name, which GroupTypeTotals gives the same row (CD.FU).
        /// </summary>
        public static string OutliersReportingName => CD.FU();

        public static double N { get; set; } = double.NaN;

        public static double C { get; set; } = double.NaN;

        /// <summary>
        /// Recalculates the results before UE.B rebuilds the chromatogram from them (CD.PT): the
        /// sample's component percentages are worked out again (TC.V), the component results are
        /// the yield structure of its accepted peaks, and the normal paraffins those of the groups
        /// with a fixed reference index (ComponentInfo.AZ), which CD.PT hands to the view through UE.SK.
        /// </summary>
        public static void G()
        {
            TC.V();
            SampleName = new NU().get_SampleName();
            ComponentResults = new YieldStructure(true, false, false).ComponentResults;
            NormalParaffins = ComponentResults == null ? null : ComponentResults.FindAll(result => ComponentInfo.AZ(result.Group));
        }

        /// <summary>
        /// The outliers' mass, volume and mole percent totals: NaN when there is no outlier list,
        /// 0 for an empty one. EE is the outliers' total in the report, by mass.
        /// </summary>
        public static double RE()
        {
            return Outliers == null ? double.NaN : Outliers.Sum(outlier => outlier.MassPercent);
        }

        public static double DE()
        {
            return Outliers == null ? double.NaN : Outliers.Sum(outlier => outlier.VolumePercent);
        }

        public static double KE()
        {
            return Outliers == null ? double.NaN : Outliers.Sum(outlier => outlier.MolePercent);
        }

        public static double EE()
        {
            return RE();
        }
    }
}
