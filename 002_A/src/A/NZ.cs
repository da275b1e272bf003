using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNETEC;

namespace A
{
	public sealed class NZ
	{
		#region Constructors

		public NZ()
		{
		}

		#endregion


		#region Public Methods



		/// <summary>
		/// Initiates the Dragon engine, performs steps necessary to analyze the provided data file.
		/// </summary>
		/// <param name="fileName">The full-path file name of the data file to use for analysis.</param>
		public static void V(string fileName)
		{
			global::A.KB.R(string.Concat("V: ", fileName), true);

			// Shared EH.MF state is reset first, so nothing left over from the previous
			// chromatogram reaches this run.
			PT();

			QU engine = new QU();

			// set the chromatogram file
			engine.set_N(fileName);

			DZ chromatogram = new DZ(engine);

			chromatogram.Z(fileName);

			// store the point rate onto the engine
			engine.set_K(IE());

			// store all the values used in the report trace onto the engine
			string warnings = string.Empty;

			MT(ref warnings);

			// The order matters. VL fills the peak list (F) and LL fills the reference list (H).
			// EL and BL read both lists, so they must run after VL and LL. Each of them returns
			// early when a list it needs is missing or empty.
			VL();
			ZL();
			LL();
			EL();
			BL(true);
			RL();
			DL();

			// using the engine, report any warnings to the user, but don't stop.
			if (string.IsNullOrEmpty(warnings) == false)
			{
				global::A.KB.B(warnings, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
			}

			global::A.KB.R("V: Complete", true);
		}



		/// <summary>Retrieve the Dragon analysis engine object.</summary>
		/// <returns>The DHAObject for the current chromatogram file.</returns>
		public static DHAObject Z()
		{
			QU engine = new QU();
			return engine.get_DHAObj();
		}


		/// <summary>
		/// Determines if the active chromatogram is an FIDSTART file.
		/// </summary>
		/// <returns>True if the active chromatogram is an FIDSTART file.</returns>
		public static bool E()
		{
			// an FIDSTART file will only have 1 point
			if (Y() > 1)
			{
				return false;
			}
			else
			{
				return (true);
			}
		}


		/// <summary>Determines if the active chromatogram has any user assigned groups.</summary>
		/// <returns>True if any of the peaks in the active chromatogram are assigned by the user.</returns>
		public static bool T()
		{
			QU engine = new QU();

			// fail if there aren't any retention times available
			if (engine.get_F() == null)
				return false;

			// fail if there aren't any retention times available
			if (engine.get_F().Count == 0)
				return false;

			// search all peaks for any that are user assigned
			foreach (Peak peak in engine.get_F())
			{
				if (peak.IsUserAssigned)
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Retrieve the "Exclude Olefins" setting from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>True if the current chromatogram should ignore Olefin components.</returns>
		public static bool L()
		{
			bool defaultValue = false;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().ExcludeOlefins;
		}


		/// <summary>
		/// Retrieve the "Exclude Oxygenates" setting from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>True if the current chromatogram should ignore Oxygenate components.</returns>
		public static bool B()
		{
			bool defaultValue = false;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().ExcludeOxygenates;
		}


		/// <summary>
		/// Retrieve the "Exclude Aromatics" setting from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>True if the current chromatogram should ignore Aromatic components.</returns>
		public static bool I()
		{
			bool defaultValue = false;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().ExcludeAromatics;
		}


		/// <summary>
		/// Determines if the active chromatogram should exclude results whose reported value is below a certain threshold.
		/// </summary>
		/// <returns>True if the active chromatogram should exclude results whose reported value is below a certain threshold.</returns>
		public static bool R()
		{
			bool defaultValue = global::A.PL.DefaultRejectComponentsByAmount;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().RejectComponentsByAmount;
		}


		/// <summary>
		/// Determines if the active chromatogram should exclude peaks small peaks from being reported, based on a percentage of the a threshold.
		/// </summary>
		/// <returns>True if the active chromatogram should exclude peaks small peaks from being reported, based on a percentage of the a threshold.</returns>
		public static bool D()
		{
			bool defaultValue = global::A.PL.DefaultNormalizeUnknowns;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().RejectAllUnknowns;
		}


		/// <summary>Determines if the "Plus" components results should be hidden from the detail distribution table.</summary>
		/// <returns>True if the "Plus" components should be reported, as setup on the Settings/Project Settings/Report Options/Exclusions tree security item.</returns>
		public static bool K()
		{
			bool defaultValue = false;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().EnablePlusComponents;
		}


		/// <summary>
		/// Determines the number of data points in the active chromatogram.
		/// </summary>
		/// <returns>The number of data points found in the active chromatogram.</returns>
		public static int Y()
		{
			QU engine = new QU();
			return engine.get_PointCount();
		}


		/// <summary>
		/// Determines if results whose value is below a certain amount should be reported as void.
		/// </summary>
		/// <returns>
		///	DragonUnits: %, wt%, mass%, mol%, vol%.
		///	LimitValues: wt%, vol%, pass/fail, go/no go, yes/no, abs/pres.
		/// </returns>
		public static VD.II F()
		{
			QU engine = new QU();

			if (engine == null)
				return VD.II.PPM;

			if (engine.get_DHAObj() == null)
				return VD.II.PPM;

			// Any unit value that is not Vol, Wt or Mol, including an unknown one, falls back to
			// PPM.
			if (engine.get_DHAObj().RejectComponentsUnit == (int)DHAObject.Units.Vol)
			{
				return VD.II.Vol;
			}
			else if (engine.get_DHAObj().RejectComponentsUnit == (int)DHAObject.Units.Wt)
			{
				return VD.II.WT;
			}
			else if (engine.get_DHAObj().RejectComponentsUnit == (int)DHAObject.Units.Mol)
			{
				return VD.II.Mol;
			}
			else
			{
				return VD.II.PPM;
			}
		}


		/// <summary>Determines the number of digits to print on all reported results.</summary>
		/// <returns>The number of digits to print on all reported results, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int H()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_Precision;
		}


		/// <summary>Determines how many times to print the detail table on the results.</summary>
		/// <returns>The number of time to print the detail distribution on the report.</returns>
		public static int U()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailPages;
		}


		/// <summary>
		/// Determines if detailed results should have their Mass Group totals printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report should print the Mass Group totals.</returns>
		public static int N()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailGrpMass;
		}


		/// <summary>
		/// Determines if detailed results should have their Volume Group totals printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report should print the Volume Group totals.</returns>
		public static int C()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailGrpVol;
		}


