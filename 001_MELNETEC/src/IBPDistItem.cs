/*
 * One boiling-point distribution point: read-write BPC, BPF, Percent and Time doubles, with IBP
 * and FBP flags.
 */
#region Using directives

using netCDF_AX;

#endregion

namespace MELNETEC
{
	public interface IBPDistItem
	{
		double BPC
		{
			get;
			set;
		}

		double BPF
		{
			get;
			set;
		}

		double Percent
		{
			get;
			set;
		}

		double Time
		{
			get;
			set;
		}

		bool FBP
		{
			get;
			set;
		}

		bool IBP
		{
			get;
			set;
		}
	}
}
