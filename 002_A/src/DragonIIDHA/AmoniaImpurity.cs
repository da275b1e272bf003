/*
 * Computes, for a list of component results, a corrected normalized area percentage for each of
 * five groups (KJ.N2, KJ.L2, KJ.N1, KJ.C2, KJ.L1). The constructor checks its input and, if it
 * passes, fills Linearity through EvaluateLinearity. EvaluateLinearity takes the first result of
 * each group and multiplies its area by its rounded response factor. Each product is then
 * expressed as a percentage of the sum of all valid products. The results come back as
 * AmoniaImpurityItem rows in a fixed group order.
 */
using System;
using System.Collections.Generic;
using DragonIIDHA.Reporting;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// One reported row; the NaN defaults mean a value was not set, and consumers should test with
    /// double.IsNaN rather than compare to zero.
    /// </summary>
    public sealed class AmoniaImpurityItem
    {
        public string ComponentName { get; set; } = string.Empty;
        public double Area { get; set; } = double.NaN;
        public double RRF { get; set; } = double.NaN;
        /// <summary>
        /// Stays NaN when the group's area or RRF was NaN, because EvaluateLinearity only assigns
        /// it for a non-NaN product.
        /// </summary>
        public double CorrectedNormalizedArea { get; set; } = double.NaN;        
    }
    /// <summary>
    /// Linearity is assigned only from the constructor, and it stays null if any of the early
    /// returns fire.
    /// </summary>
    internal sealed class AmoniaImpurity
    {
        public List<AmoniaImpurityItem> Linearity { get; set; }

        public AmoniaImpurity(List<BasicComponentResult> results)
        {
            if (results == null) return;
            if (results.Count == 0) return;
            // When ML.V matches either FJ.NH or FJ.EI, the calculation is skipped and Linearity
            // stays null rather than empty.
            if (ML.V == FJ.NH || ML.V == FJ.EI) return;

            Linearity = EvaluateLinearity(results);
        }

        /// <summary>
        /// Returns null for null or empty input; otherwise returns a list, which may be empty if no
        /// group is present.
        /// </summary>
        private static List<AmoniaImpurityItem> EvaluateLinearity(List<BasicComponentResult> results)
        {
            if (results == null) return null;
            if (results.Count == 0) return null;

            List<AmoniaImpurityItem> amoniaImpurities = new List<AmoniaImpurityItem>();
            int n2FormIndex = -1;
            int l2FormIndex = -1;
            int n1FormIndex = -1;
            int c2FormIndex = -1;
            int l1FormIndex = -1;
            var n2FormName = string.Empty;
            var n2FormArea = double.NaN;
            var n2FormRRF = double.NaN;
            var l2FormName = string.Empty;
            var l2FormArea = double.NaN;
            var l2FormRRF = double.NaN;
            var n1FormName = string.Empty;
            var n1FormArea = double.NaN;
            var n1FormRRF = double.NaN;
            var c2formName = string.Empty;
            var c2formArea = double.NaN;
            var c2formRRF = double.NaN;
            var l1FormName = string.Empty;
            var l1FormArea = double.NaN;
            var l1FormRRF = double.NaN;
            double n2Form = double.NaN;
            double l2Form = double.NaN;
            double n1Form = double.NaN;
            double c2Form = double.NaN;
            double l1Form = double.NaN;
            double denominator = double.NaN;
            // This precision from CD.BU() applies only to the final percentages; the RRF uses its
            // own setting.
            var decimalPlaces = CD.BU();

            // FindIndex returns the first match only, so any later result in the same group is
            // ignored, and -1 marks a group that is absent.
            n2FormIndex = results.FindIndex(x => x.Group == KJ.N2);
            if (n2FormIndex > -1)
            {
                // this form exists found
                n2FormName = results[n2FormIndex].Name;
                n2FormArea = results[n2FormIndex].Area;
                // The RRF is rounded before the multiplication, so the product is built from the
                // same RRF value that is reported in the item.
                n2FormRRF = Math.Round(results[n2FormIndex].component.ResponseFactor, SetupJC.Default.AmoniaImpurityRRFDecimalPlaces);
                // The product is formed only when both inputs are numbers; otherwise it stays NaN,
                // and the group adds nothing to the denominator.
                if (double.IsNaN(n2FormArea) == false && double.IsNaN(n2FormRRF) == false)
                {
                    n2Form = n2FormArea * n2FormRRF;
                }                   
            }
            l2FormIndex = results.FindIndex(x => x.Group == KJ.L2);
            if (l2FormIndex > -1)
            {
                // this form exists found
                l2FormName = results[l2FormIndex].Name;
                l2FormArea = results[l2FormIndex].Area;
                l2FormRRF = Math.Round(results[l2FormIndex].component.ResponseFactor, SetupJC.Default.AmoniaImpurityRRFDecimalPlaces);
                if (double.IsNaN(l2FormArea) == false && double.IsNaN(l2FormRRF) == false)
                {
                    l2Form = l2FormArea * l2FormRRF;
                }
            }
            n1FormIndex = results.FindIndex(x => x.Group == KJ.N1);
            if (n1FormIndex > -1)
            {
                // this form exists found
                n1FormName = results[n1FormIndex].Name;
                n1FormArea = results[n1FormIndex].Area;
                n1FormRRF = Math.Round(results[n1FormIndex].component.ResponseFactor, SetupJC.Default.AmoniaImpurityRRFDecimalPlaces);
                if (double.IsNaN(n1FormArea) == false && double.IsNaN(n1FormRRF) == false)
                {
                    n1Form = n1FormArea * n1FormRRF;
                }
            }
            c2FormIndex = results.FindIndex(x => x.Group == KJ.C2);
            if (c2FormIndex > -1)
            {
                // this form exists found
                c2formName = results[c2FormIndex].Name;
                c2formArea = results[c2FormIndex].Area;
                c2formRRF = Math.Round(results[c2FormIndex].component.ResponseFactor, SetupJC.Default.AmoniaImpurityRRFDecimalPlaces);
                if (double.IsNaN(c2formArea) == false && double.IsNaN(c2formRRF) == false)
                {
                    c2Form = c2formArea * c2formRRF;
                }
            }
            l1FormIndex = results.FindIndex(x => x.Group == KJ.L1);
            if (l1FormIndex > -1)
            {
                // this form exists found
                l1FormName = results[l1FormIndex].Name;
                l1FormArea = results[l1FormIndex].Area;
                l1FormRRF = Math.Round(results[l1FormIndex].component.ResponseFactor, SetupJC.Default.AmoniaImpurityRRFDecimalPlaces);
                if (double.IsNaN(l1FormArea) == false && double.IsNaN(l1FormRRF) == false)
                {
                    l1Form = l1FormArea * l1FormRRF;
                }
            }

            // NaN products count as 0 in the sum. Example: N2 with area 200 and RRF 1.5 gives 300,
            // and L2 with area 100 and RRF 1.0 gives 100, while the other groups are absent, so
            // the denominator is 400.
            denominator = (double.IsNaN(n2Form) ? 0d : n2Form) + (double.IsNaN(l2Form) ? 0d : l2Form) + (double.IsNaN(n1Form) ? 0d : n1Form) + (double.IsNaN(c2Form) ? 0d : c2Form) + (double.IsNaN(l1Form) ? 0d : l1Form);
            // The N2 row is added only when its product is strictly positive, whereas each of the
            // other groups is added whenever it was found.
            if ((n2FormIndex > -1 && n2Form > 0d))
            {
                AmoniaImpurityItem item = new AmoniaImpurityItem();
                item.ComponentName = n2FormName;
                item.Area = n2FormArea;
                item.RRF = n2FormRRF;
                if (double.IsNaN(n2Form) == false)
                {
                    // With the example above, N2 gets 100 × 300 / 400 = 75, rounded to
                    // decimalPlaces.
                    item.CorrectedNormalizedArea = Math.Round((100d * n2Form) / denominator, decimalPlaces);
                }
                amoniaImpurities.Add(item);
            }
            // Rows are appended in the fixed order N2, L2, N1, C2, L1, whatever the order of the
            // input list, so all percentages share one denominator.
            if (l2FormIndex > -1)
            {
                AmoniaImpurityItem item = new AmoniaImpurityItem();
                item.ComponentName = l2FormName;
                item.Area = l2FormArea;
                item.RRF = l2FormRRF;
                if (double.IsNaN(l2Form) == false)
                {
                    // Continuing the example, L2 gets 100 × 100 / 400 = 25, and the percentages of
                    // all groups with a valid product sum to about 100.
                    item.CorrectedNormalizedArea = Math.Round((100d * l2Form) / denominator, decimalPlaces);
                }
                amoniaImpurities.Add(item);
            }
            if (n1FormIndex > -1)
            {
                AmoniaImpurityItem item = new AmoniaImpurityItem();
                item.ComponentName = n1FormName;
                item.Area = n1FormArea;
                item.RRF = n1FormRRF;
                if (double.IsNaN(n1Form) == false)
                {
                    item.CorrectedNormalizedArea = Math.Round((100d * n1Form) / denominator, decimalPlaces);
                }
                amoniaImpurities.Add(item);
            }
            if (c2FormIndex > -1)
            {
                AmoniaImpurityItem item = new AmoniaImpurityItem();
                item.ComponentName = c2formName;
                item.Area = c2formArea;
                item.RRF = c2formRRF;
                if (double.IsNaN(c2Form) == false)
                {
                    item.CorrectedNormalizedArea = Math.Round((100d * c2Form) / denominator, decimalPlaces);
                }
                amoniaImpurities.Add(item);
            }
            if (l1FormIndex > -1)
            {
                AmoniaImpurityItem item = new AmoniaImpurityItem();
                item.ComponentName = l1FormName;
                item.Area = l1FormArea;
                item.RRF = l1FormRRF;
                if (double.IsNaN(l1Form) == false)
                {
                    item.CorrectedNormalizedArea = Math.Round((100d * l1Form) / denominator, decimalPlaces);
                }
                amoniaImpurities.Add(item);
            }
            // Groups that were not found produce no row at all, so the list can hold anywhere from
            // zero to five items.
            return amoniaImpurities;
        }
    }
}
