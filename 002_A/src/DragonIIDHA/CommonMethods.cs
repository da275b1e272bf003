using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Settings the result calculators share, handed on to the program's own settings.
    /// </summary>
    public static class CommonMethods
    {
        /// <summary>
        /// True for an aromatics-only analysis, whose percentages are kept non-normalized. This
        /// program has no such analysis, so it is false.
        /// </summary>
        public static bool IsAromatics()
        {
            return false;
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
        /// The user's peak overrides. Nothing in this program records any, so there are none.
        /// </summary>
        public static PeakOverrideList GetPeakOverrides()
        {
            return null;
        }
    }
}
