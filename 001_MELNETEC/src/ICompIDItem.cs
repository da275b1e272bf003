/*
 * One identified component in a result list. Name, CASNUM and Group label it; Time, Index and
 * PeakIndex place it; Mass_Percent, Mol_Percent and Volume_Percent give its share. It also carries
 * property doubles such as boiling points, Molecular_Weight, Relative_Density, RON, MON, RVP and
 * VP_443, plus DBE and Octane_Value as ints.
 */
#region Using directives

using System;
using System.Runtime.CompilerServices;
using netCDF_AX;

#endregion

namespace MELNETEC
{
	public interface ICompIDItem
	{
		double Boil_Point_C
		{
			get;
			set;
		}

		double Boil_Point_F
		{
			get;
			set;
		}

		double Index
		{
			get;
			set;
		}

		double Mass_Percent
		{
			get;
			set;
		}

		double Mol_Percent
		{
			get;
			set;
		}

		double Molecular_Weight
		{
			get;
			set;
		}

		double MON
		{
			get;
			set;
		}

		double PMI
		{
			get;
			set;
		}

		double Relative_Density
		{
			get;
			set;
		}

		double RON
		{
			get;
			set;
		}

		double RVP
		{
			get;
			set;
		}

		double SpecificGravity
		{
			get;
			set;
		}

		double Time
		{
			get;
			set;
		}

		double Volume_Percent
		{
			get;
			set;
		}

		double VP_443
		{
			get;
			set;
		}

		int DBE
		{
			get;
			set;
		}

		int Octane_Value
		{
			get;
			set;
		}

		int PeakIndex
		{
			get;
			set;
		}

		string CASNUM
		{
			get;
			set;
		}

		string Group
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
