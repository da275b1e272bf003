/*
 * Two fixed-size WinForms dialogs. TL shows components in a three-column grid (RI, Name, Group)
 * and has three modes chosen by IsNewReference and IsAddingMissingComponents. The caller sets
 * those flags and samplePeak, numberOfBracketingComponents and MissingReferenceComponents before
 * showing TL, because its Load handler reads them once to fill, colour, select and scroll the
 * grid. After OK, the caller reads the outcome from ComponentSelected in single-selection mode or
 * from MissingComponentsSelected in missing-components mode. LL edits one directory path: Load
 * fills the text box and list, edits tint the Save button, and a successful Save writes the
 * trimmed text to NK.DE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    public sealed partial class TL : Form
    {

        /// <summary>
        /// Mode flags and inputs for the Load handler. They are set through the public properties
        /// before the form is shown, since Load reads them only once.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isNewReference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isAddingMissingComponents;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Peak samplePeakValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bracketingComponentCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ComponentInfo> missingReferenceComponents;

        /// <summary>
        /// Outputs written by the OK handler. They stay null after Cancel or after a selection that
        /// fails validation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComponentInfo componentSelected;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ComponentInfo> missingComponentsSelected;

        private IContainer components;
        private Button cancelButton;
        private Button okButton;
        private DataGridView componentsDataGrid;
        private DataGridViewTextBoxColumn retentionIndexColumn;
        private DataGridViewTextBoxColumn compoundColumn;
        private DataGridViewTextBoxColumn groupColumn;
        private CheckBox selectAllCheckBox;

        /// <summary>
        /// Resets every backing field before InitializeComponent builds the controls, so each new
        /// dialog starts in the default single-selection mode with no result.
        /// </summary>
        public TL()
        {
            this.isNewReference = false;
            this.isAddingMissingComponents = false;
            bracketingComponentCount = 0;
            missingReferenceComponents = null;
            componentSelected = null;
            missingComponentsSelected = null;
            components = null;
            InitializeComponent();
        }

        public bool IsNewReference
        {
            get
            {
                return this.isNewReference;
            }
            set
            {
                this.isNewReference = value;
            }
        }

        public bool IsAddingMissingComponents
        {
            get
            {
                return this.isAddingMissingComponents;
            }
            set
            {
                this.isAddingMissingComponents = value;
            }
        }

        /// <summary>
        /// In the default mode this must be non-null when the form loads, because Load reads RI
        /// from it directly. ScrollToRetentionIndex alone tolerates null.
        /// </summary>
        public Peak samplePeak
        {
            get
            {
                return samplePeakValue;
            }
            set
            {
                samplePeakValue = value;
            }
        }

        /// <summary>
        /// Used as a row index and halved as a scroll offset, so it should stay within the grid's
        /// row count.
        /// </summary>
        public int numberOfBracketingComponents
        {
            get
            {
                return bracketingComponentCount;
            }
            set
            {
                bracketingComponentCount = value;
            }
        }

        public List<ComponentInfo> MissingReferenceComponents
        {
            get
            {
                return missingReferenceComponents;
            }
            set
            {
                missingReferenceComponents = value;
            }
        }

        public ComponentInfo ComponentSelected
        {
            get
            {
                return componentSelected;
            }
            set
            {
                componentSelected = value;
            }
        }

        public List<ComponentInfo> MissingComponentsSelected
        {
            get
            {
                return missingComponentsSelected;
            }
            set
            {
                missingComponentsSelected = value;
            }
        }

        /// <summary>
        /// Clears and formats the grid first, because FormatGrid's MultiSelect choice depends on
        /// the mode flag. It then takes exactly one of three branches to fill and position the
        /// rows.
        /// </summary>
        private void SelectComponentForm_Load(object sender, EventArgs e)
        {
            CD.YD(this);
            this.Text = "Select Component";
            this.selectAllCheckBox.Visible = false;
            componentsDataGrid.Rows.Clear();
            this.FormatGrid(componentsDataGrid);

            if (IsNewReference)
            {
                List<ComponentInfo> references = new List<ComponentInfo>();
                references = CD.EN();
                this.S(references);
                this.ColorRows(componentsDataGrid);
                ScrollToRetentionIndex(componentsDataGrid, samplePeak);
            }
            else
            {
                // A null or empty MissingReferenceComponents list leaves the grid empty, keeps the
                // default title and leaves the select-all box hidden.
                if (IsAddingMissingComponents)
                {
                    if (MissingReferenceComponents == null)
                    {
                        return;
                    }

                    if (MissingReferenceComponents.Count == 0)
                    {
                        return;
                    }

                    this.S(MissingReferenceComponents);
                    this.ColorRows(componentsDataGrid);
                    this.Text = "Select Missing Component(s)";
                    this.selectAllCheckBox.Visible = true;
                }
                else
                {
                    // The leading ! binds to the comparison only, so this test is just RI <= 10.0.
                    // For example, RI 8.0 takes the reference-peak path, while RI 12.3 or NaN goes
                    // to the else branch, where ScrollToRetentionIndex returns early on NaN.
                    if (!(samplePeak.RI <= 10.0) == false)
                    {
                        List<ComponentInfo> references = new List<ComponentInfo>();
                        references = CD.EN();
                        this.S(references);
                        this.ColorRows(componentsDataGrid);
                        Peak referencePeak = FindReferencePeak();
                        SelectPeakRow(componentsDataGrid, referencePeak);
                        ScrollToPeakGroup(componentsDataGrid, referencePeak);
                    }
                    else
                    {
                        List<ComponentInfo> references = new List<ComponentInfo>();
                        references = CD.EN();
                        this.S(references);
                        this.ColorRows(componentsDataGrid);
                        ScrollToRetentionIndex(componentsDataGrid, samplePeak);
                    }
                }
            }

            return;
        }
   
        /// <summary>
        /// Acts only when exactly one row is selected. It takes that row out of the selection and
        /// sets the grid-wide selection colours from the state that ID.VE derives from its RI text.
        /// </summary>
        private void ComponentsDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            int selectedCount = componentsDataGrid.SelectedRows.Count;

            if (!(selectedCount == 0 || selectedCount > 1))
            {
                DataGridViewRow row = componentsDataGrid.SelectedRows[0];
                row.Selected = false;
                VD.EI state = VD.EI.CLEAN;

                // Rows with no RI value are skipped before ToString, which would throw on null.
                if (componentsDataGrid.Rows[row.Index].Cells[0].Value == null)
                {
                    return;
                }

                state = ID.VE(componentsDataGrid.Rows[row.Index].Cells[0].Value.ToString());
                Color stateColor = ID.ZE(state);
                componentsDataGrid.DefaultCellStyle.SelectionBackColor = stateColor;
                componentsDataGrid.DefaultCellStyle.SelectionForeColor = Color.White;
            }

            return;
        }

        private void ComponentsDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which has no row to deselect.
            if (e.RowIndex < 0)
            {
                return;
            }

            componentsDataGrid.Rows[e.RowIndex].Selected = false;
            return;
        }

        private void ComponentsDataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Stores the result for the current mode, then closes. Cancel closes without storing, so
        /// the result properties keep whatever they held before.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (IsAddingMissingComponents)
            {
                this.StoreSelectedMissingComponents();
            }
            else
            {
                StoreSelectedComponent();
            }

            Close();
            return;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }

        private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box acts; unchecking it leaves the current selection as it is.
            if(this.selectAllCheckBox.Checked)
                this.DZ();

            return;
        }

        /// <summary>
        /// Multi-select is enabled only in missing-components mode, so the single-selection modes
        /// always yield at most one selected row.
        /// </summary>
        private void FormatGrid(DataGridView grid)
        {
            grid.ScrollBars = ScrollBars.Both;
            grid.Font = ID.BE;
            grid.RowHeadersVisible = false;
            if (IsAddingMissingComponents)
                grid.MultiSelect = true;
            if (IsAddingMissingComponents == false)
                grid.MultiSelect = false;
            grid.ReadOnly = true;
            return;
        }

        private void FillRows(List<Peak> peaks)
        {
            if (peaks == null)
            {
                return;
            }

            if (peaks.Count == 0)
            {
                return;
            }

            // rowIndex starts at -1 and advances once per added row, so it points at the new row
            // only when the grid was empty beforehand. For example, three peaks fill rows 0, 1 and
            // 2. RI is written with four decimals, so 12.5 becomes 12.5000, using the current
            // culture's separator.
            int rowIndex = -1;
            foreach (Peak peak in peaks)
            {
                int added = componentsDataGrid.Rows.Add();
                rowIndex = rowIndex + 1;
                componentsDataGrid.Rows[rowIndex].Cells[0].Value = peak.RI.ToString("F4");
                componentsDataGrid.Rows[rowIndex].Cells[1].Value = peak.Group;
                componentsDataGrid.Rows[rowIndex].Cells[2].Value = peak.Name;
            }

            return;
        }

        /// <summary>
        /// Sets each row's text colour from the state that ID.VE derives from its RI cell. Rows
        /// whose RI cell is null keep the default colour.
        /// </summary>
        private void ColorRows(DataGridView grid)
        {
            if (grid.RowCount == 0)
            {
                return;
            }

            foreach (object item in grid.Rows)
            {
                DataGridViewRow row = (DataGridViewRow)item;

                if (row.Cells[0].Value == null)
                {
                    continue;
                }

                string value = row.Cells[0].Value.ToString();
                VD.EI state = ID.VE(value);
                Color stateColor = ID.ZE(state);
                row.DefaultCellStyle.ForeColor = stateColor;
            }

            return;
        }

        private void SelectBracketingRow(DataGridView grid)
        {
            grid.ClearSelection();
            // Needs at least numberOfBracketingComponents + 1 rows, or the indexer throws.
            grid.Rows[numberOfBracketingComponents].Selected = true;
            return;
        }

        private void ScrollToBracketingMiddle(DataGridView grid)
        {
            // Integer division puts the middle row at the top. For example, 8 gives row 4 and 7
            // gives row 3.
            grid.FirstDisplayedScrollingRowIndex = numberOfBracketingComponents / 2;
            return;
        }

        /// <summary>
        /// Matches on exact text equality between the RI cell and peak.RI.ToString(), so the cell
        /// text must be formatted the same way. Only the first match is selected. Every RI cell
        /// must be non-null here, because ToString is called on each value.
        /// </summary>
        private void SelectPeakRow(DataGridView grid, Peak peak)
        {
            if (peak == null)
            {
                return;
            }

            grid.ClearSelection();

            foreach (DataGridViewRow row in componentsDataGrid.Rows)
            {
                if (row.Cells[0].Value.ToString() == peak.RI.ToString())
                {
                    row.Selected = true;
                    break;
                }
            }

            return;
        }

        /// <summary>
        /// Scrolls the first row whose third cell equals the peak's Group text to the top. rowIndex
        /// counts the rows visited so far, so it equals that row's index.
        /// </summary>
        private void ScrollToPeakGroup(DataGridView grid, Peak peak)
        {
            if (peak == null)
            {
                return;
            }

            int rowIndex = 0;
            foreach (DataGridViewRow row in componentsDataGrid.Rows)
            {
                if (row.Cells[2].Value.ToString() == peak.Group.ToString())
                {
                    grid.FirstDisplayedScrollingRowIndex = rowIndex;
                    break;
                }

                rowIndex = rowIndex + 1;
            }

            return;
        }

        private void ScrollToRetentionIndex(DataGridView grid, Peak peak)
        {
            if (peak == null)
            {
                return;
            }

            if (double.IsNaN(peak.RI))
            {
                return;
            }

            grid.ClearSelection();

            // An RI of exactly 10.0 scrolls to and selects the last row. This needs a non-empty
            // grid.
            if (peak.RI ==10.0)
            {
                grid.FirstDisplayedScrollingRowIndex = grid.Rows.Count - 1;
                grid.Rows[grid.Rows.Count - 1].Selected = true;
            }

            // The component that ComponentInfo.LZ returns, and its position from ComponentInfo.HZ
            // within the CD.TN list, are used directly as grid row indices. That list's order must
            // therefore match the grid's rows. With index 20 and 8 bracketing components, row 16
            // is shown first; with index 3, 3 − 4 is not positive, so row 3 is shown first. RI
            // values below 10.0 only clear the selection.
            if (peak.RI > 10.0)
            {
                List<ComponentInfo> references = new List<ComponentInfo>();
                references = CD.TN();
                ComponentInfo nearest = ComponentInfo.LZ(peak.RI, references);
                int nearestIndex = ComponentInfo.HZ(nearest, references);
                int halfBracket = numberOfBracketingComponents / 2;

                if (nearestIndex - halfBracket > 0)
                {
                    grid.FirstDisplayedScrollingRowIndex = nearestIndex - halfBracket;
                }
                else
                {
                    grid.FirstDisplayedScrollingRowIndex = nearestIndex;
                }

                grid.Rows[nearestIndex].Selected = true;
            }

            return;
        }

        /// <summary>
        /// Rejects a null or empty name or group and leaves ComponentSelected unchanged. On success
        /// it stores the component and closes the form itself.
        /// </summary>
        private void SetSelectedComponent(string name, string group, double retentionIndex)
        {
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

            ComponentSelected = new ComponentInfo();
            ComponentSelected.ComponentName = name;
            ComponentSelected.Group = group;
            ComponentSelected.AverageRI = retentionIndex;
            Close();
            return;
        }

        private void StoreSelectedComponent()
        {
            if (componentsDataGrid.SelectedRows.Count == 0)
            {
                return;
            }

            // Any null cell in the first selected row shows a warning and stores nothing, but the
            // form still closes afterwards from OkButton_Click.
            if (componentsDataGrid.SelectedRows[0].Cells[1].Value == null || componentsDataGrid.SelectedRows[0].Cells[2].Value == null || componentsDataGrid.SelectedRows[0].Cells[0].Value == null)
            {
                string message = "Invalid Selection.\nEither none was selected\nor the selection was empty.";
                KB.B(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, false); 
            }
            else
            {
                string name = componentsDataGrid.SelectedRows[0].Cells[1].Value.ToString();
                string group = componentsDataGrid.SelectedRows[0].Cells[2].Value.ToString();
                double retentionIndex = Convert.ToDouble(componentsDataGrid.SelectedRows[0].Cells[0].Value);

                if (name != null && group != null)
                {
                    // An empty name or group leaves ComponentSelected as it was.
                    if (name.Length > 0 && group.Length > 0)
                    {
                        ComponentSelected = new ComponentInfo();
                        ComponentSelected.ComponentName = name;
                        ComponentSelected.Group = group;
                        ComponentSelected.AverageRI = retentionIndex;
                    }
                }
            }

            return;
        }

        private void StoreSelectedMissingComponents()
        {
            if (componentsDataGrid.SelectedRows.Count <= 0)
            {
                return;
            }

            string message = string.Empty;
            bool flag = true;
            // The flag starts true and is passed by ref; rows are matched only if PU.Z sets it to
            // false. MissingComponentsSelected is replaced with an empty list first, so any other
            // outcome yields an empty list rather than null.
            List<ComponentInfo> library = PU.Z(ApplicationPaths.MasterComponentLibraryPath, VD.WB.MASTER, true, ref message, ref flag);
            MissingComponentsSelected = new List<ComponentInfo>();

            if (flag == false)
            {
                // Walks every grid row and keeps those marked Selected, so results follow grid
                // order. Each name in cell 1 is matched to the first library entry whose
                // ComponentName is equal ignoring case via ToUpper. Names with no match are
                // skipped.
                foreach (DataGridViewRow row in componentsDataGrid.Rows)
                {
                    if (row.Selected)
                    {
                        int index = library.FindIndex(component => component.ComponentName.ToUpper() == row.Cells[1].Value.ToString().ToUpper());
                        if (index >= 0)
                        {
                            MissingComponentsSelected.Add(library[index]);
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Turns MultiSelect on before SelectAll so that every row can be selected even if the grid
        /// was in single-selection mode. An empty grid is left untouched.
        /// </summary>
        public void DZ()
        {
            if (componentsDataGrid.Rows.Count == 0)
                return;
            componentsDataGrid.MultiSelect = true;
            componentsDataGrid.SelectAll();
            return;
        }

        /// <summary>
        /// Builds a new QU on every call and returns null when its H list is null or empty.
        /// Otherwise it returns whatever Peak.M yields for that list.
        /// </summary>
        private Peak FindReferencePeak()
        {
            QU source = new QU();

            if (source.H == null)
            {
                return null;
            }

            if (source.H.Count == 0)
            {
                return null;
            }

            Peak peak = Peak.M(source.H);

            if (peak == null)
            {
                return null;
            }

            return peak;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            return;
        }

        /// <summary>
        /// The column order set here, RI then Name then Group, defines the cell indices 0, 1 and 2
        /// used throughout the form. Minimum and maximum size are equal and ControlBox is off, so
        /// the dialog cannot be resized and closes only through its buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            cancelButton = new Button();
            okButton = new Button();
            componentsDataGrid = new DataGridView();
            retentionIndexColumn = new DataGridViewTextBoxColumn();
            this.compoundColumn = new DataGridViewTextBoxColumn();
            this.groupColumn = new DataGridViewTextBoxColumn();
            this.selectAllCheckBox = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)componentsDataGrid).BeginInit();
            this.SuspendLayout();

            cancelButton.BackColor = SystemColors.Control;            
            cancelButton.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(43, 398);
            cancelButton.Name = "CancelButton";
            cancelButton.Size = new Size(70, 25);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Cancel";
            cancelButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new EventHandler(CancelButton_Click); 

            okButton.BackColor = SystemColors.Control;            
            okButton.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            okButton.ImageAlign = ContentAlignment.MiddleLeft;
            okButton.Location = new Point(143, 398);
            okButton.Name = "OkButton";
            okButton.Size = new Size(70, 25);
            okButton.TabIndex = 2;
            okButton.Text = "Ok";
            okButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            okButton.UseVisualStyleBackColor = false;            
            okButton.Click += new EventHandler(this.OkButton_Click);
                       
            componentsDataGrid.AllowUserToAddRows = false;
            componentsDataGrid.AllowUserToDeleteRows = false;
            componentsDataGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            componentsDataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            componentsDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            componentsDataGrid.Columns.AddRange(new DataGridViewColumn[] { retentionIndexColumn, this.compoundColumn, this.groupColumn });
            componentsDataGrid.Location = new Point(10, 10);
            componentsDataGrid.Name = "componentsDataGrid";
            componentsDataGrid.ReadOnly = true;
            componentsDataGrid.Size = new Size(280, 376);
            componentsDataGrid.TabIndex = 0;
            componentsDataGrid.CellClick += new DataGridViewCellEventHandler(this.ComponentsDataGrid_CellClick);
            componentsDataGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.ComponentsDataGrid_CellDoubleClick);
            componentsDataGrid.SelectionChanged += new EventHandler(this.ComponentsDataGrid_SelectionChanged);

            retentionIndexColumn.HeaderText = "RI";
            retentionIndexColumn.MaxInputLength = 7;
            retentionIndexColumn.Name = "RetentionIndex";
            retentionIndexColumn.ReadOnly = true;
            retentionIndexColumn.Width = 60;

            this.compoundColumn.HeaderText = "Name";
            this.compoundColumn.MaxInputLength = 100;
            this.compoundColumn.Name = "Compound";
            this.compoundColumn.ReadOnly = true;
            this.compoundColumn.Width = 150;

            this.groupColumn.HeaderText = "Group";
            this.groupColumn.MaxInputLength = 50;
            this.groupColumn.Name = "Group";
            this.groupColumn.ReadOnly = true;
            this.groupColumn.Width = 70;
            
            this.selectAllCheckBox.AutoSize = true;
            this.selectAllCheckBox.Location = new Point(130, 370);
            this.selectAllCheckBox.Name = "selectAllCheckBox";
            this.selectAllCheckBox.Size = new Size(130, 17);
            this.selectAllCheckBox.TabIndex = 3;
            this.selectAllCheckBox.Text = "Add all missing items";
            this.selectAllCheckBox.UseVisualStyleBackColor = true;
            this.selectAllCheckBox.CheckedChanged += new EventHandler(SelectAllCheckBox_CheckedChanged);
                        
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            ClientSize = new Size(300, 430);
            ControlBox = false;
            this.Controls.Add(this.selectAllCheckBox);
            this.Controls.Add(componentsDataGrid);
            this.Controls.Add(cancelButton);
            this.Controls.Add(okButton);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            this.MaximumSize = new Size(304, 462);
            MinimizeBox = false;
            this.MinimumSize = new Size(304, 462);
            this.Name = "SelectComponentForm";
            this.Text = "Select Component";
            Load += new EventHandler(this.SelectComponentForm_Load);
            ((System.ComponentModel.ISupportInitialize)componentsDataGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            return;
        }

        private enum Mode
        {
            First = 0,
            Second = 1,
            Third = 2
        }
    }
    /// <summary>
    /// Dialog for editing and saving one directory path, with a list of data-set strings shown
    /// beside it.
    /// </summary>
    public sealed class LL : Form
    {
        /// <summary>
        /// True only while Load runs, so text written into the box during loading does not mark the
        /// form as having unsaved edits.
        /// </summary>
        private bool isLoading;
        private Label directoryLabel;
        private TextBox sapDirTextBox;
        private Button saveButton;
        private Button cancelButton;
        private ListBox dataSetsList;
        private Label dirInfoLabel;
        private Label validDataSetsLabel;
        private System.ComponentModel.IContainer components = null;

        public LL()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// isLoading is raised before any control is filled and cleared only at the end. Moving
        /// either line would let LoadDirectory tint the Save button.
        /// </summary>
        private void SAPDirForm_Load(object sender, EventArgs e)
        {
            this.isLoading = true;
            CD.YD(this);
            this.LoadDirectory();
            this.LoadDataSets();
            this.ShowDirectoryInfo();
            ML.Y(this);
            this.isLoading = false;
            return;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.SaveDirectory();
            return;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }

        /// <summary>
        /// Any user edit tints Save with RB.SaveChangesColor. SaveDirectory resets it to
        /// RB.CleanColor only after a successful save.
        /// </summary>
        private void SapDirTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
            {
                return;
            }

            saveButton.BackColor = RB.SaveChangesColor;
            return;
        }

        private void LoadDirectory()
        {
            sapDirTextBox.Text = CL.T(false);
            return;
        }

        /// <summary>
        /// Appends each string from CL.L without clearing the list first. A null or empty result
        /// leaves the list as it was.
        /// </summary>
        private void LoadDataSets()
        {
            List<string> dataSets = CL.L();

            if (dataSets == null)
            {
                return;
            }

            if (dataSets.Count == 0)
            {
                return;
            }

            foreach (string dataSet in dataSets)
            {
                dataSetsList.Items.Add(dataSet);
            }

            return;
        }

        /// <summary>
        /// Builds a fixed three-part hint, separated by blank lines, for the info label.
        /// </summary>
        private void ShowDirectoryInfo()
        {
            string info = "Accept:" + System.Environment.NewLine + System.Environment.NewLine;
            info = info + @"C:\GC\QuantHistoryHTML" + System.Environment.NewLine + System.Environment.NewLine;
            info = info + @"Default: C:\Chem32\1\Reports";
            dirInfoLabel.Text = info;
            return;
        }

        private void SaveDirectory()
        {
            // The trimmed text is what gets validated and stored, so whitespace-only input counts
            // as empty.
            string directory = sapDirTextBox.Text.Trim();
            string message = string.Empty;

            // In the empty case nothing is written to NK.DE, whatever the answer. Yes only puts
            // CL.E into the text box, which fires TextChanged and tints Save, so a second Save
            // stores that value.
            if (string.IsNullOrEmpty(directory))
            {
                message = "Invalid Directory.\nYou will be using the default directory. Proceed?";
                DialogResult answer = MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand);

                if (answer == DialogResult.Cancel)
                {
                    return;
                }

                if (answer == DialogResult.Yes)
                {
                    directory = CL.E;
                    sapDirTextBox.Text = directory;
                }
            }
            else
            {
                if (this.IsValidDirectory(directory) == false)
                {
                    message = "Invalid Directory.\nDo not enter the SAP Quant History directory.";
                    MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The trimmed path is stored, then Save is reset to RB.CleanColor to show
                    // there are no pending edits.
                    NK.DE = directory;
                    saveButton.BackColor = RB.CleanColor;
                    MessageBox.Show("Directory saved successfully.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            return;
        }

        private bool IsValidDirectory(string directory)
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
            return;
        }

        private void InitializeComponent()
        {
            directoryLabel = new Label();
            sapDirTextBox = new TextBox();
            saveButton = new Button();
            cancelButton = new Button();
            dataSetsList = new ListBox();
            dirInfoLabel = new Label();
            validDataSetsLabel = new Label();
            this.SuspendLayout();

            directoryLabel.AutoSize = true;
            directoryLabel.Location = new Point(18, 9);
            directoryLabel.Name = "label1";
            directoryLabel.Size = new Size(210, 13);
            directoryLabel.TabIndex = 0;
            directoryLabel.Text = "SAP Quant History Directory (max 1024 chars):";

            sapDirTextBox.Location = new Point(18, 25);
            sapDirTextBox.Multiline = true;
            sapDirTextBox.Name = "sapDirTextBox";
            sapDirTextBox.Size = new Size(270, 58);
            sapDirTextBox.TabIndex = 1;
            sapDirTextBox.TextChanged += new EventHandler(this.SapDirTextBox_TextChanged);

            saveButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            saveButton.BackColor = Color.LightYellow;
            saveButton.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            saveButton.ImageAlign = ContentAlignment.MiddleLeft;
            saveButton.Location = new Point(101, 143);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(70, 25);
            saveButton.TabIndex = 2;
            saveButton.Text = "Save";
            saveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new EventHandler(SaveButton_Click);

            cancelButton.BackColor = Color.LightYellow;
            cancelButton.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(187, 143);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(70, 25);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            cancelButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new EventHandler(CancelButton_Click);

            dataSetsList.FormattingEnabled = true;
            dataSetsList.Location = new Point(18, 193);
            dataSetsList.Name = "dataSetsList";
            dataSetsList.SelectionMode = SelectionMode.MultiSimple;
            dataSetsList.Size = new Size(270, 95);
            dataSetsList.TabIndex = 4;

            dirInfoLabel.BorderStyle = BorderStyle.FixedSingle;
            dirInfoLabel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dirInfoLabel.Location = new Point(18, 90);
            dirInfoLabel.Name = "dirInfoLabel";
            dirInfoLabel.Size = new Size(270, 45);
            dirInfoLabel.TabIndex = 5;
            dirInfoLabel.Text = "label1";

            validDataSetsLabel.AutoSize = true;
            validDataSetsLabel.Location = new Point(18, 177);
            validDataSetsLabel.Name = "validDataSetsLabel";
            validDataSetsLabel.Size = new Size(124, 13);
            validDataSetsLabel.TabIndex = 8;
            validDataSetsLabel.Text = "Valid Results Directories";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            ClientSize = new Size(308, 302);
            this.Controls.Add(validDataSetsLabel);
            this.Controls.Add(dirInfoLabel);
            this.Controls.Add(dataSetsList);
            this.Controls.Add(cancelButton);
            this.Controls.Add(saveButton);
            this.Controls.Add(sapDirTextBox);
            this.Controls.Add(directoryLabel);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            this.Name = "SAPDirForm";
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quant History Directory";
            Load += new EventHandler(SAPDirForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

            return;
        }
    }

}
