using System;
using System.Collections.Generic;

namespace A
{
	public sealed partial class UE
	{
		/// <summary>
		/// A step UE.T and UE.B run on the rebuilt trace just before the peak shapes are drawn;
		/// its rule is not in this source.
		/// </summary>
		private static void ZB(List<double> retentionTimes, List<double> values, List<UU> peaks, double pointsPerSecond)
		{
			throw new NotSupportedException("The rule of UE.ZB is not in this source.");
		}
	}
}
