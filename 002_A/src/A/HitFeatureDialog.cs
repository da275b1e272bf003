/*
 * Asks the user to pick one of two options for the feature kind V given to the constructor, and
 * reports the outcome through two public flags. Load closes the dialog at once for Precursor and
 * Reagent; otherwise it relabels the two radio buttons for Peaks or Hits. View copies the top
 * button's state into ReloadFromLibrary, while the other button only sets Cancelled.
 */
using System;
using System.Windows.Forms;

namespace A
{
    public sealed partial class HitFeatureDialog : Form
    {
        // fields
        public VD.WB     V;
        /// <summary>
        /// ReloadFromLibrary is true when the top option was checked at the moment View was handled.
        /// </summary>
        public Boolean   ReloadFromLibrary;
        /// <summary>
        /// Cancelled is true when the dialog was dismissed through the close path. A caller should
        /// check it before trusting ReloadFromLibrary.
        /// </summary>
        public Boolean   Cancelled;
        private System.Windows.Forms.RadioButton FeatureTop;
        private System.Windows.Forms.RadioButton FeatureBottom;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnClose;
        

        // methods
        public HitFeatureDialog(VD.WB inFeat)
        {
            ReloadFromLibrary = false;
            Cancelled = false;
            components = null;

            InitializeComponent();
            
            // V must be set before the form is shown, because the Load handler reads it.
            V = inFeat;
        }

        #region click events
        private void TreeView_Load(object sender, EventArgs e)
        {
            // Close doesn't return from this method, so CD.YD and ApplyFeatureLabel still run. The
            // caller then sees Cancelled and ReloadFromLibrary both false.
            if (V == VD.WB.Precursor || V == VD.WB.Reagent) Close();

            CD.YD(this);

            ApplyFeatureLabel();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Cancelled is cleared here so that a View after an earlier close attempt still reports
            // a selection.
            this.ReloadFromLibrary = FeatureTop.Checked;

            this.Cancelled = false;

            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;

            Close();
        }
        #endregion

        private void ApplyFeatureLabel()
        {
            // Only Peaks and Hits relabel the buttons; any other V keeps the designer texts. Both
            // top texts use WC.E(110469) as their second line.
            if      (V == VD.WB.Peaks)  
            {
                FeatureBottom.Text = WC.E(110112);
                FeatureTop.Text    = WC.E(110346) + System.Environment.NewLine + WC.E(110469);
            }
            else if (V == VD.WB.Hits)  
            {
                FeatureBottom.Text = WC.E(110859);
                FeatureTop.Text    = WC.E(111093) + System.Environment.NewLine + WC.E(110469);
            }
        }





        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		// 	This method is required for Windows Form Designer support.
        // 	Do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.FeatureTop = new System.Windows.Forms.RadioButton();
            this.FeatureBottom = new System.Windows.Forms.RadioButton();
            this.btnView = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FeatureTop
            // 
            this.FeatureTop.Location = new System.Drawing.Point(40, 128);
            this.FeatureTop.Name = "FeatureTop";
            this.FeatureTop.Size = new System.Drawing.Size(64, 88);
            this.FeatureTop.TabIndex = 4;
            this.FeatureTop.TabStop = true;
            this.FeatureTop.Text = "ions (high retention)";
            this.FeatureTop.UseVisualStyleBackColor = true;
            // 
            // FeatureBottom
            // 
            this.FeatureBottom.Location = new System.Drawing.Point(40, 48);
            this.FeatureBottom.Name = "FeatureBottom";
            this.FeatureBottom.Size = new System.Drawing.Size(64, 88);
            this.FeatureBottom.TabIndex = 3;
            this.FeatureBottom.TabStop = true;
            this.FeatureBottom.Text = "ions (low retention)";
            this.FeatureBottom.UseVisualStyleBackColor = true;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.BackColor = System.Drawing.SystemColors.Control;
            this.btnView.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnView.Location = new System.Drawing.Point(174, 16);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(40, 40);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "OK";
            this.btnView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(174, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 40);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "block";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dlgTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(234, 194);
            this.ControlBox = false;
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.FeatureBottom);
            this.Controls.Add(this.FeatureTop);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTreeView";
            this.Text = "Hit Feature";
            this.Load += new System.EventHandler(this.TreeView_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
