/*
 * Shows the list returned by UE.KK in a read-only grid and colours each row by its Final cell. On
 * Load the grid is emptied; then, when UE.DB() is true, ApplyGridFormat binds the list and reports
 * whether any rows resulted. Only then do FinalGridLook and AddGridChromatColor run, in that
 * order, since both index columns that exist only after binding. The copy button hands the grid to
 * ID.B, and the exit button closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    public sealed partial class FL : Form
    {
        /// <summary>
        /// These are positions of the columns generated from the bound items, and every lookup
        /// casts one of them to an int. This holds only while the generated columns come in this
        /// order; Final, at 14, needs at least fifteen columns.
        /// </summary>
        private enum Column { SysTime, Status, ID, Path, AType, AIndex, VTime, Ini, Index1, Index2, Index3, Index4, Index5, Index6, Final };
        
        // fields
        System.Windows.Forms.DataGridView dgvSCR;
        internal System.Windows.Forms.Button btnCopyAll;
        System.Windows.Forms.Button btnExit;
        private System.ComponentModel.IContainer components = null; 

        // methods
        public FL()
        {
            InitializeComponent();
        }
        //##########################################################################
        #region click events
        private void dlgOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopyAll_Click(object sender, EventArgs e)
        {
            // Passes the grid control itself, not the bound list, to ID.B.
            ID.B(dgvSCR);
        }
        #endregion

        //##########################################################################
        #region init methods
        private void frmDataProps_Load(object sender, EventArgs e)
        {
            // CD.YD and ML.Y bracket the whole load, running first and last whether or not any
            // rows were bound.
            CD.YD(this);

            ClearGridContents();

            if (UE.DB())
            {
                Boolean rows = false;
                ApplyGridFormat(ref rows);
                if (rows)
                {
                    FinalGridLook();
                    AddGridChromatColor();
                }

                // Reached when ApplyGridFormat returned early or bound a list that produced no
                // rows, so the grid ends with no bare generated columns.
                if (!rows) ClearGridContents();
            }
            
            ML.Y(this);
        }

        private void ClearGridContents()
        {
            dgvSCR.Rows.Clear();
            dgvSCR.Columns.Clear();
        }

        private void ApplyGridFormat(ref Boolean rows)
        {
            rows = false;

            // rows stays false on each early return: UE.DB() false, a null list, or an empty list.
            if (!UE.DB()) return;

            List<Peak> MRSlist = UE.KK();

            if (MRSlist == null) return;

            if (MRSlist.Count == 0) return;

            dgvSCR.AutoGenerateColumns = true;

            BindingSource mySource = new BindingSource();
            mySource.DataSource = null;
            mySource.DataSource = MRSlist;
                        
            // With AutoGenerateColumns on, binding creates the columns from the public properties
            // of the list's item type, and Column indexes those columns.
            dgvSCR.DataSource   = mySource;

            if (dgvSCR.Rows.Count > 0) rows = true;
        }

        private void FinalGridLook()
        {
            DataGridView gTmp = this.dgvSCR;

            if (gTmp.Rows.Count == 0) return;

            gTmp.ScrollBars          = ScrollBars.Vertical;
            gTmp.Font                = ID.BE;
            gTmp.RowHeadersVisible   = false;
            gTmp.MultiSelect         = false;
            gTmp.EnableHeadersVisualStyles = false;
            
            gTmp.ColumnHeadersDefaultCellStyle.BackColor = ID.GridWriteColor;
            gTmp.RowHeadersDefaultCellStyle.BackColor    = ID.GridWriteColor;

            gTmp.DefaultCellStyle.SelectionBackColor     = RB.DefaultGridHighlightColor;
            
            #region headings
            // Only eight columns get new header text; Index1 to Index6 and Final keep their
            // generated headers.
            gTmp.Columns[(int)Column.SysTime].HeaderText = WC.E(10478);
            gTmp.Columns[(int)Column.Status ].HeaderText = WC.E(10497);
            gTmp.Columns[(int)Column.Path   ].HeaderText = WC.E(10508);
            gTmp.Columns[(int)Column.ID     ].HeaderText = WC.E(34876);
            gTmp.Columns[(int)Column.AType  ].HeaderText = WC.E(34907);
            gTmp.Columns[(int)Column.AIndex ].HeaderText = WC.E(10537);
            gTmp.Columns[(int)Column.VTime  ].HeaderText = WC.E(10550);
            gTmp.Columns[(int)Column.Ini    ].HeaderText = WC.E(10567);
            #endregion

            gTmp.Columns[(int)Column.Index1].DefaultCellStyle.Format = WC.E(10580);
            gTmp.Columns[(int)Column.Index2].DefaultCellStyle.Format = WC.E(10580);
            // Index3 takes its format from WC.E(33766), while the other formatted columns share
            // WC.E(10580). Index6 and the remaining columns keep the default.
            gTmp.Columns[(int)Column.Index3].DefaultCellStyle.Format = WC.E(33766);
            gTmp.Columns[(int)Column.Index4].DefaultCellStyle.Format = WC.E(10580);
            gTmp.Columns[(int)Column.Index5].DefaultCellStyle.Format = WC.E(10580);
            gTmp.Columns[(int)Column.VTime ].DefaultCellStyle.Format = WC.E(10580);

            #region column widths
            gTmp.Columns[(int)Column.ID     ].Width = 125;
            gTmp.Columns[(int)Column.SysTime].Width = 90;
            gTmp.Columns[(int)Column.Status ].Width = 125;
            gTmp.Columns[(int)Column.Path   ].Width = 125;
            gTmp.Columns[(int)Column.AType  ].Width = 125;
            gTmp.Columns[(int)Column.AIndex ].Width = 125;
            gTmp.Columns[(int)Column.Ini    ].Width = 100;
            gTmp.Columns[(int)Column.VTime  ].Width = 125;
            #endregion

            foreach (DataGridViewColumn dgvC in gTmp.Columns)
            {
                dgvC.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            foreach (DataGridViewColumn dgvC in gTmp.Columns)
            {
                // Every column is shown first, so the result doesn't depend on earlier visibility.
                // With fifteen columns, Status and Index1 to Index6 (seven in all) stay shown, and
                // any extra generated column also stays shown.
                dgvC.Visible = true;
            }
            #region hide columns
            gTmp.Columns[(int)Column.ID     ].Visible = false;
            gTmp.Columns[(int)Column.SysTime].Visible = false;
            gTmp.Columns[(int)Column.Path   ].Visible = false;
            gTmp.Columns[(int)Column.AType  ].Visible = false;
            gTmp.Columns[(int)Column.AIndex ].Visible = false;
            gTmp.Columns[(int)Column.Ini    ].Visible = false;
            gTmp.Columns[(int)Column.VTime  ].Visible = false;
            gTmp.Columns[(int)Column.Final  ].Visible = false;
            #endregion

            // DataGridView also freezes each column displayed before a frozen one, so the hidden
            // SysTime column is frozen too.
            gTmp.Columns[(int)Column.Status].Frozen = true;
            
            gTmp.MultiSelect                         = false;
            gTmp.ReadOnly                            = true;
            // Adding is turned off before AddGridChromatColor runs, so that loop walks only bound
            // rows.
            gTmp.AllowUserToAddRows                  = false;
        }
        //  color rows by severity
        private void AddGridChromatColor()
        {
            DataGridView gTmp = this.dgvSCR;

            // The error colour is computed once and reused for every row whose Final cell is null.
            System.Drawing.Color cTmp = ID.ZE( VD.EI.Error);

            foreach (DataGridViewRow row1 in gTmp.Rows)
            {
                if (row1.Cells[(int)Column.Final].Value == null)
                {
                    row1.DefaultCellStyle.ForeColor = cTmp;
                    continue;
                }
                
                string sTmp = row1.Cells[(int)Column.Final].Value.ToString();
                // A non-null Final value becomes text, ID.VE turns it into a VD.EI, and the colour
                // ID.ZE returns for that value becomes the row's text colour.
                VD.EI eTmp = ID.VE( sTmp);
                System.Drawing.Color cGTmp = ID.ZE(eTmp);
                row1.DefaultCellStyle.ForeColor = cGTmp;
            }
        }
        //#####################################################################
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        // 	This method is required for Windows Form Designer support.
        // 	Do not modify the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.dgvSCR = new System.Windows.Forms.DataGridView();
            this.btnCopyAll = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSCR)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSCR
            // 
            this.dgvSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSCR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSCR.Location = new System.Drawing.Point(8, 8);
            this.dgvSCR.Name = "dgvSCR";
            this.dgvSCR.Size = new System.Drawing.Size(744, 172);
            this.dgvSCR.TabIndex = 1;
            this.dgvSCR.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSCR_CellDoubleClick);
            // 
            // btnCopyAll
            // 
            this.btnCopyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopyAll.BackColor = System.Drawing.Color.LightGray;
            this.btnCopyAll.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnCopyAll.ForeColor = System.Drawing.Color.Black;
            this.btnCopyAll.Image = N.CopyToClipboard_16x;
            this.btnCopyAll.Location = new System.Drawing.Point(8, 192);
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.Size = new System.Drawing.Size(48, 48);
            this.btnCopyAll.TabIndex = 2;
            this.btnCopyAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopyAll.UseCompatibleTextRendering = true;
            this.btnCopyAll.UseVisualStyleBackColor = false;
            this.btnCopyAll.Click += new System.EventHandler(this.btnCopyAll_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.LightYellow;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 24F);
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExit.Location = new System.Drawing.Point(704, 192);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(48, 48);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "末";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.dlgOK_Click);
            // 
            // frmDataProps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(760, 248);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCopyAll);
            this.Controls.Add(this.dgvSCR);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataProps";
            this.Text = "data properties";
            this.Load += new System.EventHandler(this.frmDataProps_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSCR)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
