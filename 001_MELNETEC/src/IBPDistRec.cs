/*
 * A boiling-point distribution record with read-write Accum, BPC, BPF, Percent and Time doubles,
 * and vBPC, vBPF and vTime beside them.
 */
#region Using directives

using System.Runtime.CompilerServices;
using netCDF_AX;

#endregion

namespace MELNETEC
{
	public interface IBPDistRec
	{
		double Accum
		{
			get;
			set;
		}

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

		double vBPC
		{
			get;
			set;
		}

		double vBPF
		{
			get;
			set;
		}

		double vTime
		{
			get;
			set;
		}
	}
}
