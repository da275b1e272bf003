/*
 * Builds a table of boiling points against percent off from a component list that carries running
 * mass and volume percents. The constructor leaves BPDistribution null for null or empty input.
 * Otherwise GetBPDistribution steps percent off by 0.1 up to the end chosen by GetDistributionEnd,
 * and asks CalcCutpointBP_Mass and CalcCutpointBP_Volume for the boiling point at each step.
 * Values are carried forward across steps that find nothing, and leading gaps are back-filled.
 * When split cutpoints are requested, the rows are then thinned to the requested step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DragonIIDHA
{
	public sealed class BoilingPointDistribution
	{
		List<BPResult> distribution;

		/// <summary>
		/// BPDistribution stays null when components is null or empty, or when the increment is 0.
		/// </summary>
		public BoilingPointDistribution(List<BasicComponentResult> components, double increment, bool useSplitIncrementCutpoints)
		{
			if (components == null)
			{
				return;
			}
			if (components.Count == 0)
			{
				return;
			}

            BPDistribution = GetBPDistribution(components, increment, useSplitIncrementCutpoints);
		}

        public List<BPResult> BPDistribution
		{
            get
            {
                return this.distribution;
            }
			set
			{
                this.distribution = value;
			}
		}

		private static List<BPResult> GetBPDistributionFromPercentOff(List<BasicComponentResult> components, int PercentOff)
		{
			return null;
		}

		private static List<BPResult> GetBPDistributionFromIncrement(List<BasicComponentResult> components, double percentOffIncrement)
		{
			return null;
		}

		private static List<BPResult> GetSimulatedDistillationBP(List<BasicComponentResult> components, double percentOffIncrement, bool useSplitIncrementCutpoints)
		{
			return null;
		}

		private static List<BPResult> GetROGDBP(List<BasicComponentResult> components, double percentOffIncrement, bool useSplitIncrementCutpoints)
		{
			return null;
		}

		private static List<BPResult> GetMAXIONBP(List<BasicComponentResult> components, double percentOffIncrement, bool useSplitIncrementCutpoints)
		{
			return null;
		}

		private static List<BPResult> GetBPDistribution(List<BasicComponentResult> components, double percentOffIncrement, bool useSplitIncrementCutpoints)
		{
			if (components == null) { return null; }
			if (components.Count == 0) { return null; }
			if (percentOffIncrement == 0) { return null; }
			// A request of 100 becomes 50. Any value not in BPResult.ValidIncrements, for example
			// 3, becomes 10.
			if (percentOffIncrement == 100) { percentOffIncrement = 50; }
			if (!BPResult.IsValidIncrement(percentOffIncrement)) { percentOffIncrement = 10; }

			List<BPResult> bpDistribution = new List<BPResult>();

			// The table is always built at 0.1 resolution. The requested step only decides which
			// rows survive the thinning at the end.
			double increment = 0.1;
			double distStart = 0;
			double distEnd = GetDistributionEnd(components, useSplitIncrementCutpoints);
			double cutpointLow = CutpointSettings.CutpointLow;
			double cutpointHigh = CutpointSettings.CutpointHigh;
			// The -999 values are overwritten by the Calc methods, which set NaN first. The prev
			// values stay NaN until a step first finds a boiling point.
			double cutpointMass_C = -999;
			double cutpointMass_F = -999;
			double prevCutPointMass_C = double.NaN;
			double prevCutPointMass_F = double.NaN;
			double cutpointVol_C = -999;
			double cutpointVol_F = -999;
			double prevCutPointVol_C = double.NaN;
			double prevCutPointVol_F = double.NaN;
			double nextPercentOff = 0;
			BPResult distOut = new BPResult();

			for (double i = distStart; i < distEnd; i += increment)
			{
				double tmpPercentOff = i;
				nextPercentOff = tmpPercentOff + increment;
                distOut = new BPResult();
                // Rounding to 2 decimals hides the drift from repeatedly adding 0.1. After three
                // steps i is 0.30000000000000004, which is stored as 0.3. This is what lets the
                // exact cutpoint comparisons below match.
                distOut.PercentOff = Math.Round(i, 2) ;

				cutpointMass_C = -999;
				cutpointMass_F = -999;
				cutpointVol_C = -999;
				cutpointVol_F = -999;

				// The previous mass result in °F lets the mass search resume at the component with
				// that boiling point instead of at the top of the list.
				CalcCutpointBP_Mass(distOut.PercentOff, nextPercentOff, prevCutPointMass_F, components, ref cutpointMass_C, ref cutpointMass_F);
				CalcCutpointBP_Volume(distOut.PercentOff, nextPercentOff, prevCutPointVol_F, components, ref cutpointVol_C, ref cutpointVol_F);
				// NaN means no component fell in this 0.1 window, so the previous step's value is
				// repeated. Before the first hit this copies NaN.
				if (double.IsNaN(cutpointMass_C))
				{
                    distOut.MassDegC = prevCutPointMass_C;
                    distOut.MassDegF = prevCutPointMass_F;
				}
				else
				{
                    distOut.MassDegC = cutpointMass_C;
                    distOut.MassDegF = cutpointMass_F;
					prevCutPointMass_C = cutpointMass_C;
                    prevCutPointMass_F = cutpointMass_F;
				}
				if (double.IsNaN(cutpointVol_C))
				{
                    distOut.VolDegC = prevCutPointVol_C;
					distOut.VolDegF = prevCutPointVol_F;
				}
				else
				{
                    distOut.VolDegC = cutpointVol_C;
                    distOut.VolDegF = cutpointVol_F;
					prevCutPointVol_C = cutpointVol_C;
                    prevCutPointVol_F = cutpointVol_F;
				}
                bpDistribution.Add(distOut);
			}

			// Finds the first non-NaN value in each of the four columns. The loop stops once all
			// four are known.
			double firstMass_C = double.NaN;
			double firstMass_F = double.NaN;
			double firstVol_C = double.NaN;
			double firstVol_F = double.NaN;

			foreach(BPResult dis in bpDistribution)
			{
				if ((!(double.IsNaN(firstMass_C))) 
                    && (!(double.IsNaN(firstMass_F))) 
                    && (!(double.IsNaN(firstVol_C))) 
					&& (!(double.IsNaN(firstVol_F))))
				{ break; }

				if ((double.IsNaN(firstMass_C)) && (!double.IsNaN(dis.MassDegC)))
				{ firstMass_C = dis.MassDegC; }

				if ((double.IsNaN(firstMass_F)) && (!double.IsNaN(dis.MassDegF)))
				{ firstMass_F = dis.MassDegF; }

				if ((double.IsNaN(firstVol_C)) && (!double.IsNaN(dis.VolDegC)))
				{ firstVol_C = dis.VolDegC; }

				if ((double.IsNaN(firstVol_F)) && (!double.IsNaN(dis.VolDegF)))
				{ firstVol_F = dis.VolDegF; }
					
			}

			// Rows before the first hit take that first value, so the table starts flat. If a
			// column never got a value, it stays NaN.
			foreach(BPResult dis in bpDistribution)
			{
				if (double.IsNaN(dis.MassDegC))
				{  dis.MassDegC = firstMass_C; }
				if (double.IsNaN(dis.MassDegF))
				{ dis.MassDegF = firstMass_F; }
				if (double.IsNaN(dis.VolDegC))
				{ dis.VolDegC = firstVol_C; }
				if (double.IsNaN(dis.VolDegF))
				{ dis.VolDegF = firstVol_F; }
			}

            // Without split cutpoints, or when the requested step is 0.1, the full 0.1 table is
            // returned unthinned.
            if ((!useSplitIncrementCutpoints) || (percentOffIncrement == increment)) { return bpDistribution; }

            List<BPResult> distribution = new List<BPResult>();

            // The kept rows are those at CutpointLow, at CutpointHigh, or at an exact multiple of
            // the step. With step 5 and CutpointHigh 12.3, this keeps 0, 5, 10, 12.3, 15 and so
            // on. Exact comparison works because PercentOff was rounded to 2 decimals.
            if (percentOffIncrement >= 1)
            {
                foreach (BPResult value in bpDistribution)
                {
                    if (value.PercentOff == cutpointLow)
                    { distribution.Add(value); }
                    else if (value.PercentOff == cutpointHigh)
                    { distribution.Add(value); }
                    else if (value.PercentOff % percentOffIncrement == 0)
                    { distribution.Add(value); }
                }
            }
            // For steps below 1 (only 0.5, since 0.1 has already returned), a row is kept when the
            // quotient's text passes Conversions.IsWholeNumber. For example, 1.5 / 0.5 = 3 is
            // kept.
            if (percentOffIncrement < 1)
            {
                foreach (BPResult value in bpDistribution)
                {
                    if (value.PercentOff == cutpointLow)
                    { distribution.Add(value); }
                    else if (value.PercentOff == cutpointHigh)
                    { distribution.Add(value); }
                    else if (Conversions.IsWholeNumber((value.PercentOff / percentOffIncrement).ToString()))
                    { distribution.Add(value); }
                }
            }

            return distribution;
		}

		/// <summary>
		/// Finds the boiling point at which the running mass percent first reaches pctOffStart
		/// while staying below pctOffEnd. If nothing qualifies, bp_C and bp_F are NaN. The result
		/// is raised to the highest boiling point among components passed earlier in the walk, and
		/// it is never below 0, because that maximum starts at 0. Example: components at
		/// accumulated 4.95% (60 °C) and 5.02% (58 °C), with a window of 5.0 to 5.1, give 60 °C.
		/// </summary>
		private static void CalcCutpointBP_Mass(double pctOffStart, double pctOffEnd, double previousBP_F, List<BasicComponentResult> components, ref double bp_C, ref double bp_F)
		{
            bp_C = double.NaN;
            bp_F = double.NaN;
            double highestBP_C = 0;
            bool nanisHigh = false;

            // The walk starts at the component whose BP_F exactly equals the previous result. If
            // none matches, including when the previous result is NaN, it starts at the first
            // component.
            int startIdx = components.FindIndex(R => R.BP_F == previousBP_F);
            if (startIdx == -1) startIdx = 0;
            int idx = -1;

            foreach (BasicComponentResult tmpComp in components)
            {
                idx++;
                if (idx < startIdx) { continue; }
                if (tmpComp == null) { continue; }
                if (tmpComp.component == null) { continue; }
                if (double.IsNaN(tmpComp.component.BP_C)) { continue; }
                if (double.IsNaN(tmpComp.component.BP_F)) { continue; }
                if (DhaComponent.ComponentPresent(tmpComp.Group)) { continue; }
                // This end check comes before the zero-mass skip, so a zero-mass component already
                // past the window still ends the search.
                if (tmpComp.AccumulatedMassPercent >= pctOffEnd) break;
                if (tmpComp.MassPercent == 0) { continue; }
                if (tmpComp.AccumulatedMassPercent >= pctOffStart)
                {
                    bp_C = tmpComp.component.BP_C;
                    nanisHigh = true;
                    break;
                }
                if (tmpComp.component.BP_C > highestBP_C)
                {
                    highestBP_C = tmpComp.component.BP_C;
                }
            }
            if (nanisHigh)
            {
                if (bp_C < highestBP_C) bp_C = highestBP_C;
            }
            int rounder = 2;
            // Rounding leaves NaN as NaN. °F is only derived when a value was found.
            bp_C = Math.Round(bp_C, rounder);
            if (!double.IsNaN(bp_C)) { bp_F = Math.Round(Conversions.CelsiusToFahrenheit(bp_C), rounder); }
        }

		/// <summary>
		/// Same search as CalcCutpointBP_Mass, but it uses volume percents and always walks from
		/// the first component.
		/// </summary>
		private static void CalcCutpointBP_Volume(double pctOffStart, double pctOffEnd, double previousBP_F, List<BasicComponentResult> components, ref double bp_C, ref double bp_F)
		{
            bp_C = double.NaN;
            bp_F = double.NaN;
            double highestBP_C = 0;
            bool nanisHigh = false;

            foreach (BasicComponentResult tmpComp in components)
            {
                if (tmpComp == null) { continue; }
                if (tmpComp.component == null) { continue; }
                if (double.IsNaN(tmpComp.component.BP_C)) { continue; }
                if (double.IsNaN(tmpComp.component.BP_F)) { continue; }
                if (DhaComponent.ComponentPresent(tmpComp.Group)) { continue; }
                if (tmpComp.AccumulatedVolumePercent >= pctOffEnd) break;
                if (tmpComp.VolumePercent == 0) { continue; }
                if (tmpComp.AccumulatedVolumePercent >= pctOffStart)
                {
                    bp_C = tmpComp.component.BP_C;
                    nanisHigh = true;
                    break;
                }
                if (tmpComp.component.BP_C > highestBP_C)
                {
                    highestBP_C = tmpComp.component.BP_C;
                }
            }
            if (nanisHigh)
            {
                if (bp_C < highestBP_C) bp_C = highestBP_C;
            }
            int rounder = 2;
            bp_C = Math.Round(bp_C, rounder);
            if (!double.IsNaN(bp_C)) { bp_F = Math.Round(Conversions.CelsiusToFahrenheit(bp_C), rounder); }
        }

		/// <summary>
		/// The default end is CutpointHigh + 0.1, so the loop's strict "&lt;" still produces a row
		/// at CutpointHigh. Split cutpoints extend the end to 100.1. The later branches can replace
		/// either value: aromatics use the total percent off, PROP and NAP use StreamResults, and
		/// other types use SimDist. The last two apply only when their final percent off is below
		/// 100.
		/// </summary>
		private static double GetDistributionEnd(List<BasicComponentResult> components, bool useSplitIncrementCutpoints)
		{
			double cutpointHigh = CutpointSettings.CutpointHigh;
			double distEnd = cutpointHigh + 0.1;
			if (useSplitIncrementCutpoints) distEnd = 100.1;

			if (CommonMethods.IsAromatics())
			{
				double totalPercentOff = TotalCalcs.TotalPercentOff(components, 2);
				if (!double.IsNaN(totalPercentOff)) distEnd = totalPercentOff + 0.1;
			}

			if ((!CommonMethods.IsAromatics())
				&& (Common.ProductType != PRODUCT_TYPE.PROP)
				&& (Common.ProductType != PRODUCT_TYPE.NAP))
			{
				double finalPercentOff = SimDist.FinalPercentOff();
				if (finalPercentOff < 100) distEnd = finalPercentOff + 0.1;
			}

			if ((!CommonMethods.IsAromatics())
				&& ((Common.ProductType == PRODUCT_TYPE.PROP) || (Common.ProductType == PRODUCT_TYPE.NAP)))
			{
				double finalPercentOff = StreamResults.FinalPercentOff;
				if (finalPercentOff < 100) distEnd = finalPercentOff + 0.1;
			}

			return distEnd;
		}
	}
}
