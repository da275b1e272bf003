/*
 * Designer half of GT: it creates the component grid, the six group toggle buttons inside a group
 * box with the RI combo box and the deleted-row check box, and the action buttons, and wires their
 * events to the handlers in GT. The grid forbids user-added and user-deleted rows, and KeyPreview
 * lets GT_KeyDown see keys first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DragonIIDHA
{

    public sealed partial class GT
    {
        /// <summary>
        /// Disposes the designer container along with the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid whose CellBeginEdit, CellEndEdit, DataError, RowLeave and RowStateChanged events
        /// InitializeComponent wires to GT.
        /// </summary>
        private DataGridView componentGridView;
        internal Button DisplayOxygenatesButton;
        internal Button DisplayAromaticComponentsButton;
        internal Button DisplayNapthaleneComponentsButton;
        internal Button DisplayOlefinsButton;
        internal Button DisplayIsoParaffinComponentsButton;

        private Button SortButton;
        private Button DeleteOptionButton;
        private Button ModifyOptionButton;
        private Button ReadButton;
        private Button ExitButton;
        public Button DisplayParaffinComponentsButton;
        private GroupBox KnownComponentGroupBox;
        private ComboBox FilterByRIComboBox;
        private Label EditLabel;
        private Button RestorePrivateDataButton;
        private Button EditButton;
        private Button AddOptionButton;
        private Label RIFilterLabel;
        private CheckBox CurrentSearchFilterCheckBox;
        internal Label colHeaderLabel;
        internal Label GotoLabel;
        internal Label SortLabel;
        internal Label IndexLabel;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        //**************************************************************
        private void InitializeComponent()
        {
            this.componentGridView = new DataGridView();
            this.DisplayOxygenatesButton = new Button();
            this.DisplayAromaticComponentsButton = new Button();
            this.DisplayNapthaleneComponentsButton = new Button();
            this.DisplayOlefinsButton = new Button();
            this.DisplayIsoParaffinComponentsButton = new Button();
            this.DisplayParaffinComponentsButton = new Button();
            this.SortButton = new Button();
            this.DeleteOptionButton = new Button();
            this.ModifyOptionButton = new Button();
            this.ReadButton = new Button();
            this.ExitButton = new Button();
            this.KnownComponentGroupBox = new GroupBox();
            this.RIFilterLabel = new Label();
            this.CurrentSearchFilterCheckBox = new CheckBox();
            this.FilterByRIComboBox = new ComboBox();
            this.EditLabel = new Label();
            this.RestorePrivateDataButton = new Button();
            this.EditButton = new Button();
            this.AddOptionButton = new Button();
            this.colHeaderLabel = new Label();
            this.GotoLabel = new Label();
            this.SortLabel = new Label();
            this.IndexLabel = new Label();
            ((ISupportInitialize)this.componentGridView).BeginInit();
            this.KnownComponentGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.componentGridView.AllowUserToAddRows = false;
            this.componentGridView.AllowUserToDeleteRows = false;
            this.componentGridView.AllowUserToResizeColumns = false;
            this.componentGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.componentGridView.ColumnHeadersHeight = 20;
            this.componentGridView.Location = new Point(39, 23);
            this.componentGridView.MinimumSize = new Size(712, 155);
            this.componentGridView.Name = "componentGridView";
            this.componentGridView.Size = new Size(755, 360);
            this.componentGridView.TabIndex = 0;
            this.componentGridView.TabStop = false;
            this.componentGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.EditGrid_CellBeginEdit);
            this.componentGridView.CellEndEdit += new DataGridViewCellEventHandler(this.EditGrid_CellEndEdit);
            this.componentGridView.DataError += new DataGridViewDataErrorEventHandler(this.EditGrid_DataError);
            this.componentGridView.RowLeave += new DataGridViewCellEventHandler(this.EditGrid_RowLeave);
            this.componentGridView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.EditGrid_RowStateChanged);
            this.DisplayOxygenatesButton.BackColor = Color.LightGray;
            this.DisplayOxygenatesButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DisplayOxygenatesButton.ForeColor = Color.DarkTurquoise;
            this.DisplayOxygenatesButton.Location = new Point(70, 305);
            this.DisplayOxygenatesButton.Name = "OxyButton";
            this.DisplayOxygenatesButton.Size = new Size(129, 49);
            this.DisplayOxygenatesButton.TabIndex = 0;
            this.DisplayOxygenatesButton.Text = "Oxy";
            this.DisplayOxygenatesButton.UseVisualStyleBackColor = false;
            this.DisplayOxygenatesButton.Click += new EventHandler(this.DisplayOxygenatesButton_Click);
            this.DisplayAromaticComponentsButton.BackColor = Color.LightGray;
            this.DisplayAromaticComponentsButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DisplayAromaticComponentsButton.ForeColor = Color.DarkRed;
            this.DisplayAromaticComponentsButton.Location = new Point(70, 140);
            this.DisplayAromaticComponentsButton.Name = "ArButton";
            this.DisplayAromaticComponentsButton.Size = new Size(129, 49);
            this.DisplayAromaticComponentsButton.TabIndex = 5;
            this.DisplayAromaticComponentsButton.Text = "Ar";
            this.DisplayAromaticComponentsButton.UseVisualStyleBackColor = false;
            this.DisplayAromaticComponentsButton.Click += new EventHandler(this.DisplayAromaticComponentsButton_Click);
            this.DisplayNapthaleneComponentsButton.BackColor = Color.LightGray;
            this.DisplayNapthaleneComponentsButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DisplayNapthaleneComponentsButton.ForeColor = Color.DimGray;
            this.DisplayNapthaleneComponentsButton.Location = new Point(70, 195);
            this.DisplayNapthaleneComponentsButton.Name = "NapButton";
            this.DisplayNapthaleneComponentsButton.Size = new Size(129, 49);
            this.DisplayNapthaleneComponentsButton.TabIndex = 5;
            this.DisplayNapthaleneComponentsButton.Text = "Nap";
            this.DisplayNapthaleneComponentsButton.UseVisualStyleBackColor = false;
            this.DisplayNapthaleneComponentsButton.Click += new EventHandler(this.DisplayNapthaleneComponentsButton_Click);
            this.DisplayOlefinsButton.BackColor = Color.LightGray;
            this.DisplayOlefinsButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DisplayOlefinsButton.ForeColor = Color.OrangeRed;
            this.DisplayOlefinsButton.Location = new Point(70, 250);
            this.DisplayOlefinsButton.Name = "OlefButton";
            this.DisplayOlefinsButton.Size = new Size(129, 49);
            this.DisplayOlefinsButton.TabIndex = 5;
            this.DisplayOlefinsButton.Text = "Olef";
            this.DisplayOlefinsButton.UseVisualStyleBackColor = false;
            this.DisplayOlefinsButton.Click += new EventHandler(this.DisplayOlefinsButton_Click);
            this.DisplayIsoParaffinComponentsButton.BackColor = Color.LightGray;
            this.DisplayIsoParaffinComponentsButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DisplayIsoParaffinComponentsButton.ForeColor = Color.Green;
            this.DisplayIsoParaffinComponentsButton.Location = new Point(70, 85);
            this.DisplayIsoParaffinComponentsButton.Name = "IParButton";
            this.DisplayIsoParaffinComponentsButton.Size = new Size(129, 49);
            this.DisplayIsoParaffinComponentsButton.TabIndex = 5;
            this.DisplayIsoParaffinComponentsButton.Text = "iPar";
            this.DisplayIsoParaffinComponentsButton.UseVisualStyleBackColor = false;
            this.DisplayIsoParaffinComponentsButton.Click += new EventHandler(this.DisplayIsoParaffinComponentsButton_Click);
            this.DisplayParaffinComponentsButton.BackColor = Color.LightGray;
            this.DisplayParaffinComponentsButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DisplayParaffinComponentsButton.ForeColor = Color.Blue;
            this.DisplayParaffinComponentsButton.Location = new Point(70, 30);
            this.DisplayParaffinComponentsButton.Name = "ParButton";
            this.DisplayParaffinComponentsButton.Size = new Size(129, 49);
            this.DisplayParaffinComponentsButton.TabIndex = 0;
            this.DisplayParaffinComponentsButton.Text = "Par";
            this.DisplayParaffinComponentsButton.UseVisualStyleBackColor = false;
            this.DisplayParaffinComponentsButton.Click += new EventHandler(this.DisplayParaffinComponentsButton_Click);
            this.SortButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SortButton.BackColor = Color.LightYellow;
            this.SortButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.SortButton.ImageAlign = ContentAlignment.TopLeft;
            this.SortButton.Location = new Point(39, 476);
            this.SortButton.Name = "OrderByColumnButton";
            this.SortButton.Size = new Size(124, 46);
            this.SortButton.TabIndex = 3;
            this.SortButton.Text = "Sort";
            this.SortButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.SortButton.UseVisualStyleBackColor = false;
            this.SortButton.Click += new EventHandler(this.SortButton_Click);
            this.DeleteOptionButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DeleteOptionButton.BackColor = Color.LightYellow;
            this.DeleteOptionButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DeleteOptionButton.ImageAlign = ContentAlignment.TopLeft;
            this.DeleteOptionButton.Location = new Point(39, 665);
            this.DeleteOptionButton.Name = "RestorePrivateDataButton";
            this.DeleteOptionButton.Size = new Size(124, 46);
            this.DeleteOptionButton.TabIndex = 6;
            this.DeleteOptionButton.Text = "Delete";
            this.DeleteOptionButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.DeleteOptionButton.UseVisualStyleBackColor = false;
            this.DeleteOptionButton.Click += new EventHandler(this.DeleteOptionButton_Click);
            this.ModifyOptionButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ModifyOptionButton.BackColor = Color.LightYellow;
            this.ModifyOptionButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ModifyOptionButton.ImageAlign = ContentAlignment.TopLeft;
            this.ModifyOptionButton.Location = new Point(39, 602);
            this.ModifyOptionButton.Name = "ModifyOptionButton";
            this.ModifyOptionButton.Size = new Size(124, 46);
            this.ModifyOptionButton.TabIndex = 2;
            this.ModifyOptionButton.Text = "Edit";
            this.ModifyOptionButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ModifyOptionButton.UseVisualStyleBackColor = false;
            this.ModifyOptionButton.Click += new EventHandler(this.ModifyOptionButton_Click);
            this.ReadButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ReadButton.BackColor = Color.LightYellow;
            this.ReadButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ReadButton.ImageAlign = ContentAlignment.TopLeft;
            this.ReadButton.Location = new Point(39, 413);
            this.ReadButton.Name = "DisplayAllComponentsButton";
            this.ReadButton.Size = new Size(124, 46);
            this.ReadButton.TabIndex = 0;
            this.ReadButton.Text = "Read";
            this.ReadButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ReadButton.UseVisualStyleBackColor = false;
            this.ReadButton.Click += new EventHandler(this.Read_Click);
            this.ExitButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ExitButton.BackColor = Color.LightYellow;
            this.ExitButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ExitButton.ImageAlign = ContentAlignment.TopLeft;
            this.ExitButton.Location = new Point(668, 476);
            this.ExitButton.Name = "CloseButton";
            this.ExitButton.Size = new Size(124, 46);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "Exit";
            this.ExitButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ExitButton.UseVisualStyleBackColor = false;
            this.ExitButton.Click += new EventHandler(this.Exit_Click);
            this.KnownComponentGroupBox.Controls.Add(this.RIFilterLabel);
            this.KnownComponentGroupBox.Controls.Add(this.CurrentSearchFilterCheckBox);
            this.KnownComponentGroupBox.Controls.Add(this.FilterByRIComboBox);
            this.KnownComponentGroupBox.Controls.Add(this.EditLabel);
            this.KnownComponentGroupBox.Controls.Add(this.DisplayParaffinComponentsButton);
            this.KnownComponentGroupBox.Controls.Add(this.DisplayIsoParaffinComponentsButton);
            this.KnownComponentGroupBox.Controls.Add(this.DisplayOlefinsButton);
            this.KnownComponentGroupBox.Controls.Add(this.DisplayNapthaleneComponentsButton);
            this.KnownComponentGroupBox.Controls.Add(this.DisplayAromaticComponentsButton);
            this.KnownComponentGroupBox.Controls.Add(this.DisplayOxygenatesButton);
            this.KnownComponentGroupBox.Location = new Point(817, 23);
            this.KnownComponentGroupBox.Name = "KnownComponentGroupBox";
            this.KnownComponentGroupBox.Size = new Size(266, 917);
            this.KnownComponentGroupBox.TabIndex = 11;
            this.KnownComponentGroupBox.TabStop = false;
            this.KnownComponentGroupBox.Text = "Show Component";
            this.RIFilterLabel.AutoSize = true;
            this.RIFilterLabel.Location = new Point(9, 530);
            this.RIFilterLabel.Name = "Print2";
            this.RIFilterLabel.Size = new Size(82, 18);
            this.RIFilterLabel.TabIndex = 7;
            this.RIFilterLabel.Text = "RI Filter";
            this.CurrentSearchFilterCheckBox.AutoSize = true;
            this.CurrentSearchFilterCheckBox.Location = new Point(12, 660);
            this.CurrentSearchFilterCheckBox.Name = "CurrentSearchFilterCheckBox";
            this.CurrentSearchFilterCheckBox.Size = new Size(65, 22);
            this.CurrentSearchFilterCheckBox.TabIndex = 6;
            this.CurrentSearchFilterCheckBox.Text = "C.S.F.";
            this.CurrentSearchFilterCheckBox.UseVisualStyleBackColor = true;
            this.CurrentSearchFilterCheckBox.CheckedChanged += new EventHandler(this.FilterByLetters_CheckedChanged);
            this.FilterByRIComboBox.FormattingEnabled = true;
            this.FilterByRIComboBox.Location = new Point(12, 556);
            this.FilterByRIComboBox.Name = "FilterByRIComboBox";
            this.FilterByRIComboBox.Size = new Size(231, 28);
            this.FilterByRIComboBox.TabIndex = 5;
            this.FilterByRIComboBox.SelectedIndexChanged += new EventHandler(this.EditComboBox_SelectedIndexChanged);
            this.EditLabel.AutoSize = true;
            this.EditLabel.Location = new Point(8, 380);
            this.EditLabel.Name = "Print";
            this.EditLabel.Size = new Size(76, 18);
            this.EditLabel.TabIndex = 1;
            this.EditLabel.Text = "Add/Edit/Delete";
            this.RestorePrivateDataButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.RestorePrivateDataButton.BackColor = Color.LightYellow;
            this.RestorePrivateDataButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RestorePrivateDataButton.ImageAlign = ContentAlignment.TopLeft;
            this.RestorePrivateDataButton.Location = new Point(39, 728);
            this.RestorePrivateDataButton.Name = "RestoreButton";
            this.RestorePrivateDataButton.Size = new Size(124, 46);
            this.RestorePrivateDataButton.TabIndex = 7;
            this.RestorePrivateDataButton.Text = "Restore";
            this.RestorePrivateDataButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.RestorePrivateDataButton.UseVisualStyleBackColor = false;
            this.RestorePrivateDataButton.Click += new EventHandler(this.RestorePrivateDataButton_Click);
            this.EditButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.EditButton.BackColor = Color.LightYellow;
            this.EditButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.EditButton.ImageAlign = ContentAlignment.TopLeft;
            this.EditButton.Location = new Point(39, 539);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new Size(124, 46);
            this.EditButton.TabIndex = 1;
            this.EditButton.Text = "Edit";
            this.EditButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.EditButton.UseVisualStyleBackColor = false;
            this.EditButton.Click += new EventHandler(this.EditButton_Click);
            this.AddOptionButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AddOptionButton.BackColor = Color.LightYellow;
            this.AddOptionButton.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.AddOptionButton.ImageAlign = ContentAlignment.TopLeft;
            this.AddOptionButton.Location = new Point(669, 406);
            this.AddOptionButton.Name = "CancelButton";
            this.AddOptionButton.Size = new Size(124, 46);
            this.AddOptionButton.TabIndex = 6;
            this.AddOptionButton.Text = "Cancel";
            this.AddOptionButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.AddOptionButton.UseVisualStyleBackColor = false;
            this.AddOptionButton.Click += new EventHandler(this.AddOptionButton_Click);
            this.colHeaderLabel.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.colHeaderLabel.Location = new Point(38, 2);
            this.colHeaderLabel.Name = "colHeaderLabel";
            this.colHeaderLabel.Size = new Size(433, 18);
            this.colHeaderLabel.TabIndex = 16;
            this.colHeaderLabel.Text = "All Chemical Components";
            this.colHeaderLabel.TextAlign = ContentAlignment.TopLeft;
            this.GotoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.GotoLabel.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.GotoLabel.Location = new Point(200, 539);
            this.GotoLabel.Name = "GotoLabel";
            this.GotoLabel.Size = new Size(113, 18);
            this.GotoLabel.TabIndex = 28;
            this.GotoLabel.Text = "Sorted By";
            this.GotoLabel.TextAlign = ContentAlignment.TopLeft;
            this.SortLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SortLabel.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.SortLabel.Location = new Point(200, 476);
            this.SortLabel.Name = "SortLabel";
            this.SortLabel.Size = new Size(113, 18);
            this.SortLabel.TabIndex = 29;
            this.SortLabel.Text = "Search For:";
            this.SortLabel.TextAlign = ContentAlignment.TopLeft;
            this.IndexLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.IndexLabel.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.IndexLabel.Location = new Point(200, 413);
            this.IndexLabel.Name = "IndexLabel";
            this.IndexLabel.Size = new Size(113, 18);
            this.IndexLabel.TabIndex = 30;
            this.IndexLabel.Text = "Sort between";
            this.IndexLabel.TextAlign = ContentAlignment.TopLeft;
            this.AutoScaleDimensions = new SizeF(10F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.ClientSize = new Size(1095, 952);
            this.Controls.Add(this.GotoLabel);
            this.Controls.Add(this.SortLabel);
            this.Controls.Add(this.IndexLabel);
            this.Controls.Add(this.colHeaderLabel);
            this.Controls.Add(this.AddOptionButton);
            this.Controls.Add(this.RestorePrivateDataButton);
            this.Controls.Add(this.KnownComponentGroupBox);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.SortButton);
            this.Controls.Add(this.DeleteOptionButton);
            this.Controls.Add(this.ModifyOptionButton);
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.componentGridView);
            this.Font = new Font("Times New Roman", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "GT";
            this.Text = "Component Library";
            this.Load += new EventHandler(this.GT_Load);
            this.KeyDown += new KeyEventHandler(this.GT_KeyDown);
            ((ISupportInitialize)this.componentGridView).EndInit();
            this.KnownComponentGroupBox.ResumeLayout(false);
            this.KnownComponentGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
