/*
 * Drives the main form's sample and reference operations as static methods: adding library
 * components to the sample, saving and loading peak assignments, copying the Reference1 file,
 * loading and closing Reference2, rebuilding the results views, and moving chart cursors and
 * labels. Most methods work on the shared MainForm and its three charts (cd for the sample, ce for
 * Reference1, cf for Reference2) together with static helper classes such as FB, UE, NZ and XZ.
 * Most operations first check a guard such as SampleIsLocked, ValidateSample or Reference1Loaded,
 * and return silently when it fails. Work that reassigns peaks or components is bracketed by
 * ID.F(MainForm, true, null) and ID.F(MainForm, false, null). In AddLibraryComponentsToSample and
 * LoadPeakDataFromXmlFile that work is followed by RefreshForm, which drives FormConfirmedOK and
 * DataResultsRefresh.
 */
using System;
using A;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DragonIIDHA;
using ADragonApp.DI;
using GT = DragonIIDHA.GT;

namespace Dragon
{
    // Sample Add/Delete processes
    public sealed partial class MainFormProcesses
    {
        /// <summary>
        /// Adds chosen library components to the current sample. It stops silently when
        /// SampleIsLocked is true or the selection returns null. It stops with an information
        /// message when GetComponentsNotInSample leaves nothing to offer. All of these exits come
        /// before ID.F(MainForm, true, null), so the true and false ID.F calls are only made once
        /// the work starts.
        /// </summary>
        public static void AddLibraryComponentsToSample()
        {
            KB.R("AddLibraryComponentsToSample Started", false);

            if (SampleIsLocked() == true)
                return;

            List<ComponentInfo> libraryComponents = GetLibraryComponents();
            List<ComponentInfo> newComponents = GetComponentsNotInSample(libraryComponents);

            if (newComponents.Count == 0)
            {
                KB.B("No new library components available to add.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                return;
            }

            // A null selection ends the method. An empty list passes this check and still runs
            // every refresh step below, with no component added.
            List<ComponentInfo> selectedComponents = SelectComponentsToAdd(newComponents);
            if (selectedComponents == null)
                return;

            ID.F(MainForm, true, null);

            // Each selected component goes through NZ.OL, MainForm.PEZ and MainForm.MEZ in that
            // order before the next one starts. The three calls on MainForm.OL after the loop run
            // once for the whole batch.
            foreach (ComponentInfo component in selectedComponents)
            {
                NZ.OL(component);
                MainForm.PEZ(component);
                MainForm.MEZ();
            }

            MainForm.OEZ(MainForm.OL);
            MainForm.JEZ(MainForm.OL);
            MainForm.GEZ(MainForm.OL);

            RefreshForm();

            FB.LT(MainForm.cd);

            // The sample is marked as changed only after the grids and the sample chart have been
            // refreshed.
            MainForm.SampleIsDirty = true;
            MainForm.Refresh();

            KB.R("AddLibraryComponentsToSample Ended", false);

            ID.F(MainForm, false, null);
        }

        /// <summary>
        /// Copies the loaded Reference1 file to a name chosen through ID.R. It needs
        /// Reference1Loaded true and SampleIsLocked false. Cancelling ID.R, or choosing the name
        /// returned by NZ.VT, stops before FF.F runs.
        /// </summary>
        public static void SaveReference1FileAs()
        {
            KB.R("SaveReference1FileAs Started", false);

            if (Reference1Loaded() == false)
                return;

            if (SampleIsLocked())
                return;

            Cursor saveCursor = MainForm.Cursor;

            bool cancelled = false;

            VD.WB componentFileType = ID.HE();
            QU componentLibrary = new QU();
            string libraryFileName = componentLibrary.N;
            // The suggested name is the library file's folder plus the VD.WB value's name and
            // .txt. For example, a library file Lib\master.xml with VD.WB.UserLibrary gives
            // Lib\UserLibrary.txt.
            string fileName =
                Path.GetDirectoryName(libraryFileName) + "\\" + componentFileType.ToString() + ".txt";

            ID.R(ref fileName, ref cancelled, RB.H);
            if (cancelled == true)
                return;

            string currentFileName = NZ.VT();
            // This is an exact, case-sensitive string comparison, so only an identical path string
            // is refused.
            if (currentFileName == fileName)
            {
                KB.B("Cannot save over the file currently loaded.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            FF.F(currentFileName, fileName);
            Cursor.Current = saveCursor;

            // Success is judged only by whether a file exists at the target path after FF.F
            // returns. If none does, the text from KB.U() is shown as an error.
            if (File.Exists(fileName) == false)
                KB.B(KB.U(), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            else
                KB.B("Completed successfully.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);

            KB.R("SaveReference1FileAs Ended", false);
        }

        /// <summary>
        /// Opens the VL dialog for the selected Reference1 peak, modally and centred on its parent.
        /// Nothing happens when FB.Reference1Chart or FB.Reference1PeakSelected is null.
        /// </summary>
        public static void ShowReference1PeakDetails()
        {
            if (FB.Reference1Chart == null)
                return;

            Peak peak = FB.Reference1PeakSelected;
            if (peak == null)
                return;

            VL frmPeak = new VL(peak, true);
            frmPeak.StartPosition = FormStartPosition.CenterParent;
            frmPeak.ShowDialog();
        }

        /// <summary>
        /// Chooses a Reference2 file through SelectReference2File, hands it to XZ, and then draws
        /// it on chart cf. L carries the folder passed to the next selection. L is seeded from T
        /// only when both arguments and L are empty and T is not.
        /// </summary>
        public static void LoadReference2File(string initialFileName, string initialFolder)
        {
            KB.R("LoadReference2File Started", false);

            if (string.IsNullOrEmpty(initialFileName) &&
                string.IsNullOrEmpty(initialFolder) &&
                string.IsNullOrEmpty(L) &&
                (string.IsNullOrEmpty(T) == false))
                L = T;

            string fileName = SelectReference2File(initialFileName, initialFolder, false, L);
            if (string.IsNullOrEmpty(fileName))
                return;

            // L is updated only for a path that exists, so the folder of a name not on disk is not
            // kept.
            if (File.Exists(fileName))
                L = Path.GetDirectoryName(fileName);

            Cursor saveCursor = MainForm.Cursor;
            Cursor.Current = Cursors.WaitCursor;

            XZ.V(fileName);
            // Loading continues only when XZ.I() returns a positive value. Otherwise the cursor is
            // restored and the method returns without XZ.E, XZ.T, the chart update or the closing
            // KB.R call.
            if ((XZ.I() > 0) == false)
            {
                Cursor.Current = saveCursor;
                return;
            }

            XZ.E();
            XZ.T();

            // Chart cf is filled from fileName on VD.GB.PeakChannel as VD.AB.Reference2Data, and
            // MainForm.NS runs only after that.
            FB.TT(MainForm.cf, VD.GB.PeakChannel, fileName, VD.AB.Reference2Data);
            MainForm.NS();

            Cursor.Current = saveCursor;

            KB.R("LoadReference2File Ended", false);
        }

        /// <summary>
        /// Works on whichever chart the caller passes. CloseReference2 passes MainForm.cf, the
        /// chart that LoadReference2File fills.
        /// </summary>
        public static void ClearReference2Chart(Steema.TeeChart.TChart chart)
        {
            XZ.Z();
            FB.UT(chart);
            FB.ZB(false);
        }

        /// <summary>
        /// Clears the Reference2 chart, then takes one follow-up. If Reference1 is loaded it calls
        /// MainForm.AA; otherwise, if the sample validates, it calls MainForm.ES. The closing KB.R
        /// call runs only when neither follow-up is taken.
        /// </summary>
        public static void CloseReference2()
        {
            KB.R("CloseReference2 Started", false);

            ClearReference2Chart(MainForm.cf);
            MainForm.QS();
            XZ.Z();

            if (Reference1Loaded())
                MainForm.AA();
            else if ((ValidateSample() == true) && (Reference1Loaded() == false))
                MainForm.ES();
            else
                KB.R("CloseReference2 Ended", false);
        }

        /// <summary>
        /// Same as ShowReference1PeakDetails, but reads FB.Reference2Chart and
        /// FB.Reference2PeakSelected.
        /// </summary>
        public static void ShowReference2PeakDetails()
        {
            if (FB.Reference2Chart == null)
                return;

            Peak peak = FB.Reference2PeakSelected;
            if (peak == null)
                return;

            VL frmPeak = new VL(peak, true);
            frmPeak.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frmPeak.ShowDialog();
        }

        /// <summary>
        /// When TK.K is false only the grids are disabled. The results rebuild in FormConfirmedOK
        /// runs only when TK.K is true.
        /// </summary>
        public static void RefreshForm()
        {
            if (TK.K)
            {
                FormConfirmedOK();
                SampleChartGridsEnable(true);
            }
            else
            {
                SampleChartGridsEnable(false);
            }
        }

        /// <summary>
        /// Called from RefreshForm only when TK.K is true. The two MainForm calls run after
        /// DataResultsRefresh has rebuilt the results views.
        /// </summary>
        public static void FormConfirmedOK()
        {
            DataResultsRefresh();
            MainForm.HLZ();
            MainForm.FLZ();
        }

        /// <summary>
        /// Rebuilds every results view from one YieldStructure. Each block begins with MainForm.NA
        /// on its target and then fills it. The same ComponentResults list is handed to each block
        /// that takes results, so they all read one list.
        /// </summary>
        public static void DataResultsRefresh()
        {
            KB.R("DataResultsRefresh Start", false);

            // TableViewSampleComponentActive is called again for the second test rather than
            // stored, so the second test sees any change made by TC.E.
            if (TableViewSampleComponentActive())
                TC.E();
            if (TableViewSampleComponentActive() == false)
                TC.V();

            YieldStructure Result = new YieldStructure(false, false, false);

            List<BasicComponentResult> results = Result.ComponentResults;

            MainForm.NA(MainForm.FB);
            MainForm.DLZ(results);
            MainForm.YLZ(MainForm.FB);
            MainForm.CTZ();
            MainForm.QTZ();

            MainForm.NA(MainForm.NR);
            MainForm.SLZ(results);
            MainForm.MLZ();
            MainForm.VBZ();

            MainForm.NA(MainForm.GR);
            MainForm.XBZ();
            MainForm.GBZ();
            MainForm.JIZ(results);

            MainForm.NA(MainForm.BD);
            MainForm.DIZ(results);
            MainForm.KIZ();

            MainForm.NA(MainForm.OK);
            MainForm.NA(MainForm.AK);
            MainForm.UIZ(results);
            MainForm.NIZ(MainForm.OK);
            MainForm.NIZ(MainForm.AK);

            // The BY block has two mutually exclusive branches: MainForm.WIZ when IsOneComponent
            // is false, otherwise MainForm.GIZ followed by MainForm.XIZ.
            MainForm.NA(MainForm.BY);
            if (IsOneComponent() == false)
                MainForm.WIZ();
            if (IsOneComponent())
            {
                MainForm.GIZ();
                MainForm.XIZ();
            }

            // The PB, VI and TI blocks repeat the same FBZ and UBZ pair, with VD.LI.Sample,
            // VD.LI.Reference1 and VD.LI.Reference2 respectively.
            MainForm.NA(MainForm.PB);
            MainForm.FBZ(MainForm.PB, VD.LI.Sample);
            MainForm.UBZ(MainForm.PB);

            MainForm.NA(MainForm.VI);
            MainForm.FBZ(MainForm.VI, VD.LI.Reference1);
            MainForm.UBZ(MainForm.VI);

            MainForm.NA(MainForm.TI);
            MainForm.FBZ(MainForm.TI, VD.LI.Reference2);
            MainForm.UBZ(MainForm.TI);

            MainForm.YA();
            MainForm.FA();

            EN.V();
            EN.Z();
            EN.E();

            // The extra LD calls, including the results list under the name ComponentResults, run
            // only when LD.R() is true.
            if (LD.R())
            {
                LD.V("DataResultsRefresh");
                LD.Z("ComponentResults", results);
            }

            KB.R("DataResultsRefresh End", false);
        }

        /// <summary>
        /// Shows the GT dialog modally, centred on its parent.
        /// </summary>
        public static void GenerateResultsOptions()
        {
            // User changes values in GenerateResults Dialog
            var frmIntegrationOptions = new GT();
            frmIntegrationOptions.StartPosition = FormStartPosition.CenterParent;
            var result = frmIntegrationOptions.ShowDialog();
        }

        /// <summary>
        /// Reads components from ApplicationPaths.MasterComponentLibraryPath through PU.Z, whose
        /// third argument is true only for VD.WB.UserLibrary. When PU.Z leaves Result false, its
        /// Message is shown as an error and null is returned, so callers must check for null.
        /// </summary>
        public static List<ComponentInfo> LoadLibraryComponents(VD.WB componentFileType)
        {
            bool Result = true;
            string Message = string.Empty;

            bool UserAction = false;
            if (componentFileType == VD.WB.UserLibrary)
                UserAction = true;

            List<ComponentInfo> components =
                PU.Z(ApplicationPaths.MasterComponentLibraryPath, componentFileType, UserAction, ref Message, ref Result);

            if (Result == true)
                return components;

            KB.B(Message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            return null;
        }

        /// <summary>
        /// Writes the sample's peak data through DragonHoldingFileFunctions.K. It runs only when
        /// the sample validates and Reference1 is not loaded.
        /// </summary>
        public static void SavePeakDataToCsvFile()
        {
            if (ValidateSample() == false)
                return;

            if (Reference1Loaded() == true)
                return;

            Cursor saveCursor = MainForm.Cursor;
            Cursor.Current = Cursors.WaitCursor;

            bool PermissionsRequired = false;

            NU generatedResults = new NU();
            QU sample = new QU();
            // HF.R builds the proposed name from a new NU and QU. Those same two objects are later
            // passed to DragonHoldingFileFunctions.K.
            string fileName =
                HF.R(generatedResults, sample);

            // The ID.O step runs only when the proposed name's folder exists. Cancelling it
            // empties fileName, which is still passed to ID.D afterwards.
            if (Directory.Exists(Path.GetDirectoryName(fileName)) == true)
            {
                bool Cancelled = false;
                ID.O(fileName, ref Cancelled);
                if (Cancelled == true)
                    fileName = string.Empty;
            }
            ID.D(ref fileName, ref PermissionsRequired, RB.N);

            // The cursor is reset only on this path. When DragonHoldingFileFunctions.K fails, or on success, the wait
            // cursor set above is never restored in this method.
            if (PermissionsRequired == true)
            {
                Cursor.Current = saveCursor;
                return;
            }

            bool Result = false;
            // Result stays false unless DragonHoldingFileFunctions.K sets it. Without that, neither the saved-file
            // bookkeeping nor the success message runs.
            DragonHoldingFileFunctions.K(fileName, generatedResults, sample, ref Result);
            if (Result == true)
            {
                SuccessfullySavedFile(fileName);

                KB.B("Completed successfully.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
        }

        /// <summary>
        /// Reassigns sample peaks from a holding file read by DragonHoldingFileFunctions.G. Each
        /// entry is matched to a peak by UE.FK(p.PeakRT), and entries whose peak is not found are
        /// skipped without setting any flag. isError and errorMessage are reset first, so an empty
        /// or missing fileName returns with both still clear.
        /// </summary>
        public static void LoadPeakDataFromXmlFile(string fileName, ref bool isError, ref string errorMessage)
        {
            isError = false;
            errorMessage = string.Empty;

            bool sampleRequired = false;
            bool componentMissing = false;
            bool groupSame = false;
            bool groupMissing = false;

            if (string.IsNullOrEmpty(fileName))
                return;

            if (File.Exists(fileName) == false)
                return;

            List<DragonHoldingFileFunctions.HoldingPeak> peaks =
                DragonHoldingFileFunctions.G(fileName, ref isError);

            // A read failure returns before ID.F(MainForm, true, null), so every return path
            // leaves the true and false ID.F calls paired.
            if (isError == true)
            {
                errorMessage = "Cannot load peak positions from file.";
                return;
            }

            ID.F(MainForm, true, null);

            // First pass handles peaks whose group fails ComponentInfo.AZ. Grouped peaks are skipped here and
            // assigned in the second pass, so every group entry is applied after all the plain
            // assignments.
            foreach (DragonHoldingFileFunctions.HoldingPeak p in peaks)
            {
                Peak selectPeak =
                    UE.FK(p.PeakRT);

                if (selectPeak != null)
                {
                    if (ComponentInfo.AZ(p.PeakGroup) == true)
                        continue;

                    // sampleRequired records that at least one ungrouped entry matched a peak,
                    // even if its component is then not found.
                    sampleRequired = true;

                    ComponentInfo component =
                        ComponentInfo.BZ(p.ComponentName);
                    if (component != null)
                    {
                        // After G succeeds, isError is changed only through
                        // Peaks_UpdateComponentIndex, here and in the second pass, so the caller
                        // sees the value those calls leave.
                        Peaks_UpdateComponentIndex(ref isError, true, selectPeak, component);
                        if (isError == true)
                            componentMissing = true;
                    }
                    else
                        componentMissing = true;
                }
            }

            foreach (DragonHoldingFileFunctions.HoldingPeak p in peaks)
            {
                Peak selectPeak =
                    UE.FK(p.PeakRT);

                if (selectPeak != null)
                {
                    if (ComponentInfo.AZ(p.PeakGroup) == false)
                        continue;

                    // groupSame is set for every grouped entry that matched a peak, before its
                    // component is looked up.
                    groupSame = true;

                    // The name test uses ToUpper, so tstd or Tstd also takes this branch. Such
                    // peaks are named TSTD and given the file's group directly, with no component
                    // lookup.
                    if (p.PeakName.ToUpper() == "TSTD")
                    {
                        UE.FZ(selectPeak, "TSTD");
                        UE.CZ(selectPeak, p.PeakGroup);
                        UE.UZ(selectPeak, false);
                        UE.OZ(selectPeak, false);
                    }
                    else
                    {
                        ComponentInfo component =
                            ComponentInfo.BZ(p.ComponentName);
                        if (component != null)
                        {
                            Peaks_UpdateComponentIndex(ref isError, true, selectPeak, component);
                            if (isError == true)
                                groupMissing = true;
                        }
                        else
                            groupMissing = true;
                    }
                }
            }

            // After both passes, UE.RZ(false), MainForm.FVZ, RefreshForm and FB.LT on the sample
            // chart run once for the whole file.
            UE.RZ(false);

            MainForm.FVZ();

            RefreshForm();

            FB.LT(MainForm.cd);

            // At most one message is set: the first two tests differ on groupSame, and the third
            // needs sampleRequired false. Example: one ungrouped entry assigned and one grouped
            // entry with no component gives sampleRequired true, componentMissing false, groupSame
            // true and groupMissing true, so the sample list text is used.
            if ((sampleRequired == true) &&
                (componentMissing == false) &&
                (groupSame == true) &&
                (groupMissing == true))
                errorMessage = "Some Peaks saved in file are not avaialble in the sample list.";
            if ((sampleRequired == true) &&
                (componentMissing == false) &&
                (groupSame == false))
                errorMessage = "Some Peaks saved in file are not avaialble in the group list.";
            if ((groupSame == true) &&
                (groupMissing == false) &&
                (sampleRequired == false))
                errorMessage = "Some Peaks saved in file are not avaialble in the sample or group list.";

            ID.F(MainForm, false, null);
        }

        /// <summary>
        /// Writes peak data through DragonHoldingFileFunctions.Y. It requires FileIsReadOnly false,
        /// Reference1 not loaded and a valid sample. The name starts empty and is passed to ID.D by
        /// reference, which may change it.
        /// </summary>
        public static void SavePeakDataToTxtFile()
        {
            if (FileIsReadOnly() == true)
                return;

            if (Reference1Loaded())
                return;

            if (ValidateSample() == false)
                return;

            Cursor saveCursor = MainForm.Cursor;
            Cursor.Current = Cursors.WaitCursor;

            bool PermissionsRequired = false;

            NU generatedResults = new NU();
            string fileName = string.Empty;

            ID.D(ref fileName, ref PermissionsRequired, RB.N);

            if (PermissionsRequired == true)
            {
                Cursor.Current = saveCursor;
                return;
            }

            // As in SavePeakDataToCsvFile, SuccessfullySavedFile and the success message depend
            // only on the write call setting Result to true.
            bool Result = false;
            DragonHoldingFileFunctions.Y(fileName, generatedResults, ref Result);
            if (Result == true)
            {
                SuccessfullySavedFile(fileName);
                KB.B("Completed successfully.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
        }

        /// <summary>
        /// Imports peak assignments from a text file. An empty fileName is first replaced through
        /// the ID.I open dialog. Two header checks may then ask the user whether to continue, and
        /// only after both does LoadPeakDataFromTextFile apply the assignments.
        /// </summary>
        public static void LoadPeakDataFromTxtFile(string fileName)
        {
            if (FileIsReadOnly() == true)
                return;
            if (Reference1Loaded())
                return;
            if (ValidateSample() == false)
                return;

            KB.R("LoadPeakDataFromTxtFile Started", false);

            NU generatedResults = new NU();

            string validedFileName = string.Empty;
            bool cancelled = false;

            if (string.IsNullOrEmpty(fileName))
            {
                ID.I(VD.ZI.OpenPeakDataTextFile, ref fileName, ref cancelled, null);

                if (cancelled == true)
                    return;
            }

            // A name that does not exist on disk ends the method with no message. validedFileName
            // stays empty only when the dialog returned an empty name without cancelling. In that
            // case DragonHoldingFileFunctions.N and DragonHoldingFileFunctions.C still run with an empty string.
            if (string.IsNullOrEmpty(fileName) == false)
            {
                if (File.Exists(fileName) == false)
                    return;

                if (File.Exists(fileName) == true)
                    validedFileName = fileName;
            }

            string errorMessageHeader = string.Empty;
            // DragonHoldingFileFunctions.N returning true means the header found a problem. The user may still continue,
            // and Cancel stops before any peak is touched.
            if (DragonHoldingFileFunctions.N(generatedResults, validedFileName, ref errorMessageHeader) == true)
            {
                DialogResult result =
                    MessageBox.Show(errorMessageHeader + Environment.NewLine + "Continue import?", RB.MessageBoxTitle, MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                    return;
            }

            string errorMessageSample = string.Empty;
            if (DragonHoldingFileFunctions.C(validedFileName, ref errorMessageSample) == true)
            {
                DialogResult result =
                    MessageBox.Show(errorMessageSample + Environment.NewLine + "Continue import?", RB.MessageBoxTitle, MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                    return;
            }

            bool isError = false;
            string errorMessage = string.Empty;

            Cursor cursor = MainForm.Cursor;
            Cursor.Current = Cursors.WaitCursor;

            // UE.TE runs only when UE.DB() is true, and always before the new assignments are
            // loaded.
            if (UE.DB() == true) // HasPeaks
                UE.TE();

            LoadPeakDataFromTextFile(validedFileName, ref isError, ref errorMessage);
            // Only isError decides whether a message appears. Mismatch text left in errorMessage
            // while isError is false is not shown here.
            if (isError == true)
                KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

            Cursor.Current = cursor;
            ((Control)MainForm.cd).Refresh();

            KB.R("LoadPeakDataFromTxtFile Ended", false);
        }

        /// <summary>
        /// Follows the same two-pass layout and flag logic as LoadPeakDataFromXmlFile, with these
        /// differences. Components are found by ComponentInfo.IZ from the name, the group and the
        /// matched peak's RetentionTime, and assigned with Peaks_UpdateComponentGroupIndex. The
        /// method ends with UE.DZ(false) and MainForm.FVZ, without calling RefreshForm.
        /// </summary>
        public static void LoadPeakDataFromTextFile(string fileName, ref bool isError, ref string errorMessage)
        {
            isError = false;
            errorMessage = string.Empty;

            bool sampleRequired = false;
            bool componentMissing = false;
            bool groupSame = false;
            bool groupMissing = false;

            if (string.IsNullOrEmpty(fileName))
                return;

            if (File.Exists(fileName) == false)
                return;

            List<DragonHoldingFileFunctions.HoldingPeak> peaks =
                DragonHoldingFileFunctions.G(fileName, ref isError);

            if (isError == true)
            {
                errorMessage = "Cannot load peak positions from file.";
                return;
            }

            ID.F(MainForm, true, null);

            foreach (DragonHoldingFileFunctions.HoldingPeak p in peaks)
            {
                Peak selectPeak =
                    UE.FK(p.PeakRT);

                if (selectPeak != null)
                {
                    if (ComponentInfo.AZ(p.PeakGroup) == true)
                        continue;

                    // Here sampleRequired is set before the component lookup, so it is true even
                    // when IZ returns null.
                    sampleRequired = true;

                    // Use component list and group to find unique component
                    ComponentInfo component =
                            ComponentInfo.IZ(p.PeakName, p.PeakGroup, selectPeak.RetentionTime);
                    if (component != null)
                    {
                        // A component with a group that fails ComponentInfo.AZ, or whose group differs from
                        // the file entry, is not assigned. It only sets groupMissing.
                        if (ComponentInfo.AZ(component.Group) == true)
                        {
                            groupMissing = true;
                            continue;
                        }

                        if (component.Group != p.PeakGroup)
                        {
                            groupMissing = true;
                            continue;
                        }
                        else
                        {
                            Peaks_UpdateComponentGroupIndex(ref isError, true, selectPeak, component);
                            if (isError == true)
                                componentMissing = true;
                        }
                    }
                    else
                        componentMissing = true;
                }
            }

            foreach (DragonHoldingFileFunctions.HoldingPeak p in peaks)
            {
                Peak selectPeak =
                    UE.FK(p.PeakRT);

                if (selectPeak != null)
                {
                    // Only entries whose group passes ComponentInfo.AZ are handled here. Unlike
                    // the XML version there is no TSTD branch, so every grouped entry goes through
                    // IZ.
                    if (ComponentInfo.AZ(p.PeakGroup) == false)
                        continue;

                    groupSame = true;

                    ComponentInfo component =
                            ComponentInfo.IZ(p.PeakName, p.PeakGroup, selectPeak.RetentionTime);
                    if (component != null)
                    {
                        Peaks_UpdateComponentGroupIndex(ref isError, true, selectPeak, component);
                        if (isError == true)
                            groupMissing = true;
                    }
                    else
                        groupMissing = true;
                }
            }

            UE.DZ(false);

            MainForm.FVZ();

            // Uses the same message selection as the XML version. For example, ungrouped entries
            // that all assign, with no grouped entries, give sampleRequired true, componentMissing
            // false and groupSame false, so the group list text is set.
            if ((sampleRequired == true) &&
                (componentMissing == false) &&
                (groupSame == true) &&
                (groupMissing == true))
                errorMessage = "Some Peaks saved in file are not avaialble in the sample list.";
            if ((sampleRequired == true) &&
                (componentMissing == false) &&
                (groupSame == false))
                errorMessage = "Some Peaks saved in file are not avaialble in the group list.";
            if ((groupSame == true) &&
                (groupMissing == false) &&
                (sampleRequired == false))
                errorMessage = "Some Peaks saved in file are not avaialble in the sample or group list.";

            ID.F(MainForm, false, null);
        }

        /// <summary>
        /// Deletes a file picked through ID.I, starting in ApplicationPaths.DefaultHoldingFolder. A
        /// cancel, an empty name, HF.ZZ returning true, or a name not on disk each return with no
        /// message.
        /// </summary>
        public static void DeleteSampleDataFile()
        {
            string fileName = string.Empty;

            bool cancelled = false;

            string folder = ApplicationPaths.DefaultHoldingFolder;

            ID.I(VD.ZI.DeleteSampleDataFile, ref fileName, ref cancelled, folder);
            if (cancelled == true)
                return;

            if (string.IsNullOrEmpty(fileName))
                return;

            if (HF.ZZ(fileName) == true)
                return;

            if (File.Exists(fileName) == false)
                return;

            // An exception from either File.Delete or RemoveComponentIndex reaches the same catch,
            // so the error message can appear after the file itself is already gone.
            try
            {
                File.Delete(fileName);

                RemoveComponentIndex(fileName);

                KB.B("Completed successfully.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
            }
            catch (Exception)
            {
                KB.B("Cannot delete file.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
        }

        /// <summary>
        /// Exports the generated results as XML under a name derived from the given one. Every
        /// guard returns silently: IK.O true, an invalid sample, Reference1 loaded, no valid sample
        /// data, an empty name or folder, or HF.VZ true.
        /// </summary>
        public static void ExportSampleDataGenerateResults(string fileName)
        {
            if (IK.O == true)
                return;
            if (ValidateSample() == false)
                return;
            if (Reference1Loaded() == true)
                return;
            if (ValidSampleDataLoaded() == false)
                return;
            if (string.IsNullOrEmpty(fileName))
                return;
            if (string.IsNullOrEmpty(Path.GetDirectoryName(fileName)))
                return;
            if (HF.VZ(fileName) == true)
                return;

            // Replace is case-sensitive and changes every .txt in the string. For example,
            // results.txt becomes results.xml, while a name without .txt is used unchanged.
            string exportGenerateResultsXmlFileName = fileName.Replace(".txt", ".xml");

            NU generatedResults = new NU();
            QU sample = new QU();

            bool Result = false;
            DragonHoldingFileFunctions.K(exportGenerateResultsXmlFileName, generatedResults, sample, ref Result);
            if (Result == true)
            {
                SuccessfullySavedFile(exportGenerateResultsXmlFileName);
            }
        }

        /// <summary>
        /// Shows the MT dialog modally, centred on its parent.
        /// </summary>
        public static void ImportUpdateComponentPositions()
        {
            var frmIntegrationOptions = new MT();
            frmIntegrationOptions.StartPosition = FormStartPosition.CenterParent;
            var result = frmIntegrationOptions.ShowDialog();
        }

        public static void LoadFormLoadedSampleData()
        {
            MainForm.KP();
        }

        /// <summary>
        /// FB.SB runs once first. Then each of the three charts cd, ce and cf gets FB.KT followed
        /// by FB.DT on VD.GB.PeakChannel.
        /// </summary>
        public static void CompoundChart_SetupAllChartCursors()
        {
            FB.SB();

            FB.KT(MainForm.cd);
            FB.DT(MainForm.cd, VD.GB.PeakChannel);

            FB.KT(MainForm.ce);
            FB.DT(MainForm.ce, VD.GB.PeakChannel);

            FB.KT(MainForm.cf);
            FB.DT(MainForm.cf, VD.GB.PeakChannel);
        }

        /// <summary>
        /// Finds the peak for readFileName with the lookup that matches chartType: UE.FK for the
        /// sample, NZ.QT for Reference1, XZ.EZ for Reference2. A found peak is passed to FB.OB;
        /// otherwise FB.GB is called on the chart. A null chart, a null or empty name, or any other
        /// chartType value does nothing.
        /// </summary>
        public static void CompoundChart_UpdateSampleChartCursorPositions(Steema.TeeChart.TChart chart, VD.TI chartType, string readFileName)
        {
            if (chart == null)
                return;
            if (readFileName == null)
                return;
            if (readFileName.Length == 0)
                return;

            Peak peak = null;

            if (chartType == VD.TI.SampleChart)
            {
                peak =
                    UE.FK(readFileName);
                if (peak == null)
                    FB.GB(chart);
                else
                    FB.OB(chart, peak);
            }

            if (chartType == VD.TI.Reference1Chart)
            {
                peak = NZ.QT(readFileName);
                if (peak == null)
                    FB.GB(chart);
                else
                    FB.OB(chart, peak);
            }

            if (chartType == VD.TI.Reference2Chart)
            {
                peak = XZ.EZ(readFileName);
                if (peak == null)
                    FB.GB(chart);
                else
                    FB.OB(chart, peak);
            }
        }

        /// <summary>
        /// Result is reset to false and becomes true only when Reference1 is loaded and NZ.DE
        /// returns a number. The peak cursor update runs before the NaN test, so it still happens
        /// when Result stays false.
        /// </summary>
        public static void Reference1Chart_UpdateCursorPosition(string readFileName, ref bool Result)
        {
            double readFileTime = double.NaN;

            Result = false;

            if (Reference1Loaded() == true)
            {
                CompoundChart_UpdateSampleChartCursorPositions(MainForm.ce, VD.TI.Reference1Chart, readFileName);
                readFileTime =
                    NZ.DE(readFileName);
                if (double.IsNaN(readFileTime))
                    return;
                FB.EL(MainForm.ce, readFileTime);

                Result = true;
            }
        }

        /// <summary>
        /// Same pattern as the Reference1 version, using Reference2Loaded, chart cf and XZ.U for
        /// the time.
        /// </summary>
        public static void Reference2Chart_UpdateCursorPosition(string readFileName, ref bool Result)
        {
            double readFileTime = double.NaN;

            Result = false;

            if (Reference2Loaded() == true)
            {
                CompoundChart_UpdateSampleChartCursorPositions(MainForm.cf, VD.TI.Reference2Chart, readFileName);
                readFileTime =
                    XZ.U(readFileName);
                if (double.IsNaN(readFileTime))
                    return;
                FB.EL(MainForm.cf, readFileTime);

                Result = true;
            }
        }

        /// <summary>
        /// Same pattern for sample chart cd, gated by ValidateSample and using UE.MR for the time.
        /// </summary>
        public static void SampleChart_UpdateCursorPosition(string readFileName, ref bool Result)
        {
            double readFileTime = double.NaN;

            Result = false;

            if (ValidateSample() == true)
            {
                CompoundChart_UpdateSampleChartCursorPositions(MainForm.cd, VD.TI.SampleChart, readFileName);
                readFileTime =
                    UE.MR(readFileName);
                if (double.IsNaN(readFileTime))
                    return;
                FB.EL(MainForm.cd, readFileTime);

                Result = true;
            }
        }

        /// <summary>
        /// FB.GB is the same call that CompoundChart_UpdateSampleChartCursorPositions makes when no
        /// peak is found for a name.
        /// </summary>
        public static void SampleChart_SetupChannelLabel()
        {
            FB.GB(MainForm.cd);
        }

        public static void Reference1Chart_SetupChannelLabel()
        {
            FB.GB(MainForm.ce);
        }

        /// <summary>
        /// Moves the sample chart to the peak that UE.GB finds for readFileTime with the argument
        /// 5. A result of -1 ends the method; any other value is used as an index into the F list
        /// of a new NU.
        /// </summary>
        public static void SampleChart_MoveChartToPeakRT(double readFileTime)
        {
            if (ValidateSample() == false)
                return;

            int testPeakIndex =
                UE.GB(readFileTime, 5);
            if (testPeakIndex == -1)
                return;

            NU generatedResults = new NU();

            Peak testPeak = generatedResults.F[testPeakIndex];

            // Places the time with FB.EL and uses the peak channel and VD.JB.Peak.
            // SampleChart_MoveChartToLibraryRT differs only in using FB.TL, VD.GB.LibraryChannel
            // and VD.JB.Library.
            FB.EL(MainForm.cd, readFileTime);

            FB.OT(MainForm.cd);
            FB.XT(VD.GB.PeakChannel);

            FB.DL(VD.JB.Peak);
            FB.XB(FB.SampleChart, testPeak);

            SetupChannelLabels();
        }

        public static void SampleChart_MoveChartToLibraryRT(double readFileTime)
        {
            if (ValidateSample() == false)
                return;

            int testPeakIndex =
                UE.GB(readFileTime, 5);
            if (testPeakIndex == -1)
                return;

            NU generatedResults = new NU();
            Peak testPeak = generatedResults.F[testPeakIndex];

            FB.TL(MainForm.cd, readFileTime);

            FB.OT(MainForm.cd);
            FB.XT(VD.GB.LibraryChannel);

            FB.DL(VD.JB.Library);
            FB.XB(FB.SampleChart, testPeak);

            SetupChannelLabels();
        }

        /// <summary>
        /// Sets chart channel labels in two blocks, both gated by FB.TI(). The first labels the
        /// chart from FB.PB() with the name of the channel from FB.MB(), such as PeakChannel. If
        /// that chart is null it calls MainForm.DP and returns before the second block. The second
        /// block labels each loaded chart with a fixed channel name.
        /// </summary>
        public static void SetupChannelLabels()
        {
            if (FB.TI() == true)
            {
                Steema.TeeChart.TChart chart = FB.PB();
                VD.GB channel = FB.MB();
                if (chart == null)
                {
                    MainForm.DP();
                    return;
                }

                FB.LL(chart, channel.ToString());
                MainForm.DP();
            }

            if (FB.TI())
            {
                if (ValidateSample())
                    FB.LL(FB.SampleChart, VD.GB.PeakChannel.ToString());
                if (Reference1Loaded())
                    FB.LL(FB.Reference1Chart, VD.GB.NoInternalSignal.ToString()); // No internal Signal
                if (Reference2Loaded())
                    FB.LL(FB.Reference2Chart, VD.GB.NoExternalSignal.ToString()); // No external Signal
            }
        }
    }
}
