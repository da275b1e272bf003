using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DragonII;
namespace DragonIIDHA
{
    partial class History
    {
        // Generate components container
        private IContainer components = null;
        // Delete used resources
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponents()
        {
            // Create buttons
            btnClose = new Button();
            btnCopyClipboard = new Button();
            dgvHistory = new DataGridView();
            lblSelectedValue = new Label();
            ((System.ComponentModel.ISupportInitialize)(dgvHistory)).BeginInit();
            // Suspend Layout
            SuspendLayout();
            // btnClose
            btnClose.Anchor = AnchorStyles.None;
            btnClose.BackColor = Color.LightYellow;
            btnClose.Font = CustomControls.NormalFontButton;
            btnClose.ImageAlign = ContentAlignment.BottomLeft;
            btnClose.Location = new Point(572, 261);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 0;
            btnClose.Text = Messages.ButtonClose;
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnCloseClick;
            // dgvHistory
            dgvHistory.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left | AnchorStyles.Right);
            dgvHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvHistory.Location = new Point(12, 12);
            dgvHistory.Name = "dgvHistory";
            dgvHistory.Size = new Size(634, 243);
            dgvHistory.TabIndex = 2;
            dgvHistory.CellDoubleClick += DgvHistoryCellDoubleClick;
            // lblSelectedValue
            lblSelectedValue.Font = CustomControls.NormalFont;
            lblSelectedValue.Location = new Point(16, 261);
            lblSelectedValue.Name = "lblSelectedValue";
            lblSelectedValue.Size = new Size(261, 20);
            lblSelectedValue.TabIndex = 3;
            lblSelectedValue.Text = "lblSelectedValue";
            lblSelectedValue.TextAlign = ContentAlignment.MiddleLeft;
            // btnCopyClipboard
            btnCopyClipboard.Anchor = AnchorStyles.None;
            btnCopyClipboard.BackColor = Color.LightGray;
            btnCopyClipboard.Font = CustomControls.NormalFontButton;
            btnCopyClipboard.ForeColor = Color.Black;
            btnCopyClipboard.Image = Resources.CopyToClipboard_16x;
            btnCopyClipboard.Location = new Point(475, 261);
            btnCopyClipboard.Name = "btnCopyClipboard";
            btnCopyClipboard.Size = new Size(75, 23);
            btnCopyClipboard.TabIndex = 12;
            btnCopyClipboard.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCopyClipboard.UseCompatibleTextRendering = true;
            btnCopyClipboard.UseVisualStyleBackColor = false;
            btnCopyClipboard.Click += BtnCopyClipboardClick;
            // History form
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightYellow;
            ClientSize = new Size(658, 290);
            Controls.Add(btnCopyClipboard);
            Controls.Add(lblSelectedValue);
            Controls.Add(dgvHistory);
            Controls.Add(btnClose);
            Font = CustomControls.NormalFont;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HistoryForm";
            Text = Messages.FormHistoryTitle;
            Load += HistoryLoad;
            // Resume layout of form
            ((System.ComponentModel.ISupportInitialize)(dgvHistory)).EndInit();
            ResumeLayout(false);
        }
        // Button to close form
        private Button btnClose;
        // Data grid view
        private DataGridView dgvHistory;
        // Label selected value
        private Label lblSelectedValue;
        // Copy to clipboard
        internal Button btnCopyClipboard;
    }
}
