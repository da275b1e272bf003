/*
 * Computes per-peak mass, volume and mole percentages and sums grouped yield results. E checks two
 * settings, then runs the UE steps around B and refreshes the property tables. B clears the six
 * percentage fields through I, validates composition, calibration concentration, system density
 * and composition molecular weight, then fills the non-normalized percentages of each peak. Y, F,
 * H and U total area or those non-normalized values over non-rejected peaks, and the two private
 * normalizers scale values to a target and add the rounding remainder to the entry with the
 * largest rounded value or to the first entry. C, G and J read a fresh DragonIIDHA.YieldStructure
 * on each call and add up mass, volume or mole percent, with Q, O and X giving the rounded group
 * sums.
 */
using AppContext;
using DragonBaseLib;
using EKLib;
using EKLib.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace A
{
	public sealed partial class TC
	{
		public TC() { }

		/// <summary>
		/// Z has an empty body, so calling it has no effect.
		/// </summary>
		public static void Z() {  }

		//Perform calculations
		public static void E()
		{
			// Both settings are read before validation, but CD.JR receives them as (HD, YD), the
			// reverse of the order they are read in.
			double firstSetting = UE.YD();
			double secondSetting = UE.HD();
			// Invalid parameters abort with a warning under ML.T; under ML.E they only trigger
			// CD.IR before continuing.
			bool invalidParameters = CD.JR(secondSetting, firstSetting);
			// Under ML.T the warning carries the calculation-parameter error text, and the method
			// returns before any UE step or B runs, so nothing is recomputed.
			if ((invalidParameters && ML.V == ML.ModeT) == true)
			{
				KB.B("计算参数错误", RB.MessageBoxTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
				return;
			}

			if ((invalidParameters && ML.V == ML.ModeE) == true)
			{
				CD.IR();
			}

			// The remaining steps run in a fixed order: UE.ZE, UE.EE when allowed, UE.MZ, then B
			// for the percentages, then UE.JE and the property-table refresh.
			UE.ZE();
			bool refreshFlag = false;
			// UE.EE runs only when CD.JY returns false. refreshFlag is passed by reference, but
			// its value is not read afterwards in this method.
			if (CD.JY() == false) UE.EE(ref refreshFlag);
			UE.MZ();
			B();
			UE.JE();
			WindowsFormulationPropertyTables.B();

		}

		/// <summary>
		/// T has an empty body.
		/// </summary>
		public static void T() {  }

		//Calculate component percentages
		public static void B()
		{
			// Each call builds its own NU and works on its F list. A null or empty list ends the
			// method with no message and no change.
			var peakData = new NU();
			if (peakData.F == null) return; //数据为空
			if (peakData.F.Count == 0) return;//数据为空

			I(); //清除数据

			string composition = CD.WR(); //组成密度

			// An empty or null composition stops the calculation with the KB.HZ warning.
			if (String.IsNullOrEmpty(composition) == true)
			{
				KB.B(KB.HZ(), RB.MessageBoxTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
				return;
			}

			double calibrationConcentration = CD.CR(); //校正浓度

			// The negated comparison makes NaN fail as well as zero and negative concentrations,
			// and each of these stops with the KB.UZ warning.
			if ((calibrationConcentration > 0) == false)
			{
				KB.B(KB.UZ(), RB.MessageBoxTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
				return;
			}

			bool hasError = false;
			// CD.QR and CD.OR report failure through the ref flag rather than through their return
			// value. Each failure stops with its own KB warning before the peak loop starts.
			double systemDensity = CD.QR(composition, VD.WB.B, ref hasError); //系统密度
			
			if (hasError == true)
			{
				KB.B(KB.NZ(), RB.MessageBoxTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
				return;
			}

			// The flag is set back to false so that CD.OR reports only its own result.
			hasError = false;
			double compositionMolecularWeight = CD.OR(composition, ref hasError); //组成分子量

			if (hasError == true)
			{
				KB.B(KB.CZ(), RB.MessageBoxTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
				return;
			}

			// calculate results
			foreach (var peak in peakData.F)
			{
				// Rejected peaks, and peaks whose upper-cased name contains Resources.Solvent, are
				// skipped, so this loop does not assign their percentage fields.
				if (peak.RejectPeak == true) continue;
				if (peak.Name.ToUpper().Contains(Resources.Solvent) == true) continue;

				double area = peak.Area;
				double responseFactor = ComponentInfo.XT(peak.component);

				// Example: area 200, factor 1.5, composition molecular weight 100, system density
				// 0.75 and calibration concentration 10 give 300 / 75 = 4, then 4 × 10 = 40.
				peak.MassPercentNonNormalized = (area * responseFactor / (compositionMolecularWeight * systemDensity)) * calibrationConcentration;

				double relativeDensity = ComponentInfo.WT(peak.component);

				// The two opposite tests make exactly one assignment run, and NaN goes to the zero
				// branch. Example: mass percent 40 with relative density 0.8 gives a volume
				// percent of 50.
				if (relativeDensity > 0)
					peak.VolumePercentNonNormalized = peak.MassPercentNonNormalized / relativeDensity; //把质量百分比转为体积百分比

				if ((relativeDensity > 0) == false)
					peak.VolumePercentNonNormalized = 0;

				// Mole percent follows the same pattern: mass percent divided by molecular weight,
				// times 100, so 40 / 80 × 100 = 50. A zero, negative or NaN molecular weight gives
				// 0.
				double molecularWeight = ComponentInfo.GT(peak.component);
				if (molecularWeight > 0)
					peak.MolePercentNonNormalized = (peak.MassPercentNonNormalized / molecularWeight) * 100; //把质量百分比转为摩尔百分比

				if ((molecularWeight > 0) == false)
					peak.MolePercentNonNormalized = 0;
			}

		} //Calculate component percentages (end)

		/// <summary>
		/// Sets all six percentage fields to 0 on every peak, rejected peaks included, and does
		/// nothing when F is null or empty.
		/// </summary>
		public static void I()
		{
			var peakData = new NU();
			if (peakData.F == null) return; //数据为空
			if (peakData.F.Count == 0) return;//数据为空


			foreach (var peak in peakData.F)
			{
				peak.MassPercentNonNormalized = 0;
				peak.MassPercentNormalized = 0;
				peak.VolumePercentNonNormalized = 0;
				peak.VolumePercentNormalized = 0;
				peak.MolePercentNonNormalized = 0;
				peak.MolePercentNormalized = 0;
			}
		}


		/// <summary>
		/// AdjustTotals has an empty body, and its flag is left unchanged.
		/// </summary>
		private static void AdjustTotals(ref bool flag) {  }

		/// <summary>
		/// Normalizes mass, volume and mole together. Each peak, rejected ones included, has its
		/// non-normalized value divided by the matching total and multiplied by target. The result
		/// is rounded to ID.A() decimals using Math.Round's default to-even midpoint rule. F must
		/// hold at least one peak, because index 0 is read later.
		/// </summary>
		private static void NormalizeResults(ref NU peakData, double target, double massTotal, double volumeTotal, double moleTotal)
		{
			int massIndex = 0;
			int volumeIndex = 0;
			int moleIndex = 0;
			int index = -1;

			double maxMass = 0;
			double maxVolume = 0;
			double maxMole = 0;

			int decimals = ID.A();

			foreach (var peak in peakData.F)
			{
				index++; //index of component

				peak.MassPercentNormalized = (peak.MassPercentNonNormalized / massTotal) * target;

				peak.VolumePercentNormalized = (peak.VolumePercentNonNormalized / volumeTotal) * target;

				peak.MolePercentNormalized = (peak.MolePercentNonNormalized / moleTotal) * target;

				peak.MassPercentNormalized = Math.Round(peak.MassPercentNormalized, decimals);
				peak.VolumePercentNormalized = Math.Round(peak.VolumePercentNormalized, decimals);
				peak.MolePercentNormalized = Math.Round(peak.MolePercentNormalized, decimals);

				// test if max so far, record index and percent
				if (peak.MassPercentNormalized > maxMass)
				{
					// The strict > keeps the first of equal maxima. When no value is positive the
					// index stays 0, so the remainder then goes to the first peak.
					maxMass = peak.MassPercentNormalized;
					massIndex = index;
				}

				if (peak.VolumePercentNormalized > maxVolume)
				{
					maxVolume = peak.VolumePercentNormalized;
					volumeIndex = index;
				}

				if (peak.MolePercentNormalized > maxMole)
				{
					maxMole = peak.MolePercentNormalized;
					moleIndex = index;
				}

			}

			// The sums are taken after rounding, so the correction is exactly the rounding drift.
			// Example: with target 100 and three peaks each rounded to 33.33, the sum is 99.99.
			// The correction 0.01 goes to index 0, the first of the tied maxima, which ends at
			// 33.34.
			double massSum = peakData.F.Sum(h => h.MassPercentNormalized);
			double volumeSum = peakData.F.Sum(h => h.VolumePercentNormalized);
			double moleSum = peakData.F.Sum(h => h.MolePercentNormalized);

			// The correction is measured against the target, and it is positive when the rounded
			// values fall short.
			double massCorrection = target - massSum;
			double volumeCorrection = target - volumeSum;
			double moleCorrection = target - moleSum;

			// A NaN sum means there is no usable value. The whole target is then reported and
			// applied at the first entry.
			if (double.IsNaN(massCorrection))
			{
				massCorrection = target;
				massIndex = 0;
			}
			if (double.IsNaN(volumeCorrection))
			{
				volumeCorrection = target;
				volumeIndex = 0;
			}
			if (double.IsNaN(moleCorrection))
			{
				moleCorrection = target;
				moleIndex = 0;
			}

			// Each format takes the peak name as {0} and the correction as {1}. A literal plus
			// sign is printed before {1} whatever its sign.
			string massFormat = "在计算{0}的质量百分比时，对{0}的质量百分比进行了[+{1}]的正规化";
			string volumeFormat = "在计算{0}的质量百分比时，对{0}的体积百分比进行了[+{1}]的正规化";
			string moleFormat = "在计算{0}的质量百分比时，对{0}的摩尔百分比进行了[+{1}]的正规化";

			// The notice goes out through KB.I with peakData.N in its text, before the corrections
			// below are applied, and it names the peak chosen for each kind.
			KB.I("通知用户" + 
				peakData.N + 
				"正规化计算已经执行。" + Environment.NewLine + 
				String.Format(massFormat, peakData.F[massIndex].Name, massCorrection) + Environment.NewLine + 
				String.Format(volumeFormat, peakData.F[volumeIndex].Name, volumeCorrection) + Environment.NewLine + 
				String.Format(moleFormat, peakData.F[moleIndex].Name, moleCorrection), true);

			// Only the chosen entry of each kind absorbs its correction, so each kind's rounded
			// values then add up to target, within floating-point error.
			peakData.F[massIndex].MassPercentNormalized = peakData.F[massIndex].MassPercentNormalized + massCorrection;
			peakData.F[volumeIndex].VolumePercentNormalized = peakData.F[volumeIndex].VolumePercentNormalized + volumeCorrection;
			peakData.F[moleIndex].MolePercentNormalized = peakData.F[moleIndex].MolePercentNormalized + moleCorrection;
		}

		/// <summary>
		/// Mass-only variant. Mass percent is normalized to target, and volume and mole percent are
		/// derived from that mass using the component's own RelativeDensity and MolecularWeight,
		/// not from the non-normalized volume and mole fields.
		/// </summary>
		private static void NormalizeByDensity(ref NU peakData, double target, double massTotal)
		{
			int massIndex = 0;
			int index = -1;

			double maxMass = 0;

			int decimals = ID.A();

			foreach (var peak in peakData.F)
			{
				index++; //index of component
				
				peak.MassPercentNormalized = (peak.MassPercentNonNormalized / massTotal) * target; //对组份计算的结果作正规化

				double density = peak.component.RelativeDensity;

				// A NaN relative density counts as 1, so volume percent then equals mass percent,
				// while a NaN molecular weight gives a mole percent of 0. Example: normalized mass
				// 40, density NaN and molecular weight 80 give volume 40 and mole 50.
				if (double.IsNaN(density))
				{
					density = 1;
				}

				peak.VolumePercentNormalized = peak.MassPercentNormalized / density;

				double molecularWeight = peak.component.MolecularWeight;

				if (double.IsNaN(molecularWeight))
				{
					peak.MolePercentNormalized = 0;
				}
				else
				{
					peak.MolePercentNormalized = (peak.MassPercentNormalized / molecularWeight) * 100;
				}

				// Rounding comes after the derived values, so volume and mole are computed from
				// the unrounded mass.
				peak.MassPercentNormalized = Math.Round(peak.MassPercentNormalized, decimals);
				peak.VolumePercentNormalized = Math.Round(peak.VolumePercentNormalized, decimals);
				peak.MolePercentNormalized = Math.Round(peak.MolePercentNormalized, decimals);

				// test if max so far, record index and percent
				if (peak.MassPercentNormalized > maxMass)
				{
					maxMass = peak.MassPercentNormalized;
					massIndex = index;
				}
			}

			// Only mass percent is corrected toward target. The rounded volume and mole values are
			// left as computed and need not add up to target. Unlike NormalizeResults, there is no
			// NaN fallback here.
			double massSum = peakData.F.Sum(r => r.MassPercentNormalized);
			double massCorrection = target - massSum;


			string massFormat = "在计算{0}的质量百分比时，对{0}的质量百分比进行了[+{1}]的正规化";

			KB.I("通知用户" +
				peakData.N +
				"正规化计算已经执行。" + Environment.NewLine +
				String.Format(massFormat, peakData.F[massIndex].Name, massCorrection), true);

			peakData.F[massIndex].MassPercentNormalized = peakData.F[massIndex].MassPercentNormalized + massCorrection;
		}

		//Calculate non-normalized totals
		public static double Y()
		{
			// Sums the areas of non-rejected peaks, including solvent peaks that B skips, and
			// returns 0 when F is null or empty.
			var peakData = new NU();
			if (peakData.F == null) return 0; //数据为空
			if (peakData.F.Count == 0) return 0;//数据为空

			double total = 0;
			foreach (var peak in peakData.F)
			{
				if (peak.RejectPeak == true) continue;
				total = total + peak.Area;
			}

			return total; //峰面积的加和

		} //Calculate non-normalized totals

		/// <summary>
		/// Sums MassPercentNonNormalized over non-rejected peaks, where the empty if-branch does
		/// the skipping, and returns 0 for a null or empty F.
		/// </summary>
		public static double F()
		{
			var peakData = new NU();
			if (peakData.F == null) return 0; //数据为空
			if (peakData.F.Count == 0) return 0;//数据为空

			double total = 0;
			foreach (var peak in peakData.F)
			{
				if (peak.RejectPeak == true) { }
				else total = total + peak.MassPercentNonNormalized;
			}

			return total; //质量百分比的加和
		} //Calculate non-normalized totals

		/// <summary>
		/// Volume counterpart of F: it sums VolumePercentNonNormalized over non-rejected peaks.
		/// </summary>
		public static double H()
		{
			var peakData = new NU();
			if (peakData.F == null) return 0; //数据为空
			if (peakData.F.Count == 0) return 0;//数据为空

			double total = 0;
			foreach (var peak in peakData.F)
			{
				if (peak.RejectPeak == true) continue;
				total = total + peak.VolumePercentNonNormalized;
			}

			return total; //体积百分比的加和
		} //Calculate non-normalized totals

		/// <summary>
		/// Mole counterpart of F: it sums MolePercentNonNormalized over non-rejected peaks.
		/// </summary>
		public static double U()
		{
			var peakData = new NU();
			if (peakData.F == null) return 0; //数据为空
			if (peakData.F.Count == 0) return 0;//数据为空

			double total = 0;
			foreach (var peak in peakData.F)
			{
				if (peak.RejectPeak == true) { }
				else total = total + peak.MolePercentNonNormalized;
			}

			return total; //摩尔百分比的加和
		} //Calculate non-normalized totals

		/// <summary>
		/// Returns 0 whatever its arguments.
		/// </summary>
		public static double N(VD.EI group, VD.LI kind)
		{
			return 0;
		}

		/// <summary>
		/// Group P, and any group outside the eight cases, returns 0. Kind V sums mass percent
		/// through Q, Z sums volume through O, E sums mole through X, and any other kind returns 0.
		/// </summary>
		public static double C(VD.EI group, VD.LI kind)
		{
			if (group == VD.EI.P) return 0;

			// A new YieldStructure is built on every call with (true, false, false), and nothing
			// is kept between calls.
			var yieldData = new DragonIIDHA.YieldStructure(true, false, false);

			if (yieldData == null) return 0; //YieldData为空
			if (yieldData.ComponentResults == null) return 0; //YieldData.ComponentResults为空
			if (yieldData.ComponentResults.Count == 0) return 0; //YieldData.ComponentResults为空

			int decimals = ID.A();

			switch (group)
			{
				case VD.EI.V:
					// Each case filters ComponentResults with a different ComponentInfo predicate
					// on result.Group and passes the list, with the ID.A() decimals, to the chosen
					// summing method.
					var vResults = yieldData.ComponentResults.Where(result => ComponentInfo.AZ(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(vResults, decimals);
					if (kind == VD.LI.Z) return O(vResults, decimals);
					if (kind == VD.LI.E) return X(vResults, decimals);
					return 0;

				case VD.EI.Z:
					var zResults = yieldData.ComponentResults.Where(result => ComponentInfo.SZ(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(zResults, decimals);
					if (kind == VD.LI.Z) return O(zResults, decimals);
					if (kind == VD.LI.E) return X(zResults, decimals);
					return 0;

				case VD.EI.E:
					var eResults = yieldData.ComponentResults.Where(result => ComponentInfo.PZ(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(eResults, decimals);
					if (kind == VD.LI.Z) return O(eResults, decimals);
					if (kind == VD.LI.E) return X(eResults, decimals);
					return 0;

				case VD.EI.B:
					var bResults = yieldData.ComponentResults.Where(result => ComponentInfo.EE(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(bResults, decimals);
					if (kind == VD.LI.Z) return O(bResults, decimals);
					if (kind == VD.LI.E) return X(bResults, decimals);
					return 0;

				case VD.EI.T:
					var tResults = yieldData.ComponentResults.Where(result => ComponentInfo.VE(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(tResults, decimals);
					if (kind == VD.LI.Z) return O(tResults, decimals);
					if (kind == VD.LI.E) return X(tResults, decimals);
					return 0;

				case VD.EI.L:
					var lResults = yieldData.ComponentResults.Where(result => ComponentInfo.ZE(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(lResults, decimals);
					if (kind == VD.LI.Z) return O(lResults, decimals);
					if (kind == VD.LI.E) return X(lResults, decimals);
					return 0;

				case VD.EI.I:
					var iResults = yieldData.ComponentResults.Where(result => ComponentInfo.TE(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(iResults, decimals);
					if (kind == VD.LI.Z) return O(iResults, decimals);
					if (kind == VD.LI.E) return X(iResults, decimals);
					return 0;

				case VD.EI.R:
					var rResults = yieldData.ComponentResults.Where(result => ComponentInfo.LE(result.Group)).ToList();
					if (kind == VD.LI.V) return Q(rResults, decimals);
					if (kind == VD.LI.Z) return O(rResults, decimals);
					if (kind == VD.LI.E) return X(rResults, decimals);
					return 0;
			}

			return 0;

		}

		/// <summary>
		/// Q, O and X share one procedure over MassPercent, VolumePercent and MolePercent. A null
		/// or empty list gives 0, and decimals below 3 are raised to 3. NaN values are skipped,
		/// each value is rounded with midpoints away from zero, and the total is rounded again to
		/// the same number of places.
		/// </summary>
		public static double Q(System.Collections.Generic.List<BasicComponentResult> results, int decimals)
		{
			if (results == null) return 0; //数据源是空的
			if (results.Count == 0) return 0; //数量为0

			if (decimals < 3) decimals = 3;

			double total = 0;
			foreach (var result in results)
			{
				if (double.IsNaN(result.MassPercent) == true) continue; //无值用于叠加
				// Example with decimals 2, raised to 3: 1.2344 becomes 1.234 and 2.0006 becomes
				// 2.001, so the result is 3.235.
				double rounded = Math.Round(result.MassPercent, decimals, MidpointRounding.AwayFromZero);
				total = total + rounded;
			}
			// This also covers a list whose values are all NaN, which leaves total at 0.
			if (total == 0) return 0; //为0，就没有必要进行叠加

			return Math.Round(total, decimals); //叠加到一定的位数之后对其进行取值操作
		}

		/// <summary>
		/// Volume-percent counterpart of Q, with the same rules for null, empty and NaN values, the
		/// minimum of 3 decimals and rounding.
		/// </summary>
		public static double O(System.Collections.Generic.List<BasicComponentResult> results, int decimals)
		{
			if (results == null) return 0; //数据源是空的
			if (results.Count == 0) return 0; //数量为0

			if (decimals < 3) decimals = 3;

			double total = 0;
			foreach (var result in results)
			{
				if (double.IsNaN(result.VolumePercent) == true) continue; //无值用于叠加
				double rounded = Math.Round(result.VolumePercent, decimals, MidpointRounding.AwayFromZero);
				total = total + rounded;
			}
			if (total == 0) return 0; //为0，就没有必要进行叠加

			return Math.Round(total, decimals); //叠加到一定的位数之后对其进行取值操作
		}

		/// <summary>
		/// Mole-percent counterpart of Q, with the same rules.
		/// </summary>
		public static double X(System.Collections.Generic.List<BasicComponentResult> results, int decimals)
		{
			if (results == null) return 0; //数据源是空的
			if (results.Count == 0) return 0; //数量为0

			if (decimals < 3) decimals = 3;

			double total = 0;
			foreach (var result in results)
			{
				if (double.IsNaN(result.MolePercent) == true) continue; //无值用于叠加
				double rounded = Math.Round(result.MolePercent, decimals, MidpointRounding.AwayFromZero);
				total = total + rounded;
			}
			if (total == 0) return 0; //为0，就没有必要进行叠加

			return Math.Round(total, decimals); //叠加到一定的位数之后对其进行取值操作
		}

		/// <summary>
		/// Returns 0 whatever its arguments.
		/// </summary>
		public static double W(int number, VD.EI group, VD.LI kind)
		{
			return 0;

		}

		/// <summary>
		/// Like C, but it keeps only the results whose ComponentInfo.UZ value equals number. A number of zero
		/// or less returns 0.
		/// </summary>
		public static double G(int number, VD.EI group, VD.LI kind)
		{
			if (number <= 0) return 0;
			if (group == VD.EI.P) return 0;

			DragonIIDHA.YieldStructure yieldData = new DragonIIDHA.YieldStructure(true, false, false);
			if (yieldData == null) return 0; //没有任何计量数据
			if (yieldData.ComponentResults == null) return 0; //没有任何计量数据
			if (yieldData.ComponentResults.Count == 0) return 0;  //没有任何计量数据

			double total = 0;
			int decimals = ID.A();

			switch (group)
			{
				case VD.EI.V:
					// Both conditions must hold. When no result has the given UZ number the list
					// is empty, and the summing methods turn that into 0.
					var vResults = yieldData.ComponentResults.Where(result => (ComponentInfo.AZ(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(vResults, decimals);
					if (kind == VD.LI.Z) return O(vResults, decimals);
					if (kind == VD.LI.E) return X(vResults, decimals);
					return 0;

				case VD.EI.Z:
					var zResults = yieldData.ComponentResults.Where(result => (ComponentInfo.SZ(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(zResults, decimals);
					if (kind == VD.LI.Z) return O(zResults, decimals);
					if (kind == VD.LI.E) return X(zResults, decimals);
					return 0;

				case VD.EI.E:
					var eResults = yieldData.ComponentResults.Where(result => (ComponentInfo.PZ(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(eResults, decimals);
					if (kind == VD.LI.Z) return O(eResults, decimals);
					if (kind == VD.LI.E) return X(eResults, decimals);
					return 0;

				case VD.EI.B:
					var bResults = yieldData.ComponentResults.Where(result => (ComponentInfo.EE(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(bResults, decimals);
					if (kind == VD.LI.Z) return O(bResults, decimals);
					if (kind == VD.LI.E) return X(bResults, decimals);
					return 0;

				case VD.EI.T:
					var tResults = yieldData.ComponentResults.Where(result => (ComponentInfo.VE(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(tResults, decimals);
					if (kind == VD.LI.Z) return O(tResults, decimals);
					if (kind == VD.LI.E) return X(tResults, decimals);
					return 0;

				case VD.EI.L:
					var lResults = yieldData.ComponentResults.Where(result => (ComponentInfo.ZE(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(lResults, decimals);
					if (kind == VD.LI.Z) return O(lResults, decimals);
					if (kind == VD.LI.E) return X(lResults, decimals);
					return 0;

				case VD.EI.I:
					var iResults = yieldData.ComponentResults.Where(result => (ComponentInfo.TE(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(iResults, decimals);
					if (kind == VD.LI.Z) return O(iResults, decimals);
					if (kind == VD.LI.E) return X(iResults, decimals);
					return 0;

				case VD.EI.R:
					var rResults = yieldData.ComponentResults.Where(result => (ComponentInfo.LE(result.Group) == true) && (ComponentInfo.UZ(result.Group) == number)).ToList();
					if (kind == VD.LI.V) return Q(rResults, decimals);
					if (kind == VD.LI.Z) return O(rResults, decimals);
					if (kind == VD.LI.E) return X(rResults, decimals);
					return 0;

			}

			return 0;

		}

		/// <summary>
		/// Adds every second entry of ComponentResults, starting two past startIndex, chosen by
		/// position in the list and not by group. Example: with 10 results and startIndex 1 it
		/// reads indexes 3, 5, 7 and 9. startIndex 8 returns 0, because 10 is not below the count.
		/// </summary>
		public static double J(int startIndex, VD.LI kind)
		{
			var yieldData = new DragonIIDHA.YieldStructure(true, false, false);
			if (yieldData == null) return 0; //数据源为空
			if (yieldData.ComponentResults == null) return 0; //没有组份的数据
			if (yieldData.ComponentResults.Count == 0) return 0; //没有组份的数据
			if (startIndex < 0) return 0; //索引不能小于0
			if (startIndex + 2 >= yieldData.ComponentResults.Count) return 0; //没有足够的数据
			// Kind P returns 0 here. Any other kind outside V, Z and E falls through the switch
			// with total 0.
			if (kind == VD.LI.P) return 0; //错误的类型

			double total = 0; //返回的值
			int index;

			switch (kind)
			{
				case VD.LI.V:
					// Unlike Q, values are added without per-entry rounding, and the final round
					// uses ID.A() decimals with no minimum of 3.
					for (index = startIndex + 2; index < yieldData.ComponentResults.Count; index = index + 2) //得到大于二碳之后的所有组份
					{
						if (double.IsNaN(yieldData.ComponentResults[index].MassPercent)) continue; //没有数值
						total = total + yieldData.ComponentResults[index].MassPercent; //进行累积
					}
					break;
				case VD.LI.Z:
					for (index = startIndex + 2; index < yieldData.ComponentResults.Count; index = index + 2) //得到大于二碳之后的所有组份
					{
						if (double.IsNaN(yieldData.ComponentResults[index].VolumePercent)) continue; //没有数值
						total = total + yieldData.ComponentResults[index].VolumePercent; //进行累积
					}
					break;
				case VD.LI.E:
					for (index = startIndex + 2; index < yieldData.ComponentResults.Count; index = index + 2) //得到大于二碳之后的所有组份
					{
						if (double.IsNaN(yieldData.ComponentResults[index].MolePercent)) continue; //没有数值
						total = total + yieldData.ComponentResults[index].MolePercent; //进行累积
					}
					break;
			}

			if (double.IsNaN(total)) return 0;
			int decimals = ID.A();

			return Math.Round(total, decimals);
		} //碳数叠加


		/// <summary>
		/// A, S, P and each method below return 0 whatever their arguments.
		/// </summary>
		public static double A(VD.EI group)
		{
			return 0;
		}
		public static double S(VD.EI group)
		{
			return 0;
		}
		public static double P(VD.EI group)
		{
			return 0;
		}

		public static double M(int number, VD.EI group)
		{
			return 0;
		}
		public static double VZ(int number, VD.EI group)
		{
			return 0;
		}
		public static double ZZ(int number, VD.EI group)
		{
			return 0;
		}

		public static double EZ(VD.EI group)
		{
			return 0;
		}

		public static double TZ(VD.EI group)
		{
			return 0;
		}

		public static double LZ(VD.EI group)
		{
			return 0;
		}

		public static double BZ(int number, VD.EI group)
		{
			return 0;
		}
		public static double IZ(int number, VD.EI group)
		{
			return 0;
		}
		public static double RZ(int number, VD.EI group)
		{
			return 0;
		}

	}
}
