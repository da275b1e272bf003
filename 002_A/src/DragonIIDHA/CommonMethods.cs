using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Settings the result calculators share, handed on to the program's own settings.
    /// </summary>
    public static class CommonMethods
    {
        /// <summary>
        /// True when the results are kept non-normalized: the sample has no normalization factor
        /// (UE.TD gives its below-zero sentinel), so TC.V leaves the percentages as calculated.
        /// </summary>
        public static bool IsAromatics()
        {
            return UE.TD() <= 0;
        }

        /// <summary>
        /// Decimal places of result percentages.
        /// </summary>
        public static int Rounder()
        {
            return CD.BU();
        }

        /// <summary>
        /// Peaks whose area is at or below this are left out of summed areas.
        /// </summary>
        public static double ThresholdArea()
        {
            return CD.MH();
        }

        /// <summary>
        /// The user's peak overrides: the sample's peaks the user has assigned by hand. Null when
        /// no sample is loaded.
        /// </summary>
        public static PeakOverrideList GetPeakOverrides()
        {
            List<Peak> peaks = new NU().get_F();
            if (peaks == null) return null;
            return new PeakOverrideList { Overrides = peaks.FindAll(peak => peak.IsUserAssigned) };
        }
    }
}
