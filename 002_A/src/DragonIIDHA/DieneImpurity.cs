/*
 * Holds diene rows built from component results by GenerateDienes, and their rounded mass, volume
 * and mole percentage totals. The constructor fills Dienes first and then calls
 * CalculateSummation, which reads that list, so the two steps must run in that order.
 */
using System;
using System.Collections.Generic;
using DragonIIDHA.Reporting;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// One diene row; NaN in a numeric field means no value, and that field is left out of the
    /// totals.
    /// </summary>
    public sealed class DieneItem
    {
#pragma warning disable format

        public string ComponentName { get; set; } = string.Empty;
        public string Group { get; set; } = string.Empty;
        public double RT { get; set; } = double.NaN;
        public double RI { get; set; } = double.NaN;
        public double Area { get; set; } = double.NaN;
        public double MassPercent { get; set; } = double.NaN;
        public double VolumePercent { get; set; } = double.NaN;
        public double MolePercent { get; set; } = double.NaN;
    }
    public sealed partial class DieneImpurity
    {
        /// <summary>
        /// Stays null when the constructor receives null or empty results; the totals then keep
        /// their NaN defaults.
        /// </summary>
        public List<DieneItem> Dienes { get; set; } = null;
        public double TotalDieneMassPercent       { get; set; } = double.NaN;
        public double TotalDieneVolumePercent     { get; set; } = double.NaN;
        public double TotalDieneMolePercent       { get; set; } = double.NaN;

        /// <summary>
        /// A class name that including all dienes for some report 
        /// </summary>
        /// <param name="results"></param>
        public DieneImpurity(List<BasicComponentResult> results)
        {
            if (results == null) return;
            if (results.Count == 0) return;

            Dienes = GenerateDienes(results);
            // This must follow the assignment of Dienes, since the summation reads that list and
            // returns early when it is null or empty.
            CalculateSummation();
        }

        private void CalculateSummation()
        {
            if (Dienes == null) return;
            if (Dienes.Count == 0) return;

            double sumMassPercent = 0d;
            double sumVolumePercent = 0d;
            double sumMolePercent = 0d;
            var decimalPlaces = CD.BU();

            // NaN values are skipped so that one missing value cannot turn a whole total into NaN;
            // a column that is NaN in every row therefore totals 0, not NaN.
            foreach (var item in Dienes)
            {
                if (double.IsNaN(item.MassPercent) == false)
                {
                    sumMassPercent += item.MassPercent;
                }
                if (double.IsNaN(item.VolumePercent) == false)
                {
                    sumVolumePercent += item.VolumePercent;
                }
                if (double.IsNaN(item.MolePercent) == false)
                {
                    sumMolePercent += item.MolePercent;
                }
            }

            // Rounding happens once, after summing; for example, 0.121 + 0.132 = 0.253 becomes
            // 0.25 with two decimal places.
            this.TotalDieneMassPercent = Math.Round(sumMassPercent, decimalPlaces);
            this.TotalDieneVolumePercent = Math.Round(sumVolumePercent, decimalPlaces);
            this.TotalDieneMolePercent = Math.Round(sumMolePercent, decimalPlaces);
        }
    }
#pragma warning restore format
}
