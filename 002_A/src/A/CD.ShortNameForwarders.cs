using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace A
{
    // CD members the main window, the options form and other classes call under short names. Many
    // stand for the readable members of CD.HighLevelUtilities (same order, same shapes) or of the readable
    // MainFormProcesses (Dragon/MainFormProcesses.cs); those simply forward.
    public sealed partial class CD
    {
        /// <summary>
        /// The texts, colours and group name CD.ReferenceCommands uses; colours, title and group come from RB and
        /// the same hidden entry CD.SampleCommands uses for the unused group.
        /// </summary>
        public static class Constants
        {
            public const string MSG_DT001 = "This paraffin is assigned to a peak and cannot be deleted.";
            public const string MSG_DT002 = "Delete paraffin ";
            public const string MSG_DT002_1 = " from the reference?";
            public const string MSG_DT003 = "No valid components are selected.";
            public const string MSG_DT008 = "The reference was saved.";
            public const string MSG_DT009 = "Closing the reference chart.";
            public const string MSG_DT010 = "Reference chart closed.";
            public const string MSG_DT011 = "Rebuilding the reference.";
            public const string MSG_DT012 = "Reference rebuilt.";
            public const string MSG_DT023 = "Assigning a component to a paraffin.";
            public const string MSG_DT024 = "Component assigned.";
            public const string MSG_DT025 = "Unassigning the selected peak.";
            public const string MSG_DT026 = "Peak unassigned.";

            public static string MessageBoxTitle => global::A.RB.MessageBoxTitle;

            public static string H => global::A.RB.H;

            public static Color UnIdentifiedNormalParaffinColor => global::A.RB.UnIdentifiedNormalParaffinColor;

            public static Color IdentifiedNormalParaffinReferenceColor => global::A.RB.IdentifiedNormalParaffinReferenceColor;

            public static string UI_PARAFFIN_GROUP_UNUSED => global::A.WC.E(7893);
        }

        public static bool IsCC1ParafinRetentionTimeSetWithinParaffinList(Peak normalParaffin, string group, List<Peak> normalParaffins) => O(normalParaffin, group, normalParaffins);

        public static bool CEWithinParaffinList(string componentName, List<Peak> normalParaffins) => X(componentName, normalParaffins);

        public static void ShowRetentionTimeInUseMessage() => Y();

        public static void ShowComponentInUseMessage(string componentName) => D(componentName);

        /// <summary>
        /// True while the shown reference can be edited: a new one, or one opened for editing.
        /// </summary>
        public static bool IsReferenceChart() => MainForm.IsNewReference || JY();

        public static void IR() => AdvancedOptions();

        public static double KR() => GetPrimaryValue();

        public static double YR() => GetSecondaryValue();

        public static double CR() => GetValueRatio();

        public static double QR(string componentName, VD.WB units, ref bool isValid) => GetResponseFactor(componentName, units, ref isValid);

        public static double OR(string componentName, ref bool isValid) => GetComponentArea(componentName, ref isValid);

        public static string WR() => GetFormulaName();

        public static bool GR() => IsSpecialFormulaDefined();

        public static bool JR(double first, double second) => AreValuesValid(first, second);

        public static void AR(bool value) => ApplyMainFormOption(value);

        public static bool SR() => HasBatchFilesForProcessing();

        public static List<string> PR() => BatchFilesForProcessing();

        public static string MR(string name) => FormatName(name);

        public static List<string> ED() => ReferenceList();

        public static void BD(bool value) => SetMainFormMode(value);

        public static void DD(VD.EI componentType, int carbonNumber, VD.LI concentrationUnits) => ShowFilteredComponentResults(componentType, carbonNumber, concentrationUnits);

        /// <summary>
        /// Its one caller, UE.N, passes true once the sample's file is written: the sample is then
        /// clean (as SuccessfullySavedFile leaves it), not dirty.
        /// </summary>
        public static void KD(bool saved) => MarkSampleDirty(!saved);

        public static void YD(Control control) => ApplyToControl(control);

        public static void FD() => ViewLogFile();

        public static void HD() => ViewMessageLogFile();

        public static void UD() => ViewTraceLogFile();

        public static void ND() => DeleteComponentPlotChannels();

        public static void QD(int filterType) => SetFilterType(filterType);

        public static void OD(bool value) => UseRemoveOffsetDuringRatioCalculation(value);

        public static void XD(bool value) => UseRemoveTimeDelayDuringRatioCalculation(value);

        public static void WD(bool value) => UseRemoveData1Dip(value);

        public static void GD(bool value) => UseRemoveData1Peak(value);

        public static void JD(bool value) => UseRemoveData1Dip2(value);

        public static void AD(bool value) => UseRemoveData1Peak2(value);

        public static void SD(bool value) => UseRemoveData2Dip(value);

        public static void PD(bool value) => UseRemoveData2Peak(value);

        public static void MD(bool value) => UseRemoveData2Dip2(value);

        public static void VK(bool value) => UseRemoveData2Peak2(value);

        public static void ZK(bool value) => UseRemoveData1DipData2Dip(value);

        public static void EK(bool value) => UseRemoveData1PeakData2Peak(value);

        public static void TK(bool value) => UseRemoveData1DipData2Peak(value);

        public static string WI() => SelectedChart();

        public static void XI() => UpdateUI();

        public static void AI() => ProcessAllData();

        public static void SI() => ProcessBatch2();

        public static void MI() => SaveBatchResults();

        public static void ZR() => ProcessBatchAndSave();

        /// <summary>
        /// Hands a file to the program the system opens it with (the change log, a help
        /// document, a recent PDF report).
        /// </summary>
        public static void BR(string fileName) => OpenFile(fileName);

        /// <summary>
        /// Opens a recent text report (LB's list 5) in the program CD.HighLevelUtilities starts for it.
        /// </summary>
        public static void ER(string fileName) => OpenReference(fileName);

        public static void LI(double retentionTime) => global::Dragon.MainFormProcesses.SampleChart_MoveChartToPeakRT(retentionTime);

        public static void BI(double retentionTime) => global::Dragon.MainFormProcesses.SampleChart_MoveChartToLibraryRT(retentionTime);

        public static List<ComponentInfo> RB(VD.WB componentFileType) => global::Dragon.MainFormProcesses.LoadLibraryComponents(componentFileType);

        public static void WT(string fileName, string folder) => global::Dragon.MainFormProcesses.LoadReference2File(fileName, folder);

        public static void PL() => global::Dragon.MainFormProcesses.CloseReference2();

        public static void GL() => global::Dragon.MainFormProcesses.SaveReference1FileAs();

        public static void HB() => global::Dragon.MainFormProcesses.SavePeakDataToTxtFile();

        public static void DB() => global::Dragon.MainFormProcesses.SavePeakDataToCsvFile();

        public static void LB() => global::Dragon.MainFormProcesses.RefreshForm();

        /// <summary>
        /// Opens the options form.
        /// </summary>
        public static void OB() => global::Dragon.MainFormProcesses.ImportUpdateComponentPositions();

        /// <summary>
        /// Opens the component-library editor.
        /// </summary>
        public static void WL() => global::Dragon.MainFormProcesses.GenerateResultsOptions();

        /// <summary>
        /// Resets the change log (File | Change Log | Reset): its file is emptied.
        /// </summary>
        public static void CB()
        {
            string changeLogFile = global::A.ApplicationPaths.ChangeLogFile;
            if (string.IsNullOrEmpty(changeLogFile) || !File.Exists(changeLogFile))
                return;
            File.WriteAllText(changeLogFile, string.Empty);
        }

        /// <summary>
        /// Unassigns user-assigned peaks through a dialog: SE for a new reference, KT otherwise.
        /// </summary>
        public static void AE() => SE();

        public static void DT() => KT();

        /// <summary>
        /// Assigns the sample peak selected on the chart to the component selected in the
        /// component grid: XE for a new reference, BT (TT) otherwise.
        /// </summary>
        public static void OE()
        {
            bool doCalcsOK = false;
            ComponentInfo component = SelectedComponent();
            if (component != null)
                XE(ref doCalcsOK, true, global::A.FB.SamplePeakSelected, component);
        }

        public static void TT(ref bool doCalcsOK)
        {
            ComponentInfo component = SelectedComponent();
            if (component != null)
                BT(ref doCalcsOK, true, global::A.FB.SamplePeakSelected, component);
        }

        private static ComponentInfo SelectedComponent() => MainForm.OL.CurrentRow == null ? null : MainForm.OL.CurrentRow.DataBoundItem as ComponentInfo;

        /// <summary>
        /// The components of the rows selected in the component grid (JE hides these). A click
        /// selects cells, not rows (the grid shows no row headers), so each selected cell's row counts.
        /// </summary>
        private static List<ComponentInfo> SelectedComponents()
        {
            List<ComponentInfo> components = new List<ComponentInfo>();
            foreach (DataGridViewCell cell in MainForm.OL.SelectedCells)
                if (cell.OwningRow.DataBoundItem is ComponentInfo component && !components.Contains(component))
                    components.Add(component);
            return components;
        }

        /// <summary>
        /// Assigns the sample peak selected on the chart to the reference peak clicked on a
        /// reference chart, then refreshes the paraffin grid, the results and the sample chart.
        /// </summary>
        public static void LT(Peak referencePeak, ref bool doCalcsOK)
        {
            doCalcsOK = false;
            Peak samplePeak = global::A.FB.SamplePeakSelected;
            if (samplePeak == null || referencePeak == null)
                return;
            global::A.UE.XZ(samplePeak, referencePeak.Name, referencePeak.Group, true);
            global::A.UE.G();
            global::A.UE.IZ();
            global::A.UE.RZ(false);
            MainForm.XVZ(samplePeak, referencePeak.Name, referencePeak.Group);
            PB();
            TB();
            global::A.FB.LT(MainForm.cd);
            MainForm.SampleIsDirty = true;
            doCalcsOK = true;
        }

        /// <summary>
        /// Styles the component grid after its rows changed.
        /// </summary>
        public static void PB()
        {
            MainForm.OEZ(MainForm.OL);
            MainForm.JEZ(MainForm.OL);
            MainForm.GEZ(MainForm.OL);
        }

        public static void MB() => PB();

        /// <summary>
        /// Redraws every result view (JT, AT) after a recalculation.
        /// </summary>
        public static void BB()
        {
            JT();
            AT();
        }

        public static void TB() => BB();

        /// <summary>
        /// Blanks the sample chart before a new file is drawn on it.
        /// </summary>
        public static void YC() => global::A.FB.UT(MainForm.cd);

        /// <summary>
        /// Empties the paraffin and component grids before they are rebound.
        /// </summary>
        public static void FC()
        {
            MainForm.NA(MainForm.AL);
            MainForm.NA(MainForm.OL);
        }

        /// <summary>
        /// Sets the sample chart header to the sample colour (the reference charts get theirs in
        /// FormChartsForSelectedSampleType and FormReference2Charts).
        /// </summary>
        public static void DI()
        {
            global::A.FB.SampleChart.Header.Font.Color = global::A.FB.PE;
            global::A.FB.SampleChart.Refresh();
        }

        public static void II() => global::A.FB.WT();

        public static void IB() => global::A.FB.UT(global::A.FB.ActiveChart ?? MainForm.cd);

        public static void OL()
        {
            MainForm.CEZ();
            PB();
        }

        public static void QL()
        {
            MainForm.BZZ();
            MainForm.RVZ(MainForm.AL);
            MainForm.UVZ();
        }

        public static string GU() => global::A.ID.HE().ToString();

        public static List<ComponentInfo> TN() => MainForm.UIReferenceComponents;

        /// <summary>
        /// Moves the sample chart to the paraffin named in the clicked paraffin grid row.
        /// </summary>
        public static void ZI(string name, double windowWidth)
        {
            Peak paraffin = MainForm.UIReferenceNormalParaffins == null ? null : MainForm.UIReferenceNormalParaffins.Find(p => p.Name == name || p.Group == name);
            if (paraffin != null)
                LI(paraffin.RetentionTime);
        }

        /// <summary>
        /// Shows the active chart between the two retention times typed in the range boxes.
        /// </summary>
        public static void VI(string fromText, string toText)
        {
            double from, to;
            if (!double.TryParse(fromText, out from) || !double.TryParse(toText, out to) || from >= to)
                return;
            Steema.TeeChart.TChart chart = global::A.FB.ActiveChart ?? MainForm.cd;
            chart.Axes.Bottom.Minimum = from;
            chart.Axes.Bottom.Maximum = to;
        }

        /// <summary>
        /// Opens a sample into the sample store (UE, through CT): the given file, else the file a
        /// menu item names, else one chosen in the file dialog, which starts in the folder the
        /// item names (see ItemFolder). Sample Open and Reference 2's Append and Save As items
        /// call it (XT.MenuHandlers.cs).
        /// </summary>
        public static void ZB(string fileName, string item, bool flag)
        {
            if (string.IsNullOrEmpty(fileName) && File.Exists(item))
                fileName = item;
            if (!string.IsNullOrEmpty(fileName))
                TI(fileName, flag);
            else
            {
                folderToOpen = ItemFolder(item, false);
                CT(null, null);
            }
        }

        private static string fileToOpen;

        private static string folderToOpen;

        public static void TI(string fileName, bool flag)
        {
            fileToOpen = fileName;
            CT(null, null);
        }

        /// <summary>
        /// The file CT opens: the one TI names, else one chosen in the open dialog. A menu item's
        /// text that CT gets in the filter's place (Reference 2 Open) names a file, folder or
        /// database entry, not a dialog filter: a file is opened, else the dialog starts in the
        /// folder it names.
        /// </summary>
        private static string XT(string title, string filter, string folder)
        {
            if (fileToOpen != null)
            {
                string fileName = fileToOpen;
                fileToOpen = null;
                return fileName;
            }
            if (!string.IsNullOrEmpty(filter) && !filter.Contains("|"))
            {
                if (File.Exists(filter))
                    return filter;
                folder = ItemFolder(filter, true) ?? folder;
                filter = null;
            }
            if (folderToOpen != null)
            {
                folder = folderToOpen;
                folderToOpen = null;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title ?? string.Empty;
                if (!string.IsNullOrEmpty(filter))
                    dialog.Filter = filter;
                if (!string.IsNullOrEmpty(folder))
                    dialog.InitialDirectory = folder;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// The folder a menu item's text names: a file's folder, a folder, or the CDF (sample) or
        /// reference folder of the database entry of that name (the menus list entries, CD.FN,
        /// and recent files).
        /// </summary>
        private static string ItemFolder(string item, bool reference)
        {
            if (string.IsNullOrEmpty(item))
                return null;
            if (File.Exists(item))
                return Path.GetDirectoryName(item);
            if (Directory.Exists(item))
                return item;
            global::A.TB.EB entry = global::A.TB.L(item);
            return reference ? entry.ReferenceFolder : entry.CDFFolder;
        }

        /// <summary>
        /// Loads a file into the sample store, as ZB does: CD.WC loads the program through DL and
        /// then hands the library file to VB, judging the load by UE.XB(). Reference 1's Append
        /// and Save As items call it too (XT.MenuHandlers.cs).
        /// </summary>
        public static void VB(string fileName, string item) => ZB(fileName, item, false);

        /// <summary>
        /// With neither argument (Sample Clear, the Clear button) closes the current reference
        /// (HE). Otherwise opens Reference 1 (NZ, through DL): the given file, else the file a
        /// menu item names, else one chosen in the file dialog, which starts in the reference
        /// folder the item names.
        /// </summary>
        public static void AL(string fileName, string item)
        {
            if (fileName == null && item == null)
            {
                HE();
                return;
            }
            if (string.IsNullOrEmpty(fileName) && File.Exists(item))
                fileName = item;
            if (string.IsNullOrEmpty(fileName))
                fileName = XT(null, null, ItemFolder(item, true) ?? E);
            if (string.IsNullOrEmpty(fileName))
                return;
            if (File.Exists(fileName))
                E = Path.GetDirectoryName(fileName);
            DL(fileName, true);
        }

        /// <summary>
        /// Saves the sample (UE): under the given name, else to the file it was opened from or
        /// last saved to (UE.XD; UE.CD is the original sample file a DHA file names), else (with
        /// a menu item) under a name chosen in the save dialog, which starts in the folder the
        /// item names.
        /// </summary>
        public static void RL(string fileName, string item)
        {
            if (string.IsNullOrEmpty(fileName))
                fileName = item == null ? global::A.UE.XD() : SaveName(ItemFolder(item, false), null);
            if (string.IsNullOrEmpty(fileName))
                return;
            bool saved = false;
            global::A.UE.N(fileName, ref saved);
        }

        /// <summary>
        /// Saves the edited Reference 1 (NZ) back to its file.
        /// </summary>
        public static void XL()
        {
            bool saved = false;
            global::A.NZ.QL(global::A.NZ.VT(), ref saved);
        }

        private static string SaveName(string folder, string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                if (!string.IsNullOrEmpty(filter))
                    dialog.Filter = filter;
                if (!string.IsNullOrEmpty(folder))
                    dialog.InitialDirectory = folder;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Writes the active chart as an image to the given file or one chosen in the save dialog.
        /// </summary>
        public static void KB(string fileName, string folder)
        {
            if (string.IsNullOrEmpty(fileName))
                fileName = SaveName(folder, "PNG image (*.png)|*.png");
            if (string.IsNullOrEmpty(fileName))
                return;
            using (Bitmap image = ChartImage())
            {
                image.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                // The "File as Clipboard" entries name a folder: the file is also put on the
                // clipboard.
                if (!string.IsNullOrEmpty(folder))
                    Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { fileName });
            }
        }

        public static void UB(string fileName) => KB(fileName, null);

        private static Bitmap ChartImage()
        {
            Control chart = global::A.FB.ActiveChart ?? MainForm.cd;
            Bitmap image = new Bitmap(Math.Max(1, chart.Width), Math.Max(1, chart.Height));
            chart.DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
            return image;
        }

        /// <summary>
        /// Exports the generated results of the sample to the given file or one chosen in the save
        /// dialog.
        /// </summary>
        public static void FB(string fileName, string folder)
        {
            // Only "Save As" names the file; the "File as Clipboard" entries choose it here and
            // also put it on the clipboard.
            bool asClipboard = string.IsNullOrEmpty(fileName);
            if (asClipboard)
                fileName = SaveName(folder, "Text file (*.txt)|*.txt");
            if (string.IsNullOrEmpty(fileName))
                return;
            global::Dragon.MainFormProcesses.ExportSampleDataGenerateResults(fileName);
            // The export writes its XML under the text file name with ".txt" replaced, as
            // ExportSampleDataGenerateResults does; that file goes on the clipboard.
            string exportedFileName = fileName.Replace(".txt", ".xml");
            if (asClipboard && File.Exists(exportedFileName))
                Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { exportedFileName });
        }

        /// <summary>
        /// Prints the report, then runs the user programs that ask to run after a report.
        /// </summary>
        public static void YT()
        {
            global::A.WL.Report_Run();
            NC();
        }

        /// <summary>
        /// Prints the active chart on one page.
        /// </summary>
        public static void OT()
        {
            using (Bitmap image = ChartImage())
            using (PrintDocument document = new PrintDocument())
            {
                string printerName = global::A.WL.Printer_Name();
                if (!string.IsNullOrEmpty(printerName))
                    document.PrinterSettings.PrinterName = printerName;
                document.PrintPage += (sender, e) =>
                {
                    Rectangle bounds = e.MarginBounds;
                    float scale = Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height);
                    e.Graphics.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
                };
                document.Print();
            }
        }

        /// <summary>
        /// Automatic run of one sample: loads the reference named on the command line as WC does
        /// (DEFAULT stands for TK.F), then processes and saves the batch. A reference that is not
        /// there or does not load stops the run, with WC's message for the latter.
        /// </summary>
        public static void XC()
        {
            bool isValid = false;
            string referencePath = GetProgramPath(ref isValid);
            if (string.IsNullOrEmpty(referencePath))
                return;
            if (LoadProgramFile(referencePath))
                ProcessBatchAndSave();
        }
    }
}
