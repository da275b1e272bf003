/*
 * Edits the component library as a grid: rows are read from the master component library file into
 * componentGridView, shown or hidden by six group toggle buttons, a carbon-number combo box and a
 * check box for deleted rows, and written back to the file when Sort is pressed. Shared state is
 * the static Show flags, the isLoading guard and the library description kept from the last read,
 * which becomes the first line of each save. Every load path rebuilds the columns with
 * LoadAllComponentGridRows before ConfigureGrid, the coloring steps and ConfigureRowVisibility
 * run. Edits are validated cell by cell in CellEndEdit, deletions only change the Active cell, and
 * ConfigureSearchFilter enables the buttons to follow the workflow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DragonDHA;
using A;

namespace DragonIIDHA
{
    public sealed partial class GT : Form
    {
        //***** GRID COLUMN POSITIONS *****//
        private enum GridColumnPositions
        {
            /// <summary>
            /// Each member value is the column index used everywhere in the form;
            /// LoadAllComponentGridRows creates the columns from Enum.GetValues in this order, the
            /// save writes its fields in an explicit sequence matching this order, and
            /// CheckRequiredCells and IsRowErrorFree loop over the member count, 17. Active holds
            /// the row state marker: new rows and ModifyOptionButton_Click set it to
            /// WC.String_176_Write(), DeleteOptionButton_Click sets it to WC.String_177_Read().
            /// </summary>
            Active = 0,
            /// <summary>
            /// The name column is frozen by ConfigureGrid, is the Sort key and drives row text
            /// color and group filtering; an edited name must be unique across all rows, ignoring
            /// case.
            /// </summary>
            ComponentName = 1,
            /// <summary>
            /// AverageRI is the only column ConfigureGrid types as double, so typed text that does
            /// not convert raises the grid DataError event handled by EditGrid_DataError.
            /// </summary>
            AverageRI = 2,
            /// <summary>
            /// Group must pass ComponentRules.IsValidGroup, and must be unique only when
            /// ComponentRules.IsParaffin accepts the group text.
            /// </summary>
            Group = 3,
            MolecularWeight = 4,
            RelativeDensity = 5,
            D6730_RRF = 6,
            D6729_RRF = 7,
            BP_C = 8,
            BP_F = 9,
            /// <summary>
            /// RVP through CASNumber are optional: emptying one refills it in CellEndEdit, the
            /// numeric ones with 0 and CASNumber with WC.String_3246_NA().
            /// </summary>
            RVP = 10,
            DBE = 11,
            VP443 = 12,
            RON = 13,
            MON = 14,
            PMI = 15,
            CASNumber = 16
        }

        /// <summary>
        /// Workflow states handed to ConfigureSearchFilter, which sets button enablement, the Sort
        /// highlight and the grid ReadOnly flag per state; KeepChanges has no case there, so
        /// passing it leaves the controls as they are.
        /// </summary>
        private enum WT
        {
            Default = 0,
            Editing = 1,
            ActiveRowSelected = 2,
            DeletedRowSelected = 3,
            Saved = 4,
            RowAdded = 5,
            RowDeleted = 6,
            RowRestored = 7,
            CellEdited = 8,
            KeepChanges = 9
        }

        /// <summary>
        /// These flags are static, so every GT instance shares them and they keep their values
        /// after the form closes; GT_Load, Restore and Read set them all true through
        /// ResetShowComponentFilters before rows are filtered.
        /// </summary>
        private static bool ShowParaffins { get; set; } = true;
        private static bool ShowIsoParaffins { get; set; } = true;
        private static bool ShowAromatics { get; set; } = true;
        private static bool ShowNaphthenes { get; set; } = true;
        private static bool ShowOlefins { get; set; } = true;
        /// <summary>
        /// Unlike the other five flags this one belongs to the instance; the constructor sets it
        /// false, but ResetShowComponentFilters in GT_Load sets it true, so oxygenates start
        /// visible like every other group.
        /// </summary>
        private bool ShowOxygenates { get; set; }
        /// <summary>
        /// True while a load path rebuilds the grid and combo box, so
        /// EditComboBox_SelectedIndexChanged does not filter rows while FillFilterByRIComboBox
        /// resets the selection; every load path clears it again before returning, including after
        /// a failed read.
        /// </summary>
        private static bool isLoading;
        /// <summary>
        /// Header line read together with the rows by GetDHMasterComponentLibraryRows and written
        /// back unchanged as the first line of each save.
        /// </summary>
        private string masterComponentLibraryDescription;
        /// <summary>
        /// SortButton's designer back color, captured in GT_Load so the Default and Saved states
        /// can undo the ID.GridGoodEditColor highlight that the change states put on Sort.
        /// </summary>
        private Color defaultColor;

        /// <summary>
        /// Only sets the oxygenate flag and builds the designer controls; all grid content is
        /// loaded later in GT_Load.
        /// </summary>
        public GT()
        {
            ShowOxygenates = false;

            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the full load sequence once when the form opens: read the main library file, format
        /// the grid, reset filters and buttons, fill the carbon-number combo, set the Default
        /// button state, color the rows, then apply visibility.
        /// </summary>
        private void GT_Load(Object sender, EventArgs e)
        {
            isLoading = true;

            FormStyle.Apply(this);

            // The designer size becomes the minimum, so the window can be enlarged but never
            // shrunk below its layout.
            this.MinimumSize = this.Size;

            defaultColor = this.SortButton.BackColor;

            bool successful = false;
            // A failed read closes the form, but Close does not leave this method; the remaining
            // steps still run on the emptied grid, where ConfigureGrid, GetHighestCarbonNumber,
            // the write-color step and ConfigureRowVisibility return early on zero rows.
            LoadAllComponentGridRows(this.componentGridView, false, ref successful);
            if (successful == false) this.Close();

            // Must come after the load, because LoadAllComponentGridRows clears and re-adds the
            // columns, dropping header text, widths, formats, the frozen column and ReadOnly.
            ConfigureGrid(this.componentGridView);

            // Flags first, then the buttons painted to match them, then the button text colors;
            // every group starts shown.
            ResetShowComponentFilters();

            DeactivateShowComponentFilterButtons();

            InitializeShowComponentFilterButtons();

            FillFilterByRIComboBox();

            ConfigureSearchFilter(WT.Default);

            // The coloring order matters: every cell first gets ID.GridReadOnlyColor, then each
            // row's text color comes from its name's group, then deleted rows are repainted
            // LightGray with an Orange Active cell and locked; running the base color step after
            // the last one would erase the deleted marking.
            ConfigureColorsForGrid(this.componentGridView, ID.GridReadOnlyColor);

            ConfigureWriteColorForComponentGridRows(this.componentGridView);

            ConfigureRowColorsForSortedComponentGridRows(this.componentGridView);

            ConfigureRowVisibility(this.componentGridView);

            this.DisplayParaffinComponentsButton.Select();

            isLoading = false;

            HoverHelp.Attach(this);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form before the
        /// focused control handles them; F1 opens the component library help topic and Ctrl+Alt+D
        /// passes the grid to ID.ShowGridDetails.
        /// </summary>
        private void GT_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                HelpViewer.Show(this, DHEnums.HelpTopic.ComponentLibrary);
            }

            if ((e.Alt && e.Control) && e.KeyCode == Keys.D)
            {
                ID.ShowGridDetails(this.componentGridView);
            }
        }

        /// <summary>
        /// Every group button handler has the same shape: turn the status message on, flip the
        /// group's flag and button color through the matching Display method, recompute visibility
        /// for all rows, then turn the message off.
        /// </summary>
        private void DisplayParaffinComponentsButton_Click(Object sender, EventArgs e)
        {
            ID.ShowStatusMessage(this, true, null);

            DisplayParaffinComponents();

            ConfigureRowVisibility(this.componentGridView);

            ID.ShowStatusMessage(this, false, null);
        }

        private void DisplayIsoParaffinComponentsButton_Click(Object sender, EventArgs e)
        {
            ID.ShowStatusMessage(this, true, null);

            DisplayIsoParaffinComponents();

            ConfigureRowVisibility(this.componentGridView);

            ID.ShowStatusMessage(this, false, null);
        }

        private void DisplayOlefinsButton_Click(Object sender, EventArgs e)
        {
            ID.ShowStatusMessage(this, true, null);

            DisplayOlefins();

            ConfigureRowVisibility(this.componentGridView);

            ID.ShowStatusMessage(this, false, null);
        }

        /// <summary>
        /// This handler's Display method is DisplayNaphthalene, which flips ShowNaphthenes.
        /// </summary>
        private void DisplayNapthaleneComponentsButton_Click(Object sender, EventArgs e)
        {
            ID.ShowStatusMessage(this, true, null);

            DisplayNaphthalene();

            ConfigureRowVisibility(this.componentGridView);

            ID.ShowStatusMessage(this, false, null);
        }

        private void DisplayAromaticComponentsButton_Click(Object sender, EventArgs e)
        {
            ID.ShowStatusMessage(this, true, null);

            DisplayAromaticComponents();

            ConfigureRowVisibility(this.componentGridView);

            ID.ShowStatusMessage(this, false, null);
        }

        private void DisplayOxygenatesButton_Click(Object sender, EventArgs e)
        {
            ID.ShowStatusMessage(this, true, null);

            DisplayOxygenates();

            ConfigureRowVisibility(this.componentGridView);

            ID.ShowStatusMessage(this, false, null);
        }

        /// <summary>
        /// Enters edit mode: the Editing state makes the grid writable, every cell is repainted
        /// ID.GridWriteColor, and the deleted rows are then recolored and locked again so that only
        /// live rows accept typing.
        /// </summary>
        private void EditButton_Click(Object sender, EventArgs e)
        {
            this.ConfigureSearchFilter(WT.Editing);

            this.ConfigureColorsForGrid(this.componentGridView, ID.GridWriteColor);

            this.ConfigureRowColorsForSortedComponentGridRows(this.componentGridView);
        }

        /// <summary>
        /// Deleting is soft: the row stays in the grid and in the next save, only its Active cell
        /// changes to WC.String_177_Read(), which the coloring, read-only and visibility steps all
        /// test for.
        /// </summary>
        private void DeleteOptionButton_Click(Object sender, EventArgs e)
        {
            DataGridView gv = this.componentGridView;

            // Exactly one selected row is required; with none or several the click does nothing
            // and shows no message.
            if (gv.SelectedRows.Count == 0) return;
            if (gv.SelectedRows.Count > 1) return;

            // The row acted on is CurrentRow, and its name Value must be non-null for ToString.
            string componentName = gv.Rows[gv.CurrentRow.Index].Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();

            // Rows whose name ComponentRules.IsParaffin accepts are never marked deleted; the user
            // only gets a warning and the grid is unchanged.
            if (ComponentRules.IsParaffin(componentName))
            {
                DialogResult result = DialogResult.None;

                result = MessageBox.Show(WC.String_ParaffinCannotBeDeleted(), RB.MessageBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                gv.Rows[gv.CurrentRow.Index].Cells[(Int32)GridColumnPositions.Active].Value = WC.String_177_Read();

                // After marking, the row is greyed and locked; checking
                // CurrentSearchFilterCheckBox raises its CheckedChanged handler if it was
                // unchecked, which hides deleted rows, and the RowDeleted state enables Sort
                // because the change reaches the file only on save.
                this.ConfigureRowColorsForSortedComponentGridRows(gv);

                this.CurrentSearchFilterCheckBox.Checked = true;

                gv.ClearSelection();

                this.ConfigureSearchFilter(WT.RowDeleted);
            }
        }

        /// <summary>
        /// Undoes a soft delete: Active goes back to WC.String_176_Write(), and
        /// ConfigureRowForWrite unlocks the row and repaints its cells with the write color in
        /// place of LightGray and Orange.
        /// </summary>
        private void ModifyOptionButton_Click(Object sender, EventArgs e)
        {
            DataGridView gv = this.componentGridView;

            // Same single-row rule as DeleteOptionButton_Click.
            if (gv.SelectedRows.Count == 0) return;
            if (gv.SelectedRows.Count > 1) return;

            gv.Rows[gv.CurrentRow.Index].Cells[(Int32)GridColumnPositions.Active].Value = WC.String_176_Write();

            this.ConfigureRowForWrite(gv, gv.CurrentRow.Index);

            gv.ClearSelection();

            this.ConfigureSearchFilter(WT.RowRestored);
        }

        /// <summary>
        /// Appends one new row ready for typing; OptionDisplayGridPopulator does the work.
        /// </summary>
        private void AddOptionButton_Click(Object sender, EventArgs e)
        {
            this.OptionDisplayGridPopulator(this.componentGridView);
        }

        /// <summary>
        /// Sort doubles as Save: with no row errors, rows are ordered by name and the whole grid,
        /// deleted rows included, is written to the library file; only a successful write returns
        /// the grid to read-only with the saved colors.
        /// </summary>
        private void SortButton_Click(Object sender, EventArgs e)
        {
            DataGridView gv = this.componentGridView;

            // An empty grid is not sorted or saved from here.
            if (gv.Rows.Count == 0) return;

            // Only row-level ErrorText is checked; CellEndEdit and CheckRequiredCells set it
            // whenever a cell of the row fails validation or a required cell is empty, and
            // CellEndEdit clears it once every cell in the row is clean.
            if (AnyInValidRows(gv))
            {
                DialogResult result = DialogResult.None;

                result = MessageBox.Show(WC.String_150_NoSortWhenErrors(), RB.MessageBoxTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Ascending sort by the ComponentName cell values; every row takes part, including
            // hidden and deleted ones.
            gv.Sort(gv.Columns[(Int32)GridColumnPositions.ComponentName], ListSortDirection.Ascending);

            bool isSaved = false;

            this.WriteComponentLibraryToFile(gv, ref isSaved);

            // If the write fails, the grid stays editable and Sort stays enabled so the save can
            // be retried.
            if (isSaved == true)
            {
                // Only back colors are reset here; the row text colors set from each name's group
                // are kept.
                this.ConfigureColorsForGrid(gv, ID.GridReadOnlyColor);

                this.ConfigureRowColorsForSortedComponentGridRows(gv);

                this.ConfigureSearchFilter(WT.Saved);
            }
        }

        /// <summary>
        /// Reloads from ApplicationPaths.MasterComponentLibraryRestorePath instead of the main path
        /// and repeats the load setup; nothing is written, so the main library file changes only
        /// when a later Sort saves the grid.
        /// </summary>
        private void RestorePrivateDataButton_Click(Object sender, EventArgs e)
        {
            isLoading = true;

            bool successful = false;
            
            LoadAllComponentGridRows(this.componentGridView, true, ref successful);

            // The grid was already cleared by LoadAllComponentGridRows, so a failed read leaves it
            // empty; isLoading is reset so the combo box handler filters again.
            if (successful == false)
            {
                isLoading = false;

                return;
            }

            ConfigureGrid(this.componentGridView);

            FillFilterByRIComboBox();

            ConfigureSearchFilter(WT.Default);

            ConfigureColorsForGrid(this.componentGridView, ID.GridReadOnlyColor);

            ConfigureWriteColorForComponentGridRows(this.componentGridView);

            ConfigureRowColorsForSortedComponentGridRows(this.componentGridView);

            ResetShowComponentFilters();

            DeactivateShowComponentFilterButtons();

            // FillFilterByRIComboBox already selected index 0, the WC.String_FilterDefault()
            // entry; with isLoading still true no handler filters here, and ConfigureRowVisibility
            // runs explicitly next.
            this.FilterByRIComboBox.SelectedIndex = 0;

            ConfigureRowVisibility(this.componentGridView);

            isLoading = false;
        }

        private void Exit_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Discards unsaved edits by re-reading the main library file after a Yes answer, repeats
        /// the load setup, then writes the freshly read grid straight back to the same file.
        /// </summary>
        private void Read_Click(Object sender, EventArgs e)
        {
            DialogResult msgResult = MessageBox.Show(WC.String_136_ClearWorkspace(), RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            // No leaves the grid and any unsaved edits as they are.
            if (msgResult == DialogResult.No) return;

            isLoading = true;

            bool successful = false;

            LoadAllComponentGridRows(this.componentGridView, false, ref successful);
            if (successful == false)
            {
                isLoading = false;

                return;
            }

            this.ConfigureGrid(this.componentGridView);

            FillFilterByRIComboBox();

            ConfigureSearchFilter(WT.Default);

            this.ConfigureColorsForGrid(this.componentGridView, ID.GridReadOnlyColor);

            ConfigureWriteColorForComponentGridRows(this.componentGridView);

            ConfigureRowColorsForSortedComponentGridRows(this.componentGridView);

            ResetShowComponentFilters();

            DeactivateShowComponentFilterButtons();

            this.FilterByRIComboBox.SelectedIndex = 0;

            ConfigureRowVisibility(this.componentGridView);

            successful = false;

            // The result of this write is not checked here; WriteComponentLibraryToFile shows its
            // own message on failure.
            this.WriteComponentLibraryToFile(this.componentGridView, ref successful);

            isLoading = false;
        }

        /// <summary>
        /// Blocks edits to the identity of paraffin rows: for a row whose name
        /// ComponentRules.IsParaffin accepts, editing ComponentName, AverageRI or Group is
        /// cancelled with a warning, while the other columns stay editable. The row and column come
        /// from CurrentCell, not from e.
        /// </summary>
        private void EditGrid_CellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dataGrid = this.componentGridView;

            int rowIndex = dataGrid.CurrentCell.RowIndex;

            int colIndex = dataGrid.CurrentCell.ColumnIndex;

            // A new row has no name yet, so nothing is protected and the edit goes ahead.
            if (dataGrid.Rows[rowIndex].Cells[(Int32)GridColumnPositions.ComponentName].Value == null) return;

            string originalCellValue = dataGrid.Rows[rowIndex].Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();

            if (ComponentRules.IsParaffin(originalCellValue))
            {
                bool isProtectedColumn = ((colIndex == (Int32)GridColumnPositions.ComponentName) || 
                    (colIndex == (Int32)GridColumnPositions.AverageRI)) || (colIndex == (Int32)GridColumnPositions.Group);

                if (isProtectedColumn)
                {
                    DialogResult result = DialogResult.None;

                    result = MessageBox.Show(WC.String_159_EditingORDataGridViewRestorablePrivateData(), 
                        RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates a cell after each edit: an empty required cell gets cell and row errors, an
        /// empty optional cell is refilled with its default, and any other value is checked by
        /// GenerateErrorText; the row error is then recomputed from all of its cell errors.
        /// </summary>
        private void EditGrid_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            // Any finished edit enables and highlights Sort, even if the value did not change.
            this.ConfigureSearchFilter(WT.CellEdited);

            Int32 columnIndex = e.ColumnIndex;

            if (this.componentGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                // The required-cell branch only sets errors; they are cleared when a later
                // non-null value passes through the else branch.
                if (this.IsRequiredColumn(columnIndex))
                {
                    this.componentGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = WC.String_172_CellErrorSearchFilterRemoved();
                    this.componentGridView.Rows[e.RowIndex].ErrorText = WC.String_179_RowError();
                }
                else
                {
                    // Optional columns are refilled rather than left empty, so each of their cells
                    // holds a value for the save.
                    this.GenerateDefaultValueWhenNull(this.componentGridView, e.RowIndex, e.ColumnIndex);
                }
            }
            else
            {
                string newCellValue = this.componentGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                string errorText = this.GenerateErrorText(this.componentGridView, e.RowIndex, e.ColumnIndex, newCellValue);

                this.componentGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = errorText;

                // A failing cell keeps its previous back color, for example the Yellow of a new
                // row, so only accepted values turn ID.GridGoodEditColor.
                if (errorText == "") this.componentGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = ID.GridGoodEditColor;

                // A new name can belong to another group, so the text color is recomputed for this
                // row only.
                if (e.ColumnIndex == (Int32)GridColumnPositions.ComponentName)
                    ConfigureWriteColorForComponentGridRows(this.componentGridView, e.RowIndex);

                // IsRowErrorFree scans every cell, so the row error clears only when the last
                // failing cell in the row is fixed; with two bad cells and one corrected, the row
                // error stays.
                if (this.IsRowErrorFree(this.componentGridView, e.RowIndex))
                {
                    this.componentGridView.Rows[e.RowIndex].ErrorText = "";
                }
                else
                {
                    this.componentGridView.Rows[e.RowIndex].ErrorText = WC.String_179_RowError();
                }
            }
        }

        /// <summary>
        /// ConfigureGrid types only AverageRI as double, so that is the column whose typed text can
        /// fail to convert; it gets a message, and data errors in any other column get no feedback
        /// here.
        /// </summary>
        private void EditGrid_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == (Int32)GridColumnPositions.AverageRI)
            {
                DialogResult result = DialogResult.None;

                result = MessageBox.Show(WC.String_162_EditGridViewAverageRIError(), RB.MessageBoxTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// EndEdit commits a pending edit first, so CellEndEdit validation runs before
        /// CheckRequiredCells flags required cells left empty; this is what marks a new row the
        /// user leaves without filling every required column.
        /// </summary>
        private void EditGrid_RowLeave(Object sender, DataGridViewCellEventArgs e)
        {
            this.componentGridView.EndEdit();

            this.CheckRequiredCells(this.componentGridView, e.RowIndex);
        }

        private void EditComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // While a load path refills the combo box, filtering is skipped; the load path calls
            // ConfigureRowVisibility itself.
            if (isLoading) return;

            ConfigureRowVisibility(this.componentGridView);
        }

        /// <summary>
        /// Handles CurrentSearchFilterCheckBox: when checked, rows marked WC.String_177_Read() are
        /// hidden, so Modify is disabled and the selection cleared, since no deleted row remains on
        /// screen to restore.
        /// </summary>
        private void FilterByLetters_CheckedChanged(Object sender, EventArgs e)
        {
            ConfigureRowVisibility(this.componentGridView);

            if (this.CurrentSearchFilterCheckBox.Checked == true)
            {
                this.ModifyOptionButton.Enabled = false;

                this.componentGridView.ClearSelection();
            }
        }

        /// <summary>
        /// Each Display method flips one visibility flag and paints its button
        /// ID.ButtonInactiveColor when the group becomes hidden or ID.ButtonActiveColor when it
        /// becomes shown; none of them touch the grid, so callers run ConfigureRowVisibility
        /// afterwards.
        /// </summary>
        public void DisplayParaffinComponents()
        {
            if (ShowParaffins == true)
            {
                ShowParaffins = false;
                this.DisplayParaffinComponentsButton.BackColor = ID.ButtonInactiveColor;
            }
            else
            {
                ShowParaffins = true;
                this.DisplayParaffinComponentsButton.BackColor = ID.ButtonActiveColor;
            }
        }

        public void DisplayIsoParaffinComponents()
        {
            if (ShowIsoParaffins == true)
            {
                ShowIsoParaffins = false;
                this.DisplayIsoParaffinComponentsButton.BackColor = ID.ButtonInactiveColor;
            }
            else
            {
                ShowIsoParaffins = true;
                this.DisplayIsoParaffinComponentsButton.BackColor = ID.ButtonActiveColor;
            }
        }

        public void DisplayAromaticComponents()
        {
            if (ShowAromatics == true)
            {
                ShowAromatics = false;
                this.DisplayAromaticComponentsButton.BackColor = ID.ButtonInactiveColor;
            }
            else
            {
                ShowAromatics = true;
                this.DisplayAromaticComponentsButton.BackColor = ID.ButtonActiveColor;
            }
        }

        public void DisplayNaphthalene()
        {
            if (ShowNaphthenes == true)
            {
                ShowNaphthenes = false;
                this.DisplayNapthaleneComponentsButton.BackColor = ID.ButtonInactiveColor;
            }
            else
            {
                ShowNaphthenes = true;
                this.DisplayNapthaleneComponentsButton.BackColor = ID.ButtonActiveColor;
            }
        }

        public void DisplayOlefins()
        {
            if (ShowOlefins == true)
            {
                ShowOlefins = false;
                this.DisplayOlefinsButton.BackColor = ID.ButtonInactiveColor;
            }
            else
            {
                ShowOlefins = true;
                this.DisplayOlefinsButton.BackColor = ID.ButtonActiveColor;
            }
        }

        /// <summary>
        /// Same toggle for ShowOxygenates, the one flag kept per instance.
        /// </summary>
        public void DisplayOxygenates()
        {
            if (ShowOxygenates == true)
            {
                ShowOxygenates = false;
                this.DisplayOxygenatesButton.BackColor = ID.ButtonInactiveColor;
            }
            else
            {
                ShowOxygenates = true;
                this.DisplayOxygenatesButton.BackColor = ID.ButtonActiveColor;
            }
        }

        /// <summary>
        /// Button text takes the same ID.GetComponentColor result used for row text, replacing the
        /// designer fore colors, so each button matches the rows it filters.
        /// </summary>
        private void InitializeShowComponentFilterButtons()
        {
            this.DisplayParaffinComponentsButton.ForeColor = ID.GetComponentColor(DHEnums.ComponentGroup.Paraffin);
            this.DisplayIsoParaffinComponentsButton.ForeColor = ID.GetComponentColor(DHEnums.ComponentGroup.IsoParaffin);
            this.DisplayAromaticComponentsButton.ForeColor = ID.GetComponentColor(DHEnums.ComponentGroup.Aromatic);
            this.DisplayNapthaleneComponentsButton.ForeColor = ID.GetComponentColor(DHEnums.ComponentGroup.Naphthene);
            this.DisplayOlefinsButton.ForeColor = ID.GetComponentColor(DHEnums.ComponentGroup.Olefin);
            this.DisplayOxygenatesButton.ForeColor = ID.GetComponentColor(DHEnums.ComponentGroup.Oxygenate);
        }

        /// <summary>
        /// Paints all six toggle buttons ID.ButtonActiveColor, the color the Display methods use
        /// for a shown group; it follows ResetShowComponentFilters so buttons and flags agree.
        /// </summary>
        private void DeactivateShowComponentFilterButtons()
        {
            this.DisplayParaffinComponentsButton.BackColor = ID.ButtonActiveColor;
            this.DisplayIsoParaffinComponentsButton.BackColor = ID.ButtonActiveColor;
            this.DisplayAromaticComponentsButton.BackColor = ID.ButtonActiveColor;
            this.DisplayNapthaleneComponentsButton.BackColor = ID.ButtonActiveColor;
            this.DisplayOlefinsButton.BackColor = ID.ButtonActiveColor;
            this.DisplayOxygenatesButton.BackColor = ID.ButtonActiveColor;
        }

        /// <summary>
        /// Sets which buttons may be used in each workflow state. Default and Saved are the
        /// read-only browse states with Edit and Restore enabled; Editing makes the grid writable
        /// and enables Add; the two row-selected states act only once the grid is writable;
        /// RowAdded, RowDeleted, RowRestored and CellEdited mark unsaved changes by enabling Sort
        /// and painting it ID.GridGoodEditColor.
        /// </summary>
        private void ConfigureSearchFilter(WT wt)
        {
            switch (wt)
            {
                // Default leaves the grid's ReadOnly as it is; on load ConfigureGrid has already
                // set it true.
                case WT.Default:
                    this.EditButton.Enabled = true;
                    this.ModifyOptionButton.Enabled = false;
                    this.DeleteOptionButton.Enabled = false;
                    this.AddOptionButton.Enabled = false;
                    this.SortButton.Enabled = false;
                    this.SortButton.BackColor = defaultColor;
                    this.SortButton.UseVisualStyleBackColor = true;
                    this.RestorePrivateDataButton.Enabled = true;

                    break;

                case WT.Editing:

                    this.EditButton.Enabled = false;
                    this.AddOptionButton.Enabled = true;
                    this.RestorePrivateDataButton.Enabled = false;
                    this.componentGridView.ReadOnly = false;

                    break;

                // In read-only mode selecting a row changes nothing, so Delete and Modify stay
                // disabled until Edit has been pressed.
                case WT.ActiveRowSelected:

                    if (this.componentGridView.ReadOnly) break;

                    this.DeleteOptionButton.Enabled = true;
                    this.ModifyOptionButton.Enabled = false;

                    break;

                case WT.DeletedRowSelected:

                    if (this.componentGridView.ReadOnly) break;

                    this.ModifyOptionButton.Enabled = true;
                    this.DeleteOptionButton.Enabled = false;

                    break;

                // Saved is Default plus setting the grid back to read-only, ending edit mode after
                // a successful write.
                case WT.Saved:

                    this.EditButton.Enabled = true;
                    this.ModifyOptionButton.Enabled = false;
                    this.DeleteOptionButton.Enabled = false;
                    this.AddOptionButton.Enabled = false;
                    this.SortButton.Enabled = false;
                    this.SortButton.BackColor = defaultColor;
                    this.SortButton.UseVisualStyleBackColor = true;
                    this.RestorePrivateDataButton.Enabled = true;
                    this.componentGridView.ReadOnly = true;

                    break;

                // Editing already disabled Restore; RowAdded disables it again, and the other
                // change states leave it disabled until the next save.
                case WT.RowAdded:

                    this.SortButton.Enabled = true;
                    this.SortButton.BackColor = ID.GridGoodEditColor;
                    this.RestorePrivateDataButton.Enabled = false;

                    break;

                case WT.RowDeleted:

                    this.DeleteOptionButton.Enabled = false;
                    this.SortButton.Enabled = true;
                    this.SortButton.BackColor = ID.GridGoodEditColor;

                    break;

                case WT.RowRestored:

                    this.ModifyOptionButton.Enabled = false;
                    this.SortButton.Enabled = true;
                    this.SortButton.BackColor = ID.GridGoodEditColor;

                    break;

                case WT.CellEdited:

                    this.SortButton.Enabled = true;
                    this.SortButton.BackColor = ID.GridGoodEditColor;

                    break;
            }
        }

        /// <summary>
        /// Applies headers, widths, formats and the read-only look to the columns
        /// LoadAllComponentGridRows just created; with no rows or no columns it returns without
        /// changes, so the columns keep their enum member names as headers.
        /// </summary>
        private void ConfigureGrid(DataGridView gv)
        {
            if (gv == null) return;
            if (gv.Rows.Count == 0) return;
            if (gv.Columns.Count == 0) return;

            gv.ScrollBars = ScrollBars.Both;
            gv.Font = ID.MasterFont;
            gv.EnableHeadersVisualStyles = false;
            gv.ColumnHeadersDefaultCellStyle.BackColor = ID.GridWriteColor;
            gv.RowHeadersDefaultCellStyle.BackColor = ID.GridWriteColor;
            gv.RowHeadersVisible = false;
            gv.MultiSelect = false;

            gv.Columns[(Int32)GridColumnPositions.Active].HeaderText = WC.String_523_Active();
            gv.Columns[(Int32)GridColumnPositions.ComponentName].HeaderText = WC.String_3239_Component();
            gv.Columns[(Int32)GridColumnPositions.AverageRI].HeaderText = WC.String_233_RI();
            gv.Columns[(Int32)GridColumnPositions.Group].HeaderText = WC.String_243_Grouped();
            gv.Columns[(Int32)GridColumnPositions.MolecularWeight].HeaderText = WC.String_247_MolecularWeight();
            gv.Columns[(Int32)GridColumnPositions.RelativeDensity].HeaderText = WC.String_250_RelativeDensity();
            gv.Columns[(Int32)GridColumnPositions.D6730_RRF].HeaderText = WC.String_253_d6730();
            gv.Columns[(Int32)GridColumnPositions.D6729_RRF].HeaderText = WC.String_256_d6729();
            gv.Columns[(Int32)GridColumnPositions.BP_C].HeaderText = WC.String_259_BPC();
            gv.Columns[(Int32)GridColumnPositions.BP_F].HeaderText = WC.String_262_BPF();
            gv.Columns[(Int32)GridColumnPositions.RVP].HeaderText = WC.String_265_RVP();
            gv.Columns[(Int32)GridColumnPositions.DBE].HeaderText = WC.String_268_DBE();
            gv.Columns[(Int32)GridColumnPositions.VP443].HeaderText = WC.String_271_Vapor();
            gv.Columns[(Int32)GridColumnPositions.RON].HeaderText = WC.String_274_RON();
            gv.Columns[(Int32)GridColumnPositions.MON].HeaderText = WC.String_277_MON();
            gv.Columns[(Int32)GridColumnPositions.PMI].HeaderText = WC.String_280_PMI();

            // Only AverageRI gets a value type here, which is why EditGrid_DataError deals with
            // that column alone.
            gv.Columns[(Int32)GridColumnPositions.AverageRI].ValueType = typeof(double);

            foreach (DataGridViewColumn item in gv.Columns)
            {
                item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // Active is hidden; a row's deleted state shows instead as LightGray cells with an
            // Orange Active cell.
            gv.Columns[(Int32)GridColumnPositions.Active].Visible = false;
            gv.Columns[(Int32)GridColumnPositions.ComponentName].Width = 250;
            gv.Columns[(Int32)GridColumnPositions.AverageRI].Width = 80;
            gv.Columns[(Int32)GridColumnPositions.Group].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.MolecularWeight].Width = 80;
            gv.Columns[(Int32)GridColumnPositions.RelativeDensity].Width = 80;
            gv.Columns[(Int32)GridColumnPositions.D6730_RRF].Width = 80;
            gv.Columns[(Int32)GridColumnPositions.D6729_RRF].Width = 80;
            gv.Columns[(Int32)GridColumnPositions.BP_C].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.BP_F].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.RVP].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.DBE].Width = 50;
            gv.Columns[(Int32)GridColumnPositions.VP443].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.RON].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.MON].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.PMI].Width = 60;
            gv.Columns[(Int32)GridColumnPositions.CASNumber].Width = 100;

            // Display formats come from WC strings per column; they change only how values appear,
            // not what WriteComponentLibraryToFile writes, since the save uses each Value's
            // ToString.
            gv.Columns[(Int32)GridColumnPositions.MolecularWeight].DefaultCellStyle.Format = WC.String_298_N7();
            gv.Columns[(Int32)GridColumnPositions.RelativeDensity].DefaultCellStyle.Format = WC.String_298_N7();
            gv.Columns[(Int32)GridColumnPositions.D6730_RRF].DefaultCellStyle.Format = WC.String_301_N6();
            gv.Columns[(Int32)GridColumnPositions.D6729_RRF].DefaultCellStyle.Format = WC.String_301_N6();
            gv.Columns[(Int32)GridColumnPositions.D6730_RRF].DefaultCellStyle.Format = WC.String_301_N6();
            gv.Columns[(Int32)GridColumnPositions.BP_C].DefaultCellStyle.Format = WC.String_304_F0();
            gv.Columns[(Int32)GridColumnPositions.BP_F].DefaultCellStyle.Format = WC.String_304_F0();
            gv.Columns[(Int32)GridColumnPositions.BP_C].DefaultCellStyle.Format = WC.String_304_F0();
            gv.Columns[(Int32)GridColumnPositions.RVP].DefaultCellStyle.Format = WC.String_307_F1();
            gv.Columns[(Int32)GridColumnPositions.DBE].DefaultCellStyle.Format = WC.String_3996_N0();
            gv.Columns[(Int32)GridColumnPositions.VP443].DefaultCellStyle.Format = WC.String_307_F1();
            gv.Columns[(Int32)GridColumnPositions.RON].DefaultCellStyle.Format = WC.String_307_F1();
            gv.Columns[(Int32)GridColumnPositions.PMI].DefaultCellStyle.Format = WC.String_3714_F1();

            gv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            gv.BackColor = ID.GridReadOnlyColor;

            // The frozen name column stays in view while the other columns scroll sideways.
            gv.Columns[(Int32)GridColumnPositions.ComponentName].Frozen = true;

            // Every load ends read-only; EditButton_Click and the Editing state lift this.
            gv.ReadOnly = true;
        }

        /// <summary>
        /// Rebuilds the grid content from scratch. Rows and columns are cleared first, so a failed
        /// read leaves a grid with no columns and successful false, while a file with no rows also
        /// leaves no columns but successful true from the read; callers check the flag before using
        /// the grid.
        /// </summary>
        private void LoadAllComponentGridRows(DataGridView dataGrid, bool isRestoreMasterComponentLibraryPath, ref bool successful)
        {
            successful = false;

            dataGrid.Rows.Clear();
            dataGrid.Columns.Clear();

            // successful is passed through, so it is true only when both the rows and the
            // description were read.
            List<PU.OU> dhMasterCompLibraryRows = this.GetDHMasterComponentLibraryRows(isRestoreMasterComponentLibraryPath, ref successful);
            if (dhMasterCompLibraryRows == null) return;
            if (dhMasterCompLibraryRows.Count == 0) return;
            if (successful == false) return;
            
            // One column per enum member, in value order, named and headed by the member name;
            // ConfigureGrid replaces the headers afterwards.
            foreach (Object columnValue in Enum.GetValues(typeof(GridColumnPositions)))
            {
                dataGrid.Columns.Add(columnValue.ToString(), columnValue.ToString());
            }

            // currentGridRow advances with each Rows.Add and so equals the index Add returns,
            // since rows are only appended to a grid cleared above.
            int currentGridRow = 0;

            foreach (PU.OU dhMasterCompLibraryRow in dhMasterCompLibraryRows)
            {
                int newRow = dataGrid.Rows.Add();

                // Cells hold the PU.OU property values as read; their ToString results are what a
                // later save writes back.
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.Active].Value = dhMasterCompLibraryRow.Active;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.ComponentName].Value = dhMasterCompLibraryRow.ComponentName;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.AverageRI].Value = dhMasterCompLibraryRow.AverageRI;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.Group].Value = dhMasterCompLibraryRow.Group;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.MolecularWeight].Value = dhMasterCompLibraryRow.MolecularWeight;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.RelativeDensity].Value = dhMasterCompLibraryRow.RelativeDensity;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.D6730_RRF].Value = dhMasterCompLibraryRow.D6730_RRF;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.D6729_RRF].Value = dhMasterCompLibraryRow.D6729_RRF;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.BP_C].Value = dhMasterCompLibraryRow.BP_C;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.BP_F].Value = dhMasterCompLibraryRow.BP_F;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.RVP].Value = dhMasterCompLibraryRow.RVP;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.DBE].Value = dhMasterCompLibraryRow.DBE;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.VP443].Value = dhMasterCompLibraryRow.VP443;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.RON].Value = dhMasterCompLibraryRow.RON;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.MON].Value = dhMasterCompLibraryRow.MON;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.PMI].Value = dhMasterCompLibraryRow.PMI;
                dataGrid.Rows[currentGridRow].Cells[(Int32)GridColumnPositions.CASNumber].Value = dhMasterCompLibraryRow.CASNumber;

                currentGridRow = currentGridRow + 1;
            }
        }

        /// <summary>
        /// Adds a row at the end, prefills it, scrolls it to the top, makes its name cell current
        /// and opens it for editing with the text selected, then enters RowAdded so Sort is
        /// enabled. The grid disallows user-added rows, so this is how a user adds one.
        /// </summary>
        private void OptionDisplayGridPopulator(DataGridView gv)
        {
            int newRow = gv.Rows.Add();

            this.OptionDisplayGridPopulatorGridViewProcessor(gv, newRow);

            gv.FirstDisplayedScrollingRowIndex = newRow;

            gv.CurrentCell = this.componentGridView.Rows[newRow].Cells[(Int32)GridColumnPositions.ComponentName];

            gv.BeginEdit(true);

            ConfigureSearchFilter(WT.RowAdded);
        }

        /// <summary>
        /// Calls both helpers with -1, the all-rows path: every row marked WC.String_177_Read() is
        /// painted LightGray with an Orange Active cell and made read-only; other rows keep their
        /// colors and ReadOnly.
        /// </summary>
        private void ConfigureRowColorsForSortedComponentGridRows(DataGridView gv)
        {
            this.ConfigureRowColorsForUpdate(gv, -1);

            this.ConfigureReadOnlyForComponentGridRows(this.componentGridView, true, -1);
        }

        /// <summary>
        /// Out-of-range indices are ignored. Unlocks the row and paints every cell
        /// ID.GridWriteColor, replacing the LightGray and Orange of a deleted row.
        /// </summary>
        private void ConfigureRowForWrite(DataGridView dataGrid, Int32 rowIndex)
        {
            if ((rowIndex >= 0) && (rowIndex <= dataGrid.Rows.Count - 1))
            {
                dataGrid.Rows[rowIndex].ReadOnly = false;

                foreach (DataGridViewCell gridViewCell in dataGrid.Rows[rowIndex].Cells)
                {
                    gridViewCell.Style.BackColor = ID.GridWriteColor;
                }
            }
        }

        /// <summary>
        /// Sets row text color from its component group: Black when the name is empty, else
        /// ID.GetComponentColor of ID.GetComponentGroup(name). A valid rowIndex colors that row
        /// only; -1 or any out-of-range index colors every row.
        /// </summary>
        private void ConfigureWriteColorForComponentGridRows(DataGridView dataGrid, Int32 rowIndex = -1)
        {
            if (dataGrid.RowCount == 0) return;
            if ((rowIndex >= 0) && (rowIndex <= dataGrid.Rows.Count - 1))
            {
                Color componentNameWriteColor = Color.Black;
                // The name Value must be non-null for ToString; CellEndEdit calls this single-row
                // path only after checking that the edited name is non-null.
                string cellValue = dataGrid.Rows[rowIndex].Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();
                if (!string.IsNullOrEmpty(cellValue))
                {
                    DHEnums.ComponentGroup componentGroup = ID.GetComponentGroup(cellValue);
                    componentNameWriteColor = ID.GetComponentColor(componentGroup);
                }

                dataGrid.Rows[rowIndex].DefaultCellStyle.ForeColor = componentNameWriteColor;
            }
            else
            {
                foreach (DataGridViewRow gridViewRow in dataGrid.Rows)
                {
                    Color componentNameWriteColor = Color.Black;
                    string cellValue = gridViewRow.Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();
                    if (!string.IsNullOrEmpty(cellValue))
                    {
                        DHEnums.ComponentGroup componentGroup = ID.GetComponentGroup(cellValue);
                        componentNameWriteColor = ID.GetComponentColor(componentGroup);
                    }

                    gridViewRow.DefaultCellStyle.ForeColor = componentNameWriteColor;
                }
            }
        }

        /// <summary>
        /// The single-row path colors unconditionally through the row's DefaultCellStyle; the
        /// all-rows path paints only rows marked WC.String_177_Read() and does it per cell, and
        /// per-cell styles take precedence over the row default.
        /// </summary>
        private void ConfigureRowColorsForUpdate(DataGridView gv, Int32 rowIndex = -1)
        {
            if ((rowIndex >= 0) && (rowIndex <= gv.Rows.Count - 1))
            {
                gv.Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightGray;

                gv.Rows[rowIndex].Cells[(Int32)GridColumnPositions.Active].Style.BackColor = Color.Orange;
                gv.Rows[rowIndex].Cells[(Int32)GridColumnPositions.Active].Style.ForeColor = Color.Black;
            }
            else
            {
                foreach (DataGridViewRow gridViewRow in gv.Rows)
                {
                    string cellValue = gridViewRow.Cells[(Int32)GridColumnPositions.Active].Value.ToString();

                    // Active is upper-cased before comparing, the same test the read-only and
                    // visibility steps use to recognise a deleted row.
                    if (cellValue.ToUpper() == WC.String_177_Read())
                    {
                        foreach (DataGridViewCell gridViewCell in gridViewRow.Cells)
                        {
                            gridViewCell.Style.BackColor = Color.LightGray;
                        }

                        gridViewRow.Cells[(Int32)GridColumnPositions.Active].Style.BackColor = Color.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// Locks the given row, or with -1 or an out-of-range index every row marked
        /// WC.String_177_Read(); rows are only locked here, and ConfigureRowForWrite is what
        /// unlocks one.
        /// </summary>
        private void ConfigureReadOnlyForComponentGridRows(DataGridView gv, bool isReadOnly, Int32 rowIndex = -1)
        {
            if ((rowIndex >= 0) && (rowIndex <= gv.Rows.Count - 1))
            {
                gv.Rows[rowIndex].ReadOnly = true;
            }
            else
            {
                foreach (DataGridViewRow gridViewRow in gv.Rows)
                {
                    string cellValue = gridViewRow.Cells[(Int32)GridColumnPositions.Active].Value.ToString();

                    if (cellValue.ToUpper() == WC.String_177_Read())
                    {
                        gridViewRow.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites every cell's back color, wiping the Yellow of new rows, the good-edit color
        /// and the deleted-row coloring; callers re-apply the deleted-row coloring afterwards.
        /// </summary>
        private void ConfigureColorsForGrid(DataGridView gv, Color gridColor)
        {
            foreach (DataGridViewRow gridViewRow in gv.Rows)
            {
                foreach (DataGridViewCell gridViewCell in gridViewRow.Cells)
                {
                    gridViewCell.Style.BackColor = gridColor;
                }
            }
        }

        /// <summary>
        /// Sets each row's Visible in priority order. A row marked deleted while
        /// CurrentSearchFilterCheckBox is checked is hidden; otherwise, with the default RI entry,
        /// the group flags decide; otherwise the row is hidden unless
        /// ComponentRules.GetCarbonNumber of its name equals the selected number, and then the
        /// group flags decide. The group tests run in sequence and each match overwrites the last,
        /// so a name accepted by two tests takes the later flag, and a name accepted by none keeps
        /// its previous Visible.
        /// </summary>
        private void ConfigureRowVisibility(DataGridView dataGrid)
        {
            if (dataGrid == null) return;
            if (dataGrid.Rows.Count == 0) return;

            string validComponentName = string.Empty;
            Int32 rowSearchNumber = 0;
            string activeValue = string.Empty;

            foreach (DataGridViewRow gridViewRow in dataGrid.Rows)
            {
                activeValue = gridViewRow.Cells[(Int32)GridColumnPositions.Active].Value.ToString();

                // With the check box unchecked, deleted rows go through the same group and
                // carbon-number filters as live rows.
                if ((activeValue.ToUpper() == WC.String_177_Read()) && (this.CurrentSearchFilterCheckBox.Checked == true))
                {
                    gridViewRow.Visible = false;
                }
                else if (this.FilterByRIComboBox.Text.ToUpper() == WC.String_236_Default())
                {
                    // This branch applies when the upper-cased combo text equals
                    // WC.String_236_Default(); the first combo item is WC.String_FilterDefault().
                    validComponentName = gridViewRow.Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();

                    activeValue = gridViewRow.Cells[(Int32)GridColumnPositions.Active].Value.ToString();

                    if (ComponentRules.IsParaffin(validComponentName)) gridViewRow.Visible = ShowParaffins;
                    if (ComponentRules.IsIsoParaffin(validComponentName)) gridViewRow.Visible = ShowIsoParaffins;
                    if (ComponentRules.IsAromatic(validComponentName)) gridViewRow.Visible = ShowAromatics;
                    if (ComponentRules.IsNaphthene(validComponentName)) gridViewRow.Visible = ShowNaphthenes;
                    if (ComponentRules.IsOlefin(validComponentName)) gridViewRow.Visible = ShowOlefins;
                    if (ComponentRules.IsOxygenate(validComponentName)) gridViewRow.Visible = ShowOxygenates;
                }
                else if (this.FilterByRIComboBox.Text.ToUpper() != WC.String_236_Default())
                {
                    // The combo text must parse as a 16-bit integer; the entries after the first
                    // are the numbers 1 up to the highest carbon number.
                    Int32 compareNumber = Convert.ToInt16(this.FilterByRIComboBox.Text);

                    validComponentName = string.Empty;
                    rowSearchNumber = 0;

                    validComponentName = gridViewRow.Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();

                    rowSearchNumber = ComponentRules.GetCarbonNumber(validComponentName);

                    // Example: with 7 selected, a row whose name gives carbon number 7 and that
                    // ComponentRules.IsAromatic accepts is visible only while ShowAromatics is
                    // true, and a row giving 8 is hidden whatever the flags.
                    if (rowSearchNumber == compareNumber) 
                    {
                        if (ComponentRules.IsParaffin(validComponentName)) gridViewRow.Visible = ShowParaffins;
                        if (ComponentRules.IsIsoParaffin(validComponentName)) gridViewRow.Visible = ShowIsoParaffins;
                        if (ComponentRules.IsAromatic(validComponentName)) gridViewRow.Visible = ShowAromatics;
                        if (ComponentRules.IsNaphthene(validComponentName)) gridViewRow.Visible = ShowNaphthenes;
                        if (ComponentRules.IsOlefin(validComponentName)) gridViewRow.Visible = ShowOlefins;
                        if (ComponentRules.IsOxygenate(validComponentName)) gridViewRow.Visible = ShowOxygenates;
                    }
                    else
                    {
                        gridViewRow.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the WC.String_FilterDefault() entry, then every carbon number from 1 to the
        /// highest in the grid; a highest number of 12 gives 13 entries, and an empty grid gives
        /// the default entry only. Selecting index 0 raises SelectedIndexChanged, which callers
        /// suppress through isLoading.
        /// </summary>
        private void FillFilterByRIComboBox()
        {
            this.FilterByRIComboBox.Items.Clear();

            this.FilterByRIComboBox.Items.Add(WC.String_FilterDefault());

            int highestCarbonNumber = GetHighestCarbonNumber(this.componentGridView);

            for (int carbonNumber = 1; carbonNumber < highestCarbonNumber + 1; carbonNumber++)
            {
                this.FilterByRIComboBox.Items.Add(carbonNumber);
            }

            this.FilterByRIComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Called by CellEndEdit for a column IsRequiredColumn rejects: numeric optional columns
        /// get 0 and CASNumber gets WC.String_3246_NA(), the same defaults a new row starts with;
        /// any other index is left null.
        /// </summary>
        private void GenerateDefaultValueWhenNull(DataGridView gv, Int32 rowIndex, Int32 columnIndex)
        {
            if (columnIndex == (Int32)GridColumnPositions.RVP)
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = 0;
            }
            else if (columnIndex == (Int32)GridColumnPositions.DBE)
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = 0;
            }
            else if (columnIndex == (Int32)GridColumnPositions.VP443)
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = 0;
            }
            else if (columnIndex == (Int32)GridColumnPositions.RON)
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = 0;
            }
            else if (columnIndex == (Int32)GridColumnPositions.MON)
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = 0;
            }
            else if (columnIndex == (Int32)GridColumnPositions.PMI) 
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = 0;
            }
            else if (columnIndex == (Int32)GridColumnPositions.CASNumber)
            {
                gv.Rows[rowIndex].Cells[columnIndex].Value = WC.String_3246_NA();
            }
        }

        /// <summary>
        /// Prefills a new row: Active gets WC.String_176_Write() so the row counts as live,
        /// optional columns get the defaults GenerateDefaultValueWhenNull uses, and required
        /// columns stay empty. Every visible cell is painted Yellow; CellEndEdit turns a cell
        /// ID.GridGoodEditColor once its value validates, so Yellow cells are ones not yet
        /// accepted.
        /// </summary>
        private void OptionDisplayGridPopulatorGridViewProcessor(DataGridView gv, Int32 newRow)
        {
            Int32 col = (Int32)GridColumnPositions.Active;

            gv.Rows[newRow].Cells[col].Value = WC.String_176_Write();

            col = (Int32)GridColumnPositions.ComponentName;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.AverageRI;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.Group;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.MolecularWeight;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.RelativeDensity;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.D6730_RRF;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.D6729_RRF;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.BP_C;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.BP_F;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.RVP;

            gv.Rows[newRow].Cells[col].Value = 0;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.DBE;

            gv.Rows[newRow].Cells[col].Value = 0;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.VP443;

            gv.Rows[newRow].Cells[col].Value = 0;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.RON;

            gv.Rows[newRow].Cells[col].Value = 0;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.MON;

            gv.Rows[newRow].Cells[col].Value = 0;

            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.PMI;

            gv.Rows[newRow].Cells[col].Value = 0;
            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;

            col = (Int32)GridColumnPositions.CASNumber;

            gv.Rows[newRow].Cells[col].Value = WC.String_3246_NA();
            gv.Rows[newRow].Cells[col].Style.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Saves through a side file. The backup path is the main path with
        /// ID.MasterComponentLibrary replaced by ID.BackUp; an old backup is deleted, the
        /// description and one delimited line per grid row are written there as UTF-8, then the
        /// main file is deleted and the backup moved into its place. success turns true only after
        /// the move.
        /// </summary>
        private void WriteComponentLibraryToFile(DataGridView dataGrid, ref bool success)
        {
            success = false;

            string errorMessage = WC.String_404_OriginalFileAtRisk();
            // The main path must contain ID.MasterComponentLibrary, or Replace returns it
            // unchanged and the backup path is the main path itself.
            string backupFilePath = ApplicationPaths.MasterComponentLibraryPath.Replace(ID.MasterComponentLibrary, ID.BackUp);
            List<string> allRowsInBackup;
            string delimiter;

            // If an old backup cannot be deleted, the save stops with a message, the main file
            // untouched and success false.
            if (File.Exists(backupFilePath))
            {
                try
                {
                    File.Delete(backupFilePath);
                }
                catch (Exception)
                {
                    MessageBox.Show(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }

            allRowsInBackup = new List<string>();

            // The first line is the description kept from the last read; grid rows follow in their
            // current order, deleted rows included.
            allRowsInBackup.Add(this.masterComponentLibraryDescription);

            delimiter = WC.String_285();

            foreach (DataGridViewRow gridViewRow in dataGrid.Rows)
            {
                // Every cell Value must be non-null for ToString; numeric values are written with
                // ToString, so they follow the current culture's number format rather than the
                // grid's display formats.
                string active = gridViewRow.Cells[(Int32)GridColumnPositions.Active].Value.ToString();
                // Only the name is wrapped on both sides in WC.String_5334(); the other fields are
                // written bare.
                string componentName = WC.String_5334() + gridViewRow.Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString() + WC.String_5334();
                string averageRI = gridViewRow.Cells[(Int32)GridColumnPositions.AverageRI].Value.ToString();
                string group = gridViewRow.Cells[(Int32)GridColumnPositions.Group].Value.ToString();
                string molecularWeight = gridViewRow.Cells[(Int32)GridColumnPositions.MolecularWeight].Value.ToString();
                string relativeDensity = gridViewRow.Cells[(Int32)GridColumnPositions.RelativeDensity].Value.ToString();
                string D6730_RRF = gridViewRow.Cells[(Int32)GridColumnPositions.D6730_RRF].Value.ToString();
                string D6729_RRF = gridViewRow.Cells[(Int32)GridColumnPositions.D6729_RRF].Value.ToString();
                string BP_C = gridViewRow.Cells[(Int32)GridColumnPositions.BP_C].Value.ToString();
                string BP_F = gridViewRow.Cells[(Int32)GridColumnPositions.BP_F].Value.ToString();
                string RVP = gridViewRow.Cells[(Int32)GridColumnPositions.RVP].Value.ToString();
                string DBE = gridViewRow.Cells[(Int32)GridColumnPositions.DBE].Value.ToString();
                string VP443 = gridViewRow.Cells[(Int32)GridColumnPositions.VP443].Value.ToString();
                string RON = gridViewRow.Cells[(Int32)GridColumnPositions.RON].Value.ToString();
                string MON = gridViewRow.Cells[(Int32)GridColumnPositions.MON].Value.ToString();
                string PMI = gridViewRow.Cells[(Int32)GridColumnPositions.PMI].Value.ToString();
                string CASNumber = gridViewRow.Cells[(Int32)GridColumnPositions.CASNumber].Value.ToString();

                // Each line has 17 fields joined by 16 delimiters, in GridColumnPositions order,
                // starting with the Active marker.
                string libraryRow = string.Concat(active, delimiter, componentName, delimiter, averageRI, delimiter, group, delimiter, 
                    molecularWeight, delimiter, relativeDensity, delimiter, D6730_RRF, delimiter, D6729_RRF, delimiter, 
                    BP_C, delimiter, BP_F, delimiter, RVP, delimiter, DBE, delimiter, VP443, delimiter, 
                    RON, delimiter, MON, delimiter, PMI, delimiter, CASNumber);

                allRowsInBackup.Add(libraryRow);
            }

            File.WriteAllLines(backupFilePath, allRowsInBackup, Encoding.UTF8);

            if (File.Exists(backupFilePath))
            {
                // The main file is deleted first because File.Move throws when the destination
                // exists; between the delete and the move the data exists only in the backup file.
                if (File.Exists(ApplicationPaths.MasterComponentLibraryPath))
                {
                    try
                    {
                        File.Delete(ApplicationPaths.MasterComponentLibraryPath);

                        try
                        {
                            File.Move(backupFilePath, ApplicationPaths.MasterComponentLibraryPath);

                            success = true;
                        }
                        catch (Exception)
                        {
                            // If the move fails after the delete, the saved rows remain in the
                            // backup file and the main path has no file.
                            MessageBox.Show(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }

                else if (File.Exists(ApplicationPaths.MasterComponentLibraryPath) == false)
                {
                    // Without a main file the backup is simply moved into place.
                    try
                    {
                        File.Move(backupFilePath, ApplicationPaths.MasterComponentLibraryPath);

                        success = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    return;
                }
            }

            else if (File.Exists(backupFilePath) == false)
            {
                // The backup was not found after writing, so nothing is moved and success stays
                // false.
                DialogResult result = DialogResult.None;

                result = MessageBox.Show(errorMessage, RB.MessageBoxTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // Marks empty required cells of a row with an error.
        private void CheckRequiredCells(DataGridView dataGrid, Int32 rowIndex)
        {
            // Both null and zero-length values count as empty, and the row error it sets makes
            // Sort refuse to save. It only sets errors; CellEndEdit clears them when a valid value
            // is entered.
            string cellErrorText = WC.String_380_Read();

            // Loops over all 17 member indices of GridColumnPositions, matching the columns
            // created at load.
            for (Int32 columnIndex = 0; columnIndex < Enum.GetNames(typeof(GridColumnPositions)).Length; columnIndex = columnIndex + 1)
            {
                if (this.IsRequiredColumn(columnIndex))
                {
                    if (dataGrid.Rows[rowIndex].Cells[columnIndex].Value == null)
                    {
                        dataGrid.Rows[rowIndex].ErrorText = WC.String_179_RowError();
                        dataGrid.Rows[rowIndex].Cells[columnIndex].ErrorText = cellErrorText;
                    }

                    if (dataGrid.Rows[rowIndex].Cells[columnIndex].Value != null)
                    {
                        if (dataGrid.Rows[rowIndex].Cells[columnIndex].Value.ToString().Length == 0)
                        {
                            dataGrid.Rows[rowIndex].ErrorText = WC.String_179_RowError();
                            dataGrid.Rows[rowIndex].Cells[columnIndex].ErrorText = cellErrorText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows every group, including oxygenates, which the constructor starts hidden; the load
        /// paths call it before repainting the buttons to match.
        /// </summary>
        private void ResetShowComponentFilters()
        {
            ShowParaffins = true;
            ShowIsoParaffins = true;
            ShowAromatics = true;
            ShowNaphthenes = true;
            ShowOlefins = true;
            ShowOxygenates = true;
        }

        /// <summary>
        /// Picks the restore or main path, reads the rows and then the description from the same
        /// file, and returns null with succcess false if either read fails or the rows are null.
        /// The description is stored only after the rows were read.
        /// </summary>
        private List<PU.OU> GetDHMasterComponentLibraryRows(bool isRestoreMasterComponentLibraryPath, ref bool succcess)
        {
            succcess = false;

            string filePath = string.Empty;

            if (isRestoreMasterComponentLibraryPath == false) filePath = ApplicationPaths.MasterComponentLibraryPath;
            if (isRestoreMasterComponentLibraryPath) filePath = ApplicationPaths.MasterComponentLibraryRestorePath;

            string sourceError = String.Empty;

            List<PU.OU> dhMasterComponentLibraryRows = MasterComponentLibraryFile.ReadRows(filePath, ref sourceError, ref succcess);

            if (succcess == false) return null;
            if (dhMasterComponentLibraryRows == null) return null;

            this.masterComponentLibraryDescription = MasterComponentLibraryFile.ReadDescription(filePath, ref succcess);

            if (succcess == false) return null;

            succcess = true;

            return dhMasterComponentLibraryRows;
        }

        /// <summary>
        /// Largest ComponentRules.GetCarbonNumber over all row names, deleted rows included,
        /// starting from 0; names giving 5, 9 and 7 return 9, and an empty grid returns 0. Every
        /// name Value must be non-null.
        /// </summary>
        private int GetHighestCarbonNumber(DataGridView dataGrid)
        {
            int highestCarbonNumber = 0;

            if (dataGrid == null) return highestCarbonNumber;
            if (dataGrid.Rows.Count == 0) return highestCarbonNumber;

            foreach (DataGridViewRow gridViewRow in dataGrid.Rows)
            {
                string componentName = gridViewRow.Cells[(Int32)GridColumnPositions.ComponentName].Value.ToString();

                int carbonNumber = ComponentRules.GetCarbonNumber(componentName);

                if (carbonNumber > highestCarbonNumber) highestCarbonNumber = carbonNumber;
            }

            return highestCarbonNumber;
        }

        /// <summary>
        /// True for a null grid, no rows or a negative index; otherwise false as soon as any of the
        /// 17 cells in the row has ErrorText. The row's own ErrorText is not consulted.
        /// </summary>
        private bool IsRowErrorFree(DataGridView dataGrid, Int32 rowIndex)
        {
            if (dataGrid == null) return true;

            if (dataGrid.Rows.Count == 0) return true;

            if (rowIndex < 0) return true;

            for (Int32 columnIndex = 0; columnIndex < Enum.GetNames(typeof(GridColumnPositions)).Length; columnIndex = columnIndex + 1)
            {
                if (dataGrid.Rows[rowIndex].Cells[columnIndex].ErrorText.Length > 0) return false;
            }

            return true;
        }

        //If the component name occurs more than once in the entire rows collection, return true
        //else return false
        private bool DoesComponentNameOccurMoreThanOnce(DataGridView gv, string cellValue)
        {
            // Called after the edit is committed, so the edited row matches itself: one match is
            // that row alone, two or more mean a duplicate. Both sides are upper-cased,
            // Convert.ToString turns a null name into an empty string, and deleted rows count too.
            // Example: an existing Benzene row and a new entry BENZENE give two matches, so true.
            Int32 occursIn = 0;

            foreach (DataGridViewRow gridViewRow in this.componentGridView.Rows)
            {
                if (Convert.ToString(gridViewRow.Cells[(Int32)GridColumnPositions.ComponentName].Value).ToUpper() == cellValue.ToUpper()) 
                {
                    occursIn = occursIn + 1;
                }
            }

            if (occursIn > 1) return true;

            return false;
        }

        //If the average RI occurs more than once among the active rows, return true
        //else return false
        private bool DoesAverageRIOccurMoreThanOnce(DataGridView gv, string cellValue)
        {
            // Compares the text of each AverageRI cell to the edited text and counts only rows
            // whose upper-cased Active equals WC.String_176_Write(), so a deleted row with the
            // same RI does not clash. The edited live row counts itself, so it takes two matches
            // to return true.
            Int32 occursIn = 0;

            foreach (DataGridViewRow gridViewRow in this.componentGridView.Rows)
            {
                if (Convert.ToString(gridViewRow.Cells[(Int32)GridColumnPositions.AverageRI].Value) == cellValue) 
                {
                    if (gridViewRow.Cells[(Int32)GridColumnPositions.Active].Value.ToString().ToUpper() == WC.String_176_Write()) 
                        occursIn = occursIn + 1;
                }
            }

            if (occursIn > 1) return true;

            return false;
        }

        //If the group occurs more than once in the entire rows collection, return true
        //else return false
        private bool DoesGroupOccurMoreThanOnce(DataGridView gv, string cellValue)
        {
            // Case-sensitive match of Group text over all rows, deleted ones included; the edited
            // row counts itself. Every Group Value must be non-null for ToString.
            Int32 occursIn = 0;

            foreach (DataGridViewRow gridViewRow in this.componentGridView.Rows)
            {
                if (gridViewRow.Cells[(Int32)GridColumnPositions.Group].Value.ToString() == cellValue)
                {
                    occursIn = occursIn + 1;
                }
            }

            if (occursIn > 1) return true;

            return false;
        }

        /// <summary>
        /// Required columns are ComponentName through BP_F, indices 1 to 9; Active, RVP through
        /// CASNumber and any other index return false.
        /// </summary>
        private bool IsRequiredColumn(Int32 columnIndex)
        {
            if (columnIndex == (Int32)GridColumnPositions.ComponentName)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.AverageRI)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.Group)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.MolecularWeight)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.RelativeDensity)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.D6730_RRF)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.D6729_RRF)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.BP_C)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.BP_F)
            {
                return true;
            }

            if (columnIndex == (Int32)GridColumnPositions.RVP)
            {
                return false;
            }

            if (columnIndex == (Int32)GridColumnPositions.DBE)
            {
                return false;
            }

            if (columnIndex == (Int32)GridColumnPositions.VP443)
            {
                return false;
            }

            if (columnIndex == (Int32)GridColumnPositions.RON)
            {
                return false;
            }

            if (columnIndex == (Int32)GridColumnPositions.MON)
            {
                return false;
            }

            if (columnIndex == (Int32)GridColumnPositions.PMI) 
            {
                return false;
            }

            if (columnIndex == (Int32)GridColumnPositions.CASNumber)
            {
                return false;
            }

            return false;
        }

        // Returns true when any row carries an error text.
        private bool AnyInValidRows(DataGridView dataGrid)
        {
            // Stops at the first row with non-empty ErrorText; a cell error without a row error is
            // not seen.
            bool isAnyRowInValid = false;

            foreach (DataGridViewRow gridViewRow in dataGrid.Rows)
            {
                if (gridViewRow.ErrorText.Length > 0)
                {
                    isAnyRowInValid = true;

                    break;
                }
            }

            return isAnyRowInValid;
        }

        // Validates an edited cell and returns its error text, or an empty string.
        private string GenerateErrorText(DataGridView gv, Int32 rowIndex, Int32 columnIndex, string newCellValue)
        {
            // Each column is checked by its ComponentRules validator first, and the uniqueness
            // check runs only for a valid value, so the first failure sets the text. Active and
            // CASNumber have no case and always pass.
            string answer = "";

            switch (columnIndex)
            {
                case (Int32)GridColumnPositions.ComponentName:

                    if (ComponentRules.IsValidComponentName(newCellValue) == false)
                    {
                        answer = WC.String_219_NoComponentName();

                        break;
                    }

                    // Example: renaming a row to a name already present in another row, in any
                    // letter case, gives two matches and the WC.String_221_Exists() text.
                    if (this.DoesComponentNameOccurMoreThanOnce(this.componentGridView, newCellValue))
                    {
                        answer = WC.String_221_Exists();
                    }

                    break;

                case (Int32)GridColumnPositions.AverageRI:

                    if (ComponentRules.IsValidAverageRI(newCellValue) == false)
                    {
                        answer = WC.String_InvalidAverageRI();

                        break;
                    }

                    if (this.DoesAverageRIOccurMoreThanOnce(this.componentGridView, newCellValue))
                    {
                        answer = WC.String_223_Exists();
                    }

                    break;

                case (Int32)GridColumnPositions.Group:

                    if (ComponentRules.IsValidGroup(newCellValue) == false)
                    {
                        answer = WC.String_InvalidGroup();

                        break;
                    }

                    // IsParaffin is applied to the new group text, and only groups it accepts must
                    // be unique.
                    if (ComponentRules.IsParaffin(newCellValue))
                    {
                        if (this.DoesGroupOccurMoreThanOnce(this.componentGridView, newCellValue))
                        {
                            answer = WC.String_GroupExists();
                        }
                    }

                    break;

                case (Int32)GridColumnPositions.MolecularWeight:

                    if (ComponentRules.IsValidMolecularWeight(newCellValue) == false)
                    {
                        answer = WC.String_InvalidMolecularWeight();
                    }

                    break;

                case (Int32)GridColumnPositions.RelativeDensity:

                    if (ComponentRules.IsValidRelativeDensity(newCellValue) == false)
                    {
                        answer = WC.String_InvalidRelativeDensity();
                    }

                    break;

                case (Int32)GridColumnPositions.D6730_RRF:

                    if (ComponentRules.IsValidResponseFactor(newCellValue) == false)
                    {
                        answer = WC.String_InvalidResponseFactor();
                    }

                    break;

                case (Int32)GridColumnPositions.D6729_RRF:

                    if (ComponentRules.IsValidResponseFactor(newCellValue) == false)
                    {
                        answer = WC.String_InvalidResponseFactor();
                    }

                    break;

                // The two boiling point columns share one validator but report different messages.
                case (Int32)GridColumnPositions.BP_C:

                    if (ComponentRules.IsValidBoilingPoint(newCellValue) == false)
                    {
                        answer = WC.String_InvalidBPC();
                    }

                    break;

                case (Int32)GridColumnPositions.BP_F:

                    if (ComponentRules.IsValidBoilingPoint(newCellValue) == false)
                    {
                        answer = WC.String_InvalidBPF();
                    }

                    break;

                case (Int32)GridColumnPositions.RVP:

                    if (ComponentRules.IsValidRVP(newCellValue) == false)
                    {
                        answer = WC.String_InvalidRVP();
                    }

                    break;

                case (Int32)GridColumnPositions.DBE:

                    if (ComponentRules.IsValidDBE(newCellValue) == false)
                    {
                        answer = WC.String_InvalidDBE();
                    }

                    break;

                case (Int32)GridColumnPositions.VP443:

                    if (ComponentRules.IsValidVP443(newCellValue) == false)
                    {
                        answer = WC.String_InvalidVP443();
                    }

                    break;

                case (Int32)GridColumnPositions.RON:

                    if (ComponentRules.IsValidOctaneNumber(newCellValue) == false)
                    {
                        answer = WC.String_InvalidRON();
                    }

                    break;

                case (Int32)GridColumnPositions.MON:

                    if (ComponentRules.IsValidOctaneNumber(newCellValue) == false)
                    {
                        answer = WC.String_InvalidMON();
                    }

                    break;

                case (Int32)GridColumnPositions.PMI:

                    if (ComponentRules.IsValidPMI(newCellValue) == false)
                    {
                        answer = WC.String_InvalidPMI();
                    }

                    break;
            }

            return answer;
        }
    }
}
