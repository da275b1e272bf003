using System;
using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Totals over results and over the loaded sample's peaks. Peak percentages are the
    /// normalized ones, or the non-normalized ones for aromatics, as the yield structure takes
    /// them.
    /// </summary>
    public static class TotalCalcs
    {
        /// <summary>
        /// The summed mass percent of the results, rounded; NaN percentages and null rows are
        /// skipped. NaN for no results.
        /// </summary>
        public static double TotalPercentOff(List<BasicComponentResult> components, int rounder)
        {
            if (components == null) return double.NaN;
            if (components.Count == 0) return double.NaN;
            double total = 0;
            foreach (BasicComponentResult component in components)
            {
                if (component == null) continue;
                if (double.IsNaN(component.MassPercent)) continue;
                total += component.MassPercent;
            }
            return Math.Round(total, rounder);
        }

        /// <summary>
        /// The percentage of the peak at that index in the sample's peak list; NaN when there is
        /// no such peak.
        /// </summary>
        public static double PeakPercent(int index, DhaEnums.PercentType percentType)
        {
            List<Peak> peaks = new ChromatogramResults().Chromatogram;
            if (peaks == null) return double.NaN;
            if (index < 0 || index >= peaks.Count) return double.NaN;
            return Percent(peaks[index], percentType);
        }

        /// <summary>
        /// The summed percentage of the sample's accepted peaks whose group carries a carbon number
        /// in the scope; NaN when no sample is loaded.
        /// </summary>
        public static double CarbonNumberPercent(int carbonNumber, DhaEnums.CarbonNumberScope scope, DhaEnums.PercentType percentType)
        {
            List<Peak> peaks = new ChromatogramResults().Chromatogram;
            if (peaks == null) return double.NaN;
            double total = 0;
            foreach (Peak peak in peaks)
            {
                if (peak.RejectPeak) continue;
                int carbonAtoms = DhaComponent.CarbonAtoms(peak.Group);
                if (carbonAtoms < 0) continue;
                if (scope == DhaEnums.CarbonNumberScope.AndAbove && carbonAtoms < carbonNumber) continue;
                double percent = Percent(peak, percentType);
                if (double.IsNaN(percent)) continue;
                total += percent;
            }
            return total;
        }

        private static double Percent(Peak peak, DhaEnums.PercentType percentType)
        {
            bool normalized = !CommonMethods.IsAromatics();
            switch (percentType)
            {
                case DhaEnums.PercentType.Mass:
                    return normalized ? peak.MassPercentNormalized : peak.MassPercentNonNormalized;
                case DhaEnums.PercentType.Volume:
                    return normalized ? peak.VolumePercentNormalized : peak.VolumePercentNonNormalized;
                default:
                    return normalized ? peak.MolePercentNormalized : peak.MolePercentNonNormalized;
            }
        }
    }
}
