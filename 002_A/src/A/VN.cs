/*
 * Writes a delimited report of peak results. It has header lines for sample name, sample info,
 * total area and target name, a column-title line, and one data line per usable peak. Z reads
 * peaks from a new YieldStructure, filters them with FindValidPeaks, sums their areas and loads
 * the component list named by JD.R. Each peak takes its fields either from the list line matched
 * by CAS suffix or from its group text through ComponentInfo. Lines that fail CheckLine are
 * dropped, and the text goes to FF.R. succeeded gets its final value only after the written flag
 * passes its check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DragonIIDHA;

namespace A
{
	public sealed class VN
	{
		public static void V(string path, ref bool succeeded)
		{
			succeeded = GC.T(145136) != 0;
		}

		public static void Z(string outputPath, ref bool succeeded)
		{
			succeeded = GC.T(145140) != 0;
			YieldStructure results = new YieldStructure(GC.T(145144) != 0, GC.T(145148) != 0, GC.T(145152) != 0);
			List<BasicComponentResult> peaks = results.ComponentResults;
			if (peaks == null)
			{
				return;
			}
			if (peaks.Count == GC.T(145156))
			{
				return;
			}
			List<BasicComponentResult> validPeaks = FindValidPeaks(peaks);
			if (validPeaks == null)
			{
				return;
			}
			if (validPeaks.Count == GC.T(145160))
			{
				return;
			}
			// A total equal to the GC.I value ends the export, which also keeps it out of the
			// divisor used for each percentage below.
			double totalArea = GetTotalArea(validPeaks);
			if (totalArea == GC.I(145164))
			{
				return;
			}
			string componentListPath = JD.R;
			// A null list from ReadLines stops the export before anything is written.
			List<string> componentList = ReadLines(componentListPath);
			if (componentList == null)
			{
				return;
			}
			StringBuilder output = new StringBuilder();
			string listDelimiter = WC.E(2929);
			string separator = WC.E(3235);
			string sampleName = UE.QD();
			if (string.IsNullOrEmpty(sampleName))
			{
				sampleName = WC.E(3221);
			}
			// The separator is replaced inside the sample name and info so these header values
			// cannot split into extra columns.
			if (sampleName.Contains(WC.E(3235)))
			{
				sampleName = sampleName.Replace(WC.E(3235), WC.E(5613));
			}
			string sampleInfo = UE.SD();
			if (string.IsNullOrEmpty(sampleInfo))
			{
				sampleInfo = WC.E(3221);
			}
			if (sampleInfo.Contains(WC.E(3235)))
			{
				sampleInfo = sampleInfo.Replace(WC.E(3235), WC.E(5613));
			}
			// The target name is chosen by prefix match against JD.K; see FindTargetName.
			string targetName = FindTargetName(sampleName);
			output.AppendLine(WC.E(42333) + separator + sampleName);
			output.AppendLine(WC.E(166174) + separator + sampleInfo);
			output.AppendLine(WC.E(166201) + separator + totalArea.ToString());
			output.AppendLine(WC.E(166222) + separator + targetName);
			output.AppendLine(WC.E(166235) + separator + WC.E(113383) + separator + WC.E(10497) + separator + WC.E(8120) + separator + WC.E(166246) + separator + WC.E(1967) + separator + WC.E(113041));
			string areaFormat = WC.E(34344);
			// lowerBound is set from CD.W once, outside the loop, and is passed by ref to
			// FindRetentionBounds. A bound found for one peak therefore becomes the starting bound
			// for the next.
			double lowerBound = CD.W();
			foreach (BasicComponentResult peak in validPeaks)
			{
				string peakName = peak.Name;
				string componentGroup = peak.Group;
				string cas = peak.CAS;
				int componentIndex = GC.T(145228);
				// FindIndex takes the first list line ending with the CAS text, or -1 if none
				// does. It runs only when the emptiness test passes its GC.T check.
				if ((string.IsNullOrEmpty(cas) ? 1 : 0) == GC.T(145232))
				{
					componentIndex = componentList.FindIndex(item => item.EndsWith(cas));
				}
				if (double.IsNaN(peak.Area))
				{
					continue;
				}
				// Area percent is the peak's share of the valid-peak total times a GC.I factor.
				// For example, an area of 25 out of 200 gives 0.125 times that factor.
				double areapct = peak.Area / totalArea * GC.I(145236);
				string areaPercent = areapct.ToString(areaFormat);
				string retenIndex = peak.RI.ToString(WC.E(34339));
				string name = string.Empty;
				string firstField = string.Empty;
				string secondField = string.Empty;
				string thirdField = string.Empty;
				// List fields are used above one GC.T threshold, and the group-derived branch runs
				// on equality with another. An index that matches neither keeps empty fields.
				if (componentIndex > GC.T(145244))
				{
					name = GetNameField(componentList[componentIndex], listDelimiter);
					firstField = GetFirstField(componentList[componentIndex], listDelimiter);
					secondField = GetSecondField(componentList[componentIndex], listDelimiter);
					thirdField = GetThirdField(componentList[componentIndex], listDelimiter);
				}
				// With no list match, the fields come from the group text. All three ComponentInfo
				// values must reach their GC.T thresholds, or the peak is skipped.
				if (componentIndex == GC.T(145248))
				{
					if (string.IsNullOrEmpty(componentGroup))
					{
						continue;
					}
					int groupNumber = ComponentInfo.UZ(componentGroup);
					if (groupNumber < GC.T(145252))
					{
						continue;
					}
					int groupValue2 = ComponentInfo.NZ(componentGroup);
					if (groupValue2 < GC.T(145256))
					{
						continue;
					}
					int groupValue3 = ComponentInfo.CZ(componentGroup);
					if (groupValue3 < GC.T(145260))
					{
						continue;
					}
					if (peakName.Contains(WC.E(166249)))
					{
						peakName = peakName.Replace(WC.E(166249), "");
					}
					// For LE groups the retention index and group label are rebuilt from the
					// retention time. FindRetentionBounds brackets the time, Peak.YE gives the new
					// index, and the truncated index divided by a GC.T step plus an offset becomes
					// the label number.
					if (ComponentInfo.LE(componentGroup))
					{
						peakName = string.Empty;
						double upperBound = GC.I(145264);
						FindRetentionBounds(ref groupNumber, ref lowerBound, ref upperBound, peak.RetentionTime);
						if ((groupNumber > GC.T(145272) ? 1 : 0) == GC.T(145276))
						{
							continue;
						}
						if (double.IsNaN(lowerBound))
						{
							continue;
						}
						if (double.IsNaN(upperBound))
						{
							continue;
						}
						double value_temp = Peak.YE(groupNumber, peak.RetentionTime, lowerBound, upperBound);
						retenIndex = value_temp.ToString();
						// The cast truncates before the integer division. For example, 1234.7
						// becomes 1234, so with a divisor of 100 the label number is 12 plus the
						// offset.
						int intrange = (int)value_temp / GC.T(145280) + GC.T(145284);
						componentGroup = WC.E(42109) + intrange.ToString();
					}
					// TE is tested on the possibly rebuilt group. groupNumber may already have
					// been changed by FindRetentionBounds.
					if (ComponentInfo.TE(componentGroup))
					{
						peakName = string.Empty;
						componentGroup = WC.E(42109) + groupNumber.ToString();
					}
					name = WC.E(5570) + peakName + WC.E(5570);
					firstField = groupNumber.ToString();
					secondField = groupValue2.ToString();
					thirdField = groupValue3.ToString();
				}
				// The column order must match the title line above and the positions CheckLine
				// tests.
				string line_data = areaPercent + separator + retenIndex + separator + componentGroup + separator + firstField + separator + secondField + separator + thirdField + separator + name;
				if ((CheckLine(line_data, separator) ? 1 : 0) == GC.T(145344))
				{
					continue;
				}
				output.AppendLine(line_data);
			}
			if (output.Length == GC.T(145348))
			{
				return;
			}
			bool written = GC.T(145352) != 0;
			FF.R(outputPath, output, ref written);
			if ((written ? 1 : 0) == GC.T(145356))
			{
				return;
			}
			succeeded = GC.T(145360) != 0;
		}

		/// <summary>
		/// Sets upperBound to a GC.I value first, so early returns leave only that value changed.
		/// Otherwise it resets groupNumber from the last reference peak's RI and walks upward in
		/// GC.I steps, turning each index into a boundary with Peak.AE. Each boundary at or below
		/// the retention time raises lowerBound and adds to groupNumber. The first boundary above
		/// the time becomes upperBound. If a boundary equals the time exactly, the loop ends and
		/// upperBound keeps its reset value.
		/// </summary>
		private static void FindRetentionBounds(ref int groupNumber, ref double lowerBound, ref double upperBound, double retentionTime)
		{
			upperBound = GC.I(145364);
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			if (lowerBound == GC.I(145372))
			{
				return;
			}
			List<Peak> referenceResults = CD.KN();
			if (referenceResults == null)
			{
				return;
			}
			if (referenceResults.Count == GC.T(145380))
			{
				return;
			}
			Peak lastResult = referenceResults[referenceResults.Count - GC.T(145384)];
			double lastRetenIndex = lastResult.RI;
			double boundary = GC.I(145388);
			groupNumber = (int)(lastRetenIndex / GC.I(145396)) + GC.T(145404);
			// Example: with boundaries 10, 20, 30 and a time of 25, lowerBound becomes 10 and then
			// 20, with two steps added to groupNumber, and upperBound becomes 30.
			do
			{
				lastRetenIndex += GC.I(145408);
				boundary = Peak.AE(lastRetenIndex);
				if (retentionTime < boundary)
				{
					upperBound = boundary;
				}
				else
				{
					lowerBound = boundary;
					groupNumber += GC.T(145416);
				}
			} while (retentionTime > boundary);
		}

		private static double GetDefaultIndex(double lightIndex)
		{
			double temp = GC.I(145420);
			return temp;
		}

		/// <summary>
		/// Any read error is passed to KB.I and returned as null. Encoding.Default decides how the
		/// list file's bytes are decoded.
		/// </summary>
		private static List<string> ReadLines(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			if ((File.Exists(path) ? 1 : 0) == GC.T(145428))
			{
				return null;
			}
			List<string> data_list = new List<string>();
			try
			{
				data_list = File.ReadAllLines(path, Encoding.Default).ToList();
			}
			catch (Exception)
			{
				KB.I(WC.E(166252), GC.T(145432) != 0);
				return null;
			}
			return data_list;
		}

		private static string GetNameField(string componentLine, string delimiter)
		{
			if (string.IsNullOrEmpty(componentLine))
			{
				return string.Empty;
			}
			if (string.IsNullOrEmpty(delimiter))
			{
				return string.Empty;
			}
			// Split breaks on every character of the delimiter, not on the delimiter as a whole. A
			// line with fewer fields than the GC.T index throws IndexOutOfRangeException out of Z.
			string[] items = componentLine.Split(delimiter.ToCharArray());
			string name = WC.E(5570) + items[GC.T(145436)] + WC.E(5570);
			return name;
		}

		private static string GetFirstField(string componentLine, string delimiter)
		{
			if (string.IsNullOrEmpty(componentLine))
			{
				return string.Empty;
			}
			if (string.IsNullOrEmpty(delimiter))
			{
				return string.Empty;
			}
			string[] items = componentLine.Split(delimiter.ToCharArray());
			return items[GC.T(145440)];
		}

		private static string GetSecondField(string componentLine, string delimiter)
		{
			if (string.IsNullOrEmpty(componentLine))
			{
				return string.Empty;
			}
			if (string.IsNullOrEmpty(delimiter))
			{
				return string.Empty;
			}
			string[] items = componentLine.Split(delimiter.ToCharArray());
			return items[GC.T(145444)];
		}

		private static string GetThirdField(string componentLine, string delimiter)
		{
			if (string.IsNullOrEmpty(componentLine))
			{
				return string.Empty;
			}
			if (string.IsNullOrEmpty(delimiter))
			{
				return string.Empty;
			}
			string[] items = componentLine.Split(delimiter.ToCharArray());
			return items[GC.T(145448)];
		}

		/// <summary>
		/// Returns the first JD.K entry that starts the sample name, ignoring case, or the WC.E
		/// fallback. List order decides overlaps: with entries AB then ABC, sample ABC1 gets AB.
		/// </summary>
		private static string FindTargetName(string sampleName)
		{
			string unknown = WC.E(166418);
			if (string.IsNullOrEmpty(sampleName))
			{
				return unknown;
			}
			List<string> targetNameList = JD.K;
			if (targetNameList == null)
			{
				return unknown;
			}
			if (targetNameList.Count == GC.T(145452))
			{
				return unknown;
			}
			foreach (string nameItem in targetNameList)
			{
				string tempName = nameItem;
				if (sampleName.ToUpper().StartsWith(tempName.ToUpper()))
				{
					return tempName;
				}
			}
			return unknown;
		}

		/// <summary>
		/// Keeps only peaks with a name, a group, a non-NaN RI and area, and an area other than the
		/// GC.I value. The result may be empty, which Z checks separately.
		/// </summary>
		private static List<BasicComponentResult> FindValidPeaks(List<BasicComponentResult> peaks)
		{
			if (peaks == null)
			{
				return null;
			}
			if (peaks.Count == GC.T(145456))
			{
				return null;
			}
			List<BasicComponentResult> validPeaks = new List<BasicComponentResult>();
			foreach (BasicComponentResult peakItem in peaks)
			{
				string peakName = peakItem.Name;
				string componentGroup = peakItem.Group;
				if (string.IsNullOrEmpty(peakName))
				{
					continue;
				}
				if (string.IsNullOrEmpty(componentGroup))
				{
					continue;
				}
				if (double.IsNaN(peakItem.RI))
				{
					continue;
				}
				if (double.IsNaN(peakItem.Area))
				{
					continue;
				}
				if (peakItem.Area == GC.I(145460))
				{
					continue;
				}
				validPeaks.Add(peakItem);
			}
			return validPeaks;
		}

		/// <summary>
		/// Tests fields at GC.T positions with ID.M and ID.ZZ, returning early with a GC.T flag on
		/// the first test that hits its compared value.
		/// </summary>
		private static bool CheckLine(string s, string delimiter)
		{
			if (string.IsNullOrEmpty(s))
			{
				return GC.T(145468) != 0;
			}
			if (string.IsNullOrEmpty(delimiter))
			{
				return GC.T(145472) != 0;
			}
			string[] items = s.Split(delimiter.ToCharArray());
			if ((ID.M(items[GC.T(145476)]) ? 1 : 0) == GC.T(145480))
			{
				return GC.T(145484) != 0;
			}
			if ((ID.M(items[GC.T(145488)]) ? 1 : 0) == GC.T(145492))
			{
				return GC.T(145496) != 0;
			}
			if ((ID.ZZ(items[GC.T(145500)]) ? 1 : 0) == GC.T(145504))
			{
				return GC.T(145508) != 0;
			}
			if ((ID.ZZ(items[GC.T(145512)]) ? 1 : 0) == GC.T(145516))
			{
				return GC.T(145520) != 0;
			}
			if ((ID.ZZ(items[GC.T(145524)]) ? 1 : 0) == GC.T(145528))
			{
				return GC.T(145532) != 0;
			}
			return GC.T(145536) != 0;
		}

		/// <summary>
		/// Sums areas from a GC.I starting value and skips NaN. For example, 120, NaN and 80 add
		/// 200 to the start.
		/// </summary>
		private static double GetTotalArea(List<BasicComponentResult> results)
		{
			double totalArea = GC.I(145540);
			if (results == null)
			{
				return totalArea;
			}
			if (results.Count == GC.T(145548))
			{
				return totalArea;
			}
			foreach (BasicComponentResult result in results)
			{
				if (double.IsNaN(result.Area))
				{
					continue;
				}
				totalArea += result.Area;
			}
			return totalArea;
		}

		private static double GetDefaultValue(double x)
		{
			double ret = GC.I(145552);
			return ret;
		}
	}
}
