/*
 * Fixed data for one component: Name, CASNUM and Group, with physical values, Response_Factor and
 * Retention_Index. Unlike ICompIDItem it has no percents, Time or peak index, so it describes the
 * component itself rather than an amount found.
 */
#region Using directives

using System.Runtime.CompilerServices;
using netCDF_AX;

#endregion

namespace MELNETEC
{
	public interface IComponentItem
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

		double Gross_CV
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

		double Net_CV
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

		double Response_Factor
		{
			get;
			set;
		}

		double Retention_Index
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
