using System;
using System.Collections.Generic;

namespace A
{
	public sealed partial class UE
	{
		/// <summary>
		/// The step UE.L and UE.B run on the rebuilt trace just before the peak shapes are drawn:
		/// each peak inside the axis is put on its nearest axis time, so that BuildPeakShapes,
		/// which finds the apex by exact equality, finds it (the areas already stand there, see
		/// BuildRawPointValues).
		/// </summary>
		private static void ZB(List<double> retentionTimes, List<double> values, List<UU> peaks, double pointsPerSecond)
		{
			if (retentionTimes == null || peaks == null)
				return;
			foreach (UU peak in peaks)
			{
				int index = retentionTimes.BinarySearch(peak.RetentionTime);
				if (index >= 0)
					continue;
				index = ~index;
				if (index >= retentionTimes.Count)
					continue;
				if (index > 0 && peak.RetentionTime - retentionTimes[index - 1] < retentionTimes[index] - peak.RetentionTime)
					index--;
				peak.RetentionTime = retentionTimes[index];
			}
		}
	}
}
