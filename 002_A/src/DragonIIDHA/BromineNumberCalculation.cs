/*
 * Computes a bromine number and index once, at construction, from a list of component results.
 * popFormBr adds one term per usable component into pubCom, rounds the sum for the number, scales
 * it by 2834 for the index, and flags an index above 1000.
 */
using System;
using System.Collections.Generic;

namespace DragonIIDHA
{
	public sealed class BromineNumberCalculation
	{
		double bromineNumber = 0;
		double bromineIndex = 0;
		bool bromineIndexOutOfScope = false;
		double pubCom;
		bool calc;

		public BromineNumberCalculation(List<BasicComponentResult> components)
		{
			// Null or empty input skips the calculation, leaving the results at 0, 0 and false.
			if (components == null) { return; }
			if (components.Count == 0) { return; }

			popFormBr(components);
		}
		public double BromineNumber
		{
			get
			{
				return this.bromineNumber;
			}
			set
			{
				this.bromineNumber = value;
			}
		}

		public double BromineIndex
		{
			get
			{
				return this.bromineIndex;
			}
			set
			{
				this.bromineIndex = value;
			}
		}

		public bool BromineIndexOutOfScope
		{
			get
			{
				return this.bromineIndexOutOfScope;
			}
			set
			{
				this.bromineIndexOutOfScope = value;
			}
		}

		private void popFormBr(List<BasicComponentResult> components)
		{
			pubCom = 0;
			calc = false;
			
            if (components == null) { return; }
            if (components.Count == 0) { return; }

            double cfactor = 159.8;
			double proFactor = 2834;

			foreach (BasicComponentResult tmpComp in components)
			{
				// A component that fails any of these checks is skipped and adds nothing.
				if (string.IsNullOrEmpty(tmpComp.Group)) { continue; }
				if (DhaComponent.ExcludeFromBromine(tmpComp.Group)) { continue; }
				if (double.IsNaN(tmpComp.MassPercent)) { continue; }
				if (tmpComp.component == null) { continue; }
				if (double.IsNaN(tmpComp.component.MolecularWeight)) { continue; }
				// The DBE is read into a local, so the shared component keeps its own value.
				double dbe = tmpComp.component.DBE;
				if (double.IsNaN(dbe)) dbe = 0;
				// A NaN or zero DBE counts as 1.
				if (dbe == 0) dbe = 1;
				// Example: mass percent 10, weight 100 and DBE 2 add 0.1 × 159.8 × 2 = 31.96.
				double val = (tmpComp.MassPercent / tmpComp.component.MolecularWeight );
				pubCom += ( val * cfactor * dbe);
			}

			int rounder = 2;
			BromineNumber = Math.Round(pubCom, rounder);
			// The index is scaled from the unrounded sum, so it can differ from BromineNumber ×
			// 2834.
			BromineIndex = Math.Round(pubCom * proFactor, rounder);

			// An index of exactly 1000 does not set the flag.
			if (BromineIndex > 1000) calc = true;
			BromineIndexOutOfScope = calc;
		}
	}
}
