/*
 * Static commands of partial class CD that act on the reference chart and on its paraffin and
 * component data. A set of setters writes one property of the component matched to a paraffin ID,
 * and skips empty IDs, NaN values and unmatched IDs. The dialog commands (new, add, remove, edit,
 * unassign, delete, hide) read a choice from a modal form and change peak state through UE. Many
 * then share a tail: rebuild through UE.S and UE.G, recalculate with UE.DZ or UE.RZ, pass
 * MainForm.UIReferenceComponents by ref to S together with NU's UIReferenceComponents, refresh
 * grids and chart, and finish with FB.LT. Several commands first require IsReferenceChart, and the
 * longer ones show a wait cursor while they work.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{

  public sealed partial class CD
  {
    /// <summary>
    /// Stores a molecular weight on the reference component matched by iDParaffin. An empty ID, a
    /// NaN value or a negative index from UE.JB leaves everything unchanged. Infinities, zero and
    /// negative numbers pass the NaN test and are stored as given.
    /// </summary>
    public static void MZ(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      // A new NU is built on each call. The value goes to the component at the UE.JB index of that
      // NU's UIReferenceComponents.
      common.UIReferenceComponents[index].component.MolecularWeight = values;
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, here for RelativeDensity.
    /// </summary>
    public static void VE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.RelativeDensity = values;
    }

    public static void ZE(string iDParaffin, double values)
    {
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, for BP_C.
    /// </summary>
    public static void EE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.BP_C = values;
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, for BP_F.
    /// </summary>
    public static void TE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.BP_F = values;
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, for RON.
    /// </summary>
    public static void LE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.RON = values;
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, for MON.
    /// </summary>
    public static void BE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.MON = values;
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, for RVP.
    /// </summary>
    public static void IE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.RVP = values;
    }

    /// <summary>
    /// Same guard-and-write sequence as MZ, for VaporPressure.
    /// </summary>
    public static void RE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.VaporPressure = values;
    }

    /// <summary>
    /// DBE arrives as an Int32, so rejecting negative values takes the place of the NaN test. Zero
    /// and any positive count are stored.
    /// </summary>
    public static void DE(string iDParaffin, Int32 values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (values < 0) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.DBE = values;
    }

    public static void KE(string iDParaffin, double values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (double.IsNaN(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.PMI_Factor = values;
    }

    /// <summary>
    /// The CAS value is a string, so a null or empty value is rejected instead of NaN. Any other
    /// text, whitespace included, is stored unchanged.
    /// </summary>
    public static void YE(string iDParaffin, string values)
    {
      if (string.IsNullOrEmpty(iDParaffin)) return;
      if (string.IsNullOrEmpty(values)) return;

      int index = global::A.UE.JB(iDParaffin);
      if (index < 0) return;

      NU common = new NU();
      common.UIReferenceComponents[index].component.CASNumber = values;
    }

    /// <summary>
    /// Starts a new reference. Nothing happens unless the JT dialog reports ValidInputsEntered. A
    /// TH built with false then supplies both the file extension and the components that are later
    /// sent to the chart.
    /// </summary>
    public static void FE()
    {
      global::A.JT referenceFile = new global::A.JT();
      referenceFile.StartPosition = FormStartPosition.CenterParent;
      referenceFile.ShowDialog();
      if (!referenceFile.ValidInputsEntered) return;

      //Create the DHA method file and sample file to use based
      //on the reference paraffin input files selected by the user
      TH id = new TH(false);

      //Get the selected DHA file extension
      VD.WB fileExtension = id.SelectedFileExtension;

      // The extension is stored on MainForm before RB builds the component list and before the
      // feature toggles below run, and all of them use this same value.
      MainForm.CurrentFileExtension = fileExtension;
      MainForm.UIReferenceNormalParaffins = null;
      MainForm.UIReferenceNormalParaffins = global::A.TH.IZ();
      MainForm.UIReferenceComponents = null;
      MainForm.UIReferenceComponents = RB(fileExtension);
      MainForm.SetReferenceFileType(VD.AB.B);

      MainForm.UpdateEnabledFeaturesBasedOnDHAMethod(fileExtension);
      MainForm.SetAppTitle();

      bool createDHAFileCancelled = false;

      // prevCursor is read from MainForm.Cursor, while the wait cursor is set on Cursor.Current.
      // Each later return in this method puts Cursor.Current back to prevCursor.
      System.Windows.Forms.Cursor prevCursor = MainForm.Cursor;
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

      string dHAMethodFileName = null;
      // ID.I fills the file name and the cancel flag through ref parameters. On cancel only the
      // app title is reset; the MainForm lists and file type assigned above stay as set.
      ID.I(VD.ZI.A, ref dHAMethodFileName, ref createDHAFileCancelled, null);

      if (createDHAFileCancelled)
      {
        MainForm.SetDefaultAppTitle();
        System.Windows.Forms.Cursor.Current = prevCursor;
        return;
      }

      global::A.UE.E(dHAMethodFileName);


      // A positive count from UE.XB ends the command after UE.E has already run with the file
      // name, and the chart is never cleared or rebuilt.
      if (global::A.UE.XB() > 0)
      {
        System.Windows.Forms.Cursor.Current = prevCursor;
        return;
      }

      //Clear the Graph and display a new blank chart so that the
      //reference can be run from the file browser
      YC();
      FC();
      // The chart gets the components produced by TH, not the MainForm.UIReferenceComponents list
      // that RB built.
      global::A.UE.S(id.UIComponents);
      global::A.UE.G();

      C();

      global::A.UE.IZ();
      global::A.UE.DZ(false);
      global::A.FB.TT(MainForm.ChartSampleMethod, VD.GB.E, dHAMethodFileName);

      MainForm.InitializeReferencePlotLineColors(VD.TI.B);

      MainForm.ShowSelectedReferenceChart();

      NU referenceCommon = new NU();
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      // S receives MainForm's list by ref and NU's UIReferenceComponents as its second argument.
      // Several commands below close with this same pairing.
      S(ref uiGridComponents, referenceCommon.UIReferenceComponents);

      //added to fix proper DataGridView display sizing and prevent the form from re-sizing and doing
      //a screen flickering            
      MainForm.SetGridColumnWidths();

      // The main form's new-reference state (IsNewReference), which the paraffin, peak and save
      // commands branch on and HE resets; nothing else sets it.
      MainForm.IS();

      System.Windows.Forms.Cursor.Current = prevCursor;
    }

    /// <summary>
    /// Tears down the reference. VT clears the chart, both MainForm reference lists become null,
    /// IsNewReference is reset and the grids are cleared before FB.WT runs.
    /// </summary>
    public static void HE()
    {
      VT(MainForm.ChartSampleMethod);
      global::A.UE.I();
      MainForm.UIReferenceNormalParaffins = null;
      MainForm.UIReferenceComponents = null;
      MainForm.IsNewReference = false;

      MainForm.ClearGrids();

      global::A.FB.WT();
    }

    /// <summary>
    /// Rebuilds the reference plot from RN's paraffins and recalculates with UE.DZ. It then calls
    /// FB.GB and FB.LT on the sample chart. refreshChart is passed only to DZ.
    /// </summary>
    public static void UE(bool refreshChart = false)
    {
      //Get the current cursor and set the cursor to Hour Glass, since
      //this method implementation could take a few seconds...
      System.Windows.Forms.Cursor prevCursor = MainForm.Cursor;
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

      //Reset the Chromatogram Frame type
      global::A.UE.ZE();
      global::A.UE.MZ();

      global::A.UE.J();

      //Setup the reference parafins for the Reference plot
      List<Peak> referenceParaffins = RN();

      // UE.S runs before UE.G, the same order used each time the chart is rebuilt in this file.
      global::A.UE.S(referenceParaffins);
      global::A.UE.G();

      C();

      global::A.UE.IZ();
      global::A.UE.DZ(refreshChart);

      //Updates the reference plot within the MainForm
      MainForm.UpdateReferencePlot();
      MainForm.ShowSelectedReferenceChart();

      //added to fix proper DataGridView display sizing and prevent the form from re-sizing and doing
      //a screen flickering             
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      NU referenceCommon = new NU();
      S(ref uiGridComponents, referenceCommon.UIReferenceComponents);

      // Row colours, selection and column widths are refreshed only after S has synced the grid
      // list.
      MainForm.UpdateGridRowColors(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowSelection(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridColumnWidths(MainForm.ReferenceParaffinGrid, true);

      MainForm.Refresh();

      //save the updated reference data to the file
      global::A.FB.GB(MainForm.ChartSampleMethod);

      //Load the Line Item in the file
      global::A.FB.LT(MainForm.ChartSampleMethod);
      System.Windows.Forms.Cursor.Current = prevCursor;
    }

    /// <summary>
    /// Adds normal paraffins picked in the JE dialog opened in add mode. A null or empty result, or
    /// an NU with no reference components, ends the command before anything changes. Each chosen
    /// peak is passed to MainForm.AddSelectedNormalParaffin before the rebuild.
    /// </summary>
    public static void NE()
    {
      if (!IsReferenceChart()) return;

      List<Peak> paraffinsToAdd = null;
      //Show form to select peaks to add
      List<Peak> referenceParaffins = RN();
      global::A.JE ptr = new global::A.JE();
      ptr.UINormalParaffins = referenceParaffins;
      ptr.AddNormalParaffins = true;
      ptr.IsNewReference = false;
      ptr.DHAMethod = ID.HE();
      ptr.StartPosition = FormStartPosition.CenterParent;
      ptr.ShowDialog();

      paraffinsToAdd = ptr.ParaffinsToAdd;
      if (paraffinsToAdd == null) return;
      if (paraffinsToAdd.Count == 0) return;

      NU common = new NU();
      if (common.UIReferenceComponents == null) return;
      if (common.UIReferenceComponents.Count == 0) return;

      foreach (Peak paraffin in paraffinsToAdd)
      {
        MainForm.AddSelectedNormalParaffin(paraffin);
      }

      MainForm.ChangeNormalParaffinColor();

      // RN is read again so that the rebuild sees the peaks just added, not the list shown in the
      // dialog.
      referenceParaffins = RN();
      global::A.UE.S(referenceParaffins);
      global::A.UE.G();
      global::A.UE.IZ();

      global::A.UE.DZ(false);

      MainForm.InitializeReferencePlotLineColors(VD.TI.B);

      MainForm.UpdateReferencePlot();
      MainForm.ShowSelectedReferenceChart();

      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      S(ref uiGridComponents, common.UIReferenceComponents);
      MainForm.Refresh();
      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Add flow without the dialog, used by QE with the edited peaks. It applies the same guards on
    /// the reference chart, an empty input and an empty NU list.
    /// </summary>
    public static void NE(List<Peak> referenceParaffins)
    {
      if (!IsReferenceChart()) return;

      if (referenceParaffins == null) return;
      if (referenceParaffins.Count == 0) return;

      NU common = new NU();
      if (common.UIReferenceComponents == null) return;
      if (common.UIReferenceComponents.Count == 0) return;

      foreach (Peak paraffin in referenceParaffins)
      {
        MainForm.AddSelectedNormalParaffin(paraffin);
      }

      MainForm.ChangeNormalParaffinColor();

      List<Peak> uiCurrentParaffins = RN();
      global::A.UE.S(uiCurrentParaffins);
      global::A.UE.G();
      global::A.UE.IZ();

      global::A.UE.DZ(false);

      MainForm.InitializeReferencePlotLineColors(VD.TI.B);

      MainForm.UpdateReferencePlot();
      MainForm.ShowSelectedReferenceChart();

      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      S(ref uiGridComponents, common.UIReferenceComponents);

      MainForm.Refresh();
      global::A.FB.LT(MainForm.ChartSampleMethod);

    }

    /// <summary>
    /// Removes paraffins chosen in the JE dialog opened in remove mode. A null result ends the
    /// command. An empty but non-null list still runs the plot update, UE.IZ, UE.DZ and FB.LT.
    /// </summary>
    public static void CE()
    {
      if (!IsReferenceChart()) return;
      if (MainForm.UIReferenceNormalParaffins == null) return;
      if (MainForm.UIReferenceNormalParaffins.Count == 0) return;

      //Get current reference
      List<Peak> referenceParaffins = RN();
      if (referenceParaffins == null) return;
      if (referenceParaffins.Count == 0) return;

      List<string> paraffinsToRemove = null;
      //Show form to select peaks to remove
      global::A.JE ptr = new global::A.JE();
      ptr.UINormalParaffins = referenceParaffins;
      ptr.RemoveNormalParaffins = true;
      ptr.IsNewReference = false;
      ptr.DHAMethod = ID.HE();
      ptr.StartPosition = FormStartPosition.CenterParent;
      ptr.ShowDialog();

      paraffinsToRemove = ptr.ParaffinsToRemove;
      if (paraffinsToRemove == null) return;

      NU common = new NU();
      foreach (string id in paraffinsToRemove)
      {
        string iDParaffin = id;
        // UE.EZ runs for every ID, matched or not. Only IDs that Peak.MZ finds in NU's list get
        // their peak reset.
        global::A.UE.EZ(iDParaffin);

        int index = global::A.Peak.MZ(common.UIReferenceComponents, iDParaffin);
        if (index >= 0)
        {
          Peak normalParaffin = common.UIReferenceComponents[index];
          // Reset sequence reused across this file: the group is set to UI_PARAFFIN_GROUP_UNUSED,
          // then CZ is called with null, then UZ and OZ with false.
          global::A.UE.FZ(normalParaffin, Constants.UI_PARAFFIN_GROUP_UNUSED);
          global::A.UE.CZ(normalParaffin, null);

          global::A.UE.UZ(normalParaffin, false);
          global::A.UE.OZ(normalParaffin, false);
        }
      }


      MainForm.UpdateReferencePlot(paraffinsToRemove);


      global::A.UE.IZ();
      global::A.UE.DZ(false);

      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Dialog-free removal used by QE. Unlike CE it returns on an empty list and does not consult
    /// RN.
    /// </summary>
    public static void CE(List<string> paraffinsToRemove)
    {
      if (!IsReferenceChart()) return;
      if (MainForm.UIReferenceNormalParaffins == null) return;
      if (MainForm.UIReferenceNormalParaffins.Count == 0) return;
      if (paraffinsToRemove == null) return;
      if (paraffinsToRemove.Count == 0) return;

      NU common = new NU();
      foreach (string id in paraffinsToRemove)
      {
        string iDParaffin = id;
        global::A.UE.EZ(iDParaffin);

        int index = global::A.Peak.MZ(common.UIReferenceComponents, iDParaffin);
        if (index >= 0)
        {
          Peak normalParaffin = common.UIReferenceComponents[index];
          global::A.UE.FZ(normalParaffin, Constants.UI_PARAFFIN_GROUP_UNUSED);
          global::A.UE.CZ(normalParaffin, null);

          global::A.UE.UZ(normalParaffin, false);
          global::A.UE.OZ(normalParaffin, false);
        }
      }

      MainForm.UpdateReferencePlot(paraffinsToRemove);


      global::A.UE.IZ();
      global::A.UE.DZ(false);

      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Edits paraffins through a dialog by removing each edited entry and then adding it back. Only
    /// entries whose Group passes ComponentInfo.AZ take part.
    /// </summary>
    public static void QE()
    {
      if (!IsReferenceChart()) return;

      NU common = new NU();
      if (common.UIReferenceComponents == null) return;
      if (common.UIReferenceComponents.Count == 0) return;

      //Get current reference
      List<Peak> referenceParaffins = RN();

      if (referenceParaffins == null) return;
      if (referenceParaffins.Count == 0) return;

      global::A.JE ptr = new global::A.JE();
      ptr.UINormalParaffins = referenceParaffins;
      ptr.EditNormalParaffins = true;
      ptr.IsNewReference = false;
      ptr.DHAMethod = ID.HE();
      ptr.StartPosition = FormStartPosition.CenterParent;
      ptr.ShowDialog();

      List<Peak> uIReferenceNormalParaffinsToEdit = ptr.ParaffinsEdited;

      if (uIReferenceNormalParaffinsToEdit == null) return;
      if (uIReferenceNormalParaffinsToEdit.Count == 0) return;

      List<string> paraffinsToRemove = new List<string>();
      //Get a list of the currently defined paraffins
      foreach (Peak paraffin in uIReferenceNormalParaffinsToEdit)
      {
        // Peaks with no group are skipped, and so are groups that AZ rejects. For example, edited
        // peaks with groups "", X and Y, where AZ passes only Y, give paraffinsToRemove = [Y].
        if (string.IsNullOrEmpty(paraffin.Group)) continue;

        if (global::A.ComponentInfo.AZ(paraffin.Group) == false)
        {
          continue;
        }
        paraffinsToRemove.Add(paraffin.Group);
      }

      // If no group qualifies, nothing is removed or re-added, even though the dialog returned
      // edits.
      if (paraffinsToRemove.Count == 0) return;

      // Removal runs first, so the re-added peaks start from the reset state. NE then receives
      // every edited peak, including any filtered out above.
      CE(paraffinsToRemove);
      NE(uIReferenceNormalParaffinsToEdit);
    }

    /// <summary>
    /// Assigns component to normalParaffin. doCalcsOK starts false and becomes true only on the
    /// last step, so a caller can tell a refused or null-input call from a finished one. With
    /// handleGridEvent set, a clash found in RN's list stops the assignment with a message. Without
    /// it, both checks and the chart update are skipped.
    /// </summary>
    public static void XE(ref bool doCalcsOK, bool handleGridEvent, Peak normalParaffin, ComponentInfo component)
    {
      doCalcsOK = false;
      if ((normalParaffin == null) || (component == null)) return;

      List<Peak> normalParaffins;
      bool iDParaffinInUse;

      if (handleGridEvent)
      {
        normalParaffins = RN();

        if (IsCC1ParafinRetentionTimeSetWithinParaffinList(normalParaffin, component.Group, normalParaffins))
        {
          ShowRetentionTimeInUseMessage();
          return;
        }

        if (CEWithinParaffinList(component.ComponentName, normalParaffins) == true)
        {
          ShowComponentInUseMessage(component.ComponentName);
          return;
        }
      }

      // If UE.IB reports the component name as in use, UE.WZ runs on that name before UE.XZ
      // assigns it to this peak.
      iDParaffinInUse = global::A.UE.IB(component.ComponentName);
      if (iDParaffinInUse == true)
      {
        global::A.UE.WZ(component.ComponentName);
      }

      global::A.UE.XZ(normalParaffin, component.ComponentName, component.Group, false);

      if (handleGridEvent)
      {
        MainForm.UpdateReferencePlot(normalParaffin, component.ComponentName, component.Group);
        MainForm.ShowSelectedReferenceChart();

        global::A.UE.IZ();
      }

      global::A.UE.DZ(false);

      NU common = new NU();
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      S(ref uiGridComponents, common.UIReferenceComponents);
      MainForm.Refresh();

      MainForm.UpdateGridRowColors(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowSelection(MainForm.ReferenceParaffinGrid);

      // The sample is marked dirty before success is signalled through doCalcsOK.
      MainForm.SampleIsDirty = true;

      doCalcsOK = true;
      return;
    }

    /// <summary>
    /// Clears the assignment of FB.SamplePeakSelected. The peak's name and group are copied before
    /// any reset calls, and the tests below use these copies.
    /// </summary>
    public static void WE()
    {
      if (global::A.FB.SamplePeakSelected == null) return;

      Peak samplePeak = global::A.FB.SamplePeakSelected;

      string paraffinName = samplePeak.Name;
      string paraffinGroup = samplePeak.Group;
      if (global::A.ComponentInfo.AZ(paraffinGroup))
      {
        global::A.UE.FZ(samplePeak, Constants.UI_PARAFFIN_GROUP_UNUSED);
        global::A.UE.CZ(samplePeak, null);
        global::A.UE.UZ(samplePeak, false);
        global::A.UE.OZ(samplePeak, false);
      }

      // When AZ passes for the copied group, the reference peak for that group is fetched with
      // UE.GK after UE.G, and the plot and its colour are updated.
      if (global::A.ComponentInfo.AZ(paraffinGroup))
      {
        global::A.UE.FZ(samplePeak, Constants.UI_PARAFFIN_GROUP_UNUSED);
        global::A.UE.CZ(samplePeak, null);
        global::A.UE.UZ(samplePeak, false);
        global::A.UE.OZ(samplePeak, false);

        //Get current Reference
        global::A.UE.G();

        Peak referenceParaffin = null;
        referenceParaffin = global::A.UE.GK(paraffinGroup);

        MainForm.UpdateReferencePlotPeak(referenceParaffin, paraffinName, paraffinGroup);
        // A NaN RetentionTime on the reference peak selects the unidentified colour. Any number
        // selects the identified colour.
        if (double.IsNaN(referenceParaffin.RetentionTime))
        {
          MainForm.SetReferenceParaffinColor(referenceParaffin.Group, Constants.UnIdentifiedNormalParaffinColor);
        }
        else
        {
          MainForm.SetReferenceParaffinColor(referenceParaffin.Group, Constants.IdentifiedNormalParaffinReferenceColor);
        }

        global::A.UE.IZ();
      }

      global::A.UE.DZ(false);

      NU common = new NU();
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      S(ref uiGridComponents, common.UIReferenceComponents);
      MainForm.Refresh();

      MainForm.UpdateGridRowColors(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowSelection(MainForm.ReferenceParaffinGrid);

      // PB runs after the grid refresh and before FB.LT reloads the sample chart.
      PB();

      global::A.FB.LT(MainForm.ChartSampleMethod);
    }


    /// <summary>
    /// Deletes the selected grid row's paraffin after the user confirms. Rows whose component
    /// passes ComponentInfo.AZ cannot be deleted and show a message instead.
    /// </summary>
    public static void GE()
    {
      if (!IsReferenceChart()) return;
      if (MainForm.ReferenceParaffinGrid.Rows.Count == 0) return;

      int rowIndex;
      string component;

      rowIndex = MainForm.GetSelectedReferenceParaffinGridRowID();
      if (rowIndex < 0) return;

      component = MainForm.GetReferenceParaffinGridComponentValueForRow();
      if (string.IsNullOrEmpty(component)) return;

      string message = string.Empty;
      if (global::A.ComponentInfo.AZ(component))
      {
        message = Constants.MSG_DT001;
        global::A.KB.B(message);
        return;
      }

      string message_format = Constants.MSG_DT002;
      string iDParaffin = MainForm.GetReferenceParaffinGridIDParaffinValueForRow();
      if (string.IsNullOrEmpty(iDParaffin)) return;

      // The prompt is MSG_DT002, then the ID, then MSG_DT002_1, joined with no added spaces. The
      // box offers OK and Cancel, and only Cancel stops the delete.
      message = message_format + iDParaffin + Constants.MSG_DT002_1;
      DialogResult result = MessageBox.Show(message, Constants.MessageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
      if (result == DialogResult.Cancel) return;

      NU common = new NU();
      rowIndex = 0;
      // Lookup here uses Peak.PZ, where CE uses Peak.MZ. A negative result skips the peak reset,
      // but RemoveReferenceParaffin still runs for the ID.
      rowIndex = global::A.Peak.PZ(common.UIReferenceComponents, iDParaffin);
      if (rowIndex >= 0)
      {
        Peak p = common.UIReferenceComponents[rowIndex];
        global::A.UE.FZ(p, Constants.UI_PARAFFIN_GROUP_UNUSED);
        global::A.UE.CZ(p, null);

        global::A.UE.UZ(p, false);
        global::A.UE.OZ(p, false);
      }

      MainForm.RemoveReferenceParaffin(iDParaffin);
      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Hides selected grid components rather than deleting them. NZ filters the selection and DZ
    /// picks the removable ones. An empty valid list shows MSG_DT003, while a null removable list
    /// ends without a message.
    /// </summary>
    public static void JE()
    {
      if (!IsReferenceChart()) return;

      List<ComponentInfo> uISelectedComponents = SelectedComponents();
      List<ComponentInfo> uISelectedValidComponents = NZ(uISelectedComponents);
      //No valid peaks selected from the Component gGrid
      if (uISelectedValidComponents.Count == 0)
      {
        global::A.KB.B(Constants.MSG_DT003, Constants.MessageBoxTitle);
        return;
      }

      List<ComponentInfo> uISelectedValidComponentsToRemove = DZ(uISelectedValidComponents);
      if (uISelectedValidComponentsToRemove == null) return;


      //Hide all selected valid and removable components
      foreach (ComponentInfo component in uISelectedValidComponentsToRemove)
      {
        MainForm.HideReferenceComponent(component);
      }



      // The plot is refreshed once, after every chosen component has been hidden.
      MainForm.RefreshReferencePlot();

      //Need to save off the updated reference and recalc with no curve fit data
      global::A.UE.DZ(false);

      NU common = new NU();
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      S(ref uiGridComponents, common.UIReferenceComponents);
      MainForm.UpdateGridRowColors(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowVisibility(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowSelection(MainForm.ReferenceParaffinGrid);
      MainForm.Refresh();

      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Unassigns the peaks chosen in DT_SelectPeaksToUnassign from UE.KK's user-assigned list. Each
    /// peak is reset first, and its Group is then tested with AZ, so the test reads the group after
    /// the FZ call.
    /// </summary>
    public static void SE()
    {
      List<Peak> userAssignedPeaks = global::A.UE.KK();
      if (userAssignedPeaks == null) return;
      if (userAssignedPeaks.Count == 0) return;

      DT_SelectPeaksToUnassign ptu = new DT_SelectPeaksToUnassign();
      ptu.StartPosition = FormStartPosition.CenterParent;
      ptu.UserAssignedPeaks = userAssignedPeaks;
      ptu.ShowDialog();

      List<Peak> peaksToUnassign = ptu.PeaksToUnassign;

      if (peaksToUnassign == null) return;
      if (peaksToUnassign.Count == 0) return;

      foreach (Peak sampleSelectedPeaks in peaksToUnassign)
      {
        global::A.UE.FZ(sampleSelectedPeaks, Constants.UI_PARAFFIN_GROUP_UNUSED);
        global::A.UE.CZ(sampleSelectedPeaks, null);
        global::A.UE.UZ(sampleSelectedPeaks, false);
        global::A.UE.OZ(sampleSelectedPeaks, false);

        if (global::A.ComponentInfo.AZ(sampleSelectedPeaks.Group))
        {
          // UE.G and UE.IZ run once for each qualifying peak inside the loop, while UE.DZ runs
          // once after it.
          global::A.UE.G();

          Peak referenceParaffin = null;
          referenceParaffin = global::A.UE.GK(sampleSelectedPeaks.Group);

          MainForm.UpdateReferencePlotPeak(referenceParaffin, sampleSelectedPeaks.Name, sampleSelectedPeaks.Group);
          if (double.IsNaN(referenceParaffin.RetentionTime))
          {
            MainForm.SetReferenceParaffinColor(referenceParaffin.Group, Constants.UnIdentifiedNormalParaffinColor);
          }
          else
          {
            MainForm.SetReferenceParaffinColor(referenceParaffin.Group, Constants.IdentifiedNormalParaffinReferenceColor);
          }

          global::A.UE.IZ();
        }
      }

      global::A.UE.DZ(false);

      NU common = new NU();
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      S(ref uiGridComponents, common.UIReferenceComponents);
      MainForm.Refresh();

      MainForm.UpdateGridRowColors(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowSelection(MainForm.ReferenceParaffinGrid);

      PB();

      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Recalculates and redraws an existing reference. Off the reference chart, or while
    /// IsNewReference is set, it does nothing.
    /// </summary>
    public static void PE()
    {
      if (!IsReferenceChart()) return;
      if (MainForm.IsNewReference) return;

      global::A.UE.DZ(false);
      List<ComponentInfo> uiGridComponents = MainForm.UIReferenceComponents;
      NU referenceCommon = new NU();
      S(ref uiGridComponents, referenceCommon.UIReferenceComponents);

      // The X range is restored before the plot refresh, and grid visibility is updated before
      // colours and selection.
      MainForm.RestoreMinMaxXValues();
      MainForm.RefreshReferencePlot();
      MainForm.UpdateGridRowVisibility(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowColors(MainForm.ReferenceParaffinGrid);
      MainForm.UpdateGridRowSelection(MainForm.ReferenceParaffinGrid);
      MainForm.Refresh();
      global::A.FB.LT(MainForm.ChartSampleMethod);
    }

    /// <summary>
    /// Saves the current reference to the default references folder under a name built from the
    /// extension that ID.HE returns. For example, an extension whose ToString() gives E yields the
    /// folder, a backslash, then E_iso_ref, a dot and DHAReferenceFileExtension.
    /// </summary>
    public static void ME()
    {
      if (!IsReferenceChart()) return;

      //Get the current cursor and set the cursor to Hour Glass, since
      //this method implementation could take a few seconds...
      System.Windows.Forms.Cursor prevCursor = MainForm.Cursor;
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

      bool positionChecked = false;
      VD.WB fileExtension = ID.HE();
      string fileName = global::A.ApplicationPaths.DefaultLocationReferencesFolder + @"\" + fileExtension.ToString() + @"_iso_ref" + @"." + VD.OB.DHAReferenceFileExtension;
      // ID.R may replace fileName through ref and sets positionChecked. A true value stops the
      // command before anything is written.
      ID.R(ref fileName, ref positionChecked, Constants.H);
      if (positionChecked == true)
      {
        //Do not run the reference
        System.Windows.Forms.Cursor.Current = prevCursor;
        return;
      }

      // UE.N reports whether it wrote the file; one it could not write is the locked-file error.
      bool saved = false;
      // UE.N reports through saved whether it wrote the file. The branch below treats any false
      // result as the locked-file case.
      global::A.UE.N(fileName, ref saved);
      bool fileLockedError = !saved;

      if (fileLockedError == true)
      {
        global::A.KB.B(global::A.KB.U(), Constants.MessageBoxTitle);
        return;
      }

      // SaveReferenceMethod and the MSG_DT008 confirmation run only after UE.N reports the file
      // written.
      MainForm.SaveReferenceMethod(VD.AB.B);

      global::A.KB.B(Constants.MSG_DT008, Constants.MessageBoxTitle);
    }


    /// <summary>
    /// Clears a chart: UE.I first, then FB.UT on the given chart, then FB.SL(true).
    /// </summary>
    public static void VT(Steema.TeeChart.TChart tChart)
    {
      global::A.UE.I();
      global::A.FB.UT(tChart);
      global::A.FB.SL(true);
    }

    /// <summary>
    /// Resets the reference view between the KB.R messages MSG_DT009 and MSG_DT010. Only when OY
    /// returns true is the normal paraffin list rebuilt from Q(VD.TI.B) and FB.OT called on
    /// Reference1Chart. BD(false), ResetView and FB.WT run in either case.
    /// </summary>
    public static void ZT()
    {
      global::A.KB.R(Constants.MSG_DT009);

      //Clear the Graph and display a new blank chart so that the
      //reference can be run from the file browser
      VT(MainForm.ChartSampleMethod);
      global::A.UE.I();

      if (OY())
      {
        MainForm.UIReferenceNormalParaffins = null;
        MainForm.UIReferenceNormalParaffins = Q(VD.TI.B);
        global::A.FB.OT(global::A.FB.Reference1Chart);
      }

      BD(false);
      MainForm.ResetView();
      global::A.FB.WT();

      global::A.KB.R(Constants.MSG_DT010);
    }

    /// <summary>
    /// Rebuilds the reference from the NU component list. It recalculates through RZ
    /// where UE uses DZ.
    /// </summary>
    public static void ET(bool refreshChart = false)
    {
      global::A.KB.R(Constants.MSG_DT011);

      //Get the current cursor and set the cursor to Hour Glass, since
      //this method implementation could take a few seconds...
      System.Windows.Forms.Cursor prevCursor = MainForm.Cursor;
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

      //Reset the Chromatogram Frame type
      global::A.UE.J();

      NU common = new NU();
      // The chart is fed NU's UIReferenceComponents directly, where UE feeds it RN's paraffins.
      global::A.UE.S(common.UIReferenceComponents);
      global::A.UE.G();

      MainForm.UIReferenceNormalParaffins = null;
      MainForm.UIReferenceNormalParaffins = Q(VD.TI.B);

      // Selection state is set from the active state before the component grid rows are rebuilt,
      // so UpdateGridRows runs on the new selection.
      MainForm.SetGridSelectionStateByActiveState();
      MainForm.UpdateGridRows(MainForm.ReferenceComponentGrid);

      MainForm.UpdateReferencePlot();

      C();
      global::A.UE.IZ();
      // refreshChart reaches only RZ. FB.GB, TB and FB.LT then run in that order.
      global::A.UE.RZ(refreshChart);

      global::A.FB.GB(MainForm.ChartSampleMethod);

      TB();

      global::A.FB.LT(MainForm.ChartSampleMethod);

      System.Windows.Forms.Cursor.Current = prevCursor;
      global::A.KB.R(Constants.MSG_DT012);
    }

    /// <summary>
    /// Same refusal checks and assignment as XE. On success it skips the grid sync, row updates,
    /// chart selection and UE.DZ. MSG_DT023 is logged before the null check, while MSG_DT024 is
    /// logged only when the call completes.
    /// </summary>
    public static void BT(ref bool doCalcsOK, bool handleGridEvent, Peak normalParaffin, ComponentInfo component)
    {
      global::A.KB.R(Constants.MSG_DT023);
      doCalcsOK = false;
      if ((normalParaffin == null) || (component == null)) return;

      if (handleGridEvent)
      {

        List<Peak> normalParaffins = RN();

        if (IsCC1ParafinRetentionTimeSetWithinParaffinList(normalParaffin, component.Group, normalParaffins))
        {
          ShowRetentionTimeInUseMessage();
          return;
        }

        if (CEWithinParaffinList(component.ComponentName, normalParaffins) == true)
        {
          ShowComponentInUseMessage(component.ComponentName);
          return;
        }

      }

      bool iDParaffinInUse = global::A.UE.IB(component.ComponentName);
      if (iDParaffinInUse == true)
      {
        global::A.UE.WZ(component.ComponentName);
      }

      global::A.UE.XZ(normalParaffin, component.ComponentName, component.Group, false);

      if (handleGridEvent)
      {
        MainForm.UpdateReferencePlot(normalParaffin, component.ComponentName, component.Group);

        global::A.UE.IZ();
      }

      MainForm.SampleIsDirty = true;

      doCalcsOK = true;

      global::A.KB.R(Constants.MSG_DT024);
      return;
    }

    //Associate reference paraffin with the selected sample plot paraffin peak
    public static void IT()
    {
      global::A.KB.R(Constants.MSG_DT025);
      if (global::A.FB.SamplePeakSelected == null) return;
      Peak samplePeak = global::A.FB.SamplePeakSelected;

      string paraffinName = samplePeak.Name;
      string paraffinGroup = samplePeak.Group;

      // Unlike WE, the reset runs on every selected peak, before the group is tested.
      global::A.UE.FZ(samplePeak, Constants.UI_PARAFFIN_GROUP_UNUSED);
      global::A.UE.CZ(samplePeak, null);
      global::A.UE.UZ(samplePeak, false);
      global::A.UE.OZ(samplePeak, false);

      if (global::A.ComponentInfo.AZ(paraffinGroup))
      {
        // IsUserAssigned is cleared, and set back to true only when Peak.ZZ returns a peak whose
        // Group equals the copied group. A null from ZZ leaves it false.
        samplePeak.IsUserAssigned = false;
        Peak newUserSelectedPeak = global::A.Peak.ZZ();
        if (newUserSelectedPeak != null)
        {
          if (newUserSelectedPeak.Group == paraffinGroup)
          {
            samplePeak.IsUserAssigned = true;
          }
        }

        //Get current Reference
        global::A.UE.G();

        Peak referenceParaffin = null;
        // This path fetches the reference peak through NZ.GT, where WE and SE use UE.GK, and it
        // sets no colour.
        referenceParaffin = global::A.NZ.GT(paraffinGroup);

        MainForm.UpdateReferencePlotPeak(referenceParaffin, paraffinName, paraffinGroup);

        global::A.UE.IZ();
      }


      // After recalculating with RZ(false), UE.NK's sample paraffins are written into the grid's
      // peak and retention-time columns.
      global::A.UE.RZ(false);

      List<Peak> sampleParaffins = global::A.UE.NK();
      MainForm.SetSamplePeakGridPeakColumnValues(sampleParaffins);
      MainForm.SetSamplePeakGridRetentionTimeColumnValues(sampleParaffins);

      PB();
      TB();

      global::A.FB.LT(MainForm.ChartSampleMethod);
      // The sample is marked dirty only after PB, TB and the chart reload have run.
      MainForm.SampleIsDirty = true;

      global::A.KB.R(Constants.MSG_DT026);
    }

  }
}
