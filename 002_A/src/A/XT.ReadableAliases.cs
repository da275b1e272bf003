using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    // Members the other parts of XT, CD, DH and the readable MainFormProcesses/DHAAnalysis call on
    // the main window. The readable names stand for members kept here under short names.
    public sealed partial class XT : Form
    {
        public DataGridView ReferenceComponentGrid => OL;

        public DataGridView ReferenceParaffinGrid => AL;

        private DataGridView dgReferenceComponents => OL;

        public Steema.TeeChart.TChart ChartSampleMethod => cd;

        public Steema.TeeChart.TChart ChromatogramChart => cd;

        public Dragon.DHA.Enumerators.UIStateEnum UIState { get; set; }

        public global::VD.WB CurrentFileExtension
        {
            get => UN;
            set => UN = value;
        }

        /// <summary>
        /// The method chosen with the two radio buttons; UN checks the matching button.
        /// </summary>
        private global::VD.WB OpMode
        {
            get => UN;
            set => UN = value;
        }

        private RadioButton rbQuanSpec => OB;

        private RadioButton rbQualExtReference => XB;

        /// <summary>
        /// The component ZEZ scrolls to and selects once; it clears it afterwards.
        /// </summary>
        public string Base { get; set; }

        private double cellValue;

        private global::VD.AB sampleMode, plotMode, menuMode;

        public global::VD.AB ReferenceFileType { get; private set; }

        public void AddSelectedNormalParaffin(Peak normalParaffin) => MVZ(normalParaffin);

        public void ChangeNormalParaffinColor() => UVZ();

        public void InitializeReferencePlotLineColors(global::VD.TI typeOfChromatogram) => KZZ(typeOfChromatogram);

        public void UpdateReferencePlot() => VZZ();

        public void UpdateReferencePlot(List<string> removedParaffins) => AVZ(removedParaffins);

        public void UpdateReferencePlot(Peak samplePeak, string name, string group) => XVZ(samplePeak, name, group);

        public void UpdateReferencePlotPeak(Peak referencePeak, string name, string group) => GVZ(referencePeak, name, group);

        public void SetSamplePeakGridPeakColumnValues(List<Peak> sampleParaffins) => HVZ(sampleParaffins);

        public void SetSamplePeakGridRetentionTimeColumnValues(List<Peak> sampleParaffins) => WVZ(sampleParaffins);

        public void SetReferenceFileType(global::VD.AB fileType) => JA(fileType);

        public void UpdateEnabledFeaturesBasedOnDHAMethod(global::VD.WB method) => DA(method);

        public void SetAppTitle() => Text = Application.ProductName + " - " + CurrentFileExtension;

        public void SetDefaultAppTitle() => Text = Application.ProductName;

        public void ShowSelectedReferenceChart() => ((Control)cd).Visible = true;

        public void RefreshReferencePlot() => ((Control)cd).Refresh();

        public void RestoreMinMaxXValues() => global::A.FB.IL();

        public void SaveReferenceMethod(global::VD.AB fileType) => global::A.FB.GB(cd);

        public void ResetView() => PA();

        public void ClearGrids()
        {
            NA(AL);
            NA(OL);
        }

        public void SetGridColumnWidths()
        {
            UpdateGridColumnWidths(AL, true);
            UpdateGridColumnWidths(OL, false);
        }

        public void UpdateGridColumnWidths(DataGridView grid, bool fill)
        {
            grid.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.AllCells;
        }

        public void UpdateGridRowColors(DataGridView grid) => UVZ();

        public void UpdateGridRowSelection(DataGridView grid) => grid.ClearSelection();

        public void UpdateGridRowVisibility(DataGridView grid) => grid.Refresh();

        public void UpdateGridRows(DataGridView grid) => CEZ();

        /// <summary>
        /// Both reference grids can be edited only while the reference is being edited (CD.JY).
        /// </summary>
        public void SetGridSelectionStateByActiveState()
        {
            AL.ReadOnly = !global::A.CD.JY();
            OL.ReadOnly = AL.ReadOnly;
        }

        /// <summary>
        /// Colours the row of the paraffin group (not its name, as OVZ does).
        /// </summary>
        public void SetReferenceParaffinColor(string group, Color color)
        {
            foreach (DataGridViewRow row in AL.Rows)
            {
                if (string.Equals(Convert.ToString(row.Cells["Group"].Value), group, StringComparison.OrdinalIgnoreCase))
                    row.DefaultCellStyle.BackColor = color;
            }
        }

        public int GetSelectedReferenceParaffinGridRowID() => AL.CurrentRow == null ? -1 : AL.CurrentRow.Index;

        public string GetReferenceParaffinGridComponentValueForRow() => AL.CurrentRow == null ? null : Convert.ToString(AL.CurrentRow.Cells["Name"].Value);

        public string GetReferenceParaffinGridIDParaffinValueForRow() => AL.CurrentRow == null ? null : Convert.ToString(AL.CurrentRow.Cells["Group"].Value);

        /// <summary>
        /// Drops the paraffin of that group from the reference list and rebinds the grid.
        /// </summary>
        public void RemoveReferenceParaffin(string group)
        {
            SVZ(group);
            VZZ();
        }

        public void HideReferenceComponent(ComponentInfo component) => TTZ(component.ComponentName);

        private void ClearReferenceComponents(DataGridView grid)
        {
            grid.DataSource = null;
            grid.Rows.Clear();
        }

        /// <summary>
        /// A sample peak assigned to a paraffin: its row takes the peak's retention time and the
        /// sample colour.
        /// </summary>
        public void XVZ(Peak samplePeak, string name, string group)
        {
            SetParaffinRetentionTime(name, samplePeak.RetentionTime);
            OVZ(name, global::A.RB.IdentifiedNormalParaffinSampleColor);
        }

        /// <summary>
        /// A paraffin whose sample peak was unassigned: its row goes back to the reference peak's
        /// retention time, or NaN when the group has no reference peak.
        /// </summary>
        public void GVZ(Peak referencePeak, string name, string group)
        {
            SetParaffinRetentionTime(name, referencePeak == null ? double.NaN : referencePeak.RetentionTime);
        }

        public void WVZ(List<Peak> paraffins)
        {
            if (paraffins == null)
                return;
            foreach (Peak paraffin in paraffins)
                SetParaffinRetentionTime(paraffin.Name, paraffin.RetentionTime);
        }

        private void SetParaffinRetentionTime(string name, double retentionTime)
        {
            foreach (DataGridViewRow row in AL.Rows)
            {
                if (string.Equals(Convert.ToString(row.Cells["Name"].Value), name, StringComparison.OrdinalIgnoreCase))
                    row.Cells["RetentionTime"].Value = retentionTime;
            }
            AL.Refresh();
        }

        /// <summary>
        /// Shows the sample's markers in the paraffin grid (see KZZ).
        /// </summary>
        private void IZZ(List<Peak> sample) => BindParaffins(sample);

        /// <summary>
        /// Shows the reference's markers in the paraffin grid (see KZZ).
        /// </summary>
        private void RZZ(List<Peak> reference) => BindParaffins(reference);

        private void BindParaffins(List<Peak> paraffins)
        {
            AL.AutoGenerateColumns = false;
            AL.DataSource = new BindingSource { DataSource = paraffins };
        }

        /// <summary>
        /// Fills the component results grid from the results into the designer's columns (the
        /// IL indexes); its colour-key column RetentionTimeWindow, which HLZ reads, holds each
        /// row's group.
        /// </summary>
        public void DLZ(List<BasicComponentResult> results)
        {
            FB.AutoGenerateColumns = false;
            FB.DataSource = new BindingSource { DataSource = results };
        }

        public void YLZ(DataGridView grid) => FormatFractionsGrid(grid);

        /// <summary>
        /// The filter button opens the filter menu JT under itself (FW takes form coordinates).
        /// </summary>
        private void ELZ(object sender, EventArgs e) => FW(PointToClient(EL.Parent.PointToScreen(new Point(EL.Left, EL.Bottom))));

        /// <summary>
        /// Re-applies the group filter to freshly bound results.
        /// </summary>
        public void CTZ()
        {
            if (ApplyComponentResultsGridFilters)
                ULZ();
        }

        /// <summary>
        /// Keeps the group buttons' colour in step with the filter state (as FilterButton_Click).
        /// </summary>
        public void QTZ() => QLZ(ApplyComponentResultsGridFilters ? global::A.ID.ButtonInactiveColor : global::A.ID.ButtonActiveColor);

        public void XTZ() => FLZ();

        /// <summary>
        /// Shows or hides the result rows whose component belongs to the group.
        /// </summary>
        private void ULZ(global::VD.EI group, bool visible)
        {
            if (FB.DataSource == null)
                return;
            CurrencyManager currencyManager = (CurrencyManager)BindingContext[FB.DataSource];
            currencyManager.SuspendBinding();
            foreach (DataGridViewRow row in FB.Rows)
            {
                if (row.Cells[0].Value != null && global::A.ID.VE(row.Cells[0].Value.ToString()) == group)
                    row.Visible = visible;
            }
            currencyManager.ResumeBinding();
        }

        public void JA(global::VD.AB fileType)
        {
            ReferenceFileType = fileType;
            PP(fileType);
        }

        /// <summary>
        /// Sets the sample display mode.
        /// </summary>
        private void SS(global::VD.AB mode) => sampleMode = mode;

        /// <summary>
        /// Sets the plot mode.
        /// </summary>
        private void PS(global::VD.AB mode) => plotMode = mode;

        /// <summary>
        /// Sets the menu mode.
        /// </summary>
        private void MS(global::VD.AB mode) => menuMode = mode;

        /// <summary>
        /// Closes the open sample, asking first when it has unsaved changes (the command branch
        /// of XT.TabsAndLayout and NO close with it; New Reference 1 / 2 start from the closed sample).
        /// </summary>
        private void LS()
        {
            if (SampleIsDirty && MessageBox.Show(global::A.KB.EZ(), global::A.RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            global::A.CD.ST();
            DP();
        }

        /// <summary>
        /// Switches the active reference.
        /// </summary>
        private void OS()
        {
            if (Reference1IsActiveReference)
                NS();
            else if (Reference2IsActiveReference)
                AA();
        }
    }
}
