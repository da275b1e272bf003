using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The members of the result store that the raw-file pipeline (Dragon.DHA.DHAAnalysis, which
    /// names it DHAResults) uses.
    /// </summary>
    public sealed partial class S
    {
        public static string RawFileName { get; set; }

        public static int GroupTotalsMaxCarbonNumber { get; set; }

        public static int MaxCarbonNumberFound { get; set; }

        public static List<string> UIComponentsToExclude { get; set; } = new List<string>();

        public static List<string> UIComponentsNotToExclude { get; set; } = new List<string>();

        /// <summary>
        /// The component results after a raw result file was read (RawFileReader, whose layout
        /// only hidden values hold): they are worked out as G works them out.
        /// </summary>
        public S(string rawFileName)
        {
            RawFileName = rawFileName;
            G();
        }

        /// <summary>
        /// Works the read results up for the views; the steps are not in this source.
        /// </summary>
        public static void Process()
        {
            throw new NotSupportedException("S.Process: working up raw-file results is not in this source.");
        }
    }
}
