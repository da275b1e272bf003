using System;

namespace A
{
	public sealed partial class TC
	{
		/// <summary>
		/// The step the results refresh runs instead of E when the sample component table is not
		/// the active view; what it does is not in this source.
		/// </summary>
		public static void V()
		{
			throw new NotSupportedException("What TC.V does is not in this source.");
		}
	}
}
