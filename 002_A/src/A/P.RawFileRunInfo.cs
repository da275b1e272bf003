using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The members of the run information that the raw-file pipeline (Dragon.DHA.DHAAnalysis,
    /// which names it RunInformation) uses.
    /// </summary>
    public sealed partial class P
    {
        public static string ChromatogramRunFile { get; set; }

        public static string RetentionIndicesFile { get; set; }

        public static string LibraryPath { get; set; }

        public static string RelativeResponseFactorFile { get; set; }

        public static string AreaRejectedPercent { get; set; }

        public static string AreaSaturatedPercent { get; set; }

        public static string NumberOfBackgroundTimeSteps { get; set; }

        public static string NumberOfTimeStepsWithSaturation { get; set; }

        public static List<string> AnalysisParameters { get; set; }

        public static List<string> AdditionalInformation { get; set; }

        /// <summary>
        /// Reads the run information of a raw result file. Where each value stands in the file is
        /// held only by hidden values.
        /// </summary>
        public P(string rawFileName)
        {
            RawFileName = rawFileName;
            throw new NotSupportedException("P: reading the run information of a raw file is not in this source.");
        }
    }
}
