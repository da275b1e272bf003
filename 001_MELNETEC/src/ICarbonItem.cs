/*
 * One row of a carbon distribution. Cnum, Name and IsOxy identify the row. For each group
 * (Paraffins, IParaffins, Olefins, Napthenes, Aromatics, Oxygenates, Unknown) the row holds Mol,
 * Vol and Wt doubles, with AvgMolWeight, AvgRelDensity and Oxygenates_MassPercent beside them.
 * Every member is a plain get/set property with no stated rule between them, so nothing here
 * requires the group values to add up to a total.
 */
#region Using directives

using System.Runtime.CompilerServices;
using netCDF_AX;

#endregion

namespace MELNETEC
{
	public interface ICarbonItem
	{
		double Aromatics_Mol
		{
			get;
			set;
		}

		double Aromatics_Vol
		{
			get;
			set;
		}

		double Aromatics_Wt
		{
			get;
			set;
		}

		double AvgMolWeight
		{
			get;
			set;
		}

		double AvgRelDensity
		{
			get;
			set;
		}

		double IParaffins_Mol
		{
			get;
			set;
		}

		double IParaffins_Vol
		{
			get;
			set;
		}

		double IParaffins_Wt
		{
			get;
			set;
		}

		double Napthenes_Mol
		{
			get;
			set;
		}

		double Napthenes_Vol
		{
			get;
			set;
		}

		double Napthenes_Wt
		{
			get;
			set;
		}

		double Olefins_Mol
		{
			get;
			set;
		}

		double Olefins_Vol
		{
			get;
			set;
		}

		double Olefins_Wt
		{
			get;
			set;
		}

		double Oxygenates_MassPercent
		{
			get;
			set;
		}

		double Oxygenates_Mol
		{
			get;
			set;
		}

		double Oxygenates_Vol
		{
			get;
			set;
		}

		double Oxygenates_Wt
		{
			get;
			set;
		}

		double Paraffins_Mol
		{
			get;
			set;
		}

		double Paraffins_Vol
		{
			get;
			set;
		}

		double Paraffins_Wt
		{
			get;
			set;
		}

		double Unknown_Mol
		{
			get;
			set;
		}

		double Unknown_Vol
		{
			get;
			set;
		}

		double Unknown_Wt
		{
			get;
			set;
		}

		int Cnum
		{
			get;
			set;
		}

		bool IsOxy
		{
			get;
			set;
		}

		string Name
		{
			get;
			set;
		}
	}
}
