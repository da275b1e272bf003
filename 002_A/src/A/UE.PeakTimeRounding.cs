using System;
using System.Collections.Generic;

namespace A
{
	public sealed partial class UE
	{
		/// <summary>
		/// Puts each peak on the rebuilt time axis before its shape is drawn: BuildRawPointValues
		/// put the peak's area at its time rounded to ZK.PZ digits, and BuildPeakShapes looks the
		/// apex up by the peak's own time, so the peak takes that rounded time when the axis holds
		/// it.
		/// </summary>
		private static void ZB(List<double> retentionTimes, List<double> values, List<Peak> peaks, double pointsPerSecond)
		{
			int digits = global::A.ZK.PZ;
			foreach (Peak peak in peaks)
			{
				double time = Math.Round(peak.RetentionTime, digits);
				if (retentionTimes.Contains(time)) peak.RetentionTime = time;
			}
		}
	}
}