		/// <summary>
		/// Determines if detailed results should have their Mol Group totals printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report should print the Mol Group totals.</returns>
		public static int Q()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailGrpMol;
		}


		/// <summary>Determines if detailed results should have their Components totals printed, according to the Settings/Project Settings/Report Options/Report tree item.</summary>
		/// <returns>True if the report should print the Components totals.</returns>
		public static int O()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailComponents;
		}


		/// <summary>
		/// Determines if detailed results should have their Oxigenates totals printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report should print the Oxigenates totals.</returns>
		public static int X()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailOxies;
		}


		/// <summary>
		/// Determines if detailed results should have their Diene totals printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report should print the Diene totals.</returns>
		public static int W()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailDienes;
		}


		/// <summary>
		/// Determines if detailed results should have their Weight Density totals printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report should print the Weight Density totals.</returns>
		public static int G()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailWtDensity;
		}


		/// <summary>Determines if detailed results should have their D7900 totals printed, according to the Settings/Project Settings/Report Options/Report tree item.</summary>
		/// <returns>True if the report should print the D7900 totals.</returns>
		public static int J()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DetailD7900;
		}


		/// <summary>Determines how many time to print the summary.</summary>
		/// <returns>The number of time to print the summary.</returns>
		public static int A()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryPages;
		}


		/// <summary>
		/// Determines if the report should print the Summary Group Totals section.
		/// </summary>
		/// <returns>True if the report should print the Summary Group Totals section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int S()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryGroupTotals;
		}


		/// <summary>Determines if the report should print the Oxygen section.</summary>
		/// <returns>True if the report should print the Oxygen section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int P()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryOxygen;
		}


		/// <summary>Determines if the report should print the MSA Value and D5599 Chemical Equivalence sections.</summary>
		/// <returns>True if the report should print the MSA section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int M()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryMSA;
		}


		/// <summary>
		/// Determines if the report should print the Percent Carbon section.
		/// </summary>
		/// <returns>True if the report should print the percent carbon section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int VZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryPercentCarbon;
		}


		/// <summary>
		/// Determines if the report should print the Percent Hydrogen section.
		/// </summary>
		/// <returns>True if the report should print the percent hydrogen section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int ZZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryPercentHydrogen;
		}


		/// <summary>
		/// Determines if the report should print the Percent Oxygen section.
		/// </summary>
		/// <returns>True if the report should print the percent oxygen section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int EZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryPercentOxygen;
		}


		/// <summary>Determines if the report should print the RVP value.</summary>
		/// <returns>True if the report should print the RVP, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int TZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryRVP;
		}


		/// <summary>
		/// Determines if the report should print the Avg. MW section.
		/// </summary>
		/// <returns>True if the report should print the Avg. MW section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int LZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryTotalAverageMW;
		}


		/// <summary>
		/// Determines if the report should print the Avg. RD section.
		/// </summary>
		/// <returns>True if the report should print the Avg. RD section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int BZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryTotalAverageRD;
		}


		/// <summary>
		/// Determines if the report should print the Bromide section.
		/// </summary>
		/// <returns>True if the report should print the Bromide section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int IZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryBromineNumber;
		}


		/// <summary>
		/// Determines if the report should print the Bromide Index section.
		/// </summary>
		/// <returns>True if the report should print the Bromide Index section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int RZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryBromineIndex;
		}


		/// <summary>Determines if the report should print the Diene Value section.</summary>
		/// <returns>True if the report should print the Diene Value section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int DZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryDieneValue;
		}


		/// <summary>Determines if the report should print the Estimated Octane section.</summary>
		/// <returns>True if the report should print the Estimated Octane section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int KZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryEstimatedOctane;
		}


		/// <summary>Determines if the report should print the Dragon Octane section.</summary>
		/// <returns>True if the report should print the Dragon Octane section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int YZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryDragonOctane;
		}


		/// <summary>Determines if the report should print the PMI Value section.</summary>
		/// <returns>True if the report should print the PMI Value section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int FZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryPMI;
		}


		/// <summary>Determines if the report should print the MAV Value section.</summary>
		/// <returns>True if the report should print the MAV Value section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int HZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryMAV;
		}


		/// <summary>Determines if the report should print the User Formulae section.</summary>
		/// <returns>True if the report should print the User Formulae section, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int UZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SummaryFormulaResults;
		}


		/// <summary>
		/// Determines if the report should print the Chromatogram.
		/// </summary>
		/// <returns>True if the report should print the Chromatogram, according to the Settings/Project Settings/Report Options/Security tree item.</returns>
		public static int bt()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_IncludeChromatogram;
		}


		/// <summary>
		/// Determines if the report's y-axis should scale itself to the highest peak, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if the report's y-axis should scale itself to the highest peak, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int CZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_ScaleYtoHighestPeak;
		}


		/// <summary>Determines if the report's peak labels should be colored black, according to the Settings/Project Settings/Report Options/Report tree item.</summary>
		/// <returns>True if the report's peak labels should be colored black, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int QZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_PeakLabelsInBlack;
		}


		/// <summary>
		/// Determines how many minutes to print on the report page before starting a new page.
		/// </summary>
		/// <returns>The number of minutes to print on a report's page, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int OZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_MinutesPerPage;
		}


		/// <summary>
		/// Determines if peaks labels should be summed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>True if peaks labels should be summed, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int XZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SumPlusPeaks;
		}


		/// <summary>Determines if the peak's area should be summed (D5134), according to the Settings/Project Settings/Report Options/Report tree item.</summary>
		/// <returns>True if the peak's area should be summed (D5134), according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int WZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_SumPeaksPerD5134;
		}


		/// <summary>Determines if unknowns should be printed on the report, according to the Settings/Project Settings/Report Options/Report tree item.</summary>
		/// <returns>True if unknowns should be printed on the report, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int GZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_IncludeUnknowns;
		}


		/// <summary>
		/// Determines how many copies of the report should be printed, according to the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>The number of copies of the report to print, according to the Settings/Project Settings/Report Options/Report tree item.</returns>
		public static int JZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_NumberOfCopies;
		}


		/// <summary>
		/// Determines if a CSV output file of the results should be generated, as setup on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if a CSV output file of the results should be generated, as setup on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int AZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_CreateCSV;
		}


		/// <summary>
		/// Determines if a TAB output file of the results should be generated, as setup on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if a TAB output file of the results should be generated, as setup on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int SZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_CreateTAB;
		}


		/// <summary>
		/// Determines if the default stamp, which uses the non-mercury connect file name system, should be used as setup on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if the default stamp, which uses the non-mercury connect file name system, should be used as setup on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int PZ()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_ExcludeDateFromFileNames;
		}


		/// <summary>
		/// Determines if an output file should be generated for LIMS, as setup on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if an output file should be generated for LIMS, as setup on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int MZ()
		{
			int defaultValue = 0;
			QU engine = new QU();


			if (engine == null)
				return defaultValue;

			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_CreateLimsDownload;
		}


		/// <summary>
		/// Determines if the LIMS output file should be generated using the CSV stamp, as setup on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if the LIMS output file should be generated with the CSV stamp, as setup on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int VE()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_LimsDownloadIsCSV;
		}


		/// <summary>
		/// Determines if a output file should be generated for Value Pairs, as setup on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if a output file should be generated for Value Pairs, as setup on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int ZE()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_CreateValuePair;
		}


		/// <summary>
		/// Determines if the value pairs file name should be stamped using the wildcard set on the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>True if the value pairs file name should be stamped using the wildcard set on the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static int EE()
		{
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_ValuePairFileNameIsPerFoldersAndFilesSetting;
		}


		/// <summary>Retrieves the list of retention times found for this chromatogram.</summary>
		/// <returns>The list of retention times found for this chromatogram.</returns>
		public static object RetentionTimes_OBSOLETE()
		{
			QU engine = new QU();
			return engine.RetentionTimes;
		}


		/// <summary>Retrieves this chromatogram's FID data.</summary>
		/// <returns>The raw point values of this chromatogram.</returns>
		public static object RawPointValues_OBSOLETE()
		{
			QU engine = new QU();
			return engine.RawPointValues;
		}


		/// <summary>Retrieves the list of retention times found for this chromatogram.</summary>
		/// <returns>The list of retention times found for this chromatogram.</returns>
		public static List<double> TE()
		{
			QU engine = new QU();
			object retentionTimes = engine.RetentionTimes;
			List<double> values = new List<double>();

			// The engine exposes the times as an untyped collection. Each item is converted to
			// double at run time, so an element that cannot convert throws here.
			foreach (dynamic item in (dynamic)retentionTimes)
			{
				double value = (double)item;
				values.Add(value);
			}

			return values;
		}


		/// <summary>Retrieves this chromatogram's FID data.</summary>
		/// <returns>The raw point values of this chromatogram.</returns>
		public static List<double> LE()
		{
			QU engine = new QU();
			object rawPointValues = engine.RawPointValues;
			List<double> values = new List<double>();

			// The same run-time conversion as TE, applied to the raw point values.
			foreach (dynamic item in (dynamic)rawPointValues)
			{
				double value = (double)item;
				values.Add(value);
			}

			return values;
		}


		/// <summary>Retrieves the FID SlopeSign number for the active chromatogram.</summary>
		/// <returns>The chromatogram's FID SlopeSign number.</returns>
		public static double BE()
		{
			return VD.RH;
		}


		/// <summary>
		/// Retrieves the point rate of the active chromatogram.  The value is extrapolated from the retention times.
		/// </summary>
		/// <returns>The number of points per minute of the active chromatogram, as calculated from the retention time data.</returns>
		public static double IE()
		{
			List<double> retentionTimes = TE();

			if (retentionTimes == null)
				return 0.0;

			if (retentionTimes.Count == 0)
				return 0.0;

			// Fewer than two retention times yields a rate of 0.0. This check also covers the null
			// and empty cases above it, so callers must treat 0.0 as "no rate".
			if (retentionTimes.Count < 2)
				return 0.0;

			int lastIndex = retentionTimes.Count - 1;
			double lastTime = retentionTimes[lastIndex];
			double rate = lastIndex / (lastTime * 60);

			return rate;
		}


		/// <summary>Retrieves a peak's retention time.</summary>
		/// <param name="componentName">The component name to use as the search key.</param>
		/// <returns>The peak's retention time, or Double.Nan if not found.</returns>
		public static double RE(string componentName)
		{
			QU engine = new QU();
			int index = Peak.MZ(engine.get_F(), componentName);

			if (index < 0)
				return double.NaN;

			return engine.get_F()[index].RetentionTime;
		}


		/// <summary>Retrieves a peak's retention time.</summary>
		/// <param name="componentName">The component name to use as the search key.</param>
		/// <returns>The peak's retention time, or Double.Nan if not found.</returns>
		public static double DE(string componentName)
		{
			QU engine = new QU();
			int index = Peak.PZ(engine.get_F(), componentName);

			if (index < 0)
				return double.NaN;

			return engine.get_F()[index].RetentionTime;
		}


		/// <summary>
		/// Retrieves the last peak retention time from the chromatogram.
		/// </summary>
		/// <returns>The last retention time of the chromatogram.</returns>
		public static double KE()
		{
			QU engine = new QU();

			if (engine.get_H() == null)
				return double.NaN;
			if (engine.get_H().Count == 0)
				return double.NaN;

			for (int i = engine.get_H().Count - 1; i > 0; i -= 1)
			{
				if (double.IsNaN(engine.get_H()[i].RetentionTime) == false)
					return engine.get_H()[i].RetentionTime;
			}

			return 0.0;
		}


		/// <summary>Placeholder for the FID baseline lookup by retention time; always returns a fixed value.</summary>
		/// <param name="retentionTime">The retention time to lookup.</param>
		/// <returns>A fixed value.</returns>
		public static double YE(double retentionTime)
		{
			return 0.0;
		}


		/// <summary>Placeholder for the retention time lookup by FID value; always returns a fixed value.</summary>
		/// <param name="fidValue">The FID value to lookup.</param>
		/// <returns>A fixed value.</returns>
		public static double FE(double fidValue)
		{
			return 0.0;
		}


		/// <summary>Retrieves the average RI value for the specified component name.</summary>
		/// <param name="componentName">The component name to use to search for its RI value.</param>
		/// <returns>The averaged RI value of the peakn the current chromatogram, or Double.NaN if the peak is not found.</returns>
		public static double HE(string componentName)
		{
			QU engine = new QU();

			if (engine.get_F() == null)
				return double.NaN;

			if (engine.get_F().Count == 0)
				return double.NaN;

			double averageRI = Peak.XE(engine.get_F(), componentName);

			return averageRI;
		}


		/// <summary>Retrieves the normalization factor value from the DHAObject.</summary>
		/// <returns>The current analysis's normalization factor value, from the Settings/Acceptance Settings/For All/Data tree item.</returns>
		public static double UE()
		{
			double defaultValue = VD.DH;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			// A NaN factor is replaced by the default before the range test. A NaN never fails a
			// comparison, so without this check it would pass the range test below.
			if (double.IsNaN(engine.get_DHAObj().Normalization_Factor) == true)
				return defaultValue;

			double factor = engine.get_DHAObj().Normalization_Factor;

			// don't allow out of range values (1-999:default, x number)
			if (factor <= 0.0)
				return defaultValue;
			if (factor > 999.0)
				return defaultValue;

			return factor;
		}


		/// <summary>Retrieves the start at time value from the DHAObject.</summary>
		/// <returns>The current analysis's start at time, from the Settings/Acceptance Settings/For All/Data tree item.</returns>
		public static double NE()
		{
			// default if anything is out of order
			double defaultValue = VD.VH;

			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			if (double.IsNaN(engine.get_DHAObj().StartAtTime) == true)
				return defaultValue;

			double startTime = engine.get_DHAObj().StartAtTime;

			// don't allow out of range values
			if (startTime < 0.0)
				return defaultValue;

			return startTime;
		}


		/// <summary>Retrieves the end at time value from the DHAObject.</summary>
		/// <returns>The current analysis's end at time value, from the Settings/Acceptance Settings/For All/Data tree item.</returns>
		public static double CE()
		{
			// default if anything is out of order
			double defaultValue = 61.0;

			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			if (double.IsNaN(engine.get_DHAObj().EndAtTime) == true)
				return defaultValue;

			double endTime = engine.get_DHAObj().EndAtTime;

			// don't allow out of range values
			if (endTime < 0.0)
				return defaultValue;

			return endTime;
		}


		/// <summary>Retrieves the peak area minimum setting.</summary>
		/// <returns>The current analysis's minumum peak area, from the Settings/Acceptance Settings/For All/Peaks tree item.</returns>
		public static double QE()
		{
			// default if anything is out of order
			double defaultValue = 0.0;

			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			if (double.IsNaN(engine.get_DHAObj().Area_Reject) == true)
				return defaultValue;

			double areaReject = engine.get_DHAObj().Area_Reject;

			// don't allow out of range values
			if (areaReject < 0.0)
				return defaultValue;

			return areaReject;
		}


		/// <summary>
		/// Returns the previously set all unknown threshold value.  The value retrieved from MasterProject or PreviousProject.
		/// </summary>
		/// <returns>The all unknown threshold percentage value.</returns>
		public static double OE()
		{
			// default if anything is out of order
			double defaultValue = global::A.PL.DefaultNormalizeUnknownsThreshold;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			if (double.IsNaN(engine.get_DHAObj().RejectAllUnknownsThresh) == true)
				return defaultValue;

			double threshold = engine.get_DHAObj().RejectAllUnknownsThresh;

			// don't allow out of range values
			if (threshold < 0.0)
				return defaultValue;
			if (threshold > 100.0)
				return defaultValue;

			return Math.Round(threshold, 3);
		}


		/// <summary>
		/// Returns the previously set prune peaks threshold level value.
		/// </summary>
		/// <returns>
		/// The prune peaks threshold value.
		/// </returns>
		public static double XE()
		{
			// default if anything is out of order
			double defaultValue = global::A.PL.DefaultRejectComponentsByAmountsThreshold;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			if (double.IsNaN(engine.get_DHAObj().RejectComponentsThresh) == true)
				return defaultValue;

			// don't allow out of range values
			double threshold = Math.Round(engine.get_DHAObj().RejectComponentsThresh, 6);

			if (threshold < 0.0)
				return defaultValue;
			if (threshold > 100.0)
				return defaultValue;

			return threshold;
		}


		/// <summary>
		/// Retrieve the amount of the internal standard from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>The amount of the internal standard, as set in the Settings/Project Settings/Report Options/Exclusions tree item.</returns>
		public static double WE()
		{
			double defaultValue = Double.NaN;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			// NaN is passed through as NaN, the same value the method uses as its default, so
			// callers cannot tell "unset" from "no engine".
			if (double.IsNaN(engine.get_DHAObj().InternalStd_Amount) == true)
				return defaultValue;

			return engine.get_DHAObj().InternalStd_Amount;
		}


		/// <summary>
		/// Retrieve the value for the Summary boiling point distribution increment from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>The value for the Summary boiling point distribution increment, from the Settings/Project Settings/Report Options/Exclusions tree item.</returns>
		public static double GE()
		{
			// default, in case of a corrupted system
			int defaultValue = 10;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			// Unlike JE, there is no NaN or range check here; the stored increment is returned as
			// read.
			return engine.get_DHAObj().Report_SummaryBPDistributionIncrement;
		}


		/// <summary>
		/// Retrieve the value for the output boiling point distribution increment from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>The value for the output boiling point distribution increment, from the Settings/Project Settings/Report Options/Exclusions tree item.</returns>
		public static double JE()
		{
			// default, in case of a corrupted system
			int defaultValue = 0;
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			if (double.IsNaN(engine.get_DHAObj().Output_BPDistributionIncrement) == true)
				return defaultValue;

			// The increment is rounded to 2 decimals. For example, 0.125 becomes 0.12 under the
			// default banker's rounding.
			double increment = Math.Round(engine.get_DHAObj().Output_BPDistributionIncrement, 2);

			return increment;
		}


		/// <summary>Retrieves this time's FileName.</summary>
		/// <returns>The file name provided to the engine to use as the chromatogram to analyze.</returns>
		public static string AE()
		{
			QU engine = new QU();
			return engine.get_Filename();
		}


		/// <summary>
		/// Retrieves the name of the chromatogram that was supplied to the engine when the engine was asked to analyze the data.
		/// </summary>
		/// <returns>The reflection chromatogram name used to call the engine.</returns>
		public static string SE()
		{
			QU engine = new QU();
			return engine.get_N();
		}


		/// <summary>
		/// Gets the provided chromatogram's sample name.
		/// </summary>
		/// <returns>
		/// The sample name of the chromatogram.
		/// </returns>
		public static string PE()
		{
			QU engine = new QU();
			return engine.get_SampleName();
		}


		/// <summary>
		/// Gets the provided chromatogram's sample group.
		/// </summary>
		/// <returns>
		/// The group assigned to the chromatogram, or NULL if not found.
		/// </returns>
		public static string ME()
		{
			Peak sampleGroup = Peak.EZ();

			if (sampleGroup == null)
				return null;

			return sampleGroup.Group;
		}


		/// <summary>This method has been OBSOLETED on: 12/11/2007</summary>
		/// <returns>
		/// ReflectionChromatogramName
		/// </returns>
		public static string VT()
		{
			QU engine = new QU();
			return engine.get_N();
		}


		/// <summary>
		/// Retrieve the name of the internal standard from the Settings/Project Settings/Report Options/Exclusions tree item.
		/// </summary>
		/// <returns>The name of the internal standard, as set in the Settings/Project Settings/Report Options/Exclusions tree item.</returns>
		public static string ZT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;
			// A null or empty name is reported as "None", the same text PL writes when it clears
			// the name.
			if (string.IsNullOrEmpty(engine.get_DHAObj().InternalStd_Name) == true)
				return defaultValue;

			return engine.get_DHAObj().InternalStd_Name;
		}


		/// <summary>
		/// Retrieves the default printer from the Settings/Project Settings/Report Options/Report tree item.
		/// </summary>
		/// <returns>
		/// Default report printer assigned to the current chromatogram, or NONE if none.
		/// </returns>
		public static string ET()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Report_DefaultPrinter;
		}


		/// <summary>
		/// Retrieves the legacy output format from the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>
		/// Legacy output format assigned to the current chromatogram, or NONE if none.
		/// </returns>
		public static string TT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_LegacyFormat;
		}


		/// <summary>
		/// Retrieves the lims output file directory from the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>
		/// Default lims output directory assigned to the current chromatogram, or NONE if none.
		/// </returns>
		public static string LT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_LimsDirectory;
		}


		/// <summary>
		/// Retrieve the file extension for the lims output file from the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>The lims output file extension from the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static string BT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_LimsAlternateFileExtension;
		}


		/// <summary>
		/// Retrieve the file name for the value pair output file from the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>The value pair output file name from the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static string IT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_ValuePairFileName;
		}


		/// <summary>
		/// Retrieve the alternate file extension for the value pair output file from the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>The value pair output alternate file extension from the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static string DT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_ValuePairAlternateFileExtension;
		}


		/// <summary>
		/// Retrieve the value pair output directory from the Settings/Project Settings/Report Options/Output tree item.
		/// </summary>
		/// <returns>The value pair output directory from the Settings/Project Settings/Report Options/Output tree item.</returns>
		public static string KT()
		{
			string defaultValue = "None";
			QU engine = new QU();

			if (engine == null)
				return defaultValue;
			if (engine.get_DHAObj() == null)
				return defaultValue;

			return engine.get_DHAObj().Output_ValuePairDirectory;
		}


		/// <summary>
		/// Retrieves the list of components that make up the group and FormulaResults sections.
		/// </summary>
		/// <returns>The list of components that make up the group and FormulaResults sections.</returns>
		public static List<ComponentInfo> YT()
		{
			QU engine = new QU();
			return engine.get_U();
		}


		/// <summary>
		/// Retrieves the list of components that have no response factor assigned.
		/// </summary>
		/// <returns>The list of components that have no response factor assigned.</returns>
		public static List<ComponentInfo> FT()
		{
			return ComponentInfo.J(VD.SH);
		}


		/// <summary>
		/// Retrieves the list of components that are inside the retention time window ranges.
		/// </summary>
		/// <returns>The list of components that are inside the retention time window ranges.</returns>
		public static List<Peak> HT()
		{
			QU engine = new QU();
			return engine.get_Y();
		}


		/// <summary>
		/// Retrieves the list of peaks and their retention time found in the chromatogram, from the peak labeling and mass code logic only.
		/// </summary>
		/// <returns>The list of peaks and their retention time found in the chromatogram, from the peak labeling and mass code logic only.</returns>
		public static List<Peak> UT()
		{
			QU engine = new QU();
			return engine.get_F();
		}


		/// <summary>Retrieves the list of user assigned groups and labels.</summary>
		/// <returns>The list of user assigned groups and labels, or NULL if none.</returns>
		public static List<Peak> NT()
		{
			// A null result, rather than an empty list, means there are no user assigned peaks.
			// Callers must check for null.
			if (T() == false)
				return null;

			QU engine = new QU();

			if (engine.get_F() == null)
				return null;

			if (engine.get_F().Count == 0)
				return null;

			List<Peak> userAssigned = new List<Peak>();

			foreach (Peak item in engine.get_F())
			{
				if (item.IsUserAssigned == true)
				{
					userAssigned.Add(item);
				}
			}

			return userAssigned;
		}


		/// <summary>Retrieves a peak object by its retention time.</summary>
		/// <param name="retentionTime">The retention time to help lookup the peak.</param>
		/// <returns>The peak object, or NULL if not found.  The caller should verify.</returns>
		public static Peak CT(double retentionTime)
		{
			QU engine = new QU();
			List<Peak> peaks = engine.get_F();

			return Peak.YZ(peaks, retentionTime);
		}


		/// <summary>
		/// Retrieves a peak object by its component name.
		/// </summary>
		/// <param name="componentName">The component name to retrieve.</param>
		/// <returns>The peak object, or NULL if not found.  The caller should verify.</returns>
		public static Peak QT(string componentName)
		{
			QU engine = new QU();
			int index = Peak.PZ(engine.get_F(), componentName);
			if (index < 0)
				return null;
			return engine.get_F()[index];
		}


		/// <summary>Retrieves a peak object by its retention time which is between the upper and lower limits, only from the peak labeling and mass code logic, plus the user window list.</summary>
		/// <param name="retentionTime">The retention time to use to search for a peak.</param>
		/// <returns>The found peak object, or NULL if not found.</returns>
		public static Peak OT(double retentionTime)
		{
			QU engine = new QU();

			if (engine.get_F() == null)
				return null;

			if (engine.get_F().Count == 0)
				return null;

			return Peak.CZ(engine.get_F(), retentionTime);
		}


		/// <summary>
		/// Retrieves a peak object who's retention time is within the retention time windows, only from the peak labelsing and mass code logic, plus the user window list.
		/// </summary>
		/// <param name="retentionTime">The retention time to use to search for a peak.</param>
		/// <returns>The found peak object, or NULL if not found.</returns>
		public static Peak XT(double retentionTime)
		{
			QU engine = new QU();

			if (engine.get_F() == null)
				return null;

			if (engine.get_F().Count == 0)
				return null;

			return Peak.QZ(engine.get_F(), retentionTime);
		}


		/// <summary>Retrieves the list of retention times as read from the positive peaks of the second derivative.</summary>
		/// <returns>Retrieves the list of retention times as read from the positive peaks of the second derivative.</returns>
		public static List<Peak> WT()
		{
			QU engine = new QU();
			return engine.get_H();
		}


		/// <summary>
		/// Retrieves a peak object by its group name.
		/// </summary>
		/// <param name="groupName">The group name to retrieve.</param>
		/// <returns>The peak object, or NULL if not found.  The caller should verify.</returns>
		public static Peak GT(string groupName)
		{
			if (groupName == null)
				return null;

			QU engine = new QU();

			if (engine.get_H() == null)
				return null;

			if (engine.get_H().Count == 0)
				return null;

			foreach (Peak item in engine.get_H())
			{
				if (item.Group == groupName)
				{
					return item;
				}
			}

			return null;
		}


		/// <summary>
		/// Retrieves the list of user assigned groups and labels as read in on open.
		/// </summary>
		/// <returns>The list of user assigned groups and labels, or NULL if none.</returns>
		public static List<Peak> JT()
		{
			return Peak.S(VD.UH);
		}


		/// <summary>
		/// Retrieves the list of user assigned groups and labels and the list of value pairs.
		/// </summary>
		/// <returns>The list of user assigned groups and labels, or NULL if none.</returns>
		public static List<Peak> AT()
		{
			QU engine = new QU();

			if (engine.get_DHAObj() == null)
				return null;

			if (engine.get_DHAObj().References == null)
				return null;

			int count = engine.get_DHAObj().References.Get_Count();

			if (count == 0)
				return null;

			IPrimaryItem primaryItem = null;
			var retList = new List<Peak>();

			// The References collection is indexed from 1 to Count inclusive, not from 0.
			for (int j = 1; j <= engine.get_DHAObj().References.Get_Count(); j++)
			{
				primaryItem = engine.get_DHAObj().References.Get_Item(j);

				// error checking
				if (string.IsNullOrEmpty(primaryItem.Name))
					continue;

				string sComponent = string.Empty;
				sComponent = primaryItem.Name;
				// Names that ComponentInfo.KE recognises are translated through ComponentInfo.FT. Other names are used
				// as stored.
				if (ComponentInfo.KE(primaryItem.Name) == true)
				{
					sComponent = ComponentInfo.FT(primaryItem.Name, null);
				}

				if (string.IsNullOrEmpty(sComponent))
					continue;

				string sGroup = string.Empty;
				sGroup = ComponentInfo.YT(sComponent);

				if (string.IsNullOrEmpty(sGroup))
					continue;

				var peak = new Peak();
				peak.Name = sComponent;
				peak.Group = sGroup;
				peak.RetentionTime = primaryItem.Retention_Time;
				peak.Window = primaryItem.Percent_Window;
				// A missing window defaults to 0.2.
				if (Double.IsNaN(peak.Window))
					peak.Window = 0.2;
				if (peak.Window > 1.0)
					peak.Window = 1.0;

				peak.RI = ComponentInfo.OT(peak.Group);

				// The area comes from the matching peak in the current chromatogram. It stays 0.0
				// when no peak carries this component name.
				Peak foundPeak = QT(sComponent);
				double area = 0.0;
				if (foundPeak != null)
					area = foundPeak.Area;

				peak.Area = area;

				retList.Add(peak);
			}

			return retList;
		}


		/// <summary>Retrieves list of value pair comparisions.</summary>
		/// <returns>Retrieves list of value pair comparisions.</returns>
		public static List<OF> ST()
		{
			QU engine = new QU();

			if (engine == null)
				return null;

			if (engine.get_DHAObj() == null)
				return null;

			QF valuePairs = new QF(VD.PH);

			if (valuePairs == null)
				return null;

			if (valuePairs.V == null)
				return null;

			// An empty pair list is reported as null, not as an empty list.
			if (valuePairs.V.Count == 0)
				return null;

			return valuePairs.V;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Sets all the default elements to a known good state.
		/// </summary>
		public static void PT()
		{
			// These fields are nulled or zeroed so that the next analysis rebuilds them from the
			// engine, not from the previous run.
			EH.MF.Z = null;
			EH.MF.E = null;
			EH.MF.L = 0;
			EH.MF.T = 0;
			EH.MF.B = 0.0;
			EH.MF.R = null;
			EH.MF.I = null;
			EH.MF.D = null;
			EH.MF.K = null;
			EH.MF.Y = null;
			EH.MF.F = null;
			EH.MF.H = null;
			EH.MF.U = null;
			EH.MF.V = null;
		}


		/// <summary>
		/// Clears all settings to a good state that will then be set from the individual DHAObject values.
		/// </summary>
		public static void MT(ref string warnings)
		{
			// make sure old values are reset
			EH.MF.K = null;


			// prime the engine with a file to perform a dummy run, in order to use the DHA settings to configure it
			QU engine = new QU();
			// This primes the component list from the settings before any peak list is built, so
			// it must run before VL, LL and DL.
			engine.set_Y(Peak.IZ(VD.SH, ref warnings));
		}


		/// <summary>
		/// Sets the Group names and assigns the user assigned retention times to the retention times detected in the chromatogram.
		/// </summary>
		public static void VL()
		{
			EH.MF.Y = null;
			QU engine = new QU();
			engine.set_F(Peak.TZ(VD.TH));
		}


		/// <summary>Applies the user assigned group from the list named DragonSampleGroupNames to the list ReflectionRetentionTimesAll.</summary>
		public static void ZL()
		{
			QU engine = new QU();

			if (engine.get_F() == null)
				return;
			if (engine.get_F().Count == 0)
				return;

			foreach (Peak item in engine.get_F())
			{
				// Only peaks whose group ComponentInfo.AZ accepts get their name replaced. The name is kept
				// when the lookup yields nothing.
				if (ComponentInfo.AZ(item.Group) == true)
				{
					string sComponent = string.Empty;
					sComponent = ComponentInfo.FT(null, item.Group);
					if (string.IsNullOrEmpty(sComponent) == false)
						item.Name = sComponent;
				}
			}
		}


		/// <summary>
		/// Assigns the fixed list of retention times detected by the second derivative, to the component named peak label list.
		/// </summary>
		public static void EL()
		{
			QU engine = new QU();

			if (engine.get_F() == null)
				return;
			if (engine.get_F().Count == 0)
				return;
			if (engine.get_H() == null)
				return;
			if (engine.get_H().Count == 0)
				return;

			Peak.YT(engine.get_F(), engine.get_H());
		}


		/// <summary>
		/// Sets the list of retention times that fall in the user's series of time windows.
		/// </summary>
		public static void TL()
		{
		}


		/// <summary>
		/// Sets the list of retention times that were determined by the second derivative to be peaks.
		/// </summary>
		public static void LL()
		{
			EH.MF.F = null;
			QU engine = new QU();
			engine.set_H(AT());
		}


		/// <summary>
		/// Sorts the retention times to update the reflection component names that where assigned by the mass codes.
		/// </summary>
		/// <param name="useUserAssignedList">Determines if the user's assigned list may be used for sorting.</param>
		public static void BL(bool useUserAssignedList)
		{
			QU engine = new QU();

			if (engine.get_F() == null)
			{
				return;
			}
			else if (engine.get_F().Count == 0)
			{
				return;
			}
			else if (CD.JY() == true && useUserAssignedList == true)
			{
				// user's assigned list
				List<Peak> temp = CD.KN();

				if (temp == null)
					return;
				if (temp.Count == 0)
					return;

				Peak.TL(engine.get_F(), temp);
			}
			else
			{
				if (engine.get_H() == null)
					return;
				if (engine.get_H().Count == 0)
					return;
				Peak.TL(engine.get_F(), engine.get_H());
			}
		}


		/// <summary>
		/// Assigns the user window ranges to the retention times list.
		/// </summary>
		public static void IL()
		{
		}


		/// <summary>
		/// Sets the list of order items, directing the Find Results block how it should sort its values.
		/// </summary>
		public static void RL()
		{
			// The ordering type is read from the method settings and handed to ComponentInfo, so the Find
			// Results block sorts in that order.
			VD.WB ReflectionRetentionTimeOrderBy = ID.UE(VD.TH);
			ComponentInfo.YL(VD.SH, ReflectionRetentionTimeOrderBy);
		}


		/// <summary>
		/// Sets the timeblock list, directing the Find Results block the list of time windows and formulas to use.
		/// </summary>
		public static void DL()
		{
			EH.MF.H = null;
			QU engine = new QU();
			engine.set_U(ComponentInfo.G(VD.SH));
		}


		/// <summary>
		/// Removes the first component with the given name from the engine's component list.
		/// </summary>
		/// <param name="componentName">The name of the component to remove.</param>
		public static void KL(string componentName)
		{
			QU engine = new QU();

			if (engine.get_U() == null)
				return;

			if (engine.get_U().Count == 0)
				return;

			// The scan runs from the end and stops at the first hit, so only the match with the
			// highest index is removed. The comparison ignores case through ToUpper, and a null
			// name throws.
			for (int i = engine.get_U().Count - 1; (i >= 0); i -= 1)
			{
				if (engine.get_U()[i].ComponentName.ToUpper() == componentName.ToUpper())
				{
					engine.get_U().RemoveAt(i);
					return;
				}
			}
		}


		/// <summary>
		/// Marks every peak of the engine's peak list as rejected.
		/// </summary>
		public static void YL()
		{
			QU engine = new QU();

			if (engine.get_F() == null)
			{
				return;
			}
			else if (engine.get_F().Count == 0)
			{
				return;
			}
			// This flags every peak, user assigned ones included. FL is the variant that spares
			// user assigned groups.
			foreach (Peak item in engine.get_F())
			{
				Peak peak = item;
				peak.RejectPeak = true;
			}
		}


		/// <summary>
		/// Disregards all peaks whose area is under a specified threshold.
		/// </summary>
		public static void FL()
		{
			QU engine = new QU();

			if (engine.get_F() == null)
			{
				return;
			}
			else if (engine.get_F().Count == 0)
			{
				return;
			}

			double dThr = QE();

			foreach (Peak item in engine.get_F())
			{
				// don't remove any user assigned peaks
				if (ComponentInfo.AZ(item.Group) == true)
				{
					continue;
				}
				else if (item.Area <= dThr)
				{
					item.RejectPeak = true;
				}
			}
		}


		/// <summary>
		/// Updates a single peak's name value in the reflection variable DragonSampleName.
		/// </summary>
		/// <param name="retentionTime">The retention time that specifies the peak to modify.</param>
		/// <param name="componentName">The new name to use to update the peak.</param>
		public static void HL(double retentionTime, string componentName)
		{
			QU engine = new QU();
			if (engine.get_F().Count == 0)
			{
				return;
			}

			// A NaN retention time, an empty name, or a time that matches no peak leaves the list
			// unchanged.
			if (double.IsNaN(retentionTime))
				return;

			if (componentName == null)
				return;

			if (componentName.Length == 0)
				return;


			int index = Peak.AZ(engine.get_F(), retentionTime);

			if (index < 0)
				return;

			engine.get_F()[index].Name = componentName;
		}


		/// <summary>
		/// Updates a single peak's Group value in the reflection variable DragonSampleGroup.
		/// </summary>
		/// <param name="retentionTime">The retention time that specifies the peak to modify.</param>
		/// <param name="groupName">The new group to use to update the peak.</param>
		public static void UL(double retentionTime, string groupName)
		{
			QU engine = new QU();
			if (engine.get_F().Count == 0)
				return;

			if (double.IsNaN(retentionTime))
				return;

			int index = Peak.AZ(engine.get_F(), retentionTime);

			if (index < 0)
				return;

			// Setting a group also marks the peak as user assigned. This is what T and NT later
			// detect.
			engine.get_F()[index].Group = groupName;
			engine.get_F()[index].IsUserAssigned = true;
		}


		/// <summary>
		/// Updates a single peak's IsUserAssigned value in the reflection variable DragonSampleIsUserAssigned.
		/// </summary>
		/// <param name="retentionTime">The retention time that specifies the peak to modify.</param>
		/// <param name="isUserAssigned">The new IsUserAssigned value to use to update the peak.</param>
		public static void NL(double retentionTime, bool isUserAssigned)
		{
			QU engine = new QU();
			if (engine.get_F().Count == 0)
			{
				return;
			}

			if (double.IsNaN(retentionTime))
				return;

			int index = Peak.AZ(engine.get_F(), retentionTime);

			if (index < 0)
				return;

			engine.get_F()[index].IsUserAssigned = isUserAssigned;
		}


		/// <summary>
		/// Updates a single peak's RejectPeak value in the reflection variable DragonSampleRejectThisPeak.
		/// </summary>
		/// <param name="retentionTime">The retention time that specifies the peak to modify.</param>
		/// <param name="rejectPeak">The new RejectPeak value to use to update the peak.</param>
		public static void CL(double retentionTime, bool rejectPeak)
		{
			QU engine = new QU();
			if (engine.get_F().Count == 0)
			{
				return;
			}

			if (double.IsNaN(retentionTime))
				return;

			int index = Peak.AZ(engine.get_F(), retentionTime);

			if (index < 0)
				return;

			Peak peak = engine.get_F()[index];

			// The reject flag is applied through Peak.KL, not by setting RejectPeak directly.
			Peak.KL(ref peak, rejectPeak);
		}


		/// <summary>Generates a DHA file to settings saved into the current chromatogram engine.</summary>
		/// <param name="fileName">The name to give the new DHA file.</param>
		/// <param name="saved">Set to true when the file was saved successfully.</param>
		public static void QL(string fileName, ref bool saved)
		{
			// Every early return leaves saved false. It becomes true only after the file is
			// confirmed on disk.
			saved = false;
			QU engine = new QU();
			if (engine.get_DHAObj() == null)
				return;

			if (engine.get_F() == null)
				return;
			if (engine.get_F().Count == 0)
				return;

			// only get it if we are going to be storing the values
			List<ComponentInfo> temp2 = CD.EN();
			if (temp2 == null)
				return;
			if (temp2.Count == 0)
				return;



			VD.WB WType = ID.HE();
			// Only Reference and Relative change the method. Any other type keeps whatever method
			// the object already holds.
			if (WType == VD.WB.Reference)
				engine.get_DHAObj().Method = DHAObject.Methods.Reference;
			if (WType == VD.WB.Relative)
				engine.get_DHAObj().Method = DHAObject.Methods.Relative;



			// store them onto the engine object
			Peak.UL(engine.get_DHAObj());
			Peak.OT(engine);
			ComponentInfo.HL(engine.get_DHAObj());
			ComponentInfo.NL(engine.get_DHAObj(), temp2);

			// store them onto the engine object
			JL();
			GL();

			// make the filename
			ID.Q(engine.get_DHAObj());
			engine.get_DHAObj().SaveDHAFile(fileName);

			// File.Exists is the only success test. A file already at that path before saving
			// would also count as saved.
			if (File.Exists(fileName) == true)
			{
				// update the chromatogram to use when it was saved (in case an error was reported - or else the engine will use the wrong file to update and effect this trace)
				XL(fileName);

				// success
				saved = true;
			}
		}


		/// <summary>Inserts the provided group into the engine's group list, ordered by its average RI value.</summary>
		/// <param name="group">The group to insert.</param>
		public static void OL(ComponentInfo group)
		{
			QU engine = new QU();
			if (engine.get_U() == null)
				return;

			if (engine.get_U().Count == 0)
			{
				engine.get_U().Add(group);
			}
			else if (engine.get_U().Count == 1)
			{
				// insert after the found group if "AverageRIValue" is greater than or equal to found group's "AverageRIValue"
				if (group.AverageRI >= engine.get_U()[0].AverageRI)
					engine.get_U().Add(group);

				// insert before the found group if "AverageRIValue" is smaller than found groups "AverageRIValue"
				if (group.AverageRI < engine.get_U()[0].AverageRI)
					engine.get_U().Insert(0, group);
			}
			else
			{
				int index = 0;
				// The group is inserted before the first item with a larger AverageRI. The list
				// stays in ascending order, and a group with an equal RI goes after the existing
				// ones.
				foreach (ComponentInfo item in engine.get_U())
				{
					if (item.AverageRI > group.AverageRI)
						break;
					index += 1;
				}
				// When no larger RI is found, the index equals Count and Insert appends at the
				// end.
				engine.get_U().Insert(index + 0, group);
			}
		}


		/// <summary>
		/// Relocates the chromatogram in the engine.
		/// </summary>
		/// <param name="chromatogramName">The name of the chromatogram to set as the chromatogram to analyze.</param>
		public static void XL(string chromatogramName)
		{
			QU engine = new QU();
			engine.set_N(chromatogramName);
		}


		/// <summary>Resets the enabled state of the defaults for each DHA setting.</summary>
		public static void WL()
		{
		}


		/// <summary>Stores a list of user assigned peaks into the engine for writing out to a DHA file.</summary>
		public static void GL()
		{
			QU engine = new QU();

			// store the list of user assigned peaks into the engine for storage back into the DHA file
			List<Peak> temp = CD.RN();
			// References are added, not replaced. Callers clear them first with JL, as QL does.
			foreach (Peak item in temp)
			{
				Peak peak = item;

				IPrimaryItem primaryItem = new PrimaryItem();

				primaryItem.Name = peak.Name;
				primaryItem.Retention_Time = peak.RetentionTime;
				primaryItem.Percent_Window = peak.Window;

				primaryItem.Secondary_Name = peak.Group;
				// The secondary fields repeat the peak's own time and window, because a user peak
				// has no separate secondary reference.
				primaryItem.Secondary_Relative_Retention_Time = peak.RetentionTime;
				primaryItem.Secondary_Percent_Window = peak.Window;
				primaryItem.Secondary_Retention_time = peak.RetentionTime;

				primaryItem.FoundBy = string.Empty;
				engine.get_DHAObj().References.Add(primaryItem, null, null);
				primaryItem = null;
			}
		}


		/// <summary>Removes all reference items from the engine.</summary>
		public static void JL()
		{
			QU engine = new QU();

			if (engine.get_DHAObj() == null)
				return;

			if (engine.get_DHAObj().References == null)
				return;

			// make sure there is at least one item to remove
			int count = engine.get_DHAObj().References.Get_Count();
			if (count == 0)
				return;

			IPrimaryItem primaryItem = null;
			int remaining;

			// remove the first item until the collection is empty
			do
			{
				// Index 1 is always the first item, so removing it repeatedly empties the 1-based
				// collection. The count is read again after each removal.
				primaryItem = engine.get_DHAObj().References.Get_Item(1);

				if (primaryItem != null)
				{
					primaryItem = null;
					engine.get_DHAObj().References.Remove(1);
				}

				remaining = engine.get_DHAObj().References.Get_Count();
			} while (remaining > 0);
		}


		/// <summary>Assigns the response factors of the provided list to the matching components of the engine.</summary>
		/// <param name="responseFactors">The list of response factors to validate within this engine.</param>
		public static void AL(List<ComponentInfo> responseFactors)
		{
			QU engine = new QU();
			if (engine == null)
				return;

			if (engine.get_U() == null)
				return;

			if (engine.get_U().Count == 0)
				return;

			foreach (ComponentInfo item in engine.get_U())
			{
				string componentName = item.ComponentName;

				if (string.IsNullOrEmpty(componentName))
					continue;


				// set the default response factor for this report value
				int index = -1;
				// Matching ignores case. Components with no entry in the provided list keep their
				// current factor.
				index = responseFactors.FindIndex(p => p.ComponentName.ToUpper() == componentName.ToUpper());
				if (index < 0)
					continue;

				double ReflectionResponseFactor = responseFactors[index].ResponseFactor;
				// A NaN or negative factor becomes 1.0. A factor of zero is kept.
				if (double.IsNaN(ReflectionResponseFactor))
					ReflectionResponseFactor = 1.0;
				if (ReflectionResponseFactor < 0.0)
					ReflectionResponseFactor = 1.0;

				item.ResponseFactor = ReflectionResponseFactor;
			}
		}


		/// <summary>Sets a formula to add into the engine for calculations to perform.</summary>
		/// <param name="formulaName">The formula to add to the engine.</param>
		public static void SL(string formulaName)
		{
			// get a reference to the engine properties
			QU engine = new QU();
			if (engine == null)
				return;


			string sLC = engine.get_N();

			// only edit chromatograms whose file exists
			if (File.Exists(sLC) == false)
				return;

			if (string.IsNullOrEmpty(formulaName))
				return;

			FormulaItem formulaItem = new FormulaItem();
			formulaItem.Name = formulaName;
			engine.get_DHAObj().Formulas.Add(formulaItem, null, null);
		}


		/// <summary>
		/// Updates the engine variable InternalStd_Name with a new setting.
		/// </summary>
		/// <param name="internalStandardName">The name of the new setting.</param>
		public static void PL(string internalStandardName)
		{
			// FIDSTART files are not updated
			if (E() == true)
			{
				return;
			}

			// get a reference to the engine properties
			QU engine = new QU();

			if (engine == null)
				return;
			if (engine.get_DHAObj() == null)
				return;

			// An empty name is stored as "None", which ZT also reports for an unset name.
			if (string.IsNullOrEmpty(internalStandardName) == true)
			{
				engine.get_DHAObj().InternalStd_Name = "None";
			}
			else
				engine.get_DHAObj().InternalStd_Name = internalStandardName;
		}


		/// <summary>
		/// Updates the engine variable InternalStd_Amount with a new setting.
		/// </summary>
		/// <param name="amount">The new setting value to use to update the engine variable.</param>
		public static void ML(double amount)
		{
			// FIDSTART files are not updated
			if (E() == true)
				return;

			// get a reference to the engine properties
			QU engine = new QU();

			if (engine == null)
				return;
			if (engine.get_DHAObj() == null)
				return;
			if (double.IsNaN(amount) == true)
				return;

			// A negative amount is replaced by 1000 divided by VD.YH. NaN leaves the stored value
			// unchanged.
			if (amount < 0.0)
				amount = 1000.0 / VD.YH;

			engine.get_DHAObj().InternalStd_Amount = amount;
		}


		/// <summary>
		/// Updates the engine variable SampleWeight with a new setting.
		/// </summary>
		/// <param name="sampleWeight">The new setting value to use to update the engine variable.</param>
		public static void VB(double sampleWeight)
		{
			// FIDSTART files are not updated
			if (E() == true)
				return;

			// get a reference to the engine properties
			QU engine = new QU();

			if (engine == null)
				return;
			if (engine.get_DHAObj() == null)
				return;
			if (double.IsNaN(sampleWeight) == true)
				return;

			// The same rule as ML: a negative weight becomes 1000 divided by VD.YH, and NaN is
			// ignored.
			if (sampleWeight < 0.0)
				sampleWeight = 1000.0 / VD.YH;

			engine.get_DHAObj().SampleWeight = sampleWeight;
		}


		/// <summary>
		/// If exists, then excludes the component named "UNKNOWN" from the component name peak list that the engine holds.
		/// </summary>
		public static void ZB()
		{
			QU engine = new QU();

			if (engine.get_F() == null)
				return;
			if (engine.get_F().Count == 0)
				return;

			foreach (Peak item in engine.get_F())
			{
				Peak peak = item;

				// The name test ignores case, so "Unknown" and "UNKNOWN" are both rejected.
				if (peak.Name.ToUpper() == "UNKNOWN")
				{
					Peak rejectedPeak = peak;
					Peak.KL(ref rejectedPeak, true);
				}
			}
		}
		#endregion

		#region Unused Code and OBSOLETED Public Methods

		public static ComponentInfo EB(double retentionTime)
		{
			return null;
		}

		public static int TB(ComponentInfo component)
		{
			return 0;
		}

		public static List<ComponentInfo> LB()
		{
			return null;
		}

		public static List<Peak> BB()
		{
			return null;
		}

		public static List<Peak> IB(double ReflectionRetentionTimeToTest, int count)
		{
			return null;
		}

		public static Peak RB(Peak peak)
		{
			return null;
		}

		public static Peak DB(Peak peak)
		{
			return null;
		}

		public static void KB(double value)
		{
			// OBSOLETED METHOD
		}

		public static void YB(double value)
		{
		}

		public static void FB(double value)
		{
		}

		public static void HB(double value)
		{
		}

		public static void UB(bool value)
		{
			// OBSOLETED METHOD
		}

		public static void NB(bool value)
		{
		}

		public static void CB(bool value)
		{
		}

		public static void QB()
		{
		}

		public static void OB(List<string> names)
		{
		}

		public static void XB()
		{
		}

		public static void WB(double retentionTime, string name)
		{
		}

		public static void GB(double retentionTime, string name)
		{
		}

		public static void JB(double retentionTime, bool value)
		{
		}

		public static void AB(double retentionTime, bool value)
		{
		}

		public static void SB(string name)
		{
			// OBSOLETED METHOD
		}

		public static void PB(Peak peak, string name, string group)
		{
		}

		public static void MB(Peak peak, string name, string group)
		{
		}

		public static void VI(List<Peak> peaks)
		{
			// OBSOLETED METHOD
		}

		public static bool ZI(string name)
		{
			return false;
		}

		public static int EI(string name)
		{
			return 0;
		}

		public static void TI()
		{
			// OBSOLETED METHOD
		}

		#endregion
	}
}
