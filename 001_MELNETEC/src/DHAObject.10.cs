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
		/// </summary>
		public enum Methods
		{
			mD6730,
			mD6729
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
