/*
 * Builds the per-peak component result list and its total uncorrected area. The constructor picks
 * the source by product type. PROP and NAP reuse StreamResults.ComponentResults with an area of 0.
 * Other types go through YieldGenerator, which stores the options in fields and may set a cutoff
 * peak. The pip option uses the first peak in an unidentified group, and the oxy option uses the
 * first peak of one specific group; oxy's cutoff replaces pip's when both are set. YieldGenerator
 * then fills ComponentResults and sums its area. AllComponentResults walks the chromatogram in
 * order, honouring overrides and the cutoff, and keeps running mass and volume totals.
 */
using System;
using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
	public sealed partial class YieldStructure
	{
		List<BasicComponentResult> resultsList;
		bool isAromatics;
		bool useResult;
		bool pip;
		bool oxy;
		double totalUncorrectedArea = 0;
		string unidentifiedPeak = string.Empty;
		/// <summary>
		/// A value of -1 means no cutoff peak. unidentifiedPeak holds the cutoff peak's name.
		/// </summary>
		int indexOfLastIdentifiedPeak = -1;

		public YieldStructure(bool useResult = true, bool pip = false, bool oxy = false)
		{
			if ((Common.ProductType == PRODUCT_TYPE.PROP) || (Common.ProductType == PRODUCT_TYPE.NAP))
			{
				YieldGeneratorForOtherStreamTypes(useResult, pip, oxy);
			}
			else
			{
				YieldGenerator(useResult, pip, oxy);
			}
		}

        public List<BasicComponentResult> ComponentResults
		{
			get
			{
				return this.resultsList;
			}
			set
			{
				this.resultsList = value;
			}
		}

		public double TotalUncorrectedArea
		{
			get
			{
				return this.totalUncorrectedArea;
			}
			set
			{
				this.totalUncorrectedArea = value;
			}
		}

		private void YieldGenerator(bool useResult, bool pip, bool oxy)
		{
			isAromatics = CommonMethods.IsAromatics();
			this.useResult = useResult;
			this.pip = pip;
			this.oxy = oxy;

			if (pip)
			{
                indexOfLastIdentifiedPeak = LastIdentifiedPeakIndex();
                if (indexOfLastIdentifiedPeak > -1)
				{
					unidentifiedPeak = ComponentIndexValue(indexOfLastIdentifiedPeak);
				}
			}

			if (oxy)
			{
				// Clears whatever the pip search found, so that only the oxygenate cutoff applies.
				indexOfLastIdentifiedPeak = -1;
				unidentifiedPeak = string.Empty;
				indexOfLastIdentifiedPeak = OxygenatePeakIndex();
				if (indexOfLastIdentifiedPeak > -1)
				{
					unidentifiedPeak = ComponentIndexValue(indexOfLastIdentifiedPeak);
				}
			}
            
			// TotalArea reads ComponentResults, so it must run after the list is built.
			ComponentResults = BuildComponentResults();
			TotalUncorrectedArea = TotalArea();
		}

        private void YieldGeneratorForOtherStreamTypes(bool useResult, bool pip, bool oxy)
        {
            ComponentResults = StreamResults.ComponentResults;
            TotalUncorrectedArea = 0;
        }

		/// <summary>
		/// Returns null when the chromatogram is null or empty. Each call reads a new
		/// ChromatogramResults.
		/// </summary>
		private List<BasicComponentResult> AllComponentResults()
		{
			ChromatogramResults chromatogramResults = new ChromatogramResults();
			
            if (chromatogramResults.Chromatogram == null) { return null; }
			if (chromatogramResults.Chromatogram.Count == 0) { return null; }

			int rounder = 4;
            List<BasicComponentResult> tmpListBCR = new List<BasicComponentResult>();

			// The running totals cover only the peaks that are kept, in chromatogram order. These
			// accumulated percents are what the boiling-point searches compare against percent
			// off.
			double accMass = 0; //accumulated mass
			double accVol = 0; //accumulated volume

			bool hasOverrides = false;
			PeakOverrideList overrides = CommonMethods.GetPeakOverrides();
			if ((overrides != null) && (overrides.Overrides != null) && (overrides.Overrides.Count > 0)) hasOverrides = true;
			bool isOverridden = false;
			int indexOfPeak = -1;

            foreach (Peak abc in chromatogramResults.Chromatogram)
            {
                // The counter advances before any skip, so it stays equal to the chromatogram
                // index that the cutoff was taken from.
                indexOfPeak++;

                //Skip invalid results
                if (abc.RejectPeak) { continue; }

                if (hasOverrides)
                {
                    // isOverridden is only refreshed when overrides exist; otherwise it stays
                    // false.
                    isOverridden = overrides.Contains(abc);
                }

                // When useResult is false, peaks whose upper-cased name equals string-table entry
                // 2914 are dropped, unless an override covers that peak.
                if ((!useResult) && (abc.Name.ToUpper() == StringTable.Get(2914)) && (!hasOverrides)) { continue; }
                if ((!useResult) && (abc.Name.ToUpper() == StringTable.Get(2914)) && hasOverrides && (!isOverridden)) { continue; }

                // The oxy cutoff keeps the cutoff peak itself, while the pip cutoff stops before
                // it. With a cutoff at index 40, oxy keeps peaks 0–40 and pip keeps 0–39.
                if (oxy && (indexOfLastIdentifiedPeak > -1))
                {
                    if (indexOfPeak > indexOfLastIdentifiedPeak) { break; }
                }

                if (pip && (!oxy) && (indexOfLastIdentifiedPeak > -1) && (indexOfPeak >= indexOfLastIdentifiedPeak)) { break; }

                BasicComponentResult collectComponent = new BasicComponentResult();

                // An override supplies the name, group and component. Retention time, RI, area,
                // percents and boiling points still come from the peak.
                if (isOverridden)
                {
                    ApplyOverride(overrides, collectComponent, abc);
                }
                if (!isOverridden)
                {
                    collectComponent.Name = abc.Name;
                    collectComponent.Group = abc.Group;
                    collectComponent.component = abc.component;
                }

                collectComponent.RetentionTime = Math.Round(abc.RetentionTime, 3);
                collectComponent.RI = Math.Round(abc.RI, 3);
                collectComponent.Area = Math.Round(abc.Area, 3);

                // Aromatics use non-normalized percents and other types use normalized ones. Each
                // value is rounded to 4 decimals before it is added to the running totals.
                if (isAromatics)
                {
                    collectComponent.MassPercent = Math.Round(abc.MassPercentNonNormalized, rounder);
                    collectComponent.VolumePercent = Math.Round(abc.VolumePercentNonNormalized, rounder);
                    collectComponent.MolePercent = Math.Round(abc.MolePercentNonNormalized, rounder);
                }
                else
                {
                    collectComponent.MassPercent = Math.Round(abc.MassPercentNormalized, rounder);
                    collectComponent.VolumePercent = Math.Round(abc.VolumePercentNormalized, rounder);
                    collectComponent.MolePercent = Math.Round(abc.MolePercentNormalized, rounder);
                }

                accMass = accMass + collectComponent.MassPercent;
                collectComponent.AccumulatedMassPercent = accMass;
                accVol = accVol + collectComponent.VolumePercent;
                collectComponent.AccumulatedVolumePercent = accVol;

                collectComponent.BP_F = Math.Round(abc.component.BP_F, rounder);
                collectComponent.BP_C = Math.Round(abc.component.BP_C, rounder);

                // An invalid CAS number is stored as an empty string.
                if (DhaComponent.IsValidCAS(abc.component.CASNumber))
                {
                    collectComponent.CAS = abc.component.CASNumber;
                }
                else
                {
                    collectComponent.CAS = string.Empty;
                }

                tmpListBCR.Add(collectComponent);
            }

            return tmpListBCR;
		}

		private BasicComponentResult LastComponent(List<BasicComponentResult> components)
		{
			return null;
		}

		/// <summary>
		/// Lumps everything from the cutoff peak to the end of the chromatogram into one row. RI,
		/// retention time, boiling points, group and component come from the cutoff peak. The area
		/// sums every peak from the cutoff onward that is above CommonMethods.ThresholdArea.
		/// Percents stay 0 when the group is empty, the carbon count is negative, or TotalCalcs
		/// returns NaN.
		/// </summary>
		private BasicComponentResult UnidentifiedPeaksComponent(List<BasicComponentResult> components)
		{
			ChromatogramResults chromatogramResults = new ChromatogramResults();

			if (chromatogramResults.Chromatogram.Count == 0) { return null; }
			if (indexOfLastIdentifiedPeak < 0) { return null; }
			if (string.IsNullOrEmpty(unidentifiedPeak)) { return null; }

			double area = 0;
			Peak firstPeak = chromatogramResults.Chromatogram[indexOfLastIdentifiedPeak];
			double ri = firstPeak.RI;
			double retentionTime = firstPeak.RetentionTime;
			double bpF = firstPeak.component.BP_F;
			double bpC = firstPeak.component.BP_C;
			string group = firstPeak.Group;
			A.ComponentInfo component = firstPeak.component;
			double thresholdArea = CommonMethods.ThresholdArea();

			for (int i = indexOfLastIdentifiedPeak; i < chromatogramResults.Chromatogram.Count; i++)
			{
				if (chromatogramResults.Chromatogram[i].Area > thresholdArea)
				{
					area += chromatogramResults.Chromatogram[i].Area;
				}
			}

			BasicComponentResult result = new BasicComponentResult();
			result.Name = unidentifiedPeak;
			result.Group = group;
			result.RetentionTime = retentionTime;
			result.RI = ri;
			result.Area = area;
			result.BP_C = Math.Round(bpC, 4);
			result.BP_F = Math.Round(bpF, 4);
			result.CAS = string.Empty;
			result.component = component;
			result.MassPercent = 0;
			result.VolumePercent = 0;
			result.MolePercent = 0;

			if (string.IsNullOrEmpty(group)) { return result; }

			int carbonAtoms = DhaComponent.CarbonAtoms(group);
			if (carbonAtoms < 0) { return result; }

			double massPercent = 0;
			double volumePercent = 0;
			double molePercent = 0;

			// In oxy mode this also renames unidentifiedPeak in the field, and takes the cutoff
			// peak's own percents. Otherwise it takes the percent of that carbon number and above.
			if (oxy)
			{
				unidentifiedPeak = StringTable.Get(162668);
				result.Name = unidentifiedPeak;
				massPercent = TotalCalcs.PeakPercent(indexOfLastIdentifiedPeak, DhaEnums.PercentType.Mass);
				volumePercent = TotalCalcs.PeakPercent(indexOfLastIdentifiedPeak, DhaEnums.PercentType.Volume);
				molePercent = TotalCalcs.PeakPercent(indexOfLastIdentifiedPeak, DhaEnums.PercentType.Mole);
			}
			else
			{
				massPercent = TotalCalcs.CarbonNumberPercent(carbonAtoms, DhaEnums.CarbonNumberScope.AndAbove, DhaEnums.PercentType.Mass);
				volumePercent = TotalCalcs.CarbonNumberPercent(carbonAtoms, DhaEnums.CarbonNumberScope.AndAbove, DhaEnums.PercentType.Volume);
				molePercent = TotalCalcs.CarbonNumberPercent(carbonAtoms, DhaEnums.CarbonNumberScope.AndAbove, DhaEnums.PercentType.Mole);
			}

			if (!double.IsNaN(massPercent)) result.MassPercent = massPercent;
			if (!double.IsNaN(volumePercent)) result.VolumePercent = volumePercent;
			if (!double.IsNaN(molePercent)) result.MolePercent = molePercent;

			return result;
		}

		/// <summary>
		/// Returns the index of the first peak whose group DhaComponent.IsUnidentifiedGroup
		/// accepts, or -1 when there is none.
		/// </summary>
		private int LastIdentifiedPeakIndex()
		{
			int index = -1;
			ChromatogramResults chromatogramResults = new ChromatogramResults();
			if ((chromatogramResults.Chromatogram == null) || (chromatogramResults.Chromatogram.Count == 0)) { return index; }

			int peakIndex = -1;
			foreach (Peak peak in chromatogramResults.Chromatogram)
			{
				peakIndex++;
				if (DhaComponent.IsUnidentifiedGroup(peak.Group))
				{
					index = peakIndex;
					return index;
				}
			}
			return index;
		}

		/// <summary>
		/// Returns null for an empty chromatogram and an empty string for an unnamed peak. The
		/// index is not range-checked; callers pass only indices found by the search methods.
		/// </summary>
		private string ComponentIndexValue(int index)
		{
			ChromatogramResults chromatogramResults = new ChromatogramResults();
			if (chromatogramResults.Chromatogram.Count == 0) { return null; }

			string name = string.Empty;
			if (!string.IsNullOrEmpty(chromatogramResults.Chromatogram[index].Name))
			{
				name = chromatogramResults.Chromatogram[index].Name;
			}
			return name;
		}

		/// <summary>
		/// Returns the first peak whose upper-cased group equals string-table entry 15033, or -1.
		/// </summary>
		private int OxygenatePeakIndex()
		{
			int index = -1;
			ChromatogramResults chromatogramResults = new ChromatogramResults();
			if ((chromatogramResults.Chromatogram == null) || (chromatogramResults.Chromatogram.Count == 0)) { return index; }

			index = chromatogramResults.Chromatogram.FindIndex(p => p.Group.ToUpper() == StringTable.Get(15033));
			return index;
		}

		/// <summary>
		/// Skips null rows and NaN areas, and rounds the sum to 3 decimals. Returns 0 when there
		/// are no results.
		/// </summary>
		private double TotalArea()
		{
			if(ComponentResults == null) { return 0; }
			if (ComponentResults.Count == 0) { return 0; }

			double OutTotalArea = 0;

            foreach (BasicComponentResult ba in ComponentResults)
			{
                BasicComponentResult mba = ba;
				if (mba == null) continue;
				if (double.IsNaN(mba.Area)) continue;
				OutTotalArea = OutTotalArea + mba.Area;
			}

			return Math.Round(OutTotalArea, 3);
		}
	}
}
