using System.Windows.Forms;
using System.ComponentModel;
namespace DragonIIDHA
{
    partial class DlgEditNotes
    {
        // Container for objectes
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
        // Seclaring objects
        private void InitializeComponents()
        {
            // Create objects
            txrbMessage = new TextBox();
            lblMessage = new Label();
            btnCancel = new Button();
            btnSave = new Button();
            SuspendLayout();
            // txrbMessage
            txrbMessage.Location = new System.Drawing.Point(12, 24);
            txrbMessage.Multiline = true;
            txrbMessage.Name = "txrbMessage";
            txrbMessage.Size = new System.Drawing.Size(387, 223);
            txrbMessage.TabIndex = 0;
            txrbMessage.TextChanged += TxrbMessageTextChanged;
            // lblNotes
            lblMessage.AutoSize = true;
            lblMessage.Location = new System.Drawing.Point(9, 9);
            lblMessage.Name = "lblNotes";
            lblMessage.Size = new System.Drawing.Size(35, 13);
            lblMessage.TabIndex = 1;
            lblMessage.Text = "Notas";
            // btnCancel
            btnCancel.BackColor = System.Drawing.Color.LightYellow;
            btnCancel.Font = global::DragonIIDHA.CustomControls.NormalFontButton;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            btnCancel.Location = new System.Drawing.Point(324, 253);
            btnCancel.Name = "btnClose";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "Cerrar";
            btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += BtnCancelClick;
            // btnSave
            btnSave.Anchor = AnchorStyles.None;
            btnSave.BackColor = System.Drawing.Color.LightYellow;
            btnSave.Font = global::DragonIIDHA.CustomControls.NormalFontButton;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            btnSave.Location = new System.Drawing.Point(243, 253);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 13;
            btnSave.Text = "Guardar";
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += BtnSaveClick;
            // DlgEditNotes
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightYellow;
            ClientSize = new System.Drawing.Size(411, 285);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(txrbMessage);
            Controls.Add(lblMessage);
            Font = global::DragonIIDHA.CustomControls.NormalFont;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "MessageNotesForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Editar Notas";
            Load += DlgEditNotesLoad;
            ResumeLayout(false);
            PerformLayout();
        }
        // Notes text
        private TextBox txrbMessage;
        // Notes label
        private Label lblMessage;
        // Close button
        private Button btnCancel;
        // Save button
        private Button btnSave;
    }
}
