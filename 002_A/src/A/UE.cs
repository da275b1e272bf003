using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNETEC;

namespace A
{
	public sealed partial class UE
	{
		private static string currentTitle;
		public UE()
		{
		}
		public static void Z(string fileName)
		{
			global::A.KB.R("CommandBL.LoadDHA_RESULT" + fileName, false);
			I();
			NU data = new NU();
			data.set_N(fileName);
			DZ loader = new DZ(data);
			loader.Z(fileName);
			// SR reads the retention times through OR, so it can only run after loader.Z has
			// filled them. For a grid of 3001 points ending at 30.0, K becomes 3000 / (30.0 * 60)
			// = 1.667.
			data.set_K(SR());
			string errorMessage = string.Empty;
			// R clears EH.PF.K and stores Peak.IZ's list in Y, passing errorMessage through by
			// reference. D then clears EH.PF.Y and stores Peak.TZ's list in F.
			R(ref errorMessage);
			D();
			// The message box appears only when R left text in errorMessage; an empty string means
			// the load raised nothing to report.
			if (!string.IsNullOrEmpty(errorMessage))
			{
				global::A.KB.B(errorMessage, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
			}
			global::A.KB.R("CommandBL.LoadDHA_RESULT", false);
		}
		/// <summary>
		/// Template load. It follows the same sequence as Z but never calls set_N. Any message R
		/// puts in errorMessage is dropped without being shown.
		/// </summary>
		public static void E(string fileName)
		{
			global::A.KB.R("CommandBL.LoadDHA_TEMPLATE" + fileName, false);
			I();
			NU data = new NU();
			DZ loader = new DZ(data);
			loader.Z(fileName);
			data.set_K(SR());
			string errorMessage = string.Empty;
			R(ref errorMessage);
			D();
			global::A.KB.R("CommandBL.LoadDHA_TEMPLATE Done Loading 1)", false);
		}
		/// <summary>
		/// Same sequence as Z, including set_N and the message box; only the log texts differ.
		/// </summary>
		public static void T(string fileName)
		{
			global::A.KB.R("CommandBL.LoadDHASummaryOpts: " + fileName, false);
			I();
			NU data = new NU();
			data.set_N(fileName);
			DZ loader = new DZ(data);
			loader.Z(fileName);
			data.set_K(SR());
			string errorMessage = string.Empty;
			R(ref errorMessage);
			D();
			if (!string.IsNullOrEmpty(errorMessage))
			{
				global::A.KB.B(errorMessage, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
			}
			global::A.KB.R("CommandBL.LoadDHASummaryOpts_RESULT", false);
		}
		/// <summary>
		/// Builds a synthetic chromatogram from S.ComponentResults. success is set to true before
		/// the guards, so a null or empty result list also reports success and changes nothing.
		/// Nothing is written to disk here; fileName is only stored through set_N.
		/// </summary>
		public static void L(string fileName, ref bool success)
		{
			global::A.KB.R("CommandBL.SaveChanges_RESULT: " + fileName, false);
			success = true;
			if (global::A.S.ComponentResults == null)
			{
				return;
			}
			if (global::A.S.ComponentResults.Count == 0)
			{
				return;
			}
			I();
			NU data = new NU();
			data.set_N(fileName);
			data.set_SampleName(global::A.S.SampleName);
			data.set_PeakCount(global::A.S.ComponentResults.Count);
			// The grid runs from 0 to the last result's time plus 20, in steps set by ZK.PZ. The
			// raw values and peak shapes below are indexed against this same list.
			List<double> retentionTimes = BuildRetentionTimes(global::A.S.ComponentResults);
			data.set_PointCount(retentionTimes.Count);
			data.RetentionTimes = retentionTimes;
			List<double> rawValues = BuildRawPointValues(retentionTimes, global::A.S.ComponentResults);
			data.RawPointValues = rawValues;
			List<Peak> peaks = AK(global::A.S.ComponentResults);
			data.set_K(SR());
			ZB(retentionTimes, rawValues, peaks, data.get_K());
			BuildPeakShapes(retentionTimes, rawValues, peaks, data.get_K());
			data.set_F(peaks);
			global::A.KB.R("CommandBL.SaveChanges_RESULT_1", false);
		}
		public static void B(ref bool success)
		{
			global::A.KB.R("CommandBL.RefreshChanges_RESULT", false);
			success = true;
			if (global::A.S.ComponentResults == null)
			{
				return;
			}
			if (global::A.S.ComponentResults.Count == 0)
			{
				return;
			}
			// Every list and count is cleared first, so no value from the previous build is mixed
			// into the new one.
			NU data = new NU();
			data.set_PointCount(0);
			data.set_PeakCount(0);
			data.RawPointValues = null;
			data.RetentionTimes = null;
			data.set_Peaks(null);
			data.set_F(null);
			data.set_H(null);
			data.set_PeakCount(global::A.S.ComponentResults.Count);
			List<double> retentionTimes = BuildRetentionTimes(global::A.S.ComponentResults);
			data.set_PointCount(retentionTimes.Count);
			data.RetentionTimes = retentionTimes;
			List<double> rawValues = BuildRawPointValues(retentionTimes, global::A.S.ComponentResults);
			data.RawPointValues = rawValues;
			List<Peak> peaks = AK(global::A.S.ComponentResults);
			ZB(retentionTimes, rawValues, peaks, data.get_K());
			BuildPeakShapes(retentionTimes, rawValues, peaks, data.get_K());
			data.set_F(peaks);
			success = true;
			global::A.KB.R("CommandBL.RefreshChanges_RESULT_1", false);
		}
		/// <summary>
		/// Clears all shared EH.PF fields and the title. Each loader and L call this before
		/// creating new data.
		/// </summary>
		public static void I()
		{
			EH.PF.Z = null;
			EH.PF.E = null;
			EH.PF.L = 0;
			EH.PF.T = 0;
			EH.PF.B = 0.0;
			EH.PF.R = null;
			EH.PF.I = null;
			EH.PF.D = null;
			EH.PF.K = null;
			EH.PF.Y = null;
			EH.PF.F = null;
			EH.PF.H = null;
			EH.PF.U = null;
			EH.PF.V = null;
			currentTitle = string.Empty;
		}
		public static void R(ref string errorMessage)
		{
			EH.PF.K = null;
			NU data = new NU();
			data.set_Y(Peak.IZ(default(VD.TI), ref errorMessage));
		}
		public static void D()
		{
			EH.PF.Y = null;
			NU data = new NU();
			data.set_F(Peak.TZ(default(VD.TI)));
		}
		/// <summary>
		/// Calls Peak.KL with false on each peak in F whose name equals "UNKNOWN" in any letter
		/// case.
		/// </summary>
		public static void K()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			foreach (Peak current in data.get_F())
			{
				if (current.Name.ToUpper() == "UNKNOWN")
				{
					// A foreach iteration variable cannot be passed by ref, so the peak is copied
					// into a local first.
					Peak peak = current;
					Peak.KL(ref peak, false);
				}
			}
		}
		public static void Y()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			// Peaks still in "DEFAULT" get the group from ComponentInfo.KT, or "Unknown" when that is empty.
			string group = ComponentInfo.KT();
			if (string.IsNullOrEmpty(group))
			{
				group = "Unknown";
			}
			foreach (Peak current in data.get_F())
			{
				// The match on "DEFAULT" is exact and case-sensitive, unlike the upper-cased name
				// test in K.
				if (current.Group == "DEFAULT")
				{
					current.Group = group;
				}
			}
		}
		/// <summary>
		/// Calls Peak.YL on each peak in F whose group passes ComponentInfo.LE; other peaks are
		/// left alone.
		/// </summary>
		public static void F()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			foreach (Peak current in data.get_F())
			{
				if (ComponentInfo.LE(current.Group))
				{
					Peak peak = current;
					Peak.YL(ref peak, default(VD.TI));
				}
			}
		}
		/// <summary>
		/// For each peak whose group passes ComponentInfo.LE, the component is replaced with
		/// ComponentInfo.FZ's result for that group.
		/// </summary>
		public static void H()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			foreach (Peak current in data.get_F())
			{
				if (ComponentInfo.LE(current.Group))
				{
					current.component = ComponentInfo.FZ(current.Group);
				}
			}
		}
		/// <summary>
		/// Saves the DHAObject to fileName. It needs a DHAObject, a non-empty F list and a
		/// non-empty component list from CD.EN, and it returns early with saved still false if any
		/// is missing. Peak and component data are then copied onto the object and SaveDHAFile is
		/// called. saved becomes true only if the file exists afterwards.
		/// </summary>
		public static void N(string fileName, ref bool saved)
		{
			global::A.KB.R("CommandBL.SaveAsDHA_SaveOptions", false);
			saved = false;
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return;
			}
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			List<ComponentInfo> components = global::A.CD.EN();
			if (components == null)
			{
				return;
			}
			if (components.Count == 0)
			{
				return;
			}
			// Only WB.Z and WB.E change Method. Any other value leaves the method already stored
			// on the DHAObject.
			VD.WB method = global::A.ID.HE();
			if (method == global::VD.WB.Z)
			{
				data.get_DHAObj().Method = MELNETEC.DHAObject.Methods.Method1;
			}
			if (method == global::VD.WB.E)
			{
				data.get_DHAObj().Method = MELNETEC.DHAObject.Methods.Method2;
			}
			List<Peak> peaks = global::A.CD.RN();
			if (peaks == null)
			{
				global::A.KB.B("No components loaded for saving", global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, false);
				return;
			}
			if (!Peak.RE(peaks))
			{
				global::A.KB.B("No component concentrations exist, did you perform a DHA", global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, false);
				return;
			}
			Peak.UL(data.get_DHAObj());
			Peak.EL(data);
			ComponentInfo.HL(data.get_DHAObj());
			ComponentInfo.NL(data.get_DHAObj(), components);
			// BZ must run before LZ: BZ empties References and LZ appends one item per peak.
			// Without BZ, each save would add a second copy of every reference. Running BZ after
			// LZ would remove the new items.
			BZ();
			LZ();
			// VB copies every report and output option from CD onto the DHAObject. Fields it
			// writes therefore take CD's values on save, overriding earlier calls to the
			// single-option setters below.
			VB();
			data.get_DHAObj().SaveDHAFile(fileName);
			// The existence of the file is the only success test. The return of SaveDHAFile is not
			// inspected.
			if (File.Exists(fileName))
			{
				global::A.KB.R("CommandBL.SaveAsDHA_SavedFile as " + fileName, false);
				data.set_N(fileName);
				global::A.CD.MN(fileName);
				global::A.CD.KD(true);
				saved = true;
			}
			global::A.KB.R("CommandBL.SaveAsDHA_Done", false);
		}
		public static void C()
		{
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return;
			}
			if (data.get_DHAObj().Peaks == null)
			{
				return;
			}
			PeakItem peak = null;
			for (int i = 1; i <= data.get_DHAObj().Peaks.Get_Count(); i++)
			{
				peak = (PeakItem)data.get_DHAObj().Peaks.Get_Item(i);
			}
		}
		/// <summary>
		/// Clears EH.PF.H and stores ComponentInfo.G's list in U.
		/// </summary>
		public static void Q()
		{
			EH.PF.H = null;
			NU data = new NU();
			data.set_U(ComponentInfo.G(default(VD.TI)));
		}
		/// <summary>
		/// Empties Formulas by removing item 1 repeatedly until Get_Count reports zero. These
		/// collections are walked from index 1 to Count elsewhere in this file.
		/// </summary>
		public static void O()
		{
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return;
			}
			if (data.get_DHAObj().Formulas == null)
			{
				return;
			}
			int count = data.get_DHAObj().Formulas.Get_Count();
			if (count == 0)
			{
				return;
			}
			FormulaItem formula = null;
			int remaining;
			do
			{
				formula = (FormulaItem)data.get_DHAObj().Formulas.Get_Item(1);
				if (formula != null)
				{
					formula = null;
					data.get_DHAObj().Formulas.Remove(1);
				}
				remaining = data.get_DHAObj().Formulas.Get_Count();
			}
			while (remaining > 0);
		}
		/// <summary>
		/// Appends one FormulaItem for each name from KF.E, after adding HF.FormulaFileExtension,
		/// but only when KF.L accepts the resulting file name. It never clears Formulas first, so O
		/// has to run beforehand if the list is to be replaced rather than extended.
		/// </summary>
		public static void X()
		{
			if (!global::A.NZ.E())
			{
				return;
			}
			if (!BB())
			{
				return;
			}
			NU data = new NU();
			List<string> formulaNames = KF.E(default(VD.TI));
			string extension = HF.FormulaFileExtension;
			if (formulaNames == null)
			{
				return;
			}
			if (formulaNames.Count == 0)
			{
				return;
			}
			foreach (string current in formulaNames)
			{
				if (string.IsNullOrEmpty(current))
				{
					continue;
				}
				if (current.Length == 0)
				{
					continue;
				}
				string fileName = current + extension;
				if (!KF.L(fileName))
				{
					continue;
				}
				FormulaItem formulaItem = new FormulaItem();
				formulaItem.Name = fileName;
				data.get_DHAObj().Formulas.Add(formulaItem, null, null);
			}
		}
		/// <summary>
		/// Adds an IDRangeItem for each OF in a new QF whose IDGroup is non-empty. Entries without
		/// a group are skipped, not stored with empty text.
		/// </summary>
		public static void W()
		{
			if (!global::A.NZ.E())
			{
				return;
			}
			if (!BB())
			{
				return;
			}
			NU data = new NU();
			QF ranges = new QF(default(VD.TI));
			if (ranges == null)
			{
				return;
			}
			if (ranges.V == null)
			{
				return;
			}
			if (ranges.V.Count == 0)
			{
				return;
			}
			IDRangeItem iDRangeItem;
			foreach (OF current in ranges.V)
			{
				if (!string.IsNullOrEmpty(current.IDGroup))
				{
					iDRangeItem = new MELNETEC.IDRangeItem();
					iDRangeItem.IDGroup = current.IDGroup;
					iDRangeItem.IDStart = current.IDStart;
					iDRangeItem.IDEnd = current.IDEnd;
					data.get_DHAObj().IDRanges.Add(iDRangeItem, null, null);
				}
			}
		}
		/// <summary>
		/// Same copy as W() but from a caller's list. A missing DHAObject, a null list or an empty
		/// list leaves IDRanges unchanged.
		/// </summary>
		public static void W(List<OF> ranges)
		{
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return;
			}
			if (ranges == null)
			{
				return;
			}
			if (ranges.Count == 0)
			{
				return;
			}
			foreach (OF current in ranges)
			{
				if (!string.IsNullOrEmpty(current.IDGroup))
				{
					IDRangeItem iDRangeItem = new MELNETEC.IDRangeItem();
					iDRangeItem.IDGroup = current.IDGroup;
					iDRangeItem.IDStart = current.IDStart;
					iDRangeItem.IDEnd = current.IDEnd;
					data.get_DHAObj().IDRanges.Add(iDRangeItem, null, null);
				}
			}
		}
		/// <summary>
		/// Clears EH.PF.F and stores Peak.A's list in H.
		/// </summary>
		public static void G()
		{
			EH.PF.F = null;
			NU data = new NU();
			data.set_H(Peak.A(default(VD.TI)));
		}
		public static void J()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			Peak.ZT(data.get_F());
		}
		/// <summary>
		/// Finds the first peak in F whose upper-cased group equals group. The argument itself is
		/// not upper-cased, so only an upper-case group can match. That peak is renamed "(new
		/// component)", its group is cleared, and its user-assigned flag is reset before
		/// Peak.KL(true). Peak.IT(F, peaks) then runs whether or not a match was found.
		/// </summary>
		public static void A(string group, double retentionTime, List<Peak> peaks)
		{
			NU data = new NU();
			if (data == null)
			{
				return;
			}
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			var index = 0;
			index = data.get_F().FindIndex(item => item.Group != null && item.Group.ToUpper() == group);
			if (index > -1)
			{
				data.get_F()[index].Name = "(new component)";
				data.get_F()[index].Group = null;
				data.get_F()[index].IsUserAssigned = false;
				Peak peak = data.get_F()[index];
				Peak.KL(ref peak, true);
			}
			Peak.IT(data.get_F(), peaks);
		}
		public static void S(List<Peak> peaks)
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (peaks == null)
			{
				return;
			}
			if (peaks.Count == 0)
			{
				return;
			}
			Peak.IT(data.get_F(), peaks);
		}
		public static void P(List<Peak> peaks, List<ComponentInfo> components)
		{
		}
		public static void M()
		{
		}
		/// <summary>
		/// Overwrites name, retention time, area, width and window on each entry of H that compares
		/// equal to peak, taking the values from source. Group and RI are not copied.
		/// </summary>
		public static void VZ(Peak peak, Peak source)
		{
			if (peak == null)
			{
				return;
			}
			NU data = new NU();
			if (data.get_H() == null)
			{
				return;
			}
			if (data.get_H().Count == 0)
			{
				return;
			}
			foreach (Peak current in data.get_H())
			{
				if (peak == current)
				{
					current.Name = source.Name;
					current.RetentionTime = source.RetentionTime;
					current.Area = source.Area;
					current.Width = source.Width;
					current.Window = source.Window;
				}
			}
		}
		/// <summary>
		/// Updates the entry of H found by group through Peak.MZ. When H is empty the caller's peak
		/// object itself is added. When no entry matches, Peak.FT(peak) is called instead. On a
		/// match the name comes from the name argument, while the times, area, window, width and
		/// user flag come from peak; the entry's group is not changed.
		/// </summary>
		public static void ZZ(Peak peak, string name, string group)
		{
			if (peak == null)
			{
				return;
			}
			if (name == null)
			{
				return;
			}
			if (name.Length == 0)
			{
				return;
			}
			if (group == null)
			{
				return;
			}
			if (group.Length == 0)
			{
				return;
			}
			NU data = new NU();
			if (data.get_H().Count == 0)
			{
				data.get_H().Add(peak);
				return;
			}
			int index = Peak.MZ(data.get_H(), group);
			if (index < 0)
			{
				Peak.FT(peak);
				return;
			}
			data.get_H()[index].Name = name;
			data.get_H()[index].RetentionTime = peak.RetentionTime;
			data.get_H()[index].Area = peak.Area;
			data.get_H()[index].Window = peak.Window;
			data.get_H()[index].Width = peak.Width;
			data.get_H()[index].IsUserAssigned = peak.IsUserAssigned;
		}
		public static void EZ(string name)
		{
			Peak.HT(name);
		}
		public static void TZ(Peak peak)
		{
			Peak.FT(peak);
		}
		/// <summary>
		/// Appends one PrimaryItem to References for each peak from CD.RN, skipping peaks whose
		/// retention time is NaN. The secondary fields reuse the peak's group, retention time and
		/// window, and FoundBy is left empty. N calls BZ first so the list starts empty.
		/// </summary>
		public static void LZ()
		{
			NU data = new NU();
			List<Peak> peaks = global::A.CD.RN();
			foreach (Peak current in peaks)
			{
				if (double.IsNaN(current.RetentionTime))
				{
					continue;
				}
				MELNETEC.IPrimaryItem primaryItem = new MELNETEC.PrimaryItem();
				primaryItem.Name = current.Name;
				primaryItem.Retention_Time = current.RetentionTime;
				primaryItem.Percent_Window = current.Window;
				primaryItem.Secondary_Name = current.Group;
				primaryItem.Secondary_Relative_Retention_Time = current.RetentionTime;
				primaryItem.Secondary_Percent_Window = current.Window;
				primaryItem.Secondary_Retention_time = current.RetentionTime;
				primaryItem.FoundBy = string.Empty;
				data.get_DHAObj().References.Add(primaryItem, null, null);
			}
		}
		/// <summary>
		/// Same remove-first-until-empty loop as O, applied to References.
		/// </summary>
		public static void BZ()
		{
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return;
			}
			if (data.get_DHAObj().References == null)
			{
				return;
			}
			int count = data.get_DHAObj().References.Get_Count();
			if (count == 0)
			{
				return;
			}
			IPrimaryItem primaryItem = null;
			do
			{
				primaryItem = (IPrimaryItem)data.get_DHAObj().References.Get_Item(1);
				if (primaryItem != null)
				{
					primaryItem = null;
					data.get_DHAObj().References.Remove(1);
				}
				count = data.get_DHAObj().References.Get_Count();
			}
			while (count > 0);
		}
		/// <summary>
		/// Passes F and CD.KN's list to Peak.TL when F holds at least one peak.
		/// </summary>
		public static void IZ()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			List<Peak> assignedPeaks = global::A.CD.KN();
			Peak.TL(data.get_F(), assignedPeaks);
		}
		/// <summary>
		/// Passes F, QU's get_F list and overwrite to Peak.KT. It returns early when F is empty or
		/// the library list is null or empty.
		/// </summary>
		public static void RZ(bool overwrite = false)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			QU library = new QU();
			if (library.get_F() == null)
			{
				return;
			}
			if (library.get_F().Count == 0)
			{
				return;
			}
			Peak.KT(data.get_F(), library.get_F(), overwrite);
		}
		/// <summary>
		/// Passes F, the component list from CD.LN and overwrite to Peak.MT. A null or empty
		/// component list stops it first.
		/// </summary>
		public static void DZ(bool overwrite = false)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			List<ComponentInfo> components = new List<ComponentInfo>();
			components = global::A.CD.LN();
			if (components == null)
			{
				return;
			}
			if (components.Count == 0)
			{
				return;
			}
			Peak.MT(data.get_F(), components, overwrite);
		}
		/// <summary>
		/// Window rules: each time must lie in 0..99.999 and startTime must not exceed endTime.
		/// Equal times are allowed. For example, 5.0 to 3.0 returns without calling Peak.VL, while
		/// 3.0 to 3.0 goes through.
		/// </summary>
		public static void KZ(double startTime, double endTime, bool overwrite)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (startTime < 0.0 || startTime > 99.999)
			{
				return;
			}
			if (endTime < 0.0 || endTime > 99.999)
			{
				return;
			}
			if (startTime > endTime)
			{
				return;
			}
			List<ComponentInfo> components = new List<ComponentInfo>();
			components = global::A.CD.LN();
			if (components == null)
			{
				return;
			}
			if (components.Count == 0)
			{
				return;
			}
			Peak.VL(data.get_F(), components, startTime, endTime, overwrite);
		}
		/// <summary>
		/// Renames the peak Peak.AZ finds for a retention time. The overloads below that take a
		/// double look up through Peak.AZ, and those that take a Peak look up through Peak.SZ with
		/// that peak's retention time.
		/// </summary>
		public static void YZ(double retentionTime, string name)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			if (name == null)
			{
				return;
			}
			if (name.Length == 0)
			{
				return;
			}
			int index = Peak.AZ(data.get_F(), retentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].Name = name;
		}
		/// <summary>
		/// Renames the entry of F that Peak.SZ finds at peak's retention time; the caller's object
		/// is used only for the lookup.
		/// </summary>
		public static void FZ(Peak peak, string name)
		{
			if (peak == null)
			{
				return;
			}
			if (double.IsNaN(peak.RetentionTime))
			{
				return;
			}
			if (name == null)
			{
				return;
			}
			if (name.Length == 0)
			{
				return;
			}
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			int index = Peak.SZ(data.get_F(), peak.RetentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].Name = name;
		}
		/// <summary>
		/// Sets IsUserAssigned on the peak Peak.AZ finds for the time. NaN or a time with no match
		/// changes nothing.
		/// </summary>
		public static void HZ(double retentionTime, bool isUserAssigned)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			int index = Peak.AZ(data.get_F(), retentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].IsUserAssigned = isUserAssigned;
		}
		public static void UZ(Peak peak, bool isUserAssigned)
		{
			if (peak == null)
			{
				return;
			}
			if (double.IsNaN(peak.RetentionTime))
			{
				return;
			}
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			int index = Peak.SZ(data.get_F(), peak.RetentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].IsUserAssigned = isUserAssigned;
		}
		/// <summary>
		/// Changing a group through NZ or CZ always marks the peak as user assigned, even when
		/// group is null.
		/// </summary>
		public static void NZ(double retentionTime, string group)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			int index = Peak.AZ(data.get_F(), retentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].Group = group;
			data.get_F()[index].IsUserAssigned = true;
		}
		public static void CZ(Peak peak, string group)
		{
			if (peak == null)
			{
				return;
			}
			if (double.IsNaN(peak.RetentionTime))
			{
				return;
			}
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			int index = Peak.SZ(data.get_F(), peak.RetentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].Group = group;
			data.get_F()[index].IsUserAssigned = true;
		}
		public static void QZ(double retentionTime, bool flag)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			int index = Peak.AZ(data.get_F(), retentionTime);
			if (index < 0)
			{
				return;
			}
			Peak peak = data.get_F()[index];
			Peak.KL(ref peak, flag);
		}
		/// <summary>
		/// The SZ lookup only confirms that F holds a peak at this time. KL is given the caller's
		/// own object, not the list element at index.
		/// </summary>
		public static void OZ(Peak peak, bool flag)
		{
			if (peak == null)
			{
				return;
			}
			if (double.IsNaN(peak.RetentionTime))
			{
				return;
			}
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			int index = Peak.SZ(data.get_F(), peak.RetentionTime);
			if (index < 0)
			{
				return;
			}
			Peak.KL(ref peak, flag);
		}
		/// <summary>
		/// Assigns name and group to the entry of F at peak's retention time and marks it as user
		/// assigned. The guard tests peak.RI for NaN, but the lookup uses RetentionTime.
		/// </summary>
		public static void XZ(Peak peak, string name, string group, bool assignByGroup)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (peak == null)
			{
				return;
			}
			if (double.IsNaN(peak.RI))
			{
				return;
			}
			if (name == null)
			{
				return;
			}
			if (name.Length == 0)
			{
				return;
			}
			int index = Peak.SZ(data.get_F(), peak.RetentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].Name = name;
			data.get_F()[index].Group = group;
			// RI is taken from the group only when ComponentInfo.AZ accepts it. The component is then chosen
			// by name alone or by name and group.
			if (ComponentInfo.AZ(group))
			{
				data.get_F()[index].RI = ComponentInfo.OT(group);
				// ZZ receives the caller's peak, so its time, area, window, width and flag are
				// what get copied into the matching entry of H.
				ZZ(peak, name, group);
			}
			data.get_F()[index].IsUserAssigned = true;
			// The two tests are complementary, so exactly one of ComponentInfo.BZ (name only) or
			// ComponentInfo.IZ (name and group) picks the component.
			if (!assignByGroup)
			{
				data.get_F()[index].component = ComponentInfo.BZ(name, data.get_F()[index].RetentionTime);
			}
			if (assignByGroup)
			{
				data.get_F()[index].component = ComponentInfo.IZ(name, group, data.get_F()[index].RetentionTime);
			}
		}
		public static void WZ(string name)
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return;
			}
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (name == null)
			{
				return;
			}
			if (name.Length == 0)
			{
				return;
			}
			// Passes F and name to Peak.BL once F is non-empty and name is non-empty.
			Peak.BL(data.get_F(), name);
		}
		public static void GZ(double value = 0.0, VD.II unit = global::VD.II.T)
		{
		}
		public static void JZ()
		{
		}
		/// <summary>
		/// Rejects peaks whose group passes ComponentInfo.TE, but only when CB reports
		/// RejectAllUnknowns (or PL's default when there is no DHAObject). It only sets RejectPeak
		/// to true; ZE is what clears it.
		/// </summary>
		private static void RejectUnknownPeaks()
		{
			bool rejectAllUnknowns = CB();
			if (!rejectAllUnknowns) return;
			NU data = new NU();
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			foreach (Peak current in data.get_F())
			{
				if (ComponentInfo.TE(current.Group)) current.RejectPeak = true;
			}
		}
		public static void MZ()
		{
			NU data = new NU();
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			double areaReject = ID();
			foreach (Peak current in data.get_F())
			{
				// Peaks whose group passes ComponentInfo.AZ are never rejected by area. ID() returns a large
				// negative sentinel when no positive area reject is stored, and then nothing is
				// rejected.
				if (ComponentInfo.AZ(current.Group)) continue;
				// Example: with an area reject of 500, a peak of area 500 is rejected because the
				// test is <=, and one of 500.1 is kept.
				if (current.Area <= areaReject) current.RejectPeak = true;
			}
		}
		/// <summary>
		/// Clears RejectPeak on every peak. The percentage fields EE zeroed are not restored.
		/// </summary>
		public static void ZE()
		{
			NU data = new NU();
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			foreach (Peak current in data.get_F())
			{
				current.RejectPeak = false;
			}
		}
		/// <summary>
		/// Rejects peaks past the end time from CD.W and zeroes their six percentage fields. Both
		/// times are rounded to three places first, so 25.0004 becomes 25.000 and is not past an
		/// end of 25.0001, while 25.0006 becomes 25.001 and is rejected. changed becomes true
		/// whenever the loop runs, even if no peak was past the end.
		/// </summary>
		public static void EE(ref bool changed)
		{
			changed = false;
			NU data = new NU();
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			double endTime = global::A.CD.W();
			if (double.IsNaN(endTime)) return;
			foreach (Peak current in data.get_F())
			{
				if (Math.Round(current.RetentionTime, 3) > Math.Round(endTime, 3))
				{
					current.RejectPeak = true;
					current.MassPercentNonNormalized = 0.0;
					current.MassPercentNormalized = 0.0;
					current.VolumePercentNonNormalized = 0.0;
					current.VolumePercentNormalized = 0.0;
					current.MolePercentNonNormalized = 0.0;
					current.MolePercentNormalized = 0.0;
				}
			}
			changed = true;
		}
		/// <summary>
		/// Clears both user-assignment flags on every peak in F.
		/// </summary>
		public static void TE()
		{
			NU data = new NU();
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			foreach (Peak current in data.get_F())
			{
				current.IsUserAssigned = false;
				current.IsUserAssignedAndDisregarded = false;
			}
		}
		/// <summary>
		/// Accepts factors in (0, 999999999.999]. NaN, zero, negative or larger values leave the
		/// stored factor unchanged. TD reads it back with the same range.
		/// </summary>
		public static void LE(double factor)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(factor)) return;
			if (factor <= 0.0) return;
			if (factor > 999999999.999) return;
			data.get_DHAObj().Normalization_Factor = factor;
		}
		/// <summary>
		/// Negative and NaN times are ignored, but zero is stored. LD treats a stored zero as unset
		/// and returns the sentinel.
		/// </summary>
		public static void BE(double startTime)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(startTime)) return;
			if (startTime < 0.0) return;
			data.get_DHAObj().StartAtTime = startTime;
		}
		public static void IE(double endTime)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(endTime)) return;
			if (endTime < 0.0) return;
			data.get_DHAObj().EndAtTime = endTime;
		}
		/// <summary>
		/// Unlike the time setters, a negative area reject is clamped to 0.0 rather than ignored.
		/// ID then returns the sentinel for that 0.0, so MZ rejects nothing.
		/// </summary>
		public static void RE(double areaReject)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(areaReject)) return;
			if (areaReject < 0.0) areaReject = 0.0;
			data.get_DHAObj().Area_Reject = areaReject;
		}
		/// <summary>
		/// The boolean setters from here on write straight to the DHAObject once BB passes and a
		/// DHAObject exists; otherwise the call has no effect.
		/// </summary>
		public static void DE(bool exclude)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().ExcludeOlefins = exclude;
		}
		public static void KE(bool exclude)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().ExcludeOxygenates = exclude;
		}
		public static void YE(bool exclude)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().ExcludeAromatics = exclude;
		}
		public static void FE(bool enable)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().EnablePlusComponents = enable;
		}
		public static void HE(bool reject)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().RejectComponentsByAmount = reject;
		}
		/// <summary>
		/// Accepts 0 up to but not including 999.999 and stores the value rounded to two places.
		/// For example, 1.238 is stored as 1.24, and 999.999 is ignored.
		/// </summary>
		public static void bu(double threshold)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(threshold)) return;
			if (threshold >= 999.999) return;
			if (threshold < 0.0) return;
			data.get_DHAObj().RejectComponentsThresh = Math.Round(threshold, 2);
		}
		/// <summary>
		/// The only setter here without a BB check. Values 0 to 3 are stored as integers, and QR
		/// maps 1, 2 and 3 back to VD.II.T, Y and Z and anything else to default(VD.II).
		/// </summary>
		public static void NE(VD.II unit)
		{
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if ((int)unit > 3) return;
			if ((int)unit < 0) return;
			data.get_DHAObj().RejectComponentsUnit = (int)unit;
		}
		public static void CE(bool reject)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().RejectAllUnknowns = reject;
		}
		/// <summary>
		/// Same range and rounding as bu. DD reads a stored 0 back as PL's default threshold, not
		/// as 0.
		/// </summary>
		public static void QE(double threshold)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(threshold)) return;
			if (threshold >= 999.999) return;
			if (threshold < 0.0) return;
			data.get_DHAObj().RejectAllUnknownsThresh = Math.Round(threshold, 2);
		}
		/// <summary>
		/// Copies response factors from QU's get_U list onto each peak's component, matching names
		/// without regard to case. Peaks without a component, with an empty component name or named
		/// UNKNOWN are skipped. A library factor that is NaN or negative is stored as 1.0; zero is
		/// kept.
		/// </summary>
		public static void OE()
		{
			NU data = new NU();
			if (data == null) return;
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			QU library = new QU();
			if (library == null) return;
			if (library.get_U() == null) return;
			if (library.get_U().Count == 0) return;
			foreach (Peak current in data.get_F())
			{
				if (current.component == null) continue;
				string componentName = current.component.ComponentName;
				if (string.IsNullOrEmpty(componentName)) continue;
				if (componentName.ToUpper() == "UNKNOWN") continue;
				int index = library.get_U().FindIndex(item => item.ComponentName.ToUpper() == componentName.ToUpper());
				if (index == -1) continue;
				double responseFactor = library.get_U()[index].ResponseFactor;
				if (double.IsNaN(responseFactor)) responseFactor = 1.0;
				if (responseFactor < 0.0) responseFactor = 1.0;
				current.component.ResponseFactor = responseFactor;
			}
		}
		/// <summary>
		/// An empty name is stored as "To Be Determined", the same text JD returns when nothing is
		/// stored.
		/// </summary>
		public static void XE(string name)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (string.IsNullOrEmpty(name))
			{
				data.get_DHAObj().InternalStd_Name = "To Be Determined";
			}
			else
			{
				data.get_DHAObj().InternalStd_Name = name;
			}
		}
		/// <summary>
		/// Negative amounts are clamped to 0.0 and NaN is ignored. GE treats the sample weight the
		/// same way.
		/// </summary>
		public static void WE(double amount)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(amount)) return;
			if (amount < 0.0) amount = 0.0;
			data.get_DHAObj().InternalStd_Amount = amount;
		}
		public static void GE(double weight)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(weight)) return;
			if (weight < 0.0) weight = 0.0;
			data.get_DHAObj().SampleWeight = weight;
		}
		/// <summary>
		/// Zeroes all six percentage fields of the peak named as the internal standard, matching
		/// without regard to case. When no name is stored, JD supplies "To Be Determined" and the
		/// search looks for a peak with that literal name.
		/// </summary>
		public static void JE()
		{
			NU data = new NU();
			if (data.get_F() == null) return;
			if (data.get_F().Count == 0) return;
			string standardName = JD();
			if (string.IsNullOrEmpty(standardName)) return;
			// The index is searched in get_F, the same list it is used on.
			int index = data.get_F().FindIndex(item => item.Name.ToUpper() == standardName.ToUpper());
			if (index == -1) return;
			data.get_F()[index].MassPercentNonNormalized = 0.0;
			data.get_F()[index].MassPercentNormalized = 0.0;
			data.get_F()[index].VolumePercentNonNormalized = 0.0;
			data.get_F()[index].VolumePercentNormalized = 0.0;
			data.get_F()[index].MolePercentNonNormalized = 0.0;
			data.get_F()[index].MolePercentNormalized = 0.0;
		}
		/// <summary>
		/// Adds a formula under the name exactly as given, with no extension added, unless KF.I
		/// already reports it.
		/// </summary>
		public static void AE(string name)
		{
			NU data = new NU();
			if (data == null) return;
			if (string.IsNullOrEmpty(name)) return;
			if (KF.I(name, default(VD.TI))) return;
			FormulaItem formula = new FormulaItem();
			formula.Name = name;
			data.get_DHAObj().Formulas.Add(formula, null, null);
		}
		/// <summary>
		/// Removes a formula only when KF.I reports it. The walk runs from the last index down and
		/// compares KF.T of each stored name with name without regard to case. It stops after the
		/// first removal, so only the last matching entry goes.
		/// </summary>
		public static void SE(string name)
		{
			if (string.IsNullOrEmpty(name)) return;
			NU data = new NU();
			if (data.get_DHAObj() == null) return;
			if (data.get_DHAObj().Formulas == null) return;
			if (!KF.I(name, default(VD.TI))) return;
			int count = data.get_DHAObj().Formulas.Get_Count();
			if (count == 0) return;
			FormulaItem formula = null;
			for (int i = count; i > 0; i--)
			{
				formula = (FormulaItem)data.get_DHAObj().Formulas.Get_Item(i);
				if (formula == null) continue;
				if (string.IsNullOrEmpty(formula.Name)) continue;
				string formulaName = KF.T(formula.Name);
				if (formulaName.ToUpper() == name.ToUpper())
				{
					data.get_DHAObj().Formulas.Remove(i);
					return;
				}
			}
		}
		/// <summary>
		/// An empty sample name is ignored. Otherwise the same value goes to the NU and to the
		/// DHAObject.
		/// </summary>
		public static void PE(string sampleName)
		{
			if (string.IsNullOrEmpty(sampleName)) return;
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.set_SampleName(sampleName);
			data.get_DHAObj().SampleName = sampleName;
		}
		/// <summary>
		/// No range check is made here. VB later replaces values outside 0..10 with CD.LU() when it
		/// copies the precision from CD.
		/// </summary>
		public static void ME(int precision)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().Report_Precision = precision;
		}
		/// <summary>
		/// Each include flag from here on is stored as 1 for true and 0 for false, matching the 1/0
		/// integers the getters further down return.
		/// </summary>
		public static void VT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailPages = 0;
			if (include) data.get_DHAObj().Report_DetailPages = 1;
		}
		public static void ZT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailGrpMass = 0;
			if (include) data.get_DHAObj().Report_DetailGrpMass = 1;
		}
		public static void ET(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailGrpVol = 0;
			if (include) data.get_DHAObj().Report_DetailGrpVol = 1;
		}
		public static void TT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailGrpMol = 0;
			if (include) data.get_DHAObj().Report_DetailGrpMol = 1;
		}
		public static void LT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailComponents = 0;
			if (include) data.get_DHAObj().Report_DetailComponents = 1;
		}
		public static void BT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailOxies = 0;
			if (include) data.get_DHAObj().Report_DetailOxies = 1;
		}
		public static void IT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailDienes = 0;
			if (include) data.get_DHAObj().Report_DetailDienes = 1;
		}
		public static void DT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailWtDensity = 0;
			if (include) data.get_DHAObj().Report_DetailWtDensity = 1;
		}
		public static void KT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_DetailD7900 = 0;
			if (include) data.get_DHAObj().Report_DetailD7900 = 1;
		}
		public static void YT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryPages = 0;
			if (include) data.get_DHAObj().Report_SummaryPages = 1;
		}
		public static void FT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryGroupTotals = 0;
			if (include) data.get_DHAObj().Report_SummaryGroupTotals = 1;
		}
		public static void HT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryOxygen = 0;
			if (include) data.get_DHAObj().Report_SummaryOxygen = 1;
		}
		public static void UT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryMSA = 0;
			if (include) data.get_DHAObj().Report_SummaryMSA = 1;
		}
		public static void NT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryPercentCarbon = 0;
			if (include) data.get_DHAObj().Report_SummaryPercentCarbon = 1;
		}
		public static void CT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryPercentHydrogen = 0;
			if (include) data.get_DHAObj().Report_SummaryPercentHydrogen = 1;
		}
		public static void QT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryPercentOxygen = 0;
			if (include) data.get_DHAObj().Report_SummaryPercentOxygen = 1;
		}
		public static void OT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryRVP = 0;
			if (include) data.get_DHAObj().Report_SummaryRVP = 1;
		}
		public static void XT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryTotalAverageMW = 0;
			if (include) data.get_DHAObj().Report_SummaryTotalAverageMW = 1;
		}
		public static void WT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryTotalAverageRD = 0;
			if (include) data.get_DHAObj().Report_SummaryTotalAverageRD = 1;
		}
		public static void GT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryBromineNumber = 0;
			if (include) data.get_DHAObj().Report_SummaryBromineNumber = 1;
		}
		public static void JT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryBromineIndex = 0;
			if (include) data.get_DHAObj().Report_SummaryBromineIndex = 1;
		}
		public static void AT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryDieneValue = 0;
			if (include) data.get_DHAObj().Report_SummaryDieneValue = 1;
		}
		public static void ST(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryEstimatedOctane = 0;
			if (include) data.get_DHAObj().Report_SummaryEstimatedOctane = 1;
		}
		public static void PT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryDragonOctane = 0;
			if (include) data.get_DHAObj().Report_SummaryDragonOctane = 1;
		}
		public static void MT(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryPMI = 0;
			if (include) data.get_DHAObj().Report_SummaryPMI = 1;
		}
		public static void VL(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryMAV = 0;
			if (include) data.get_DHAObj().Report_SummaryMAV = 1;
		}
		public static void ZL(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_SummaryFormulaResults = 0;
			if (include) data.get_DHAObj().Report_SummaryFormulaResults = 1;
		}
		/// <summary>
		/// CD.UH must accept the increment before BB is even checked; a rejected value leaves the
		/// stored increment unchanged.
		/// </summary>
		public static void EL(double increment)
		{
			if (!global::A.CD.UH(increment)) return;
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().Report_SummaryBPDistributionIncrement = increment;
		}
		public static void TL(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_IncludeChromatogram = 0;
			if (include) data.get_DHAObj().Report_IncludeChromatogram = 1;
		}
		public static void LL(bool scale)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!scale) data.get_DHAObj().Report_ScaleYtoHighestPeak = 0;
			if (scale) data.get_DHAObj().Report_ScaleYtoHighestPeak = 1;
		}
		public static void BL(bool black)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!black) data.get_DHAObj().Report_PeakLabelsInBlack = 0;
			if (black) data.get_DHAObj().Report_PeakLabelsInBlack = 1;
		}
		/// <summary>
		/// Zero or negative minutes are replaced with CD.TU()'s value before storing.
		/// </summary>
		public static void IL(int minutesPerPage)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (minutesPerPage <= 0) minutesPerPage = global::A.CD.TU();
			data.get_DHAObj().Report_MinutesPerPage = minutesPerPage;
		}
		public static void RL(bool sum)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!sum) data.get_DHAObj().Report_SumPlusPeaks = 0;
			if (sum) data.get_DHAObj().Report_SumPlusPeaks = 1;
		}
		public static void DL(bool sum)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!sum) data.get_DHAObj().Report_SumPeaksPerD5134 = 0;
			if (sum) data.get_DHAObj().Report_SumPeaksPerD5134 = 1;
		}
		public static void KL(bool include)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!include) data.get_DHAObj().Report_IncludeUnknowns = 0;
			if (include) data.get_DHAObj().Report_IncludeUnknowns = 1;
		}
		/// <summary>
		/// Copy counts below 1 are raised to 1.
		/// </summary>
		public static void YL(int copies)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (copies < 1) copies = 1;
			data.get_DHAObj().Report_NumberOfCopies = copies;
		}
		public static void FL(string printer)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			data.get_DHAObj().Report_DefaultPrinter = printer.Trim();
		}
		public static void HL(bool create)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!create) data.get_DHAObj().Output_CreateCSV = 0;
			if (create) data.get_DHAObj().Output_CreateCSV = 1;
		}
		public static void UL(bool create)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!create) data.get_DHAObj().Output_CreateTAB = 0;
			if (create) data.get_DHAObj().Output_CreateTAB = 1;
		}
		public static void NL(bool exclude)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!exclude) data.get_DHAObj().Output_ExcludeDateFromFileNames = 0;
			if (exclude) data.get_DHAObj().Output_ExcludeDateFromFileNames = 1;
		}
		public static void CL(bool create)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!create) data.get_DHAObj().Output_CreateLimsDownload = 0;
			if (create) data.get_DHAObj().Output_CreateLimsDownload = 1;
		}
		public static void QL(bool isCsv)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!isCsv) data.get_DHAObj().Output_LimsDownloadIsCSV = 0;
			if (isCsv) data.get_DHAObj().Output_LimsDownloadIsCSV = 1;
		}
		public static void OL(bool create)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!create) data.get_DHAObj().Output_CreateValuePair = 0;
			if (create) data.get_DHAObj().Output_CreateValuePair = 1;
		}
		public static void XL(bool perSetting)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!perSetting) data.get_DHAObj().Output_ValuePairFileNameIsPerFoldersAndFilesSetting = 0;
			if (perSetting) data.get_DHAObj().Output_ValuePairFileNameIsPerFoldersAndFilesSetting = 1;
		}
		/// <summary>
		/// CD.NH must accept the increment first. A NaN that passes that check is stored as 10.0.
		/// </summary>
		public static void WL(double increment)
		{
			if (!global::A.CD.NH(increment)) return;
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (double.IsNaN(increment)) increment = 10.0;
			data.get_DHAObj().Output_BPDistributionIncrement = increment;
		}
		/// <summary>
		/// A blank format or one CD.CH rejects is stored as the string form of default(VD.UB).
		/// Otherwise the trimmed text is stored.
		/// </summary>
		public static void GL(string format)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (string.IsNullOrEmpty(format.Trim()))
			{
				data.get_DHAObj().Output_LegacyFormat = default(VD.UB).ToString();
			}
			else if (!global::A.CD.CH(format.Trim()))
			{
				data.get_DHAObj().Output_LegacyFormat = default(VD.UB).ToString();
			}
			else
			{
				data.get_DHAObj().Output_LegacyFormat = format.Trim();
			}
		}
		/// <summary>
		/// The directory must be non-empty and pass HF.DZ after trimming; otherwise the stored
		/// directory is kept. ML applies the same rule to the value-pair directory.
		/// </summary>
		public static void JL(string directory)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (string.IsNullOrEmpty(directory) || !HF.DZ(directory.Trim())) return;
			data.get_DHAObj().Output_LimsDirectory = directory.Trim();
		}
		/// <summary>
		/// The trimmed extension is stored only when HF.KZ accepts it. PL uses the same check, and
		/// SL uses HF.RZ for the file name.
		/// </summary>
		public static void AL(string extension)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!HF.KZ(extension.Trim())) return;
			data.get_DHAObj().Output_LimsAlternateFileExtension = extension.Trim();
		}
		public static void SL(string fileName)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!HF.RZ(fileName.Trim())) return;
			data.get_DHAObj().Output_ValuePairFileName = fileName.Trim();
		}
		public static void PL(string extension)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (!HF.KZ(extension.Trim())) return;
			data.get_DHAObj().Output_ValuePairAlternateFileExtension = extension.Trim();
		}
		public static void ML(string directory)
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			if (string.IsNullOrEmpty(directory) || !HF.DZ(directory.Trim())) return;
			data.get_DHAObj().Output_ValuePairDirectory = directory.Trim();
		}
		/// <summary>
		/// Copies every report and output option from CD's getters onto the DHAObject, turning
		/// booleans into 1 or 0. Fallbacks: a report BP increment CD.UH rejects becomes 0.0, and an
		/// output one CD.NH rejects becomes 10.0. Minutes of zero or less take CD.TU(), a printer
		/// of "None" becomes empty, copies below 1 become 1, and a precision outside 0..10 takes
		/// CD.LU(). A legacy format CD.CH rejects takes default(VD.UB)'s text.
		/// </summary>
		public static void VB()
		{
			if (!BB()) return;
			NU data = new NU();
			if (data == null) return;
			if (data.get_DHAObj() == null) return;
			DHAObject dha = data.get_DHAObj();
			dha.Report_DetailPages = global::A.CD.BF() ? 1 : 0;
			dha.Report_DetailGrpMass = global::A.CD.IF() ? 1 : 0;
			dha.Report_DetailGrpVol = global::A.CD.DF() ? 1 : 0;
			dha.Report_DetailGrpMol = global::A.CD.KF() ? 1 : 0;
			dha.Report_DetailComponents = global::A.CD.YF() ? 1 : 0;
			dha.Report_DetailOxies = global::A.CD.FF() ? 1 : 0;
			dha.Report_DetailDienes = global::A.CD.HF() ? 1 : 0;
			dha.Report_DetailWtDensity = global::A.CD.UF() ? 1 : 0;
			dha.Report_DetailD7900 = global::A.CD.NF() ? 1 : 0;
			dha.Report_SummaryPages = global::A.CD.CF() ? 1 : 0;
			dha.Report_SummaryGroupTotals = global::A.CD.QF() ? 1 : 0;
			dha.Report_SummaryOxygen = global::A.CD.OF() ? 1 : 0;
			dha.Report_SummaryMSA = global::A.CD.XF() ? 1 : 0;
			dha.Report_SummaryPercentCarbon = global::A.CD.WF() ? 1 : 0;
			dha.Report_SummaryPercentHydrogen = global::A.CD.GF() ? 1 : 0;
			dha.Report_SummaryPercentOxygen = global::A.CD.JF() ? 1 : 0;
			dha.Report_SummaryRVP = global::A.CD.AF() ? 1 : 0;
			dha.Report_SummaryTotalAverageMW = global::A.CD.SF() ? 1 : 0;
			dha.Report_SummaryTotalAverageRD = global::A.CD.PF() ? 1 : 0;
			dha.Report_SummaryBromineNumber = global::A.CD.MF() ? 1 : 0;
			dha.Report_SummaryBromineIndex = global::A.CD.VH() ? 1 : 0;
			dha.Report_SummaryDieneValue = global::A.CD.ZH() ? 1 : 0;
			dha.Report_SummaryEstimatedOctane = global::A.CD.EH() ? 1 : 0;
			dha.Report_SummaryDragonOctane = global::A.CD.TH() ? 1 : 0;
			dha.Report_SummaryPMI = global::A.CD.LH() ? 1 : 0;
			dha.Report_SummaryMAV = global::A.CD.BH() ? 1 : 0;
			dha.Report_SummaryFormulaResults = global::A.CD.IH() ? 1 : 0;
			double increment = global::A.CD.ZU();
			if (global::A.CD.UH(increment))
			{
				dha.Report_SummaryBPDistributionIncrement = increment;
			}
			else
			{
				dha.Report_SummaryBPDistributionIncrement = 0.0;
			}
			dha.Report_IncludeChromatogram = global::A.CD.RH() ? 1 : 0;
			dha.Report_ScaleYtoHighestPeak = global::A.CD.DH() ? 1 : 0;
			dha.Report_PeakLabelsInBlack = global::A.CD.KH() ? 1 : 0;
			int number = global::A.CD.IU();
			if (number <= 0) number = global::A.CD.TU();
			dha.Report_MinutesPerPage = number;
			string text = global::A.CD.JU();
			if (text == "None") text = "";
			dha.Report_DefaultPrinter = text.Trim();
			number = global::A.CD.RU();
			if (number < 1) number = 1;
			dha.Report_NumberOfCopies = number;
			dha.Report_SumPlusPeaks = global::A.CD.YH() ? 1 : 0;
			dha.Report_SumPeaksPerD5134 = global::A.CD.FH() ? 1 : 0;
			dha.Report_IncludeUnknowns = global::A.CD.HH() ? 1 : 0;
			number = global::A.CD.BU();
			if (number < 0 || number > 10) number = global::A.CD.LU();
			dha.Report_Precision = number;
			dha.Output_CreateCSV = global::A.CD.QH() ? 1 : 0;
			dha.Output_CreateTAB = global::A.CD.OH() ? 1 : 0;
			dha.Output_ExcludeDateFromFileNames = global::A.CD.XH() ? 1 : 0;
			increment = global::A.CD.EU();
			if (global::A.CD.NH(increment))
			{
				dha.Output_BPDistributionIncrement = increment;
			}
			else
			{
				dha.Output_BPDistributionIncrement = 10.0;
			}
			text = global::A.CD.AU();
			if (global::A.CD.CH(text.Trim()))
			{
				dha.Output_LegacyFormat = text.Trim();
			}
			else
			{
				dha.Output_LegacyFormat = default(VD.UB).ToString();
			}
			dha.Output_CreateLimsDownload = global::A.CD.WH() ? 1 : 0;
			dha.Output_LimsDownloadIsCSV = global::A.CD.GH() ? 1 : 0;
			text = global::A.CD.SU();
			dha.Output_LimsDirectory = text.Trim();
			text = global::A.CD.PU();
			dha.Output_LimsAlternateFileExtension = text.Trim();
			dha.Output_CreateValuePair = global::A.CD.JH() ? 1 : 0;
			text = global::A.CD.MU();
			dha.Output_ValuePairFileName = text.Trim();
			text = global::A.CD.VN();
			dha.Output_ValuePairAlternateFileExtension = text.Trim();
			dha.Output_ValuePairFileNameIsPerFoldersAndFilesSetting = global::A.CD.AH() ? 1 : 0;
			text = global::A.CD.ZN();
			dha.Output_ValuePairDirectory = text.Trim();
		}
		/// <summary>
		/// Draws linear ramps around each peak's apex in values. The apex is the value at the grid
		/// index whose time exactly equals the peak's retention time; a peak with no exact match is
		/// skipped. halfWidth is the truncated pointsPerSecond * Window * 0.01 minus 2. When that
		/// product truncates to 2 or less, both loops are empty and the values stay untouched.
		/// Ramps of later peaks overwrite those of earlier ones where they overlap.
		/// </summary>
		private static void BuildPeakShapes(List<double> retentionTimes, List<double> values, List<Peak> peaks, double pointsPerSecond)
		{
			if (peaks.Count <= 0)
			{
				return;
			}
			foreach (Peak current in peaks)
			{
				double retentionTime = current.RetentionTime;
				var index = 0;
				index = retentionTimes.FindIndex(item => item.Equals(retentionTime));
				if (index == -1)
				{
					continue;
				}
				double apex = values[index];
				// Example: if the product comes to 5, halfWidth is 3 and step is apex / 4. The
				// three points before the apex become 0, apex/4 and apex/2, and the three after
				// become apex, 0.75 * apex and 0.5 * apex.
				int halfWidth = (int)(pointsPerSecond * current.Window * 0.01);
				halfWidth -= 2;
				double step = apex / (double)(halfWidth + 1);
				// start is clamped at 0 and end at the last index, so ramps near either end of the
				// grid are cut short instead of running outside the list.
				int start = index - halfWidth;
				if (start < 0)
				{
					start = 0;
				}
				int position = -1;
				for (int i = start; i < index; i++)
				{
					position++;
					values[i] = step * (double)position;
				}
				int end = index + halfWidth + 1;
				if (end >= values.Count)
				{
					end = values.Count - 1;
				}
				position = -1;
				for (int j = index + 1; j < end; j++)
				{
					position++;
					values[j] = apex - step * (double)position;
				}
			}
		}
		public static DHAObject LB()
		{
			NU data = new NU();
			return data.get_DHAObj();
		}
		/// <summary>
		/// True only once a point count above zero is stored, i.e. after L or B (or a load) has
		/// built retention times. Almost every option setter returns early until then.
		/// </summary>
		public static bool BB()
		{
			if (XB() > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True when WB finds the name, i.e. Peak.VE returned an index of 0 or more.
		/// </summary>
		public static bool IB(string name)
		{
			if (WB(name) > -1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Counts peaks in F without a component and returns true when there is at least one. The
		/// count is also handed back through missingCount.
		/// </summary>
		public static bool RB(ref int missingCount)
		{
			missingCount = 0;
			NU data = new NU();
			foreach (Peak current in data.get_F())
			{
				if (current.component == null)
				{
					missingCount += 1;
				}
			}
			if (missingCount > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True as soon as any peak in F is user assigned. A null or empty list gives false.
		/// </summary>
		public static bool DB()
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return false;
			}
			if (data.get_F().Count == 0)
			{
				return false;
			}
			foreach (Peak current in data.get_F())
			{
				if (current.IsUserAssigned)
				{
					return true;
				}
			}
			return false;
		}
		public static bool KB()
		{
			return false;
		}
		/// <summary>
		/// Returns the ExcludeOlefins flag, or false when there is no DHAObject. FB, HB and UB read
		/// their flags the same way.
		/// </summary>
		public static bool YB()
		{
			bool result = false;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().ExcludeOlefins;
		}
		public static bool FB()
		{
			bool result = false;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().ExcludeOxygenates;
		}
		public static bool HB()
		{
			bool result = false;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().ExcludeAromatics;
		}
		public static bool UB()
		{
			bool result = false;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().EnablePlusComponents;
		}
		/// <summary>
		/// NB and CB fall back to PL's defaults instead of false when there is no DHAObject.
		/// </summary>
		public static bool NB()
		{
			bool result = global::A.PL.DefaultRejectComponentsByAmount;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().RejectComponentsByAmount;
		}
		public static bool CB()
		{
			bool result = global::A.PL.DefaultNormalizeUnknowns;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().RejectAllUnknowns;
		}
		/// <summary>
		/// Returns true when BB fails or no file name is stored, and false when the stored file
		/// does not exist on disk. Otherwise it reads the file through SL and returns true if the
		/// internal standard amount or the sample weight differs from SL's get_R or get_I. The
		/// comparison is exact, so a value differing only in a far decimal place still counts.
		/// </summary>
		public static bool QB()
		{
			if (!BB())
			{
				return true;
			}
			string fileName = CD();
			if (string.IsNullOrEmpty(fileName))
			{
				return true;
			}
			if (File.Exists(fileName) == false)
			{
				return false;
			}
			SL savedFile = new SL(fileName);
			double amount = YD();
			double weight = HD();
			if (amount != savedFile.get_R())
			{
				return true;
			}
			if (weight != savedFile.get_I())
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Same reverse search as SE but without removing anything; it returns true on the first
		/// name whose KF.T form matches without regard to case.
		/// </summary>
		public static bool OB(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return false;
			}
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return false;
			}
			if (data.get_DHAObj().Formulas == null)
			{
				return false;
			}
			int count = data.get_DHAObj().Formulas.Get_Count();
			if (count == 0)
			{
				return false;
			}
			FormulaItem formula = null;
			for (int i = count; i > 0; i--)
			{
				formula = (FormulaItem)data.get_DHAObj().Formulas.Get_Item(i);
				if (formula == null)
				{
					continue;
				}
				if (string.IsNullOrEmpty(formula.Name))
				{
					continue;
				}
				string formulaName = KF.T(formula.Name);
				if (formulaName.ToUpper() == name.ToUpper())
				{
					return true;
				}
			}
			return false;
		}
		public static int XB()
		{
			NU data = new NU();
			return data.get_PointCount();
		}
		public static int WB(string name)
		{
			if (name == null)
			{
				return -1;
			}
			if (name.Length == 0)
			{
				return -1;
			}
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return -1;
			}
			return Peak.VE(data.get_F(), name);
		}
		/// <summary>
		/// Returns the first index in F whose retention time equals the argument after both are
		/// rounded to digits places. For example, with digits 2, 12.344 and 12.341 both round to
		/// 12.34 and match. NaN, zero or negative times return -1.
		/// </summary>
		public static int GB(double retentionTime, int digits)
		{
			if (double.IsNaN(retentionTime))
			{
				return -1;
			}
			if (retentionTime <= 0.0)
			{
				return -1;
			}
			NU data = new NU();
			if (data.get_F() == null)
			{
				return -1;
			}
			if (data.get_F().Count == 0)
			{
				return -1;
			}
			for (int i = 0; i < data.get_F().Count; i++)
			{
				if (Math.Round(retentionTime, digits) == Math.Round(data.get_F()[i].RetentionTime, digits))
				{
					return i;
				}
			}
			return -1;
		}
		public static int JB(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return -1;
			}
			NU data = new NU();
			if (data.get_F() == null)
			{
				return -1;
			}
			if (data.get_F().Count == 0)
			{
				return -1;
			}
			return Peak.PZ(data.get_F(), name);
		}
		public static int AB()
		{
			NU data = new NU();
			return data.get_PeakCount();
		}
		/// <summary>
		/// Returns the stored precision, or 2 when there is no DHAObject. The report and output
		/// flag getters that follow use the same pattern, falling back to 1 or 0 per option and to
		/// 10 minutes per page.
		/// </summary>
		public static int SB()
		{
			int result = 2;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_Precision;
		}
		public static int PB()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailPages;
		}
		public static int MB()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailGrpMass;
		}
		public static int VI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailGrpVol;
		}
		public static int ZI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailGrpMol;
		}
		public static int EI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailComponents;
		}
		public static int TI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailOxies;
		}
		public static int LI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailDienes;
		}
		public static int BI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailWtDensity;
		}
		public static int II()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DetailD7900;
		}
		public static int DI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryPages;
		}
		public static int KI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryGroupTotals;
		}
		public static int YI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryOxygen;
		}
		public static int FI()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryMSA;
		}
		public static int HI()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryPercentCarbon;
		}
		public static int NI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryPercentHydrogen;
		}
		public static int CI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryPercentOxygen;
		}
		public static int QI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryRVP;
		}
		public static int OI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryTotalAverageMW;
		}
		public static int XI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryTotalAverageRD;
		}
		public static int WI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryBromineNumber;
		}
		public static int GI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryBromineIndex;
		}
		public static int JI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryDieneValue;
		}
		public static int AI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryEstimatedOctane;
		}
		public static int SI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryDragonOctane;
		}
		public static int PI()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryPMI;
		}
		public static int MI()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryMAV;
		}
		public static int VR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryFormulaResults;
		}
		public static int ZR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_IncludeChromatogram;
		}
		public static int ER()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_ScaleYtoHighestPeak;
		}
		public static int TR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_PeakLabelsInBlack;
		}
		public static int LR()
		{
			int result = 10;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_MinutesPerPage;
		}
		public static int BR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SumPlusPeaks;
		}
		public static int IR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SumPeaksPerD5134;
		}
		public static int RR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_IncludeUnknowns;
		}
		public static int DR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_NumberOfCopies;
		}
		public static int KR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_CreateCSV;
		}
		public static int YR()
		{
			int result = 1;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_CreateTAB;
		}
		public static int FR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_ExcludeDateFromFileNames;
		}
		public static int HR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_CreateLimsDownload;
		}
		public static int UR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_LimsDownloadIsCSV;
		}
		public static int NR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_CreateValuePair;
		}
		public static int CR()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_ValuePairFileNameIsPerFoldersAndFilesSetting;
		}
		/// <summary>
		/// Reverses NE: stored 1, 2 and 3 become VD.II.T, Y and Z, and any other stored value or a
		/// missing DHAObject gives default(VD.II).
		/// </summary>
		public static VD.II QR()
		{
			NU data = new NU();
			if (data == null)
			{
				return default(VD.II);
			}
			if (data.get_DHAObj() == null)
			{
				return default(VD.II);
			}
			if (data.get_DHAObj().RejectComponentsUnit == 1)
			{
				return global::VD.II.T;
			}
			if (data.get_DHAObj().RejectComponentsUnit == 2)
			{
				return global::VD.II.Y;
			}
			if (data.get_DHAObj().RejectComponentsUnit == 3)
			{
				return global::VD.II.Z;
			}
			return default(VD.II);
		}
		public static object RetentionTimes_OBSOLETE()
		{
			NU data = new NU();
			return data.RetentionTimes;
		}
		public static object RawPointValues_OBSOLETE()
		{
			NU data = new NU();
			return data.RawPointValues;
		}
		/// <summary>
		/// Copies RetentionTimes into a new list by enumerating it as a non-generic sequence. Each
		/// element must unbox as a double. The finally block disposes the enumerator the way
		/// foreach would. XR does the same for RawPointValues.
		/// </summary>
		public static List<double> OR()
		{
			NU data = new NU();
			object retentionTimes = data.RetentionTimes;
			List<double> result = new List<double>();
			IEnumerator enumerator = ((IEnumerable)retentionTimes).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					double value = (double)enumerator.Current;
					result.Add(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
			return result;
		}
		public static List<double> XR()
		{
			NU data = new NU();
			object rawValues = data.RawPointValues;
			List<double> result = new List<double>();
			IEnumerator enumerator = ((IEnumerable)rawValues).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					double value = (double)enumerator.Current;
					result.Add(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Builds an evenly spaced time grid from 0 to the last result's retention time plus 20. It
		/// uses the last element, not the largest time. The step is 10 to the power of minus ZK.PZ
		/// for 2 to 11 digits, and 0.1 for any other value.
		/// </summary>
		private static List<double> BuildRetentionTimes(List<BasicComponentResult> results)
		{
			if (results == null)
				return null;
			if (results.Count == 0)
				return null;
			double lastTime = results[results.Count - 1].RetentionTime;
			if (double.IsNaN(lastTime))
				return null;
			lastTime += 20.0;
			int digits = global::A.ZK.PZ;
			double step = 0.1;
			if (digits == 2)
				step = 0.01;
			if (digits == 3)
				step = 0.001;
			if (digits == 4)
				step = 1E-04;
			if (digits == 5)
				step = 1E-05;
			if (digits == 6)
				step = 1E-06;
			if (digits == 7)
				step = 1E-07;
			if (digits == 8)
				step = 1E-08;
			if (digits == 9)
				step = 1E-09;
			if (digits == 10)
				step = 1E-10;
			if (digits == 11)
				step = 1E-11;
			List<double> times = new List<double>();
			// Example: last time 30.0 and 2 digits give lastTime 50.0 and step 0.01. pointCount is
			// 5000, and the loop adds 5001 points from 0.00 to 50.00. Each time is rounded to the
			// digit count so later exact comparisons match.
			double pointCount = Math.Round(lastTime / step, 0);
			for (int i = 0; i < pointCount + 1.0; i++)
			{
				double time = (double)i * step;
				times.Add(Math.Round(time, digits));
			}
			return times;
		}
		/// <summary>
		/// Gives each grid point the area of the first result whose time, rounded to ZK.PZ digits,
		/// equals that point, or 0.0 when none does. For example, with 2 digits a result at 12.3456
		/// lands on 12.35. When two results round to the same point, only the first one's area is
		/// kept.
		/// </summary>
		private static List<double> BuildRawPointValues(List<double> retentionTimes, List<BasicComponentResult> results)
		{
			if (retentionTimes == null)
			{
				return null;
			}
			if (retentionTimes.Count == 0)
			{
				return null;
			}
			if (results == null)
			{
				return null;
			}
			if (results.Count == 0)
			{
				return null;
			}
			List<double> values = new List<double>();
			int digits = global::A.ZK.PZ;
			foreach (double current in retentionTimes)
			{
				double value = 0.0;
				int index = results.FindIndex(item => Math.Round(item.RetentionTime, digits) == current);
				if (index >= 0)
				{
					value = results[index].Area;
				}
				values.Add(value);
			}
			return values;
		}
		/// <summary>
		/// Turns ZK.KZ from a percentage into a fraction, so 5 becomes 0.05. A NaN setting also
		/// gives 0.05.
		/// </summary>
		private static double GetDefaultWindowFraction()
		{
			double window = global::A.ZK.KZ;
			if (double.IsNaN(window))
			{
				return 0.05;
			}
			return window / 100.0;
		}
		public static double AR()
		{
			return 0.0;
		}
		/// <summary>
		/// Derives points per second from the grid as last index / (last time * 60), treating the
		/// times as minutes. For example, 5001 points ending at 50.0 give 5000 / 3000 = 1.667.
		/// </summary>
		public static double SR()
		{
			List<double> retentionTimes = OR();
			if (retentionTimes == null)
			{
				return 0.0;
			}
			if (retentionTimes.Count == 0)
			{
				return 0.0;
			}
			int lastIndex = retentionTimes.Count - 1;
			double lastTime = retentionTimes[lastIndex];
			double pointsPerSecond = (double)lastIndex / (lastTime * 60.0);
			return pointsPerSecond;
		}
		/// <summary>
		/// Returns the retention time of the peak Peak.MZ finds for the group, or the large
		/// negative sentinel when none is found. MR does the same by name through Peak.PZ.
		/// </summary>
		public static double PR(string group)
		{
			NU data = new NU();
			int index = Peak.MZ(data.get_F(), group);
			if (index < 0)
			{
				return -9.999999997180224E+19;
			}
			return data.get_F()[index].RetentionTime;
		}
		public static double MR(string name)
		{
			NU data = new NU();
			int index = Peak.PZ(data.get_F(), name);
			if (index < 0)
			{
				return -9.999999997180224E+19;
			}
			return data.get_F()[index].RetentionTime;
		}
		public static double VD(double value)
		{
			return -9.999999997180224E+19;
		}
		public static double ZD(double value)
		{
			return -9.999999997180224E+19;
		}
		public static double ED()
		{
			return -9.999999997180224E+19;
		}
		/// <summary>
		/// Reads back the normalization factor with the same (0, 999999999.999] range LE enforces;
		/// NaN or out-of-range values give the sentinel.
		/// </summary>
		public static double TD()
		{
			double result = -9.999999997180224E+19;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().Normalization_Factor))
			{
				return result;
			}
			double factor = data.get_DHAObj().Normalization_Factor;
			if (factor <= 0.0 || factor > 999999999.999)
			{
				return result;
			}
			return factor;
		}
		/// <summary>
		/// A stored start time of zero or less, or NaN, gives the sentinel, so a 0 written by BE
		/// reads back as unset. BD treats the end time the same way.
		/// </summary>
		public static double LD()
		{
			double result = -9.999999997180224E+19;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().StartAtTime))
			{
				return result;
			}
			double startTime = data.get_DHAObj().StartAtTime;
			if (startTime <= 0.0)
			{
				return result;
			}
			return startTime;
		}
		public static double BD()
		{
			double result = -9.999999997180224E+19;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().EndAtTime))
			{
				return result;
			}
			double endTime = data.get_DHAObj().EndAtTime;
			if (endTime <= 0.0)
			{
				return result;
			}
			return endTime;
		}
		/// <summary>
		/// NaN or a value of zero or less gives the sentinel. MZ relies on this so that no area
		/// reject rejects nothing.
		/// </summary>
		public static double ID()
		{
			double result = -9.999999997180224E+19;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().Area_Reject))
			{
				return result;
			}
			double areaReject = data.get_DHAObj().Area_Reject;
			if (areaReject <= 0.0)
			{
				return result;
			}
			return areaReject;
		}
		/// <summary>
		/// Falls back to PL's default when the stored threshold is NaN, zero or less, or 999.999
		/// and above. The range is checked before rounding, so a stored 0.004 passes and is
		/// returned as 0.0.
		/// </summary>
		public static double DD()
		{
			double result = global::A.PL.DefaultNormalizeUnknownsThreshold;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().RejectAllUnknownsThresh))
			{
				return result;
			}
			double threshold = data.get_DHAObj().RejectAllUnknownsThresh;
			if (threshold <= 0.0)
			{
				return result;
			}
			if (threshold >= 999.999)
			{
				return result;
			}
			return Math.Round(threshold, 2);
		}
		public static double KD()
		{
			double result = global::A.PL.DefaultRejectComponentsByAmountsThreshold;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().RejectComponentsThresh))
			{
				return result;
			}
			// Here rounding happens before the range check, so a stored 0.004 becomes 0.0 and the
			// PL default is returned instead, unlike DD.
			double threshold = Math.Round(data.get_DHAObj().RejectComponentsThresh, 2);
			if (threshold <= 0.0)
			{
				return result;
			}
			if (threshold >= 999.999)
			{
				return result;
			}
			return threshold;
		}
		/// <summary>
		/// Any stored amount except NaN is returned, including negatives. HD does the same for the
		/// sample weight.
		/// </summary>
		public static double YD()
		{
			double result = -9.999999997180224E+19;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().InternalStd_Amount))
			{
				return result;
			}
			return data.get_DHAObj().InternalStd_Amount;
		}
		/// <summary>
		/// Scans the retention times from the end and returns the last positive one. The loop stops
		/// before index 0, so that element is never examined and a list with no positive value past
		/// it gives the sentinel. RetentionTimes must cast to IEnumerable&lt;double&gt;.
		/// </summary>
		public static double FD()
		{
			NU data = new NU();
			object retentionTimes = data.RetentionTimes;
			if (retentionTimes == null)
			{
				return -9.999999997180224E+19;
			}
			IEnumerable<double> times = new List<double>();
			times = (IEnumerable<double>)retentionTimes;
			int count = times.Count();
			for (int i = count - 1; i > 0; i -= 1)
			{
				double time = times.ElementAt(i);
				if (time > 0.0)
				{
					return time;
				}
			}
			return -9.999999997180224E+19;
		}
		public static double HD()
		{
			double result = -9.999999997180224E+19;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().SampleWeight))
			{
				return result;
			}
			return data.get_DHAObj().SampleWeight;
		}
		/// <summary>
		/// The int fallback 0 is widened to 0.0 on return.
		/// </summary>
		public static double UD()
		{
			int result = 0;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_SummaryBPDistributionIncrement;
		}
		/// <summary>
		/// Rounds the stored increment to a whole number, so 12.4 gives 12; NaN or no DHAObject
		/// gives 10.
		/// </summary>
		public static double ND()
		{
			int result = 10;
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (double.IsNaN(data.get_DHAObj().Output_BPDistributionIncrement))
			{
				return result;
			}
			double increment = Math.Round(data.get_DHAObj().Output_BPDistributionIncrement, 0);
			return increment;
		}
		public static string CD()
		{
			NU data = new NU();
			return data.get_Filename();
		}
		public static string QD()
		{
			NU data = new NU();
			return data.get_SampleName();
		}
		public static string OD()
		{
			Peak peak = Peak.ZZ();
			if (peak == null)
			{
				return null;
			}
			return peak.Group;
		}
		public static string XD()
		{
			NU data = new NU();
			return data.get_N();
		}
		/// <summary>
		/// Appends " ( T )" to the title whenever ML.H() is false.
		/// </summary>
		public static string WD()
		{
			if (string.IsNullOrEmpty(currentTitle))
			{
				return string.Empty;
			}
			if (!global::A.ML.H())
			{
				return currentTitle + " ( T )";
			}
			return currentTitle;
		}
		/// <summary>
		/// Returns "N/A" when plus components are enabled or ComponentInfo.FZ's component has no
		/// name. Otherwise it returns that component's name.
		/// </summary>
		public static string GD()
		{
			bool plusComponents = UB();
			if (plusComponents)
			{
				return "N/A";
			}
			ComponentInfo component = ComponentInfo.FZ();
			if (string.IsNullOrEmpty(component.ComponentName))
			{
				return "N/A";
			}
			return component.ComponentName;
		}
		public static string JD()
		{
			string result = "To Be Determined";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			if (string.IsNullOrEmpty(data.get_DHAObj().InternalStd_Name))
			{
				return result;
			}
			return data.get_DHAObj().InternalStd_Name;
		}
		/// <summary>
		/// Lists stored formula names after KF.T, with every occurrence of the formula file
		/// extension removed, not only a trailing one. An empty collection gives null rather than
		/// an empty list.
		/// </summary>
		public static List<string> AD()
		{
			NU data = new NU();
			int count = data.get_DHAObj().Formulas.Get_Count();
			if (count == 0)
			{
				return null;
			}
			List<string> names = new List<string>();
			for (int i = 1; i <= count; i++)
			{
				FormulaItem current = (FormulaItem)data.get_DHAObj().Formulas.Get_Item(i);
				if (!string.IsNullOrEmpty(current.Name))
				{
					string fileName = KF.T(current.Name);
					string text = fileName.Replace(HF.FormulaFileExtension, "");
					names.Add(text);
				}
			}
			return names;
		}
		/// <summary>
		/// Returns ID.EZ's formatted form of the stored sample date when it succeeds, otherwise the
		/// raw text. An empty date gives an empty string.
		/// </summary>
		public static string SD()
		{
			NU data = new NU();
			string sampleDate = data.get_DHAObj().SampleDate;
			if (string.IsNullOrEmpty(sampleDate))
			{
				return string.Empty;
			}
			string formatted = string.Empty;
			string result;
			if (global::A.ID.EZ(sampleDate, out formatted))
			{
				result = formatted;
				return result;
			}
			result = sampleDate;
			return result;
		}
		/// <summary>
		/// The hh specifier is a 12-hour clock and there is no AM/PM part. The / and : in the
		/// pattern take the current culture's separators.
		/// </summary>
		public static string PD()
		{
			string str = DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff");
			return str;
		}
		public static string MD()
		{
			NU data = new NU();
			return data.get_DHAObj().ReferenceFileName;
		}
		/// <summary>
		/// Returns the stored printer, or "None" when there is no DHAObject. The string getters
		/// below use the same "None" fallback.
		/// </summary>
		public static string VK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Report_DefaultPrinter;
		}
		public static string ZK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_LegacyFormat;
		}
		public static string EK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_LimsDirectory;
		}
		public static string TK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_LimsAlternateFileExtension;
		}
		public static string LK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_ValuePairFileName;
		}
		public static string BK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_ValuePairAlternateFileExtension;
		}
		public static string IK()
		{
			string result = "None";
			NU data = new NU();
			if (data == null)
			{
				return result;
			}
			if (data.get_DHAObj() == null)
			{
				return result;
			}
			return data.get_DHAObj().Output_ValuePairDirectory;
		}
		public static List<Peak> RK()
		{
			NU data = new NU();
			return data.get_Y();
		}
		public static List<Peak> DK()
		{
			NU data = new NU();
			return data.get_F();
		}
		/// <summary>
		/// Returns the user-assigned peaks of F as the same objects, not copies. The result is null
		/// rather than empty when DB finds none.
		/// </summary>
		public static List<Peak> KK()
		{
			if (DB() == false)
			{
				return null;
			}
			NU data = new NU();
			if (data.get_F() == null)
			{
				return null;
			}
			if (data.get_F().Count == 0)
			{
				return null;
			}
			List<Peak> assigned = new List<Peak>();
			foreach (Peak current in data.get_F())
			{
				if (current.IsUserAssigned)
				{
					assigned.Add(current);
				}
			}
			return assigned;
		}
		public static Peak YK(double retentionTime)
		{
			NU data = new NU();
			List<Peak> peaks = data.get_F();
			return Peak.YZ(peaks, retentionTime);
		}
		public static Peak FK(string name)
		{
			NU data = new NU();
			int index = Peak.PZ(data.get_F(), name);
			if (index < 0)
			{
				return null;
			}
			return data.get_F()[index];
		}
		public static Peak FK(double retentionTime)
		{
			NU data = new NU();
			int index = Peak.SZ(data.get_F(), retentionTime);
			if (index < 0)
			{
				return null;
			}
			return data.get_F()[index];
		}
		/// <summary>
		/// Returns the first peak in F's order with a time strictly greater than retentionTime. If
		/// F is not sorted by time, this need not be the nearest later peak.
		/// </summary>
		public static Peak HK(double retentionTime)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return null;
			}
			Peak peak = data.get_F().Where(item => item.RetentionTime > retentionTime).FirstOrDefault();
			if (peak != null)
			{
				return peak;
			}
			return null;
		}
		public static List<Peak> UK()
		{
			NU data = new NU();
			return data.get_H();
		}
		public static List<Peak> NK()
		{
			return Peak.S(default(VD.TI));
		}
		public static List<Peak> CK()
		{
			return Peak.P();
		}
		public static Peak QK()
		{
			NU data = new NU();
			if (data.get_H() == null)
			{
				return null;
			}
			if (data.get_H().Count == 0)
			{
				return null;
			}
			return Peak.M(data.get_H());
		}
		public static Peak OK(double retentionTime)
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return null;
			}
			if (data.get_F().Count == 0)
			{
				return null;
			}
			return Peak.CZ(data.get_F(), retentionTime);
		}
		public static Peak XK(double retentionTime)
		{
			NU data = new NU();
			if (data.get_F() == null)
			{
				return null;
			}
			if (data.get_F().Count == 0)
			{
				return null;
			}
			return Peak.QZ(data.get_F(), retentionTime);
		}
		public static Peak WK(Peak peak)
		{
			return null;
		}
		/// <summary>
		/// Searches a new TH's BZ list for a peak whose group matches exactly, including case, and
		/// returns the first one or null.
		/// </summary>
		public static Peak GK(string group)
		{
			if (group == null)
			{
				return null;
			}
			TH table = new TH(false);
			if (table.BZ == null)
			{
				return null;
			}
			if (table.BZ.Count == 0)
			{
				return null;
			}
			foreach (Peak current in table.BZ)
			{
				if (current.Group == group)
				{
					return current;
				}
			}
			return null;
		}
		/// <summary>
		/// Rebuilds peak entries from the saved reference items. Names that fail ComponentInfo.KE are mapped
		/// through ComponentInfo.FT, and the area comes from the live peak with that name or is the sentinel.
		/// </summary>
		public static List<Peak> JK()
		{
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return null;
			}
			if (data.get_DHAObj().References == null)
			{
				return null;
			}
			int count = data.get_DHAObj().References.Get_Count();
			if (count == 0)
			{
				return null;
			}
			IPrimaryItem current = null;
			List<Peak> references = new List<Peak>();
			// Get_Count is re-read on each pass, and items are fetched from index 1 to Count.
			for (int i = 1; i <= data.get_DHAObj().References.Get_Count(); i++)
			{
				current = (IPrimaryItem)data.get_DHAObj().References.Get_Item(i);
				Peak peakInfo = new Peak();
				string name = string.Empty;
				name = current.Name;
				if (!ComponentInfo.KE(current.Name))
				{
					name = ComponentInfo.FT(current.Name, null);
				}
				peakInfo.Name = name;
				peakInfo.RetentionTime = current.Retention_Time;
				// The window comes from Peak.WE on the live list, the item's time and its percent
				// window, rounded to five places.
				peakInfo.Window = Math.Round(Peak.WE(data.get_F(), current.Retention_Time, current.Percent_Window), 5);
				string group = string.Empty;
				group = ComponentInfo.YT(name);
				peakInfo.Group = group;
				peakInfo.RI = ComponentInfo.OT(peakInfo.Group);
				// The area is looked up by the mapped name through FK, so a reference whose name
				// maps differently from the live peak gets the sentinel area.
				Peak peak = FK(name);
				double area = -9.999999997180224E+19;
				if (peak != null)
				{
					area = peak.Area;
				}
				peakInfo.Area = area;
				references.Add(peakInfo);
			}
			return references;
		}
		/// <summary>
		/// Turns component results into peak records. Width and Window both take ZK.KZ unchanged,
		/// as a percentage; BuildPeakShapes multiplies Window by 0.01 when it sizes each ramp.
		/// </summary>
		public static List<Peak> AK(List<BasicComponentResult> results)
		{
			if (results == null)
			{
				return null;
			}
			if (results.Count == 0)
			{
				return null;
			}
			double window = global::A.ZK.KZ;
			List<Peak> peaks = new List<Peak>();
			foreach (BasicComponentResult current in results)
			{
				Peak peakInfo = new Peak();
				peakInfo.Name = current.Name;
				peakInfo.Group = current.Group;
				peakInfo.Area = current.Area;
				peakInfo.Width = window;
				peakInfo.Window = window;
				peakInfo.RetentionTime = current.RetentionTime;
				peakInfo.RI = current.RI;
				peakInfo.component = current.component;
				peaks.Add(peakInfo);
				peakInfo = null;
			}
			return peaks;
		}
		/// <summary>
		/// Copies S.NormalParaffins into peak records, or returns null when that list is null or
		/// empty. Width and Window are not set here, unlike AK.
		/// </summary>
		public static List<Peak> SK()
		{
			if (global::A.S.NormalParaffins == null)
			{
				return null;
			}
			if (global::A.S.NormalParaffins.Count == 0)
			{
				return null;
			}
			List<Peak> paraffins = new List<Peak>();
			foreach (BasicComponentResult current in global::A.S.NormalParaffins)
			{
				Peak peakInfo = new Peak();
				peakInfo.Name = current.Name;
				peakInfo.Group = current.Group;
				peakInfo.RetentionTime = current.RetentionTime;
				peakInfo.RI = current.RI;
				peakInfo.Area = current.Area;
				peakInfo.component = current.component;
				paraffins.Add(peakInfo);
				peakInfo = null;
			}
			return paraffins;
		}
		/// <summary>
		/// Copies peaks, giving those that share an exact retention time distinct names and times.
		/// The first in a run keeps its time and gains " 1". Each following one gains " 1" and is
		/// shifted by offset. The run is assumed to be adjacent in the list, since the count covers
		/// the whole list.
		/// </summary>
		public static List<Peak> PK(List<Peak> peaks, double offset)
		{
			if (peaks == null)
			{
				return null;
			}
			if (peaks.Count == 0)
			{
				return null;
			}
			List<Peak> result = new List<Peak>();
			int num = 0;
			while (num < peaks.Count)
			{
				Peak copy = new Peak();
				copy.Name = peaks[num].Name;
				copy.Group = peaks[num].Group;
				copy.RetentionTime = peaks[num].RetentionTime;
				copy.RI = peaks[num].RI;
				copy.Area = peaks[num].Area;
				copy.component = peaks[num].component;
				int sameTimeCount = peaks.Count(item => item.RetentionTime == copy.RetentionTime);
				if (sameTimeCount == 1)
				{
					result.Add(copy);
				}
				else
				{
					// Example: times [5, 7, 7, 9] with offset 0.01 give four entries: 5, 7 named
					// "X 1", 7.01 named "Y 1", and 9. With three peaks at 7, the second and third
					// both get 7.01, because the offset is not cumulative.
					copy.Name = copy.Name + " 1";
					result.Add(copy);
					int index = 0;
					for (int i = 1; i < sameTimeCount; i++)
					{
						Peak duplicate = new Peak();
						duplicate.Name = peaks[num + i].Name + " 1";
						duplicate.Group = peaks[num + i].Group;
						duplicate.RetentionTime = peaks[num + i].RetentionTime + offset;
						duplicate.RI = peaks[num + i].RI;
						duplicate.Area = peaks[num + i].Area;
						duplicate.component = peaks[num + i].component;
						result.Add(duplicate);
						duplicate = null;
						index = i;
					}
					num += index;
				}
				num++;
			}
			return result;
		}
		public static List<ComponentInfo> MK()
		{
			NU data = new NU();
			return data.get_U();
		}
		public static List<ComponentInfo> VY()
		{
			List<ComponentInfo> result = ComponentInfo.J(default(VD.TI));
			return result;
		}
		/// <summary>
		/// Builds ComponentInfo records from the DHAObject's components, taking each property
		/// through a ComponentInfo helper given the item's name, the master library and the stored
		/// value. The library is read once before the loop, and its message and showErrors outputs
		/// are not used.
		/// </summary>
		public static List<ComponentInfo> ZY()
		{
			NU data = new NU();
			if (data.get_DHAObj() == null)
			{
				return null;
			}
			if (data.get_DHAObj().Components == null)
			{
				return null;
			}
			int count = data.get_DHAObj().Components.Get_Count();
			if (count == 0)
			{
				return null;
			}
			ComponentItem item = null;
			List<ComponentInfo> components = new List<ComponentInfo>();
			string message = string.Empty;
			bool showErrors = false;
			List<PU.OU> library = PU.B(ApplicationPaths.MasterComponentLibraryPath, ref message, ref showErrors);
			for (int i = 1; i <= count; i++)
			{
				item = (ComponentItem)data.get_DHAObj().Components.Get_Item(i);
				ComponentInfo component = new ComponentInfo();
				component.ComponentName = item.Name;
				component.Group = item.Group;
				component.AverageRI = item.Retention_Index;
				component.ResponseFactor = item.Response_Factor;
				component.MolecularWeight = ComponentInfo.JT(item.Name, library, item.Molecular_Weight);
				component.RelativeDensity = ComponentInfo.AT(item.Name, library, item.Relative_Density);
				component.BP_C = ComponentInfo.PT(item.Name, library, item.Boil_Point_C);
				// BP_F receives BP_C, and PMI_Factor receives VaporPressure and DBE, so those
				// fields must be filled before the lines that read them.
				component.BP_F = ComponentInfo.MT(item.Name, library, item.Boil_Point_F, component.BP_C);
				component.RON = ComponentInfo.VL(item.Name, library, item.RON);
				component.MON = ComponentInfo.ZL(item.Name, library, item.MON);
				component.RVP = ComponentInfo.EL(item.Name, library, item.RVP);
				component.VaporPressure = ComponentInfo.TL(item.Name, library, item.VP_443);
				component.DBE = ComponentInfo.JZ(item.Name, library, item.DBE, item.Group);
				component.PMI_Factor = ComponentInfo.LL(item.Name, library, item.PMI, component.VaporPressure, component.DBE);
				component.CASNumber = ComponentInfo.UT(item.Name, library, item.CASNUM);
				components.Add(component);
			}
			return components;
		}
		public static Peak EY(Peak peak)
		{
			NU data = new NU();
			List<Peak> peaks = data.get_F();
			return Peak.DZ(peaks, peak);
		}
		public static Peak TY(Peak peak)
		{
			NU data = new NU();
			List<Peak> peaks = data.get_F();
			return Peak.KZ(peaks, peak);
		}
		/// <summary>
		/// Sets the RI of the peak Peak.AZ finds for retentionTime and marks it as user assigned.
		/// NaN time or index leaves F unchanged.
		/// </summary>
		public static void LY(double retentionTime, double retentionIndex)
		{
			NU data = new NU();
			if (data.get_F().Count == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			if (double.IsNaN(retentionIndex))
			{
				return;
			}
			int index = Peak.AZ(data.get_F(), retentionTime);
			if (index < 0)
			{
				return;
			}
			data.get_F()[index].RI = retentionIndex;
			data.get_F()[index].IsUserAssigned = true;
		}
		public static void BY(double retentionTime, string name)
		{
		}
		public static void IY(double retentionTime, string name, string group, bool flag)
		{
		}
		public static void RY(double retentionTime, string name, string group, bool flag)
		{
		}
		public static void DY(ref bool flag)
		{
		}
		public static double KY(string name)
		{
			return -9.999999997180224E+19;
		}
		public static double KY(double retentionTime)
		{
			return -9.999999997180224E+19;
		}
		public static double YY()
		{
			return -9.999999997180224E+19;
		}
		public static double FY()
		{
			return -9.999999997180224E+19;
		}
		public static double HY()
		{
			return -9.999999997180224E+19;
		}
		public static double UY()
		{
			return -9.999999997180224E+19;
		}
		public static double NY(VD.EI value)
		{
			return -9.999999997180224E+19;
		}
		public static double CY(VD.EI value)
		{
			return -9.999999997180224E+19;
		}
		public static double QY(VD.EI value)
		{
			return -9.999999997180224E+19;
		}
		public static string OY()
		{
			return null;
		}
		public static void XY()
		{
		}
		public static void WY()
		{
		}
		public static void GY()
		{
		}
	}
}
