/*
 * Holds one row of a boiling-point distribution: a percent-off value with the mass-based and
 * volume-based boiling points in °C and °F, plus the list of allowed percent-off steps.
 * IsValidIncrement checks a requested step against that list.
 */
using System.Collections.Generic;

namespace DragonIIDHA
{
	public sealed class BPResult
	{
		double percentOff;
		double massDegC;
		double massDegF;
		double volDegC;
		double volDegF;

		/// <summary>
		/// Percent-off steps that GetBPDistribution accepts. Any other requested step is replaced
		/// by 10 there.
		/// </summary>
		public List<double> ValidIncrements = new List<double>() { 0.1, 0.5, 1, 2, 2.5, 5, 10, 20, 25, 50 };
		// The same list under the name the DHA program (A.RN) reads.
		public List<double> B => ValidIncrements;

		public BPResult()
		{
		}

		public double PercentOff
		{
			get
			{
				return this.percentOff;
			}
			set
			{
				this.percentOff = value;
			}
		}

		public double MassDegC
		{
			get
			{
				return this.massDegC;
			}
			set
			{
				this.massDegC = value;
			}
		}

		public double MassDegF
		{
			get
			{
				return this.massDegF;
			}
			set
			{
				this.massDegF = value;
			}
		}

		public double VolDegC
		{
			get
			{
				return this.volDegC;
			}
			set
			{
				this.volDegC = value;
			}
		}

		public double VolDegF
		{
			get
			{
				return this.volDegF;
			}
			set
			{
				this.volDegF = value;
			}
		}

		/// <summary>
		/// Reads the list from a new instance, so changes made to another instance's list have no
		/// effect here. The match is exact double equality: 0.5 passes, while 0.49999 or 3 fail.
		/// </summary>
		public static bool IsValidIncrement(double increment)
		{
			BPResult tmpResult = new BPResult();
			bool valid = false;

			foreach (double value in tmpResult.ValidIncrements)
			{
				if (value == increment) valid = true;
			}

			return valid;
		}
	}
}
