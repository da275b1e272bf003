/*
 * Splits sample mass into carbon, hydrogen and oxygen percentages. Carbon is summed from the
 * components, oxygen comes from OxygenContent, and hydrogen is whatever remains. Null or empty
 * input leaves all three at 0.
 */
using System;
using System.Collections.Generic;

namespace DragonIIDHA
{
	public sealed class CarbonHydOxMassBalance
	{
		double massPcntCarbon = 0;
		double massPcntHydrogen = 0;
		double massPcntOxygen = 0;

		double pctC = 0;
		double pctH = 0;
		double pctO = 0;

		public CarbonHydOxMassBalance(List<BasicComponentResult> components)
		{
			if (components == null) { return; }
			if (components.Count == 0) { return; }

			DoMassBalance(components);
		}

		public double MassPercentCarbon
		{
			get
			{
				return this.massPcntCarbon;
			}
			set
			{
				this.massPcntCarbon = value;
			}
		}

		public double MassPercentHydrogen
		{
			get
			{
				return this.massPcntHydrogen;
			}
			set
			{
				this.massPcntHydrogen = value;
			}
		}

		public double MassPercentOxygen
		{
			get
			{
				return this.massPcntOxygen;
			}
			set
			{
				this.massPcntOxygen = value;
			}
		}

		private void DoMassBalance(List<BasicComponentResult> components)
		{
			pctC = 0;
			pctH = 0;
			pctO = 0;

			pctC = MassPercentOfCarbon(components);
			pctO = OxygenContent.OxygenPercentage();
			// Every bit of mass that is neither carbon nor oxygen counts as hydrogen. For example,
			// 85.2% carbon and 2.1% oxygen give 12.7% hydrogen.
			pctH = (100 - pctC - pctO);
			MassPercentCarbon = pctC;
			MassPercentHydrogen = pctH;
			MassPercentOxygen = pctO;
		}

		/// <summary>
		/// Returns 0 for null or empty input. Components lacking a group, a mass percent, a
		/// non-zero molecular weight or a non-negative carbon count are skipped.
		/// </summary>
		private static double MassPercentOfCarbon(List<BasicComponentResult> components)
		{
			double OutC = 0;
			if (components == null) { return OutC; }
			if (components.Count == 0) { return OutC; }

			double scale = 12.0109;
			
			foreach (BasicComponentResult tmpComp in components)
			{
				if (tmpComp.component == null) { continue; }
				if (string.IsNullOrEmpty(tmpComp.Group)) { continue; }
				if (double.IsNaN(tmpComp.MassPercent)) { continue; }
				if (double.IsNaN(tmpComp.component.MolecularWeight)) { continue; }
				if (tmpComp.component.MolecularWeight == 0) { continue; }
				int carbonAtoms = DhaComponent.CarbonAtoms(tmpComp.Group);
				if (double.IsNaN(carbonAtoms)) { continue; }
				if (carbonAtoms < 0) { continue; }
				// Each component adds its mass percent times the carbon share of its molecular
				// weight. For example, 10% of MW 100.2 with 7 carbons gives 10 × 84.08 / 100.2 ≈
				// 8.39.
				double val = (tmpComp.MassPercent * (scale * carbonAtoms) / tmpComp.component.MolecularWeight);
				if (double.IsNaN(val)) { continue; }
				OutC += val;
			}

			// The number of decimal places comes from CommonMethods.Rounder.
			int rounder = CommonMethods.Rounder();
			return Math.Round(OutC, rounder);

		}
	}
}
