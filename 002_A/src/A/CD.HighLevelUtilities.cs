/*
 * Static helpers on CD drive the main window and its sample, reference 1 and reference 2 charts,
 * run the formulation batch and save or post its results, open files through Process.Start, read
 * values from a companion file, and route option settings either to NK fields or to UE methods.
 * Shared static state ties them together: MainForm, the FB charts, the mode value ML.V and the
 * static WindowsFormulationPropertyTables.FormulaResults. The batch methods each run the batch
 * only while HasBatchFilesForProcessing() is true and FormulaResults is still null, optionally
 * between KB.Z and KB.E status calls. Most constants and flags come from GC.T and GC.I lookups and
 * message text from WC.E, so which branch runs depends on those tables.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Steema.TeeChart;
using DragonIIDHA;

namespace A
{
	/// <summary>
	/// Provides high level utility methods needed throughout the application.
	/// </summary>
	public sealed partial class CD
	{

		/// <summary>
		/// Sets the reference 1 series color and header font color based on 
		/// the reference 1 channel color
		/// </summary>
		static public void FormChartsForSelectedSampleType() {

			// The series and the header take the same colour FB.VT so they match. The series is
			// picked by the index GC.T returns, so that index has to name a series the chart
			// holds.
			global::A.FB.Reference1Chart.Series[GC.T(117580)].Color = global::A.FB.VT;
			global::A.FB.Reference1Chart.Header.Font.Color = global::A.FB.VT;

			// Refresh repaints at once, so the new colour shows without waiting for the next
			// paint.
			global::A.FB.Reference1Chart.Refresh();

		} // end method FormChartsForSelectedSampleType		
		
		/// <summary>
		/// Sets the reference 2 series color and header font color based on 
		/// the reference 2 channel color
		/// </summary>
		static public void FormReference2Charts() {

			// Reference 2 follows the same steps as reference 1 but uses FB.ZT for both the series
			// and the header.
			global::A.FB.Reference2Chart.Series[GC.T(117584)].Color = global::A.FB.ZT;
			global::A.FB.Reference2Chart.Header.Font.Color = global::A.FB.ZT;

			global::A.FB.Reference2Chart.Refresh();

		} // end method FormReference2Charts

		/// <summary>
		/// Sets the visibility of the sample chart header
		/// </summary>
		static public void FormSampleChartHeader() {

			// Only visibility changes here, with no repaint; UpdateUI calls DrawSampleChart right
			// after this.
			global::A.FB.SampleChart.Header.Visible = global::A.WK.M;

		} // end method FormSampleChartHeader

		/// <summary>
		/// Sets the visibility of the reference 1 chart header
		/// </summary>
		static public void FormReference1ChartHeader() {

			global::A.FB.Reference1Chart.Header.Visible = global::A.WK.VZ;

		} // end method FormReference1ChartHeader

		/// <summary>
		/// Sets the visibility of the reference 2 chart header
		/// </summary>
		static public void FormReference2ChartHeader() {

			global::A.FB.Reference2Chart.Header.Visible = global::A.WK.ZZ;

		} // end method FormReference2ChartHeader

		/// <summary>
		/// Repaints the sample chart
		/// </summary>
		static public void DrawSampleChart() {

			// All three Draw methods call FB.JT and then FB.ST on their chart, in that order.
			global::A.FB.JT(global::A.FB.SampleChart);
			global::A.FB.ST(global::A.FB.SampleChart);

		} // end method DrawSampleChart

		/// <summary>
		/// Repaints the reference 1 chart
		/// </summary>
		static public void DrawReference1Chart() {

			global::A.FB.JT(global::A.FB.Reference1Chart);
			global::A.FB.ST(global::A.FB.Reference1Chart);

		} // end method DrawReference1Chart

		/// <summary>
		/// Repaints the reference 2 chart
		/// </summary>		
		static public void DrawReference2Chart() {

			global::A.FB.JT(global::A.FB.Reference2Chart);
			global::A.FB.ST(global::A.FB.Reference2Chart);

		} // end method DrawReference2Chart

		/// <summary>
		/// Refreshes the whole window under a wait cursor. The sample, reference 1 and reference 2
		/// blocks are guarded separately by QY, OY and XY, so any mix of them can run. The MainForm
		/// calls before and after those blocks run every time.
		/// </summary>
		static public void UpdateUI() {

			// Keeps the caller's cursor so the same cursor is put back at the end, not the default
			// one.
			Cursor cur = MainForm.Cursor;
			MainForm.Cursor = Cursors.WaitCursor;

			global::A.FB.SB();
			MainForm.OJ();
			MainForm.CLZ();

			if (QY()) {

				// Inside each block the header is set before the chart is drawn, so the drawing
				// uses the new header state.
				DI();
				FormSampleChartHeader();
				DrawSampleChart();

				MainForm.XTZ();
				MainForm.OEZ(MainForm.OL);
				MainForm.HLZ();
				// HBZ is called three times with different MainForm members: PB, VI and TI.
				MainForm.HBZ(MainForm.PB);
				MainForm.HBZ(MainForm.VI);
				MainForm.HBZ(MainForm.TI);
				MainForm.PLZ();
				MainForm.WBZ();

			}

			if (OY()) {

				FormChartsForSelectedSampleType();
				FormReference1ChartHeader();
				DrawReference1Chart();

			}

			if (XY()) {

				FormReference2Charts();
				FormReference2ChartHeader();
				DrawReference2Chart();

			}

			// These calls run whatever QY, OY and XY return.
			MainForm.JS();
			MainForm.GS();
			MainForm.EM();
			MainForm.BM();
			MainForm.IM();
			MainForm.TM();
			MainForm.LM();
			MainForm.NM();
			MainForm.CM();
			MainForm.QM();
			MainForm.UM();

			MainForm.Refresh();
			MainForm.Cursor = cur;
         
		} // End method UpdateUI

		/// <summary>
		/// Returns null both when no chart is active and when the active chart has no Name, so
		/// callers must handle null.
		/// </summary>
		static public string SelectedChart() {

			if (global::A.FB.ActiveChart == null) {
				return null;
			}
			if (global::A.FB.ActiveChart.Name == null) {
				return null;
			}

			return global::A.FB.ActiveChart.Name;
			
		} // end method SelectedChart

		/// <summary>
		/// Thin wrapper: the answer comes from FB.KI for the given chart.
		/// </summary>
		public static bool SampleChartSelected(TChart tChart)
		{
			return global::A.FB.KI(tChart);
		}

		/// <summary>
		/// Thin wrapper: the answer comes from FB.YI.
		/// </summary>
		public static bool Reference1ChartSelected(TChart tChart)
		{
			return global::A.FB.YI(tChart);
		}

		/// <summary>
		/// Processes all data
		/// </summary>
		static public void ProcessAllData() {

			// KB.R is called with one WC.E text here and another at the end, bracketing the
			// method. The early returns below skip the closing call.
			global::A.KB.R(global::A.WC.E(154619), GC.T(117588) != 0);

			// Returns when QY() equals the GC.T flag, and also whenever WY() is true.
			if (QY() == (GC.T(117592) != 0))
				return;
				
			if (WY())
				return;

			// The default comes from GC.T and is replaced by a second GC.T flag only when every
			// one of these holds: batch files exist, FormulaResults is null, IH() is true, and
			// ML.V equals one of two mode values.
			bool displayStatusBox = GC.T(117596) != 0;

			// The status box is needed only when batch results have not been computed yet; once
			// WindowsFormulationPropertyTables.FormulaResults is set, no batch run starts and the box never shows.
			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null && IH() &&
				((int)ML.V == GC.T(117600) || (int)ML.V == GC.T(117604)))
				displayStatusBox = GC.T(117616) != 0;

			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null) {

				if (displayStatusBox) {

					// BatchFilesForProcessing is called again only to get the file count that
					// KB.PZ puts into the status text.
					List<string> fileList = BatchFilesForProcessing();
					global::A.KB.Z(global::A.KB.PZ(fileList.Count));
					// DoEvents pumps pending messages so the status box can paint before the batch
					// constructor blocks the UI thread.
					System.Windows.Forms.Application.DoEvents();

				}

				// Constructing WindowsFormulationPropertyTables runs the batch; the instance is not kept, so the results must be
				// read later from the static WindowsFormulationPropertyTables.FormulaResults.
				new WindowsFormulationPropertyTables((VD.BI)GC.T(117624));

				if (displayStatusBox) {
					// KB.E closes the status box opened by KB.Z, and only when that box was shown.
					global::A.KB.E();
					System.Windows.Forms.Application.DoEvents();
				}

			}

			// ShowDialog blocks until NL closes, so the closing KB.R call runs only after the user
			// dismisses it.
			NL theForm = new NL();
			theForm.StartPosition = (FormStartPosition)GC.T(117628);
			theForm.TopMost = GC.T(117632) != 0;
			theForm.ShowDialog();

			global::A.KB.R(global::A.WC.E(154668), GC.T(117636) != 0);

		} // End method ProcessAllData

		/// <summary>
		/// Runs the batch and writes the result files the settings ask for.
		/// </summary>
		public static void ProcessBatch2() {
			// Does no work of its own; the call goes to PostCalculateData.
			PostCalculateData();
		}

		/// <summary>
		/// Uses the same entry checks and batch step as ProcessAllData, with two differences:
		/// ZN.V() runs first, and the status-box test leaves out IH(). Afterwards it writes outputs
		/// through XL, each chosen by its own predicate.
		/// </summary>
		static public void PostCalculateData() {

			global::A.KB.R(global::A.WC.E(154882), GC.T(117720) != 0);

			if (QY() == (GC.T(117724) != 0))
				return;

			if (WY())
				return;

			// ZN.V runs on every call that gets past the two early returns, even when no batch is
			// needed.
			global::A.ZN.V();

			bool displayStatusBox = GC.T(117728) != 0;

			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null &&
				((int)ML.V == GC.T(117732) || (int)ML.V == GC.T(117736)))
				displayStatusBox = GC.T(117748) != 0;

			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null) {

				if (displayStatusBox) {
					List<string> fileList = BatchFilesForProcessing();
					global::A.KB.Z(global::A.KB.PZ(fileList.Count));
					System.Windows.Forms.Application.DoEvents();
				}

				new WindowsFormulationPropertyTables((VD.BI)GC.T(117756));

				if (displayStatusBox) {
					global::A.KB.E();
					System.Windows.Forms.Application.DoEvents();
				}

			}

			// QH, OH and JH are tested one by one, so any mix of XL.Q and XL.G calls can happen.
			// An empty string is passed as the second argument each time.
			if (QH()) global::A.XL.Q((VD.ZI)GC.T(117760), "");
			if (OH()) global::A.XL.Q((VD.ZI)GC.T(117764), "");

			if (WH()) {
				// Case by case: if the GC.T flag is true, both XL.O calls run when GH() is true
				// and neither runs otherwise. If the flag is false, exactly one of them runs.
				if (GH()) global::A.XL.O((VD.ZI)GC.T(117768), "");
				if (GH() == (GC.T(117772) != 0)) global::A.XL.O((VD.ZI)GC.T(117776), "");
			}

			if (JH()) global::A.XL.G();

			global::A.KB.R(global::A.WC.E(154947), GC.T(117780) != 0);

		} // End method PostCalculateData

		/// <summary>
		/// Picks a file name by mode, checks its folder, lets ID.K confirm or replace the name,
		/// runs the batch if needed, then writes with WL.ZL and calls NC().
		/// </summary>
		static public void SaveBatchResults() {

			global::A.KB.R(global::A.WC.E(155008), GC.T(117784) != 0);

			if (QY() == (GC.T(117788) != 0))
				return;

			if (WY())
				return;

			bool selected = GC.T(117792) != 0;
			string fileName = string.Empty;

			// Both tests read ML.V. When both hold, the name from HF.F replaces the one from HF.Y.
			if (((int)ML.V == GC.T(117796)) == (GC.T(117800) != 0))
				fileName = global::A.HF.Y();
			if ((int)ML.V == GC.T(117804))
				fileName = global::A.HF.F();

			// A null or empty name ends the method before any folder check or prompt.
			if (string.IsNullOrEmpty(fileName))
				return;

			// When the folder test matches the flag, ID.O receives the name and a ref flag. If
			// ID.O leaves that flag equal to the GC.T value, the name is cleared before ID.K runs.
			if (Directory.Exists(Path.GetDirectoryName(fileName)) == (GC.T(117808) != 0)) {
				bool folderResult = GC.T(117812) != 0;
				ID.O(fileName, ref folderResult);
				if (folderResult == (GC.T(117816) != 0))
					fileName = string.Empty;
			}

			// Both arguments are passed by ref, so the name WL.ZL writes to is whatever ID.K
			// leaves, not necessarily the one HF returned.
			ID.K(ref fileName, ref selected, global::A.RB.O);

			if (selected == (GC.T(117820) != 0))
				return;

			// Runs the batch just before writing, so WL.ZL never writes while WindowsFormulationPropertyTables.FormulaResults is
			// still null.
			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null)
				new WindowsFormulationPropertyTables((VD.BI)GC.T(117828));

			global::A.WL.ZL(fileName);
			NC();

			global::A.KB.R(global::A.WC.E(155131), GC.T(117832) != 0);

		} // End method SaveBatchResults

		/// <summary>
		/// Runs the batch first with the same status-box test as ProcessAllData. SaveBatchResults
		/// then builds it again only if FormulaResults is still null.
		/// </summary>
		static public void ProcessBatchAndSave() {

			bool displayStatusBox = GC.T(117836) != 0;

			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null && IH() &&
				((int)ML.V == GC.T(117840) || (int)ML.V == GC.T(117844)))
				displayStatusBox = GC.T(117856) != 0;

			if (HasBatchFilesForProcessing() && global::A.WindowsFormulationPropertyTables.FormulaResults == null) {

				if (displayStatusBox) {
					List<string> fileList = BatchFilesForProcessing();
					global::A.KB.Z(global::A.KB.PZ(fileList.Count));
					System.Windows.Forms.Application.DoEvents();
				}

				new WindowsFormulationPropertyTables((VD.BI)GC.T(117864));

				if (displayStatusBox) {
					global::A.KB.E();
					System.Windows.Forms.Application.DoEvents();
				}

			}

			// KB.Z and KB.E wrap SaveBatchResults. This method has no early return, so KB.E runs
			// even when SaveBatchResults returns early.
			global::A.KB.Z(global::A.WC.E(155250));
			SaveBatchResults();
			global::A.KB.E();

		} // End method ProcessBatchAndSave

        /// <summary>
        /// Returns quietly for an empty name, when the File.Exists result matches the GC.T flag, or
        /// when the extension does not match the WC.E text.
        /// </summary>
        private static void OpenPDF(string fileName) {
            
            if (String.IsNullOrEmpty(fileName))    
                return;

            if (System.IO.File.Exists(fileName) == (GC.T(117888) != 0))
                return;

            string ext = Path.GetExtension(fileName);
            // The extension is upper-cased before the comparison, so the stored text must be upper
            // case to ever match.
            if (ext.ToUpper() != global::A.WC.E(5552))
                return;

            try {
                // A WC.E program name is started, with the path wrapped between two WC.E strings
                // as its argument.
                System.Diagnostics.Process.Start(global::A.WC.E(155297), global::A.WC.E(5570) + fileName + global::A.WC.E(155316));
            }
            catch (Exception ex) {
				// Any failure from Process.Start is caught and shown through KB.B, with the
				// exception message appended to a WC.E prefix.
				string error = global::A.WC.E(155325) + ex.Message;
				global::A.KB.B(error, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(117892), (MessageBoxIcon)GC.T(117896), GC.T(117900) != 0);
            }

		} // End method OpenPDF

        /// <summary>
        /// Same checks and error handling as OpenPDF, but there is no extension test and the path
        /// is passed to the WC.E program as is.
        /// </summary>
        private static void OpenReference(string fileName) {
            
            if (String.IsNullOrEmpty(fileName))    
                return;

            if (System.IO.File.Exists(fileName) == (GC.T(117904) != 0))
                return;

            try {
                System.Diagnostics.Process.Start(global::A.WC.E(155388), fileName);
            }
            catch (Exception ex) {

                string myString = global::A.WC.E(155411) + ex.Message;
                global::A.KB.B(myString, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(117908), (MessageBoxIcon)GC.T(117912), GC.T(117916) != 0);
            }

        }

        /// <summary>
        /// No program is named here; Process.Start gets the path alone, so what opens the file
        /// depends on how Process.Start treats that path.
        /// </summary>
        public static void OpenFile(string fileName) {

            if (String.IsNullOrEmpty(fileName))
                return;

            if (System.IO.File.Exists(fileName) == (GC.T(117920) != 0))
                return;

            try {
                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex) {

				string myString = global::A.WC.E(155478) + ex.Message;
                global::A.KB.B(myString, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(117924), (MessageBoxIcon)GC.T(117928), GC.T(117932) != 0);

            }

        }

        /// <summary>
        /// Shows the KB.HZ message box or opens the ZT dialog modally, depending on
        /// IsSpecialFormulaDefined(). ZT.T is set only when AY() is true.
        /// </summary>
        static public void AdvancedOptions() 
        {

            if (QY() == (GC.T(117936) != 0))
                return;

			bool specialFormulaIsDefined = IsSpecialFormulaDefined();
			if (specialFormulaIsDefined == (GC.T(117940) != 0)) {
				global::A.KB.B(global::A.KB.HZ(), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(117944), (MessageBoxIcon)GC.T(117948), GC.T(117952) != 0);

			} else {
				ZT theForm = new ZT();
				theForm.TopMost = GC.T(117956) != 0;
				if (AY())
					theForm.T = GC.T(117960) != 0;
				theForm.StartPosition = (FormStartPosition)GC.T(117964);
				theForm.ShowDialog();
			} // End if { True }

		} // End method AdvancedOptions

		/// <summary>
		/// The four primary and secondary accessors do no work of their own; they forward to UE.GE,
		/// UE.WE, UE.YD and UE.HD.
		/// </summary>
		static public void SetPrimaryValue(double value) {
			global::A.UE.GE(value);
		}

		static public void SetSecondaryValue(double value) {
			global::A.UE.WE(value);
		}

		static public double GetPrimaryValue() {
			return global::A.UE.YD();
		}

		static public double GetSecondaryValue() {
			return global::A.UE.HD();
		}

		/// <summary>
		/// The companion path is the UE.CD() path with its last extension replaced by the WC.E
		/// text, so "a.b.dat" keeps "a.b". When the checks fail or no companion exists, the GC.I
		/// default is returned.
		/// </summary>
		static public double ReadCompanionFileRValue() {

			if (QY() == (GC.T(117992) != 0))
				return GC.I(117996);

			double value = GC.I(118004);
			string fileName = global::A.UE.CD();

			if (string.IsNullOrEmpty(fileName))
				return value;

			if (File.Exists(fileName) == (GC.T(118012) != 0))
				return value;

			string companionFile = Path.ChangeExtension(fileName, global::A.WC.E(123303));
			bool companionExists = File.Exists(companionFile);
			if (companionExists) {
				// A new SL is built from the companion file on every call, and only its R value is
				// used.
				SL settings = new SL(companionFile);
				value = settings.R;
				return value;
			}

			return value;
		}

		/// <summary>
		/// Uses the same companion file as ReadCompanionFileRValue but returns SL.I, with its own
		/// GC.I defaults.
		/// </summary>
		static public double ReadCompanionFileIValue() {

			if (QY() == (GC.T(118040) != 0))
				return GC.I(118044);

			double value = GC.I(118052);
			string fileName = global::A.UE.CD();

			if (string.IsNullOrEmpty(fileName))
				return value;

			if (File.Exists(fileName) == (GC.T(118060) != 0))
				return value;

			string companionFile = Path.ChangeExtension(fileName, global::A.WC.E(123303));
			bool companionExists = File.Exists(companionFile);
			if (companionExists) {
				SL settings = new SL(companionFile);
				value = settings.I;
				return value;
			}

			return value;
		}

		/// <summary>
		/// Primary NaN is tested before secondary, so when both are NaN the first fallback is
		/// returned. Past the bound checks, primary 6 and secondary 3 give 2 times the GC.I(118120)
		/// factor.
		/// </summary>
		static public double GetValueRatio() {

			double primary = GetPrimaryValue();
			double secondary = GetSecondaryValue();

			if (double.IsNaN(primary))
				return GC.I(118064);
			if (double.IsNaN(secondary))
				return GC.I(118072);
			if (!(primary <= GC.I(118080)) == (GC.T(118088) != 0))
				return GC.I(118092);
			if (!(secondary <= GC.I(118100)) == (GC.T(118108) != 0))
				return GC.I(118112);

			return primary / secondary * GC.I(118120);
		}

		/// <summary>
		/// isValid is overwritten at the start, so the value the caller passes in is never kept.
		/// The list lookup runs only while the GC.I starting value is NaN. matcher.Z, holding
		/// componentName in V, is the predicate given to FindIndex.
		/// </summary>
		static public double GetResponseFactor(string componentName, VD.WB units, ref bool isValid) {

			aq matcher = new aq();
			matcher.V = componentName;

			isValid = GC.T(118128) != 0;
			double responseFactor = GC.I(118132);

			if (double.IsNaN(responseFactor)) {
				List<ComponentInfo> factors = EN();
				int index = factors.FindIndex(new Predicate<ComponentInfo>(matcher.Z));
				// FindIndex gives -1 when nothing matches, and the index is accepted only when it
				// is above the GC.T bound.
				if (index > GC.T(118144))
					responseFactor = factors[index].ResponseFactor;
			}

			// isValid changes again only when the NaN test matches the flag and the value is above
			// the GC.I threshold.
			if (double.IsNaN(responseFactor) == (GC.T(118148) != 0)) {
				if (responseFactor > GC.I(118152))
					isValid = GC.T(118160) != 0;
			}

			return responseFactor;
		}

		static public double GetComponentArea(string componentName, ref bool isValid) {

			// isValid is set before the early returns, so the caller gets this value even when the
			// area list is null or its count equals the GC.T value.
			isValid = GC.T(118164) != 0;
			double area = GC.I(118168);
			NU areas = new NU();

			if (areas.F == null)
				return area;
			if (areas.F.Count == GC.T(118176))
				return area;

			// Peak.PZ finds the entry for componentName in NU.F, and the index must be above the
			// GC.T bound before its Area is read.
			int index = global::A.Peak.PZ(areas.F, componentName);
			if (index > GC.T(118180))
				area = areas.F[index].Area;

			if (double.IsNaN(area) == (GC.T(118184) != 0)) {
				if (area > GC.I(118188))
					isValid = GC.T(118196) != 0;
			}

			return area;
		}

		/// <summary>
		/// The result comes from GC.I alone; dhaObject is not read.
		/// </summary>
		static public double GetObjectValue(MELNETEC.DHAObject dhaObject) {
			return GC.I(118200);
		}

		static public string GetFormulaName() {
			return global::A.UE.JD();
		}

		/// <summary>
		/// The formula name from UE.JD is upper-cased and compared with WC.E text. An empty name
		/// and a matching name each return their own GC.T flag.
		/// </summary>
		static public bool IsSpecialFormulaDefined() {

			if (QY() == (GC.T(118208) != 0))
				return GC.T(118212) != 0;

			string formulaName = GetFormulaName();
			if (string.IsNullOrEmpty(formulaName))
				return GC.T(118216) != 0;
			if (formulaName.ToUpper() == global::A.WC.E(5871))
				return GC.T(118220) != 0;

			return GC.T(118224) != 0;
		}

		/// <summary>
		/// Because || short-circuits, the second value's bound test is skipped once first is at or
		/// below the GC.I threshold.
		/// </summary>
		static public bool AreValuesValid(double first, double second) {

			if (double.IsNaN(first))
				return GC.T(118228) != 0;
			if (double.IsNaN(second))
				return GC.T(118232) != 0;
			if (first <= GC.I(118236) || !(second <= GC.I(118244)) == (GC.T(118252) != 0))
				return GC.T(118260) != 0;

			return GC.T(118264) != 0;
		}

		static public void ApplyMainFormOption(bool value) {
			MainForm.VP(value);
		}

		/// <summary>
		/// Tests the mode first, then OY(), then QY(). BatchFilesForProcessing tests in the same
		/// order but reads its values from other GC.T entries, so the two agree only while those
		/// entries match.
		/// </summary>
		static public bool HasBatchFilesForProcessing() {

			if ((int)ML.V == GC.T(118268) || (int)ML.V == GC.T(118272))
				return global::A.X.P();

			if (OY())
				return global::A.KF.B((VD.TI)GC.T(118280));
			if (QY() == (GC.T(118284) != 0))
				return GC.T(118288) != 0;

			return global::A.KF.B((VD.TI)GC.T(118292));
		}

		static public List<string> BatchFilesForProcessing() {

			if ((int)ML.V == GC.T(118296) || (int)ML.V == GC.T(118300))
				return global::A.X.A();

			if (OY())
				return global::A.KF.E((VD.TI)GC.T(118308));
			if (QY() == (GC.T(118312) != 0))
				return null;

			return global::A.KF.E((VD.TI)GC.T(118316));
		}

		/// <summary>
		/// A null or empty name returns string.Empty, so TF.VZ never receives null.
		/// </summary>
		static public string FormatName(string name) {

			if (string.IsNullOrEmpty(name))
				return string.Empty;

			return global::A.TF.VZ(name);
		}

		static public double GetValueForName(string name, ref string message) {
			// The result comes from GC.I alone, and message is left as it was passed.
			return GC.I(118320);
		}

		/// <summary>
		/// Returns null instead of an empty list when the folder is unset or missing or no file
		/// matches the WC.E pattern. A file "Blend A.x" yields "Blend A".
		/// </summary>
		static public List<string> FormulaNames() {

			string folder = global::A.ApplicationPaths.FormulaFolder;
			if (string.IsNullOrEmpty(folder))
				return null;
			if (Directory.Exists(folder) == (GC.T(118328) != 0))
				return null;

			string[] files = Directory.GetFiles(folder, global::A.WC.E(155527));
			if (files == null)
				return null;
			if (files.Length == GC.T(118332))
				return null;

			List<string> names = new List<string>();
			foreach (string file in files) {
				string name = Path.GetFileNameWithoutExtension(file);
				names.Add(name);
			}

			return names;
		}

		static public List<string> ReferenceList() {

			// OY() is tested first, so when both OY() and QY() are true the OY list is used. Null
			// is returned when neither is true.
			if (OY())
				return global::A.QF.L((VD.TI)GC.T(118344));
			if (QY())
				return global::A.QF.L((VD.TI)GC.T(118348));

			return null;
		}

		static public QF CreateReferenceData() {

			// The same order decides which QF is built; neither branch running returns null.
			if (OY()) {
				QF referenceData = new QF((VD.TI)GC.T(118352));
				return referenceData;
			}
			if (QY()) {
				QF sampleData = new QF((VD.TI)GC.T(118356));
				return sampleData;
			}

			return null;
		}

		static public void CheckFiles() {

			bool result = GC.T(118360) != 0;
			// FF.V gets the flag by ref. The KB.IZ message shows only when FF.V leaves it equal to
			// the GC.T value.
			global::A.FF.V(ref result);

			if (result == (GC.T(118364) != 0)) {
				global::A.KB.B(global::A.KB.IZ(), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(118368), (MessageBoxIcon)GC.T(118372), GC.T(118376) != 0);
			}
		}

		static public void SetMainFormMode(bool value) {
			MainForm.VM(value);
		}

		static public void SetSampleDirty(bool isDirty) {
			// Does the same as MarkSampleDirty.
			MainForm.SampleIsDirty = isDirty;
		}

		static public void ShowFilteredComponentResults(VD.EI componentType, int carbonNumber, VD.LI concentrationUnits) {

			// Returns when the carbonNumber bound test matches the flag, and again when
			// YieldStructure has no results.
			if ((carbonNumber > GC.T(118380)) == (GC.T(118384) != 0))
				return;

			YieldStructure results = new YieldStructure(GC.T(118388) != 0, GC.T(118392) != 0, GC.T(118396) != 0);
			List<BasicComponentResult> componentResults = results.ComponentResults;

			if (componentResults == null)
				return;
			if (componentResults.Count == GC.T(118400))
				return;

			List<BasicComponentResult> filteredResults = new List<BasicComponentResult>();

			if ((int)componentType == GC.T(118404)) {
				foreach (BasicComponentResult result in componentResults) {
					// Each result's Group is turned into a carbon number by ComponentInfo.UZ, and
					// the match with carbonNumber is checked against the GC.T flag to decide
					// whether to skip it.
					int resultCarbonNumber = global::A.ComponentInfo.UZ(result.Group);
					if ((resultCarbonNumber == carbonNumber) == (GC.T(118408) != 0))
						continue;
					filteredResults.Add(result);
				}
			}

			// This pass checks the type from ID.VE before the carbon number. Both passes add to
			// the same list, and the dialog gets the list even when it is empty.
			if (((int)componentType == GC.T(118412)) == (GC.T(118416) != 0)) {
				foreach (BasicComponentResult result in componentResults) {
					VD.EI resultType = ID.VE(result.Group);
					if ((resultType == componentType) == (GC.T(118420) != 0))
						continue;
					int resultCarbonNumber = global::A.ComponentInfo.UZ(result.Group);
					if ((resultCarbonNumber == carbonNumber) == (GC.T(118424) != 0))
						continue;
					filteredResults.Add(result);
				}
			}

			IL theForm = new IL();
			theForm.ComponentTypeSelected = componentType;
			theForm.CarbonNumber = carbonNumber;
			theForm.ConcentrationUnits = concentrationUnits;
			theForm.FilteredResults = filteredResults;
			theForm.StartPosition = (FormStartPosition)GC.T(118428);
			theForm.ShowDialog();
		}

		static public void MarkSampleDirty(bool isDirty) {
			MainForm.SampleIsDirty = isDirty;
		}

		static public void ApplyToControl(Control control) {
			// IB wraps the control, and IB.T does the work.
			IB helper = new IB(control);
			helper.T();
		}

        static public void ViewLogFile() {

            string fileName = global::A.ApplicationPaths.ErrorLogFile;
            bool errorCondition = GC.T(118432) != 0;
            // The message is built before the checks, so it always carries the path text, even
            // when the path is empty.
            string messageString = global::A.WC.E(155546) + Environment.NewLine + fileName;
            if (String.IsNullOrEmpty(fileName))
                errorCondition = GC.T(118436) != 0;
            
            // File.Exists returns false for a null or empty path instead of throwing, so this test
            // still runs after the empty check.
            if (System.IO.File.Exists(fileName) == (GC.T(118440) != 0))
                errorCondition = GC.T(118444) != 0;

			if (errorCondition) {
				global::A.KB.B(messageString, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(118448), (MessageBoxIcon)GC.T(118452), GC.T(118456) != 0);
			} else {
				// Process.Start gets the log path alone.
				System.Diagnostics.Process.Start(fileName);
			} // End if { True }

        } // End method ViewLogFile

        static public void ViewMessageLogFile() {

            string fileName = global::A.ApplicationPaths.MessageLogFile;
            bool errorCondition = GC.T(118460) != 0;
            // Same pattern as ViewLogFile, using MessageLogFile and its own WC.E text.
            string messageString = global::A.WC.E(155667) + Environment.NewLine + fileName;
            if (String.IsNullOrEmpty(fileName))
                errorCondition = GC.T(118464) != 0;

            if (System.IO.File.Exists(fileName) == (GC.T(118468) != 0))
                errorCondition = GC.T(118472) != 0;

            if (errorCondition) {
				global::A.KB.B(messageString, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(118476), (MessageBoxIcon)GC.T(118480), GC.T(118484) != 0);
			} else System.Diagnostics.Process.Start(fileName);

        } // End method ViewMessageLogFile()

        static public void ViewTraceLogFile() {
            string fileName = global::A.ApplicationPaths.TraceLogFile;
            bool errorCondition = GC.T(118488) != 0;
            // Same pattern again, for TraceLogFile.
            string messageString = global::A.WC.E(155792) + Environment.NewLine + fileName;
            if (String.IsNullOrEmpty(fileName))
                errorCondition = GC.T(118492) != 0;

            if (System.IO.File.Exists(fileName) == (GC.T(118496) != 0))
                errorCondition = GC.T(118500) != 0;

            if (errorCondition) {

				global::A.KB.B(messageString, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(118504), (MessageBoxIcon)GC.T(118508), GC.T(118512) != 0);

            } else System.Diagnostics.Process.Start(fileName);

        } // End method ViewTraceLogFile

        static public void DeleteComponentPlotChannels() {
            // Forwards MainForm.UN to MainForm.DA.
            MainForm.DA(MainForm.UN);
        }

		static public void SetSampleName(string sampleName) {

			// The two ML.V tests are separate. If ML.V matches neither value the name is dropped,
			// and if both GC.T values are equal both stores receive it.
			if ((int)ML.V == GC.T(118516))
				global::A.UE.PE(sampleName);
			if ((int)ML.V == GC.T(118520))
				global::A.P.SampleName = sampleName;
		}

        static public void SetFilterType(int filterType) {

            // Values below or above the two GC.T bounds are ignored without any message; the
            // bounds themselves are accepted.
            if (filterType < GC.T(118524))
                return;
            if (filterType > GC.T(118528))
                return;

			// The value goes to NK.AZ when the QY() test matches or ML.V is one of two modes.
			// Otherwise it goes to UE.ME.
			if (QY() == (GC.T(118532) != 0)) {
				global::A.NK.AZ = filterType;

			} else if ((int)ML.V == GC.T(118536) || (int)ML.V == GC.T(118540)) {

				global::A.NK.AZ = filterType;
			} else
				global::A.UE.ME(filterType);

        }

        /// <summary>
        /// Every UseRemove method follows the same routing as SetFilterType: an NK field when the
        /// QY() test matches or ML.V is one of two modes, otherwise a UE method.
        /// </summary>
        static public void UseRemoveOffsetDuringRatioCalculation(bool doit) {

			if (QY() == (GC.T(118548) != 0)) {
				global::A.NK.Z = doit;
			} else if ((int)ML.V == GC.T(118552) || (int)ML.V == GC.T(118556)) {
				global::A.NK.Z = doit;
			} else
				global::A.UE.VT(doit);
		}

		static public void UseRemoveTimeDelayDuringRatioCalculation(bool doit) {

			if (QY() == (GC.T(118564) != 0)) {
				global::A.NK.K = doit;
			} else if ((int)ML.V == GC.T(118568) || (int)ML.V == GC.T(118572)) {
				global::A.NK.K = doit;
			} else
				global::A.UE.ZT(doit);
		}

		/// <summary>
		/// Routes to NK.Y or UE.ET.
		/// </summary>
		static public void UseRemoveData1Dip(bool useRemoveData1PeakDip) {

			if (QY() == (GC.T(118580) != 0)) {
				global::A.NK.Y = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118584) || (int)ML.V == GC.T(118588)) {
				global::A.NK.Y = useRemoveData1PeakDip;
			} else
				global::A.UE.ET(useRemoveData1PeakDip);
		}

        /// <summary>
        /// Routes to NK.F or UE.TT.
        /// </summary>
        static public void UseRemoveData1Peak(bool useRemoveData1PeakDip) {

			if (QY() == (GC.T(118596) != 0)) {
				global::A.NK.F = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118600) || (int)ML.V == GC.T(118604)) {
				global::A.NK.F = useRemoveData1PeakDip;
			} else
				global::A.UE.TT(useRemoveData1PeakDip);
		}

        /// <summary>
        /// Routes to NK.E or UE.LT.
        /// </summary>
        static public void UseRemoveData1Dip2(bool useRemoveData1PeakDip2) {

			if (QY() == (GC.T(118612) != 0)) {
				global::A.NK.E = useRemoveData1PeakDip2;
			} else if ((int)ML.V == GC.T(118616) || (int)ML.V == GC.T(118620)) {
				global::A.NK.E = useRemoveData1PeakDip2;
			} else
				global::A.UE.LT(useRemoveData1PeakDip2);
		}

        /// <summary>
        /// Routes to NK.T or UE.BT.
        /// </summary>
        static public void UseRemoveData1Peak2(bool useRemoveData1PeakDip2) {

			if (QY() == (GC.T(118628) != 0)) {
				global::A.NK.T = useRemoveData1PeakDip2;
			} else if ((int)ML.V == GC.T(118632) || (int)ML.V == GC.T(118636)) {
				global::A.NK.T = useRemoveData1PeakDip2;
			} else
				global::A.UE.BT(useRemoveData1PeakDip2);
		}

        /// <summary>
        /// Despite the parameter's name, the value is stored as NK.L or passed to UE.IT.
        /// </summary>
        static public void UseRemoveData2Dip(bool useRemoveData1PeakDip) 
        {
			if (QY() == (GC.T(118644) != 0)) {
				global::A.NK.L = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118648) || (int)ML.V == GC.T(118652)) {
				global::A.NK.L = useRemoveData1PeakDip;
			} else
				global::A.UE.IT(useRemoveData1PeakDip);
        }

        /// <summary>
        /// Routes to NK.B or UE.DT.
        /// </summary>
        static public void UseRemoveData2Peak(bool useRemoveData1PeakDip) 
        {
			if (QY() == (GC.T(118660) != 0)) {
				global::A.NK.B = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118664) || (int)ML.V == GC.T(118668)) {
				global::A.NK.B = useRemoveData1PeakDip;
			} else
				global::A.UE.DT(useRemoveData1PeakDip);
        }

        /// <summary>
        /// Routes to NK.H or UE.KT.
        /// </summary>
        static public void UseRemoveData2Dip2(bool useRemoveData1PeakDip) 
        {
			if (QY() == (GC.T(118676) != 0)) {
				global::A.NK.H = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118680) || (int)ML.V == GC.T(118684)) {
				global::A.NK.H = useRemoveData1PeakDip;
			} else
				global::A.UE.KT(useRemoveData1PeakDip);
        }

        /// <summary>
        /// Routes to NK.C or UE.YT.
        /// </summary>
        static public void UseRemoveData2Peak2(bool useRemoveData1PeakDip) 
        {
			if (QY() == (GC.T(118692) != 0)) {
				global::A.NK.C = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118696) || (int)ML.V == GC.T(118700)) {
				global::A.NK.C = useRemoveData1PeakDip;
			} else
				global::A.UE.YT(useRemoveData1PeakDip);
        }

        /// <summary>
        /// Routes to NK.Q or UE.FT.
        /// </summary>
        static public void UseRemoveData1DipData2Dip(bool useRemoveData1PeakDip) 
        {
			if (QY() == (GC.T(118708) != 0)) {
				global::A.NK.Q = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118712) || (int)ML.V == GC.T(118716)) {
				global::A.NK.Q = useRemoveData1PeakDip;
			} else
				global::A.UE.FT(useRemoveData1PeakDip);
		}

        /// <summary>
        /// Routes to NK.O or UE.HT.
        /// </summary>
        static public void UseRemoveData1PeakData2Peak(bool useRemoveData1PeakDip) {

			if (QY() == (GC.T(118724) != 0)) {
				global::A.NK.O = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118728) || (int)ML.V == GC.T(118732)) {
				global::A.NK.O = useRemoveData1PeakDip;
			} else
				global::A.UE.HT(useRemoveData1PeakDip);
		}

        /// <summary>
        /// Routes to NK.X or UE.UT, with its own GC.T entries for the mode and flag tests.
        /// </summary>
        static public void UseRemoveData1DipData2Peak(bool useRemoveData1PeakDip) {

			if (QY() == (GC.T(118740) != 0)) {
				global::A.NK.X = useRemoveData1PeakDip;
			} else if ((int)ML.V == GC.T(118744) || (int)ML.V == GC.T(118748)) {
				global::A.NK.X = useRemoveData1PeakDip;
			} else
				global::A.UE.UT(useRemoveData1PeakDip);
		}

    } // End class CD
} // End namespace A
