using System.Collections.Generic;

namespace DragonIIDHA
{
    /// <summary>
    /// Results of a propane or naphtha stream, which the yield structure and the boiling-point
    /// distribution use in place of the chromatogram. Empty (null and NaN) until set.
    /// </summary>
    public static class StreamResults
    {
        public static List<BasicComponentResult> ComponentResults { get; set; }

        public static double FinalPercentOff { get; set; } = double.NaN;
    }
}
