/*
 * A Windows Forms window for editing formulas stored as files in ApplicationPaths.FormulaFolder: a
 * formula name, an algebraic expression and a grid C of quantities (name, input-type display text,
 * element), which can be loaded, saved as new, updated, deleted and evaluated through TF. A second
 * grid, YZ, holds formulas gathered into a set; rows come from the current formula, from a
 * selection dialog or from an imported text file of one name per line, and the grid can be
 * exported in that same format. Set handlers branch on whether ML.V equals VT.aj.V, choosing
 * between methods that register names with X and methods that register file names with KF, and
 * ShowSetStatus reports the outcome in setStatusLabel. The isLoading field is raised while
 * controls are filled from code so the TextChanged handlers skip MarkChanged, and the Apply
 * Changes button colour marks unsaved edits until MarkSaved resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using DragonIIDHA;

namespace A
{
    public sealed partial class VT : Form
    {
        #region Constructor and Event Handlers
        public VT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initialises the window once it is shown; the whole sequence runs with isLoading raised,
        /// so text filled in here does not colour the Apply Changes button.
        /// </summary>
        private void VT_Load(object sender, EventArgs e)
        {
            isLoading = true;
            CD.YD(this);
            // The handlers that append a quantity to the expression or clear it act only while
            // this box is disabled, so the form starts in the state where they work.
            expressionTextBox.Enabled = false;
            weightRadioButton.Select();
            // LoadMeasures selects index 0 ("None"), which raises SelectedIndexChanged and runs
            // UpdateInputTypes; the explicit call that follows repeats it with the same text.
            LoadMeasures();
            UpdateInputTypes();
            UpdateSetButtons();
            LoadSetGrid();
            // The set status starts as "Saved." in the Apply Changes colour, the same display
            // ShowSetStatus gives for VD.PB.Z.
            ShowSetStatus(VD.PB.V);
            openFormulaButton.Select();
            isLoading = false;
            ML.Y(this);
        }
        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so the form sees Enter here before the
        /// focused control handles it.
        /// </summary>
        private void VT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                JK.V(this, VD.HB.V);
            }
        }
        
        // file
        private void openFormulaButton_Click(object sender, EventArgs e)
        {
            #region Locals
            var cancelled = false;
            var path = string.Empty;
            #endregion
            ID.I(VD.ZI.Z, ref path, ref cancelled, null);
            // If ID.I leaves path empty without setting cancelled, LoadFormula still stops at its
            // own empty-path check.
            if (cancelled == true) return;
            LoadFormula(path);
        }
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        // tools
        private void loadFormulaButton_Click(object sender, EventArgs e)
        {
            string path = GetFormulaPath(formulaNameTextBox.Text);
            ClearForm();
            if (File.Exists(path))
            {
                LoadFormula(path);
            }
        }
        /// <summary>
        /// Appends the selected quantity's name to the expression, preceded by a space, so repeated
        /// inserts read as space-separated tokens, for example " A B".
        /// </summary>
        private void insertQuantityButton_Click(object sender, EventArgs e)
        {
            if (C.RowCount == 0) return;
            if (C.SelectedRows.Count == 0) return;
            if (expressionTextBox.Enabled == true)
            {
                MessageBox.Show("Please, clear" + Environment.NewLine + "the expression"
                    + Environment.NewLine + "before using the function.", RB.MessageBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // C has MultiSelect off, so SelectedRows holds at most one row and index 0 is the
            // selection.
            var quantityName = C.Rows[C.SelectedRows[0].Index].Cells[0].Value.ToString();
            if (string.IsNullOrEmpty(quantityName)) return;
            expressionTextBox.Text += " " + quantityName;
            MarkChanged();
        }
        /// <summary>
        /// Removes the selected quantity row; the expression text is not touched, so any name
        /// already inserted there stays.
        /// </summary>
        private void removeQuantityButton_Click(object sender, EventArgs e)
        {
            if (C.RowCount == 0) return;
            if (C.SelectedRows.Count == 0) return;
            C.Rows.RemoveAt(C.SelectedRows[0].Index);
            MarkChanged();
        }
        /// <summary>
        /// Only disables the expression box; its text and the quantity grid stay as they are.
        /// </summary>
        private void resetButton_Click(object sender, EventArgs e)
        {
            expressionTextBox.Enabled = false;
        }
        /// <summary>
        /// Evaluates the current expression through TF.D, which fills result or error by reference;
        /// an empty result is treated as failure and the error text is shown instead.
        /// </summary>
        private void calculateButton_Click(object sender, EventArgs e)
        {
            if (CD.QY() == true)
            {
                MessageBox.Show("There are no components available.",
                    RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The ComponentResults list of this new YieldStructure is what TF.D receives as the
            // component data.
            var results = new YieldStructure(true, false, false);
            List<BasicComponentResult> components = results.ComponentResults;
            // GetVariables returns null, not an empty list, when C has no rows, and that null is
            // passed on to TF.D.
            var variables = GetVariables();
            var expression = expressionTextBox.Text;
            var result = string.Empty;
            var error = string.Empty;
            TF.D(expression, ref result, ref error, variables, components);
            if (string.IsNullOrEmpty(result))
            {
                MessageBox.Show(error, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show(result, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void clearExpressionButton_Click(object sender, EventArgs e)
        {
            if (expressionTextBox.Enabled == true) return;
            expressionTextBox.Text = string.Empty;
        }
        /// <summary>
        /// ValidateFormula returns true when it found problems, so a true result stops the save and
        /// shows the assembled problem text.
        /// </summary>
        private void applyChangesButton_Click(object sender, EventArgs e)
        {
            var message = string.Empty;
            if (ValidateFormula(ref message) == true)
            {
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var saved = false;
            var path = GetFormulaPath(formulaNameTextBox.Text);
            // The two existence checks run in turn: an existing file is updated, and
            // SaveNewFormula runs only when no file is found at the path.
            if (File.Exists(path)) UpdateFormula(path, ref saved);
            if (File.Exists(path) == false) SaveNewFormula(path, ref saved);
            MarkSaved();
            expressionTextBox.Enabled = false;
        }
        /// <summary>
        /// Deletes the formula file named in formulaNameTextBox after a Yes/No confirmation, then
        /// clears the form; with no file at that path nothing happens.
        /// </summary>
        private void deleteFormulaButton_Click(object sender, EventArgs e)
        {
            var path = GetFormulaPath(formulaNameTextBox.Text);
            if (File.Exists(path) == false) return;
            var formulaName = formulaNameTextBox.Text;
            DialogResult answer = MessageBox.Show("Are you sure you want to delete formula '" +
                formulaName + "'?", RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.No) return;
            File.Delete(path);
            ClearForm();
            MessageBox.Show("Formula Deleted.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        /// <summary>
        /// When ML.V equals VT.aj.V the X-based list methods run; otherwise the KF-based set
        /// methods run. The three set buttons below use the same test.
        /// </summary>
        private void addToSetButton_Click(object sender, EventArgs e)
        {
            if (ML.V == VT.aj.V) AddCurrentFormulaToList(); else AddCurrentFormulaToSet();
        }
        private void addFormulasToSetButton_Click(object sender, EventArgs e)
        {
            if (ML.V == VT.aj.V) SelectFormulasForList(); else SelectFormulasForSet();
        }
        /// <summary>
        /// YZ does not turn MultiSelect off, so several rows may be selected and each one is passed
        /// to the chosen remove method, which also deletes its grid row through RemoveSetRow.
        /// </summary>
        private void removeFromSetButton_Click(object sender, EventArgs e)
        {
            DataGridView grid = YZ;
            if (grid.RowCount == 0) return;
            if (grid.SelectedRows.Count == 0) return;
            var index = grid.SelectedRows[0].Index;
            // A selected row index below zero is rejected before the loop.
            if (index < 0) return;
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                var fileName = row.Cells[0].Value.ToString();
                if (ML.V == VT.aj.V)
                {
                    RemoveFormulaFromList(fileName);
                }
                else
                {
                    RemoveFormulaFromSet(fileName);
                }
            }
        }
        private void newFormulaButton_Click(object sender, EventArgs e)
        {
            ClearForm();
        }
        /// <summary>
        /// Writes the file names in YZ column 0 to a text file, one per line, which is the format
        /// ReadSetFile reads back on import.
        /// </summary>
        private void exportSetButton_Click(object sender, EventArgs e)
        {
            DataGridView grid = YZ;
            if (grid.RowCount == 0)
            {
                MessageBox.Show("There are no formulas in the Set to Export.", RB.MessageBoxTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<string> names = GetSetFormulaNames();
            // GetSetFormulaNames returns null for an empty grid and an empty list when every row's
            // file name is blank; either ends the export.
            if (names == null) return;
            if (names.Count == 0) return;
            var path = HF.H();
            if (string.IsNullOrEmpty(path)) return;
            // When the chosen file's directory exists, ID.O is asked about overwriting first and
            // can cancel; ID.Y then gets the path by reference and may change it before the write.
            if (Directory.Exists(Path.GetDirectoryName(path)) == true)
            {
                var overwriteCancelled = false;
                ID.O(path, ref overwriteCancelled);
                if (overwriteCancelled == true) return;
            }
            var cancelled = false;
            ID.Y(ref path, ref cancelled, RB.G);
            if (cancelled == true) return;
            var content = new StringBuilder();
            foreach (var name in names)
            {
                content.AppendLine(name);
            }
            var writeError = false;
            FF.R(path, content, ref writeError);
            MessageBox.Show("The Set has been exported.");
        }
        private void importSetButton_Click(object sender, EventArgs e)
        {
            if (ML.V == VT.aj.V) ImportListFile(); else ImportSetFile();
        }
        
        // expression
        private void C_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (expressionTextBox.Enabled == true) return;
            // RowIndex is -1 when the column header is double-clicked, which has no quantity to
            // insert.
            if (e.RowIndex < 0) return;
            var quantityName = this.C.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (string.IsNullOrEmpty(quantityName)) return;
            expressionTextBox.Text += " " + quantityName;
            MarkChanged();
        }
        /// <summary>
        /// Any edit to the name marks the form as changed unless the text is being set by
        /// LoadFormula or VT_Load.
        /// </summary>
        private void formulaNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            MarkChanged();
        }
        private void expressionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            MarkChanged();
        }
        
        // name
        private void userDataNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.userDataNameTextBox.Text.Contains(" "))
            {
                string replaced = this.userDataNameTextBox.Text.Replace(" ", "_");
                // Assigning Text re-enters this handler; the recursion ends because text that is
                // already cleaned and upper-cased maps to itself.
                this.userDataNameTextBox.Text = replaced;
            }
            string cleaned = Regex.Replace(this.userDataNameTextBox.Text, "[^a-zA-Z0-9_-]", "");
            this.userDataNameTextBox.Text = cleaned.ToUpper();
            // Setting Text moves the caret to the start, so it is put back after the last
            // character to let typing continue at the end.
            this.userDataNameTextBox.Select(this.userDataNameTextBox.Text.Length, 0);
        }
        
        // components
        private void measureComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateInputTypes();
        }
        #endregion
        #region Helpers
        /// <summary>
        /// The Apply Changes button colour is the form's marker for unsaved formula edits;
        /// MarkSaved restores the default colour.
        /// </summary>
        private void MarkChanged()
        {
            this.applyChangesButton.BackColor = RB.ApplyChangesColor;
        }
        private void MarkSaved()
        {
            this.applyChangesButton.BackColor = RB.DefaultButtonColor;
        }
        /// <summary>
        /// Sets which input-type radio buttons can be chosen for the measure named in
        /// measureComboBox; the first matching case wins and returns.
        /// </summary>
        private void UpdateInputTypes()
        {
            // Every call first re-enables all six buttons, so no restriction from the previous
            // measure carries over.
            weightRadioButton.Enabled = true;
            volumeRadioButton.Enabled = true;
            moleRadioButton.Enabled = true;
            areaRadioButton.Enabled = true;
            userDataRadioButton.Enabled = true;
            this.valueRadioButton.Enabled = true;
            string measure = measureComboBox.Text;
            if (string.IsNullOrEmpty(measure)) return;
            // Comparisons use ToUpper, so the "None" and "User Data" items added by LoadMeasures
            // match these upper-case literals.
            if (measure.ToUpper() == "NONE") return;
            if (measure.ToUpper() == "USER DATA")
            {
                userDataRadioButton.Enabled = true;
                userDataRadioButton.Checked = true;
                return;
            }
            // The TF predicates are tried in this order; a measure for which TF.EZ and TF.TZ are
            // both true takes the TF.EZ branch.
            if (TF.EZ(measure))
            {
                weightRadioButton.Enabled = true;
                volumeRadioButton.Enabled = true;
                moleRadioButton.Enabled = true;
                // Weight is chosen only when none of weight, volume or mole is checked, so an
                // existing choice among the three is kept; all six buttons share one group box, so
                // checking one clears the others.
                if (!weightRadioButton.Checked && !volumeRadioButton.Checked && moleRadioButton.Checked == false) weightRadioButton.Checked = true;
                return;
            }
            if (TF.TZ(measure))
            {
                weightRadioButton.Enabled = false;
                volumeRadioButton.Enabled = false;
                moleRadioButton.Enabled = true;
                // With weight and volume disabled, mole is forced on; a measure here always ends
                // with mole selected.
                moleRadioButton.Checked = true;
                return;
            }
            if (TF.IZ(measure))
            {
                weightRadioButton.Enabled = false;
                // Weight is checked while disabled, so SelectedInputType, which reads Checked and
                // not Enabled, still returns WeightPercent.
                weightRadioButton.Checked = true;
                return;
            }
            if (TF.YZ(measure))
            {
                weightRadioButton.Enabled = false;
                volumeRadioButton.Enabled = true;
                moleRadioButton.Enabled = true;
                if (!weightRadioButton.Checked && !volumeRadioButton.Checked && moleRadioButton.Checked == false) volumeRadioButton.Checked = true;
                return;
            }
            if (TF.LZ(measure))
            {
                weightRadioButton.Enabled = false;
                volumeRadioButton.Enabled = true;
                if (weightRadioButton.Checked == false && volumeRadioButton.Checked == false) volumeRadioButton.Checked = true;
                return;
            }
            // For TF.CZ measures only the value button is disabled and unchecked; the other five
            // stay enabled as set at the top.
            if (TF.CZ(measure))
            {
                this.valueRadioButton.Enabled = false;
                this.valueRadioButton.Checked = false;
                return;
            }
            // Fallback for a measure matching none of the predicates: area is disabled and weight
            // is picked when none of the four is checked.
            weightRadioButton.Enabled = true;
            volumeRadioButton.Enabled = true;
            moleRadioButton.Enabled = true;
            areaRadioButton.Enabled = false;
            if (!weightRadioButton.Checked && !volumeRadioButton.Checked && !moleRadioButton.Checked && areaRadioButton.Checked == false) weightRadioButton.Checked = true;
        }
        /// <summary>
        /// Fills the form from the formula file at path, read through new TF(path); isLoading is
        /// raised so the text assignments do not call MarkChanged.
        /// </summary>
        private void LoadFormula(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            if (File.Exists(path) == false)
            {
                MessageBox.Show(KB.SZ(), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            isLoading = true;
            TF formula = new TF(path);
            formulaNameTextBox.Text = formula.FormulaName;
            expressionTextBox.Text = formula.Expression;
            if (formula == null)
            {
                isLoading = false;
                return;
            }
            // With no variables the quantity grid is emptied and the Apply Changes colour is
            // reset.
            if (formula.Variables.Count == 0)
            {
                this.C.Rows.Clear();
                MarkSaved();
                isLoading = false;
                return;
            }
            // ShowVariables replaces every row of C, and MarkSaved then shows the loaded formula
            // as unchanged.
            ShowVariables(formula.Variables);
            MarkSaved();
            isLoading = false;
        }
        /// <summary>
        /// Fills measureComboBox with "None", "User Data" and then the names from PK.CZ(); items
        /// are appended without clearing, so a second call would list every entry twice.
        /// </summary>
        private void LoadMeasures()
        {
            PK provider = new PK();
            IEnumerable<SK> measures = provider.CZ();
            measureComboBox.Items.Add("None");
            measureComboBox.Items.Add("User Data");
            // With no measures from the provider the combo box holds only "None" and "User Data".
            foreach (SK measure in measures)
            {
                measureComboBox.Items.Add(measure.Name);
            }
            // Selecting index 0 raises SelectedIndexChanged and so runs UpdateInputTypes with
            // "None".
            measureComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds C from the variables: column 0 the name, column 1 the display text from
        /// ResultUnits.ToDisplayText, column 2 the element; GetVariables reads the same three
        /// columns back.
        /// </summary>
        private void ShowVariables(List<Variable> variables)
        {
            DataGridView grid = this.C;
            if (grid.Rows.Count > 0) grid.Rows.Clear();
            foreach (Variable variable in variables)
            {
                grid.Rows.Add();
                grid.Rows[grid.RowCount - 1].Cells[0].Value = variable.Name;
                grid.Rows[grid.RowCount - 1].Cells[1].Value = ResultUnits.ToDisplayText(variable.ValueType);
                grid.Rows[grid.RowCount - 1].Cells[2].Value = variable.Element;
            }
        }
        /// <summary>
        /// Appends one row to C in the same three-column layout as ShowVariables, leaving existing
        /// rows in place.
        /// </summary>
        private void AddVariable(Variable variable)
        {
            DataGridView grid = this.C;
            grid.Rows.Add();
            grid.Rows[grid.RowCount - 1].Cells[0].Value = variable.Name;
            grid.Rows[grid.RowCount - 1].Cells[1].Value = ResultUnits.ToDisplayText(variable.ValueType);
            grid.Rows[grid.RowCount - 1].Cells[2].Value = variable.Element;
        }
        /// <summary>
        /// Creates a formula file through TF.I from the current name, quantity count, expression
        /// and variables; saved is preset to true and TF.I can clear it by reference.
        /// </summary>
        private void SaveNewFormula(string path, ref bool saved)
        {
            if (string.IsNullOrEmpty(path)) return;
            // An existing file is deleted only after a Yes; a No returns with saved left as the
            // caller passed it.
            if (File.Exists(path))
            {
                string question = "A formula with the specified file path and name already exists." + "\r\n" +
                    "Do you want to overwrite it?";

                DialogResult answer = MessageBox.Show(question, RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.No) return;
                if (answer == DialogResult.Yes) File.Delete(path);
            }
            var quantityCount = this.QuantityCount();
            var formulaName = formulaNameTextBox.Text;
            var expression = expressionTextBox.Text;
            var variables = GetVariables();
            saved = true;
            var formula = new TF();
            formula.I(path, formulaName, quantityCount, expression, variables, ref saved);
            if (saved == false)
            {
                string error = "The formula could not be saved.";
                MessageBox.Show(error, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (saved) 
            {
                MessageBox.Show("The formula has been saved.", 
                    RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Rewrites an existing formula file through TF.B; unlike SaveNewFormula no formula name is
        /// passed, only the quantity count, expression and variables.
        /// </summary>
        private void UpdateFormula(string path, ref bool saved)
        {
            if (string.IsNullOrEmpty(path)) return;
            if (File.Exists(path) == false)
            {
                MessageBox.Show(KB.SZ(), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var quantityCount = this.QuantityCount();
            var expression = expressionTextBox.Text;
            var variables = GetVariables();
            saved = true;
            var formula = new TF();
            formula.B(path, quantityCount, expression, variables, ref saved);
            if (saved == false)
            {
                MessageBox.Show("Error trying to update the formula expression.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (saved)
            {
                MessageBox.Show("The formula has been updated.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Resets name, expression, user-data name, measure and quantities; these assignments can
        /// call MarkChanged, so MarkSaved must stay last to leave the button in its default colour.
        /// </summary>
        private void ClearForm()
        {
            formulaNameTextBox.Text = string.Empty;
            expressionTextBox.Text = string.Empty;
            this.userDataNameTextBox.Text = string.Empty;
            // Choosing index 0 again runs UpdateInputTypes through SelectedIndexChanged only when
            // the index actually changes.
            measureComboBox.SelectedIndex = 0;
            this.C.Rows.Clear();
            MarkSaved();
        }
        /// <summary>
        /// Disables the add, add-several, remove and import set buttons when CD.JY() or CD.PY() is
        /// true, or when ML.V equals VT.aj.V; the export button is not affected.
        /// </summary>
        private void UpdateSetButtons()
        {
            var enabled = true;
            if (CD.JY() == true) enabled = false;
            if (CD.PY() == true) enabled = false;
            if (ML.V == VT.aj.V) enabled = false;
            this.addToSetButton.Enabled = enabled;
            addFormulasToSetButton.Enabled = enabled;
            removeFromSetButton.Enabled = enabled;
            importSetButton.Enabled = enabled;
        }
        /// <summary>
        /// Rebuilds YZ from the file names returned by CD.PR(); column 1 is filled with CD.MR's
        /// formula name only when that is non-empty, otherwise it stays blank.
        /// </summary>
        private void LoadSetGrid()
        {
            DataGridView grid = YZ;
            if (grid.Rows.Count > 0) grid.Rows.Clear();
            List<string> fileNames = CD.PR();
            if (fileNames == null) return;
            if (fileNames.Count == 0) return;
            foreach (string fileName in fileNames)
            {
                grid.Rows.Add();
                grid.Rows[grid.RowCount - 1].Cells[0].Value = fileName;
                string formulaName = CD.MR(fileName);
                if (string.IsNullOrEmpty(formulaName) == false)
                {
                    grid.Rows[grid.RowCount - 1].Cells[1].Value = formulaName;
                }
            }
        }
        /// <summary>
        /// Rows are added only when both values are non-empty, so a formula whose CD.MR name is
        /// empty is silently left out of the grid.
        /// </summary>
        private void AddSetRow(string fileName, string formulaName)
        {
            if (string.IsNullOrEmpty(fileName)) return;
            if (string.IsNullOrEmpty(formulaName)) return;
            DataGridView grid = YZ;
            grid.Rows.Add();
            grid.Rows[grid.RowCount - 1].Cells[0].Value = fileName;
            grid.Rows[grid.RowCount - 1].Cells[1].Value = formulaName;
        }
        /// <summary>
        /// Removes the first row whose column 0 matches fileName ignoring case, for example "abc"
        /// removes a row holding "ABC".
        /// </summary>
        private void RemoveSetRow(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;
            DataGridView grid = YZ;
            if (grid.RowCount == 0) return;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells[0].Value.ToString().ToUpper() == fileName.ToUpper())
                {
                    grid.Rows.RemoveAt(row.Index);
                    // The loop must stop after RemoveAt, because changing the row collection
                    // invalidates the foreach enumerator.
                    break;
                }
            }
        }
        /// <summary>
        /// Maps a VD.PB value to the status text; V and Z also set the Apply Changes colour, E and
        /// T change only the text, and L changes the text only when ML.V equals VT.aj.V.
        /// </summary>
        private void ShowSetStatus(VD.PB status)
        {
            switch (status)
            {
                case VD.PB.V:
                    setStatusLabel.Text = "Saved.";
                    setStatusLabel.BackColor = RB.ApplyChangesColor;
                    break;
                case VD.PB.Z:
                    setStatusLabel.Text = "Saved.";
                    setStatusLabel.BackColor = RB.ApplyChangesColor;
                    break;
                case VD.PB.L:
                    if (ML.V == VT.aj.V)
                    {
                        setStatusLabel.Text = "Not in Set.";
                    }
                    break;
                case VD.PB.E:
                    setStatusLabel.Text = "Not Saved.";
                    break;
                case VD.PB.T:
                    setStatusLabel.Text = "Not Saved.";
                    break;
            }
        }
        /// <summary>
        /// Adds the formula named in formulaNameTextBox to the set, after checking that components
        /// are not being modified, that its file exists, that FormulaExists is false for the name
        /// and that the expression is not empty.
        /// </summary>
        private void AddCurrentFormulaToSet()
        {
            if (CD.JY() == true || CD.PY() == true)
            {
                string message = "Please, finish modifying" + Environment.NewLine + "the components"
                    + Environment.NewLine + "before adding a formula to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var path = GetFormulaPath(formulaNameTextBox.Text);
            if (File.Exists(path) == false)
            {
                string message = "A formula name has not been" +
                    Environment.NewLine + "specified yet. Please," +
                    Environment.NewLine + "select a formula name" + Environment.NewLine +
                    "before adding it to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var fileName = Path.GetFileName(path);
            if (FormulaExists(formulaNameTextBox.Text) == true)
            {
                string message = "The specified formula already exists" +
                    Environment.NewLine + "in the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var expression = expressionTextBox.Text;
            if (string.IsNullOrEmpty(expression))
            {
                string message = "An algebraic expression has " +
                    Environment.NewLine + "not been defined yet. Please, " +
                    Environment.NewLine + "type an algebraic expression" + Environment.NewLine +
                    "before adding it to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // KF is keyed by the file name with its extension; it is registered only when KF.I
            // reports it is not yet present under VD.TI.X.
            if (KF.I(fileName, VD.TI.X) == false)
            {
                KF.V(fileName, VD.TI.V);
            }
            var name = Path.GetFileNameWithoutExtension(path);
            // The grid row uses the name without extension and, here, the expression text in
            // column 1; SetContains keeps a second row for the same name from being added.
            if (SetContains(name) == false)
            {
                AddSetRow(name, expression);
            }
            ShowSetStatus(VD.PB.Z);
        }
        /// <summary>
        /// Adds several formulas to the set; names already in YZ are dropped case-insensitively
        /// first, so names ["A","b"] with existing ["B"] leave only "A" to add.
        /// </summary>
        private void AddFormulasToSet(List<string> names)
        {
            if (names == null) return;
            if (names.Count == 0) return;
            List<string> existing = GetSetFormulaNames();
            List<string> toAdd = new List<string>();
            if (existing == null || existing.Count == 0)
            {
                // With an empty set the incoming list is used directly as toAdd.
                toAdd = names;
            }
            else
            {
                var isNew = true;
                foreach (var name in names)
                {
                    isNew = true;
                    foreach (var existingName in existing)
                    {
                        if (name.ToUpper() == existingName.ToUpper())
                        {
                            isNew = false;
                            break;
                        }
                    }
                    if (isNew) toAdd.Add(name);
                }
            }
            var added = false;
            foreach (var name in toAdd)
            {
                var path = GetFormulaPath(name);
                // A name is skipped when its file is missing or when FormulaExists reports false
                // for its file name with extension.
                if (File.Exists(path) == false)
                {
                    continue;
                }
                var fileName = Path.GetFileName(path);
                if (FormulaExists(fileName) == false)
                {
                    continue;
                }
                var formulaName = CD.MR(name);
                AddSetRow(name, formulaName);
                // added becomes true only when KF gains a new entry, so the status changes only if
                // the registry changed.
                if (KF.I(fileName, VD.TI.X) == false)
                {
                    KF.V(fileName, VD.TI.V);
                    added = true;
                }
            }
            if (added) ShowSetStatus(VD.PB.Z);
        }
        /// <summary>
        /// Blocks selection while CD.JY() or CD.PY() is true, then passes the names chosen in the
        /// OE dialog to AddFormulasToSet.
        /// </summary>
        private void SelectFormulasForSet()
        {
            if (CD.JY() == true || CD.PY() == true)
            {
                string message = "Please, finish modifying" +
                    Environment.NewLine + "the components" +
                    Environment.NewLine + "before adding one or more " +
                    Environment.NewLine + "formulas to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<string> names = SelectFormulaNames();
            if (names == null) return;
            if (names.Count == 0) return;
            AddFormulasToSet(names);
        }
        /// <summary>
        /// Grid names carry no extension, so HF.FormulaFileExtension is appended to rebuild the
        /// file name under which KF.Z removes the entry.
        /// </summary>
        private void RemoveFormulaFromSet(string name)
        {
            if (string.IsNullOrEmpty(name)) return;
            RemoveSetRow(name);
            var fileName = name + HF.FormulaFileExtension;
            KF.Z(fileName, VD.TI.Z);
            ShowSetStatus(VD.PB.E);
        }
        /// <summary>
        /// Imports a set text file picked through ID.I; cancelled starts true here, so the import
        /// proceeds only when ID.I clears it, and HF.IZ must accept the path.
        /// </summary>
        private void ImportSetFile()
        {
            if (CD.JY() == true || CD.PY() == true)
            {
                string message = "Please, finish modifying" +
                    Environment.NewLine + "the components" +
                    Environment.NewLine + "before adding one or more " +
                    Environment.NewLine + "formulas to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var cancelled = true;
            var path = string.Empty;
            ID.I(VD.ZI.Z, ref path, ref cancelled, ApplicationPaths.FormulaFolder);
            if (cancelled == true) return;
            if (File.Exists(path) == false) return;
            if (HF.IZ(path) == false)
            {
                return;
            }
            var names = ReadSetFile(path);
            if (names == null) return;
            if (names.Count == 0) return;
            AddFormulasToSet(names);
        }
        /// <summary>
        /// List counterpart of AddCurrentFormulaToSet: the same file, existence and expression
        /// checks, but the name without extension is registered with X through X.S and X.N, and the
        /// status becomes VD.PB.L.
        /// </summary>
        private void AddCurrentFormulaToList()
        {
            if (ML.V != VT.aj.V)
            {
                return;
            }
            var path = GetFormulaPath(formulaNameTextBox.Text);
            var name = Path.GetFileNameWithoutExtension(path);
            if (File.Exists(path) == false)
            {
                string message = "A formula name has not been specified yet. Please, select " +
                "a formula name before adding it to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (FormulaExists(formulaNameTextBox.Text) == true)
            {
                string message = "The specified formula already exists in the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var expression = expressionTextBox.Text;
            if (string.IsNullOrEmpty(expression))
            {
                string message = "An algebraic expression has not been defined yet." +
                        Environment.NewLine + "Please, type an algebraic expression." +
                        Environment.NewLine + "before adding it to the Set.";
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (X.S(name) == false)
            {
                X.N(name);
            }
            if (SetContains(name) == false)
            {
                AddSetRow(name, expression);
            }
            ShowSetStatus(VD.PB.L);
        }
        /// <summary>
        /// List counterpart of AddFormulasToSet: the duplicate filter compares against X.A()
        /// instead of the grid, and new X entries set the status to VD.PB.T.
        /// </summary>
        private void AddFormulasToList(List<string> names)
        {
            if (names == null) return;
            if (names.Count == 0) return;
            if (ML.V != VT.aj.V) return;
            List<string> existing = X.A();
            List<string> toAdd = new List<string>();
            if (existing == null || existing.Count == 0)
            {
                toAdd = names;
            }
            else
            {
                var isNew = true;
                foreach (var name in names)
                {
                    isNew = true;
                    foreach (var existingName in existing)
                    {
                        if (name.ToUpper() == existingName.ToUpper())
                        {
                            isNew = false;
                            break;
                        }
                    }
                    if (isNew) toAdd.Add(name);
                }
            }
            var added = false;
            foreach (var name in toAdd)
            {
                var path = GetFormulaPath(name);
                if (File.Exists(path) == false)
                {
                    continue;
                }
                var fileName = Path.GetFileName(path);
                if (FormulaExists(fileName) == false)
                {
                    continue;
                }
                var formulaName = CD.MR(name);
                AddSetRow(name, formulaName);
                if (X.S(name) == false)
                {
                    X.N(name);
                    added = true;
                }
            }
            if (added) ShowSetStatus(VD.PB.T);
        }
        private void SelectFormulasForList()
        {
            List<string> names = SelectFormulaNames();
            if (names == null) return;
            if (names.Count == 0) return;
            AddFormulasToList(names);
        }
        /// <summary>
        /// Removes the row from YZ and the name from X, then shows VD.PB.T; it does nothing unless
        /// ML.V equals VT.aj.V.
        /// </summary>
        private void RemoveFormulaFromList(string name)
        {
            if (ML.V != VT.aj.V) return;
            if (string.IsNullOrEmpty(name)) return;
            RemoveSetRow(name);
            X.C(name);
            ShowSetStatus(VD.PB.T);
        }
        /// <summary>
        /// Same file picking and HF.IZ check as ImportSetFile, but the names go to
        /// AddFormulasToList and no component-modification check is made.
        /// </summary>
        private void ImportListFile()
        {
            if (ML.V != VT.aj.V) return;
            var cancelled = true;
            var path = string.Empty;
            ID.I(VD.ZI.Z, ref path, ref cancelled, ApplicationPaths.FormulaFolder);
            if (cancelled == true) return;
            if (File.Exists(path) == false) return;
            if (HF.IZ(path) == false)
            {
                return;
            }
            List<string> names = ReadSetFile(path);
            if (names == null) return;
            if (names.Count == 0) return;
            AddFormulasToList(names);
        }
        /// <summary>
        /// Collects up to three problems into one sentence and returns true when at least one was
        /// found; message stays empty when none were.
        /// </summary>
        private bool ValidateFormula(ref string message)
        {
            message = string.Empty;
            string problems = string.Empty;
            var problemCount = 0;
            var hasProblems = false;
            // Each failed check raises problemCount; from the second problem on, " and" and then
            // "," are appended so the text reads as a list, for example one name problem plus an
            // empty expression gives "an already existing formula name and an empty algebraic
            // expression".
            if (FormulaExists(formulaNameTextBox.Text) == true)
            {
                problems = "an already existing formula name";
                problemCount = problemCount + 1;
                hasProblems = true;
            }
            var quantityCount = QuantityCount();
            if ((quantityCount > 0) == false)
            {
                if (problemCount == 1) problems += " and";
                if (problemCount > 1) problems += ",";
                problems += (problemCount == 0 ? "" : " ") + "no component quantities";
                problemCount = problemCount + 1;
                hasProblems = true;
            }
            if (string.IsNullOrEmpty(expressionTextBox.Text))
            {
                // With all three problems the text becomes "an already existing formula name and
                // no component quantities, an empty algebraic expression".
                if (problemCount == 1) problems += " and";
                if (problemCount > 1) problems += ",";
                problems += (problemCount == 0 ? "" : " ") + "an empty algebraic expression";
                problemCount = problemCount + 1;
                hasProblems = true;
            }
            if (problemCount > 1) message = "There " + "\"" + problems;
            // A single problem is returned as its bare phrase, for example "no component
            // quantities".
            if (problemCount == 1) message = problems;
            return hasProblems;
        }
        /// <summary>
        /// Callers pass either the formula name as typed or, in AddFormulasToSet and
        /// AddFormulasToList, the file name with its extension; the argument goes to HF.RZ
        /// unchanged.
        /// </summary>
        private bool FormulaExists(string name)
        {
            return HF.RZ(name);
        }
        /// <summary>
        /// Case-insensitive search of C column 0 for a quantity name.
        /// </summary>
        private bool QuantityExists(string name)
        {
            if (this.C.RowCount == 0) return false;
            foreach (DataGridViewRow row in this.C.Rows)
            {
                var rowName = row.Cells[0].Value.ToString();
                if (name.ToUpper() == rowName.ToUpper()) return true;
            }
            return false;
        }
        /// <summary>
        /// Case-insensitive search of YZ column 0, where names are stored without extension.
        /// </summary>
        private bool SetContains(string name)
        {
            DataGridView grid = YZ;
            if (grid.RowCount == 0) return false;
            foreach (DataGridViewRow row in grid.Rows)
            {
                var rowName = row.Cells[0].Value.ToString();
                if (name.ToUpper() == rowName.ToUpper()) return true;
            }
            return false;
        }
        /// <summary>
        /// C has AllowUserToAddRows off, so RowCount includes no blank new-row placeholder and
        /// equals the number of quantities.
        /// </summary>
        private int QuantityCount()
        {
            return this.C.RowCount;
        }
        /// <summary>
        /// Returns the ResultUnits code for the first checked button in the order weight, volume,
        /// mole, area, user data, value, or 0 when none is checked.
        /// </summary>
        private int SelectedInputType()
        {
            ResultUnits inputTypes = new ResultUnits();
            if (weightRadioButton.Checked) return inputTypes.WeightPercent;
            if (volumeRadioButton.Checked) return inputTypes.VolumePercent;
            if (moleRadioButton.Checked) return inputTypes.MolePercent;
            if (areaRadioButton.Checked) return inputTypes.Area;
            if (userDataRadioButton.Checked) return inputTypes.Formula;
            if (this.valueRadioButton.Checked) return inputTypes.Value;
            return 0;
        }
        /// <summary>
        /// Builds Variable objects from C's three columns; returns null, not an empty list, when
        /// the grid has no rows.
        /// </summary>
        private List<Variable> GetVariables()
        {
            var count = this.QuantityCount();
            if (count == 0) return null;
            List<Variable> variables = new List<Variable>();
            foreach (DataGridViewRow row in this.C.Rows)
            {
                Variable variable = new Variable();
                variable.Name = row.Cells[0].Value.ToString();
                // The input type cell holds the display text from ToDisplayText, and FromDisplayText
                // maps it back to a value.
                variable.ValueType = ResultUnits.FromDisplayText(row.Cells[1].Value.ToString());
                variable.Element = row.Cells[2].Value.ToString();
                variables.Add(variable);
            }
            return variables;
        }
        /// <summary>
        /// Shows the OE dialog modally and returns its FormulaNamesSelected after it closes, which
        /// is null when nothing was chosen.
        /// </summary>
        private List<string> SelectFormulaNames()
        {
            OE dialog = new OE();
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ShowDialog();
            if (dialog.FormulaNamesSelected == null) return null;
            return dialog.FormulaNamesSelected;
        }
        /// <summary>
        /// Each line of the file is taken as one formula name, matching the export format; blank
        /// lines are kept, and a read failure shows the path and returns null.
        /// </summary>
        private List<string> ReadSetFile(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (File.Exists(path) == false) return null;
            List<string> names = new List<string>();
            try
            {
                names = File.ReadAllLines(path).ToList<string>();
            }
            catch (Exception)
            {
                string message = "There was an error trying to open the Set File." + Environment.NewLine +
                path;
                MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return names;
        }
        /// <summary>
        /// Returns null for an empty grid, and skips rows whose column 0 is null or empty.
        /// </summary>
        private List<string> GetSetFormulaNames()
        {
            DataGridView grid = YZ;
            if (grid.Rows.Count == 0) return null;
            List<string> names = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells[0].Value == null) continue;
                var name = row.Cells[0].Value.ToString();
                if (string.IsNullOrEmpty(name) == false)
                {
                    names.Add(name);
                }
            }
            return names;
        }
        private string GetFormulaPath(string name)
        {
            // Formula files sit directly in ApplicationPaths.FormulaFolder, named by formula name plus
            // HF.FormulaFileExtension, for example "ABC" gives FormulaFolder\ABC plus that
            // extension.
            return ApplicationPaths.FormulaFolder + @"\" + name + HF.FormulaFileExtension;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        /// <summary>
        /// Designer layout: every control is created, layout is suspended and the grids are put in
        /// BeginInit while properties are set, then resumed; the Name values given to controls
        /// differ from their field names.
        /// </summary>
        private void InitializeComponent()
        {
            #region Controls
            this.formulaNameLabel = new System.Windows.Forms.Label();
            this.formulaNameTextBox = new System.Windows.Forms.TextBox();
            this.componentQuantitiesGroupBox = new System.Windows.Forms.GroupBox();
            this.valueRadioButton = new System.Windows.Forms.RadioButton();
            this.areaRadioButton = new System.Windows.Forms.RadioButton();
            this.measureComboBox = new System.Windows.Forms.ComboBox();
            this.measureLabel = new System.Windows.Forms.Label();
            this.userDataRadioButton = new System.Windows.Forms.RadioButton();
            this.applyQuantityButton = new System.Windows.Forms.Button();
            this.moleRadioButton = new System.Windows.Forms.RadioButton();
            this.volumeRadioButton = new System.Windows.Forms.RadioButton();
            this.weightRadioButton = new System.Windows.Forms.RadioButton();
            this.inputTypeLabel = new System.Windows.Forms.Label();
            this.userDataNameTextBox = new System.Windows.Forms.TextBox();
            this.userDataNameLabel = new System.Windows.Forms.Label();
            this.C = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inputTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elementColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expressionLabel = new System.Windows.Forms.Label();
            this.expressionTextBox = new System.Windows.Forms.TextBox();
            this.openFormulaButton = new System.Windows.Forms.Button();
            this.applyChangesButton = new System.Windows.Forms.Button();
            this.calculateButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.removeQuantityButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.insertQuantityButton = new System.Windows.Forms.Button();
            this.deleteFormulaButton = new System.Windows.Forms.Button();
            this.loadFormulaButton = new System.Windows.Forms.Button();
            this.expressionQuantitiesGroupBox = new System.Windows.Forms.GroupBox();
            this.clearExpressionButton = new System.Windows.Forms.Button();
            this.addToSetButton = new System.Windows.Forms.Button();
            this.setGroupBox = new System.Windows.Forms.GroupBox();
            this.importSetButton = new System.Windows.Forms.Button();
            this.exportSetButton = new System.Windows.Forms.Button();
            this.addFormulasToSetButton = new System.Windows.Forms.Button();
            this.YZ = new System.Windows.Forms.DataGridView();
            this.formulaFileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formulaNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeFromSetButton = new System.Windows.Forms.Button();
            this.setStatusLabel = new System.Windows.Forms.Label();
            this.newFormulaButton = new System.Windows.Forms.Button();
            this.componentQuantitiesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C)).BeginInit();
            this.expressionQuantitiesGroupBox.SuspendLayout();
            this.setGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YZ)).BeginInit();
            this.SuspendLayout();
            #endregion
            // 
            // formulaNameLabel
            // 
            this.formulaNameLabel.AutoSize = true;
            this.formulaNameLabel.Location = new System.Drawing.Point(0, 136);
            this.formulaNameLabel.Name = "E";
            this.formulaNameLabel.Size = new System.Drawing.Size(74, 14);
            this.formulaNameLabel.TabIndex = 53;
            this.formulaNameLabel.Text = "Formula name:";
            // 
            // formulaNameTextBox
            // 
            this.formulaNameTextBox.Location = new System.Drawing.Point(0, 154);
            this.formulaNameTextBox.Name = "T";
            this.formulaNameTextBox.Size = new System.Drawing.Size(214, 20);
            this.formulaNameTextBox.TabIndex = 54;
            this.formulaNameTextBox.TextChanged += new System.EventHandler(this.formulaNameTextBox_TextChanged);
            // 
            // componentQuantitiesGroupBox
            // 
            this.componentQuantitiesGroupBox.Controls.Add(this.valueRadioButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.areaRadioButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.measureComboBox);
            this.componentQuantitiesGroupBox.Controls.Add(this.measureLabel);
            this.componentQuantitiesGroupBox.Controls.Add(this.userDataRadioButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.applyQuantityButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.moleRadioButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.volumeRadioButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.weightRadioButton);
            this.componentQuantitiesGroupBox.Controls.Add(this.inputTypeLabel);
            this.componentQuantitiesGroupBox.Controls.Add(this.userDataNameTextBox);
            this.componentQuantitiesGroupBox.Controls.Add(this.userDataNameLabel);
            this.componentQuantitiesGroupBox.Location = new System.Drawing.Point(0, 182);
            this.componentQuantitiesGroupBox.Name = "L";
            this.componentQuantitiesGroupBox.Size = new System.Drawing.Size(560, 246);
            this.componentQuantitiesGroupBox.TabIndex = 55;
            this.componentQuantitiesGroupBox.TabStop = false;
            this.componentQuantitiesGroupBox.Text = "Component Quantities";
            // 
            // valueRadioButton
            // 
            this.valueRadioButton.AutoSize = true;
            this.valueRadioButton.Location = new System.Drawing.Point(96, 50);
            this.valueRadioButton.Name = "RZ";
            this.valueRadioButton.Size = new System.Drawing.Size(56, 20);
            this.valueRadioButton.TabIndex = 52;
            this.valueRadioButton.TabStop = false;
            this.valueRadioButton.Text = "Value";
            this.valueRadioButton.UseVisualStyleBackColor = false;
            // 
            // areaRadioButton
            // 
            this.areaRadioButton.AutoSize = true;
            this.areaRadioButton.Location = new System.Drawing.Point(364, 52);
            this.areaRadioButton.Name = "BZ";
            this.areaRadioButton.Size = new System.Drawing.Size(49, 20);
            this.areaRadioButton.TabIndex = 7;
            this.areaRadioButton.TabStop = false;
            this.areaRadioButton.Text = "Area";
            this.areaRadioButton.UseVisualStyleBackColor = false;
            // 
            // measureComboBox
            // 
            this.measureComboBox.FormattingEnabled = false;
            this.measureComboBox.Location = new System.Drawing.Point(416, 86);
            this.measureComboBox.Name = "B";
            this.measureComboBox.Size = new System.Drawing.Size(140, 21);
            this.measureComboBox.TabIndex = 51;
            this.measureComboBox.SelectedIndexChanged += new System.EventHandler(this.measureComboBox_SelectedIndexChanged);
            // 
            // measureLabel
            // 
            this.measureLabel.AutoSize = true;
            this.measureLabel.Location = new System.Drawing.Point(360, 90);
            this.measureLabel.Name = "I";
            this.measureLabel.Size = new System.Drawing.Size(45, 14);
            this.measureLabel.TabIndex = 50;
            this.measureLabel.Text = "Measure:";
            // 
            // userDataRadioButton
            // 
            this.userDataRadioButton.AutoSize = true;
            this.userDataRadioButton.Location = new System.Drawing.Point(364, 16);
            this.userDataRadioButton.Name = "R";
            this.userDataRadioButton.Size = new System.Drawing.Size(102, 20);
            this.userDataRadioButton.TabIndex = 30;
            this.userDataRadioButton.TabStop = false;
            this.userDataRadioButton.Text = "User Data";
            this.userDataRadioButton.UseVisualStyleBackColor = false;
            // 
            // applyQuantityButton
            // 
            this.applyQuantityButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.applyQuantityButton.BackColor = System.Drawing.Color.LightYellow;
            this.applyQuantityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applyQuantityButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.applyQuantityButton.Location = new System.Drawing.Point(112, 86);
            this.applyQuantityButton.Name = "N";
            this.applyQuantityButton.Size = new System.Drawing.Size(240, 144);
            this.applyQuantityButton.TabIndex = 40;
            this.applyQuantityButton.Text = "Apply";
            this.applyQuantityButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.applyQuantityButton.UseVisualStyleBackColor = false;
            this.applyQuantityButton.Click += new System.EventHandler(this.VE);
            // 
            // moleRadioButton
            // 
            this.moleRadioButton.AutoSize = true;
            this.moleRadioButton.Location = new System.Drawing.Point(96, 82);
            this.moleRadioButton.Name = "D";
            this.moleRadioButton.Size = new System.Drawing.Size(50, 20);
            this.moleRadioButton.TabIndex = 11;
            this.moleRadioButton.TabStop = false;
            this.moleRadioButton.Text = "Mole";
            this.moleRadioButton.UseVisualStyleBackColor = false;
            // 
            // volumeRadioButton
            // 
            this.volumeRadioButton.AutoSize = true;
            this.volumeRadioButton.Location = new System.Drawing.Point(96, 66);
            this.volumeRadioButton.Name = "K";
            this.volumeRadioButton.Size = new System.Drawing.Size(54, 20);
            this.volumeRadioButton.TabIndex = 31;
            this.volumeRadioButton.TabStop = false;
            this.volumeRadioButton.Text = "Volume";
            this.volumeRadioButton.UseVisualStyleBackColor = false;
            // 
            // weightRadioButton
            // 
            this.weightRadioButton.AutoSize = true;
            this.weightRadioButton.Location = new System.Drawing.Point(96, 34);
            this.weightRadioButton.Name = "Y";
            this.weightRadioButton.Size = new System.Drawing.Size(58, 20);
            this.weightRadioButton.TabIndex = 12;
            this.weightRadioButton.TabStop = false;
            this.weightRadioButton.Text = "Weight";
            this.weightRadioButton.UseVisualStyleBackColor = false;
            // 
            // inputTypeLabel
            // 
            this.inputTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.inputTypeLabel.Location = new System.Drawing.Point(88, 29);
            this.inputTypeLabel.Name = "F";
            this.inputTypeLabel.Size = new System.Drawing.Size(175, 75);
            this.inputTypeLabel.TabIndex = 39;
            this.inputTypeLabel.Text = "Input Type";
            // 
            // userDataNameTextBox
            // 
            this.userDataNameTextBox.Location = new System.Drawing.Point(288, 20);
            this.userDataNameTextBox.Name = "H";
            this.userDataNameTextBox.Size = new System.Drawing.Size(262, 20);
            this.userDataNameTextBox.TabIndex = 20;
            this.userDataNameTextBox.TextChanged += new System.EventHandler(this.userDataNameTextBox_TextChanged);
            // 
            // userDataNameLabel
            // 
            this.userDataNameLabel.AutoSize = true;
            this.userDataNameLabel.Location = new System.Drawing.Point(288, 4);
            this.userDataNameLabel.Name = "U";
            this.userDataNameLabel.Size = new System.Drawing.Size(228, 14);
            this.userDataNameLabel.TabIndex = 38;
            this.userDataNameLabel.Text = "User Data Component Quantity Name (Optional):";
            // 
            // C
            // 
            this.C.AllowUserToAddRows = false;
            this.C.AllowUserToDeleteRows = false;
            this.C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.C.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.C.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.inputTypeColumn,
            this.elementColumn});
            this.C.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.C.Location = new System.Drawing.Point(0, 16);
            this.C.MultiSelect = false;
            this.C.Name = "C";
            this.C.Size = new System.Drawing.Size(240, 144);
            this.C.TabIndex = 10;
            this.C.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.C_CellDoubleClick);
            // 
            // nameColumn
            // 
            this.nameColumn.HeaderText = "Name";
            this.nameColumn.Name = "Q";
            // 
            // inputTypeColumn
            // 
            this.inputTypeColumn.HeaderText = "Input Type";
            this.inputTypeColumn.Name = "O";
            this.inputTypeColumn.Width = 80;
            // 
            // elementColumn
            // 
            this.elementColumn.HeaderText = "Element";
            this.elementColumn.Name = "X";
            this.elementColumn.Width = 80;
            // 
            // expressionLabel
            // 
            this.expressionLabel.AutoSize = true;
            this.expressionLabel.Location = new System.Drawing.Point(240, 0);
            this.expressionLabel.Name = "W";
            this.expressionLabel.Size = new System.Drawing.Size(82, 14);
            this.expressionLabel.TabIndex = 36;
            this.expressionLabel.Text = "Algebraic Type:";
            // 
            // expressionTextBox
            // 
            this.expressionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expressionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expressionTextBox.Location = new System.Drawing.Point(240, 16);
            this.expressionTextBox.Multiline = true;
            this.expressionTextBox.Name = "G";
            this.expressionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.expressionTextBox.Size = new System.Drawing.Size(320, 144);
            this.expressionTextBox.TabIndex = 13;
            this.expressionTextBox.TextChanged += new System.EventHandler(this.expressionTextBox_TextChanged);
            // 
            // openFormulaButton
            // 
            this.openFormulaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.openFormulaButton.BackColor = System.Drawing.Color.LightYellow;
            this.openFormulaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openFormulaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.openFormulaButton.Location = new System.Drawing.Point(240, 168);
            this.openFormulaButton.Name = "J";
            this.openFormulaButton.Size = new System.Drawing.Size(320, 24);
            this.openFormulaButton.TabIndex = 41;
            this.openFormulaButton.Text = "Clear";
            this.openFormulaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.openFormulaButton.UseVisualStyleBackColor = false;
            this.openFormulaButton.Click += new System.EventHandler(this.openFormulaButton_Click);
            // 
            // applyChangesButton
            // 
            this.applyChangesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.applyChangesButton.BackColor = System.Drawing.Color.LightYellow;
            this.applyChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applyChangesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.applyChangesButton.Location = new System.Drawing.Point(0, 432);
            this.applyChangesButton.Name = "A";
            this.applyChangesButton.Size = new System.Drawing.Size(556, 32);
            this.applyChangesButton.TabIndex = 50;
            this.applyChangesButton.Text = "Apply Changes";
            this.applyChangesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.applyChangesButton.UseVisualStyleBackColor = false;
            this.applyChangesButton.Click += new System.EventHandler(this.applyChangesButton_Click);
            // 
            // calculateButton
            // 
            this.calculateButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calculateButton.BackColor = System.Drawing.Color.LightYellow;
            this.calculateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calculateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.calculateButton.Location = new System.Drawing.Point(0, 466);
            this.calculateButton.Name = "S";
            this.calculateButton.Size = new System.Drawing.Size(556, 24);
            this.calculateButton.TabIndex = 51;
            this.calculateButton.Text = "Calculate Value";
            this.calculateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.calculateButton.UseVisualStyleBackColor = false;
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.closeButton.BackColor = System.Drawing.Color.LightYellow;
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton.Location = new System.Drawing.Point(0, 564);
            this.closeButton.Name = "P";
            this.closeButton.Size = new System.Drawing.Size(272, 32);
            this.closeButton.TabIndex = 53;
            this.closeButton.Text = "Close";
            this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // removeQuantityButton
            // 
            this.removeQuantityButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.removeQuantityButton.BackColor = System.Drawing.Color.LightYellow;
            this.removeQuantityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removeQuantityButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.removeQuantityButton.Location = new System.Drawing.Point(0, 498);
            this.removeQuantityButton.Name = "M";
            this.removeQuantityButton.Size = new System.Drawing.Size(556, 24);
            this.removeQuantityButton.TabIndex = 52;
            this.removeQuantityButton.Text = "Index of Refraction Tool";
            this.removeQuantityButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.removeQuantityButton.UseVisualStyleBackColor = false;
            this.removeQuantityButton.Click += new System.EventHandler(this.removeQuantityButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resetButton.BackColor = System.Drawing.Color.LightYellow;
            this.resetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.resetButton.Location = new System.Drawing.Point(0, 530);
            this.resetButton.Name = "VZ";
            this.resetButton.Size = new System.Drawing.Size(556, 24);
            this.resetButton.TabIndex = 54;
            this.resetButton.Text = "Reset";
            this.resetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // insertQuantityButton
            // 
            this.insertQuantityButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.insertQuantityButton.BackColor = System.Drawing.Color.LightYellow;
            this.insertQuantityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insertQuantityButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.insertQuantityButton.Location = new System.Drawing.Point(0, 432);
            this.insertQuantityButton.Name = "ZZ";
            this.insertQuantityButton.Size = new System.Drawing.Size(272, 32);
            this.insertQuantityButton.TabIndex = 55;
            this.insertQuantityButton.Text = "Historical Values";
            this.insertQuantityButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.insertQuantityButton.UseVisualStyleBackColor = false;
            this.insertQuantityButton.Click += new System.EventHandler(this.insertQuantityButton_Click);
            // 
            // deleteFormulaButton
            // 
            this.deleteFormulaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteFormulaButton.BackColor = System.Drawing.Color.LightYellow;
            this.deleteFormulaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteFormulaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.deleteFormulaButton.Location = new System.Drawing.Point(0, 6);
            this.deleteFormulaButton.Name = "EZ";
            this.deleteFormulaButton.Size = new System.Drawing.Size(552, 24);
            this.deleteFormulaButton.TabIndex = 56;
            this.deleteFormulaButton.Text = "Delete Formula";
            this.deleteFormulaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.deleteFormulaButton.UseVisualStyleBackColor = false;
            this.deleteFormulaButton.Click += new System.EventHandler(this.deleteFormulaButton_Click);
            // 
            // loadFormulaButton
            // 
            this.loadFormulaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.loadFormulaButton.BackColor = System.Drawing.Color.LightYellow;
            this.loadFormulaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadFormulaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.loadFormulaButton.Location = new System.Drawing.Point(0, 508);
            this.loadFormulaButton.Name = "TZ";
            this.loadFormulaButton.Size = new System.Drawing.Size(552, 24);
            this.loadFormulaButton.TabIndex = 57;
            this.loadFormulaButton.Text = "Load Formula";
            this.loadFormulaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.loadFormulaButton.UseVisualStyleBackColor = false;
            this.loadFormulaButton.Click += new System.EventHandler(this.loadFormulaButton_Click);
            // 
            // expressionQuantitiesGroupBox
            // 
            this.expressionQuantitiesGroupBox.Controls.Add(this.insertQuantityButton);
            this.expressionQuantitiesGroupBox.Controls.Add(this.removeQuantityButton);
            this.expressionQuantitiesGroupBox.Controls.Add(this.C);
            this.expressionQuantitiesGroupBox.Location = new System.Drawing.Point(340, 0);
            this.expressionQuantitiesGroupBox.Name = "LZ";
            this.expressionQuantitiesGroupBox.Size = new System.Drawing.Size(560, 168);
            this.expressionQuantitiesGroupBox.TabIndex = 58;
            this.expressionQuantitiesGroupBox.TabStop = false;
            this.expressionQuantitiesGroupBox.Text = "Algebraic Expression Quantities";
            // 
            // clearExpressionButton
            // 
            this.clearExpressionButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.clearExpressionButton.BackColor = System.Drawing.Color.LightYellow;
            this.clearExpressionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearExpressionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearExpressionButton.Location = new System.Drawing.Point(216, 92);
            this.clearExpressionButton.Name = "IZ";
            this.clearExpressionButton.Size = new System.Drawing.Size(336, 76);
            this.clearExpressionButton.TabIndex = 59;
            this.clearExpressionButton.Text = "Clear";
            this.clearExpressionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.clearExpressionButton.UseVisualStyleBackColor = false;
            this.clearExpressionButton.Click += new System.EventHandler(this.clearExpressionButton_Click);
            // 
            // addToSetButton
            // 
            this.addToSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.addToSetButton.BackColor = System.Drawing.Color.LightYellow;
            this.addToSetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addToSetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addToSetButton.Location = new System.Drawing.Point(0, 424);
            this.addToSetButton.Name = "DZ";
            this.addToSetButton.Size = new System.Drawing.Size(552, 24);
            this.addToSetButton.TabIndex = 57;
            this.addToSetButton.Text = "Set to Edit/Manage";
            this.addToSetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.addToSetButton.UseVisualStyleBackColor = false;
            this.addToSetButton.Click += new System.EventHandler(this.addToSetButton_Click);
            // 
            // setGroupBox
            // 
            this.setGroupBox.Controls.Add(this.importSetButton);
            this.setGroupBox.Controls.Add(this.exportSetButton);
            this.setGroupBox.Controls.Add(this.addFormulasToSetButton);
            this.setGroupBox.Controls.Add(this.YZ);
            this.setGroupBox.Controls.Add(this.removeFromSetButton);
            this.setGroupBox.Controls.Add(this.addToSetButton);
            this.setGroupBox.Location = new System.Drawing.Point(0, 588);
            this.setGroupBox.Name = "KZ";
            this.setGroupBox.Size = new System.Drawing.Size(560, 160);
            this.setGroupBox.TabIndex = 60;
            this.setGroupBox.TabStop = false;
            this.setGroupBox.Text = "Set - Formula List (Apply changes to set *.txt file by using the button labeled Sa" +
    "ve Set)";
            // 
            // importSetButton
            // 
            this.importSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.importSetButton.BackColor = System.Drawing.Color.LightYellow;
            this.importSetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importSetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.importSetButton.Location = new System.Drawing.Point(112, 124);
            this.importSetButton.Name = "OZ";
            this.importSetButton.Size = new System.Drawing.Size(440, 28);
            this.importSetButton.TabIndex = 62;
            this.importSetButton.Text = "Set to Export";
            this.importSetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.importSetButton.UseVisualStyleBackColor = false;
            this.importSetButton.Click += new System.EventHandler(this.importSetButton_Click);
            // 
            // exportSetButton
            // 
            this.exportSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.exportSetButton.BackColor = System.Drawing.Color.LightYellow;
            this.exportSetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportSetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportSetButton.Location = new System.Drawing.Point(0, 124);
            this.exportSetButton.Name = "XZ";
            this.exportSetButton.Size = new System.Drawing.Size(112, 28);
            this.exportSetButton.TabIndex = 72;
            this.exportSetButton.Text = "Load Set";
            this.exportSetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.exportSetButton.UseVisualStyleBackColor = false;
            this.exportSetButton.Click += new System.EventHandler(this.exportSetButton_Click);
            // 
            // addFormulasToSetButton
            // 
            this.addFormulasToSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.addFormulasToSetButton.BackColor = System.Drawing.Color.LightYellow;
            this.addFormulasToSetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addFormulasToSetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addFormulasToSetButton.Location = new System.Drawing.Point(0, 92);
            this.addFormulasToSetButton.Name = "CZ";
            this.addFormulasToSetButton.Size = new System.Drawing.Size(552, 28);
            this.addFormulasToSetButton.TabIndex = 61;
            this.addFormulasToSetButton.Text = "Remove from Set";
            this.addFormulasToSetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.addFormulasToSetButton.UseVisualStyleBackColor = false;
            this.addFormulasToSetButton.Click += new System.EventHandler(this.addFormulasToSetButton_Click);
            // 
            // YZ
            // 
            this.YZ.AllowUserToAddRows = false;
            this.YZ.AllowUserToDeleteRows = false;
            this.YZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.YZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.YZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.formulaFileNameColumn,
            this.formulaNameColumn});
            this.YZ.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.YZ.Location = new System.Drawing.Point(0, 16);
            this.YZ.Name = "YZ";
            this.YZ.ReadOnly = true;
            this.YZ.Size = new System.Drawing.Size(552, 72);
            this.YZ.TabIndex = 60;
            // 
            // formulaFileNameColumn
            // 
            this.formulaFileNameColumn.HeaderText = "Formula File Name";
            this.formulaFileNameColumn.Name = "UZ";
            this.formulaFileNameColumn.ReadOnly = true;
            this.formulaFileNameColumn.Width = 180;
            // 
            // formulaNameColumn
            // 
            this.formulaNameColumn.HeaderText = "Formula Name";
            this.formulaNameColumn.Name = "NZ";
            this.formulaNameColumn.ReadOnly = true;
            this.formulaNameColumn.Width = 200;
            // 
            // removeFromSetButton
            // 
            this.removeFromSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.removeFromSetButton.BackColor = System.Drawing.Color.LightYellow;
            this.removeFromSetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removeFromSetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.removeFromSetButton.Location = new System.Drawing.Point(0, 59);
            this.removeFromSetButton.Name = "FZ";
            this.removeFromSetButton.Size = new System.Drawing.Size(552, 33);
            this.removeFromSetButton.TabIndex = 59;
            this.removeFromSetButton.Text = "Save Set";
            this.removeFromSetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.removeFromSetButton.UseVisualStyleBackColor = false;
            this.removeFromSetButton.Click += new System.EventHandler(this.removeFromSetButton_Click);
            // 
            // setStatusLabel
            // 
            this.setStatusLabel.Location = new System.Drawing.Point(216, 158);
            this.setStatusLabel.Name = "HZ";
            this.setStatusLabel.Size = new System.Drawing.Size(344, 20);
            this.setStatusLabel.TabIndex = 61;
            // 
            // newFormulaButton
            // 
            this.newFormulaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.newFormulaButton.BackColor = System.Drawing.Color.LightYellow;
            this.newFormulaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newFormulaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.newFormulaButton.Location = new System.Drawing.Point(272, 144);
            this.newFormulaButton.Name = "QZ";
            this.newFormulaButton.Size = new System.Drawing.Size(284, 24);
            this.newFormulaButton.TabIndex = 62;
            this.newFormulaButton.Text = "Update";
            this.newFormulaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.newFormulaButton.UseVisualStyleBackColor = false;
            this.newFormulaButton.Click += new System.EventHandler(this.newFormulaButton_Click);
            // 
            // VT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(564, 754);
            this.Controls.Add(this.newFormulaButton);
            this.Controls.Add(this.setStatusLabel);
            this.Controls.Add(this.setGroupBox);
            this.Controls.Add(this.clearExpressionButton);
            this.Controls.Add(this.loadFormulaButton);
            this.Controls.Add(this.deleteFormulaButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.applyChangesButton);
            this.Controls.Add(this.openFormulaButton);
            this.Controls.Add(this.expressionTextBox);
            this.Controls.Add(this.expressionLabel);
            this.Controls.Add(this.componentQuantitiesGroupBox);
            this.Controls.Add(this.formulaNameTextBox);
            this.Controls.Add(this.formulaNameLabel);
            this.Controls.Add(this.expressionQuantitiesGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "VT";
            this.Text = "Indices of Refraction Database by Algebraic Expression";
            this.Load += new System.EventHandler(this.VT_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VT_KeyDown);
            this.componentQuantitiesGroupBox.ResumeLayout(false);
            this.componentQuantitiesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C)).EndInit();
            this.expressionQuantitiesGroupBox.ResumeLayout(false);
            this.setGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Objects
        /// <summary>
        /// Compared with ML.V throughout the form; equality with V selects the list branch of the
        /// set handlers and disables the set buttons in UpdateSetButtons.
        /// </summary>
        public enum aj
        {
            V,
            Z
        }
        private enum Step
        {
            First,
            Second,
            Third
        }
        /// <summary>
        /// Raised while LoadFormula or VT_Load fill controls, so the name and expression
        /// TextChanged handlers skip MarkChanged.
        /// </summary>
        private bool isLoading;
        private Label formulaNameLabel;
        private TextBox formulaNameTextBox;
        private GroupBox componentQuantitiesGroupBox;
        private ComboBox measureComboBox;
        private Label measureLabel;
        private RadioButton userDataRadioButton;
        private RadioButton moleRadioButton;
        private RadioButton volumeRadioButton;
        private RadioButton weightRadioButton;
        private Label inputTypeLabel;
        private TextBox userDataNameTextBox;
        private Label userDataNameLabel;
        private Button applyQuantityButton;
        /// <summary>
        /// Quantity grid with Name, Input Type and Element columns; editable only from code, with
        /// one row selectable at a time.
        /// </summary>
        public DataGridView C;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn inputTypeColumn;
        private DataGridViewTextBoxColumn elementColumn;
        private Label expressionLabel;
        private TextBox expressionTextBox;
        private Button openFormulaButton;
        private Button applyChangesButton;
        private Button calculateButton;
        private Button closeButton;
        private Button removeQuantityButton;
        private Button resetButton;
        private Button insertQuantityButton;
        private Button deleteFormulaButton;
        private Button loadFormulaButton;
        private GroupBox expressionQuantitiesGroupBox;
        private RadioButton areaRadioButton;
        private Button clearExpressionButton;
        private RadioButton valueRadioButton;
        private Button addToSetButton;
        private GroupBox setGroupBox;
        /// <summary>
        /// Set grid with file name and formula name columns; read-only, and column 0 holds names
        /// without extension.
        /// </summary>
        public DataGridView YZ;
        private Button removeFromSetButton;
        private Label setStatusLabel;
        private DataGridViewTextBoxColumn formulaFileNameColumn;
        private DataGridViewTextBoxColumn formulaNameColumn;
        private Button addFormulasToSetButton;
        private Button newFormulaButton;
        private Button importSetButton;
        private Button exportSetButton;
        /// <summary>
        /// Container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
