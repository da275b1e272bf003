#region Using directives

using System;
using netCDF_AX;
using MELNETEC;

#endregion

namespace MELNETEC
{
	public partial class DHAObject : IDHAObject, IDisposable
	{
		/// <summary>
		/// Selects the calculation method; the member names carry the standard's designation.
		/// The members after mD6729 are the names the DHA program sets and tests; which standard,
		/// if any, each stands for is not shown in this source, so each is a value of its own.
		/// </summary>
		public enum Methods
		{
			mD6730,
			mD6729,
			Reference,
			Relative,
			Method1,
			Method2,
			clV,
			clW,
			Nitrogen_Hydrogen,
			Nitrogen_CarrierOmitted,
			Helium_Hydrogen,
			Helium_CarrierOmitted
		}

		/// <summary>
		/// The unit of the reject-components amount (RejectComponentsUnit holds it as an int).
		/// </summary>
		public enum Units
		{
			Vol,
			Wt,
			Mol
		}
	}
}
