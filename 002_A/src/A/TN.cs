/*
 * Builds a table with one row per carbon number. It joins the molecular weights from MN.E and the
 * relative densities from VC.E, both computed from the same component results. Each row gets a
 * WC.E label plus its running number. When no entry has that carbon number, the row falls back to
 * a GC.I default for that value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace A
{
	public sealed class TN
	{
		//Carbon number, Average_Molecular_Weight, Average_Relative_Density
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string carbonNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double averageMolecularWeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double averageRelativeDensity;

		public string CarbonNumber
		{
			get { return carbonNumber; }
			set { carbonNumber = value; }
		}

		public double AverageMolecularWeight
		{
			get { return averageMolecularWeight; }
			set { averageMolecularWeight = value; }
		}

		public double AverageRelativeDensity
		{
			get { return averageRelativeDensity; }
			set { averageRelativeDensity = value; }
		}

		/// <summary>
		/// Returns null for a null list, for a count equal to the GC.T value, or when MN.E gives
		/// null.
		/// </summary>
		public static List<TN> T(List<BasicComponentResult> results)
		{
			if (results == null)
			{
				return null;
			}
			if (results.Count == GC.T(145796))
			{
				return null;
			}
			List<TN> resultList = new List<TN>();
			List<MN> nList = MN.E(results);
			List<VC> rDList = VC.E(results);
			if (nList == null)
			{
				return null;
			}
			int length = nList.Count;
			// The row count is the length of the longer list, so a carbon number found only among
			// the densities still gets a row.
			if (rDList.Count > length)
			{
				length = rDList.Count;
			}
			int index = GC.T(145800);
			for (int i = GC.T(145804); i < length; i += GC.T(145828))
			{
				TN result = new TN();
				// index is advanced before it is used, and rows are numbered by position rather
				// than by which carbon numbers occur. Within each list, the first entry with a
				// matching carbon number wins.
				index += GC.T(145808);
				result.CarbonNumber = WC.E(8120) + index.ToString();
				result.AverageMolecularWeight = GC.I(145812);
				foreach (MN n in nList)
				{
					if (n.CarbonNumber == index)
					{
						result.AverageMolecularWeight = n.AverageMolecularWeight;
						break;
					}
				}
				result.AverageRelativeDensity = GC.I(145820);
				foreach (VC rD in rDList)
				{
					if (rD.CarbonNumber == index)
					{
						result.AverageRelativeDensity = rD.AverageRelativeDensity;
						break;
					}
				}
				resultList.Add(result);
			}
			return resultList;
		}
	}
}
