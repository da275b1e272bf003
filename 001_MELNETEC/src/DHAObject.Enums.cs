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
		/// Most members after mD6729 are names the DHA program sets and tests; which standard, if
		/// any, each stands for is not shown in this source, so each is a value of its own.
		/// </summary>
		public enum Methods
		{
			mD6730,
			mD6729,
			Reference,
			Relative,
			clV,
			clW,
			Nitrogen_Hydrogen,
			Nitrogen_CarrierOmitted,
			Helium_Hydrogen,
			Helium_CarrierOmitted,
			// The two methods the DHA program's Update sample stores (UE.N) are these two
			// standards, in the order its response-factor read (ComponentInfo.G through MDM) pairs them.
			Method1 = mD6729,
			Method2 = mD6730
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
