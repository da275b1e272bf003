using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Dragon.DHA.Base;
using Dragon.DHA.Classes;
using Dragon.DHA.Code;
using Dragon.DHA.Controls.Properties;
using Dragon.DHA.Dialogs.Properties;
using System.Text;
using A;

namespace Dragon.DHA.Dialogs
{
    public sealed class WE : Form
    {
        /// <summary>
        /// These controls are created and placed in InitializeComponent, and their Text values are
        /// replaced at Load.
        /// </summary>
        internal TableLayoutPanel tableLayoutPanel1;
        internal PictureBox pictureBox1;
        internal Label lblProduct;
        internal Label lblUsage;
        internal Label lblCopyright;
        internal Label lblCompanyName;
        internal TextBox textBoxDescription;
        internal Label lblLicense;
        internal Button btnLog;
        internal TextBox txtDongle;
        internal TextBox txtSerial;
        internal Button btnOK;
        internal Button btnSupport;
        internal Button btnDestroyLicenseKey;

        #region Constructor and Window Events
        public WE()
        {
            this.InitializeComponent();
        }

        void OnLoad(object sender, EventArgs e)
        {
            this.SetProductInformation();
            ML.Y(this);
        }

        void OnLogButtonClicked(object sender, EventArgs e)
        {
            this.CreateDiagnosticReport();
        }

        void OnOKButtonClicked(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        void SetProductInformation()
        {
            String productName = ID.AZ();
            Text = WC.E(12156) + productName;
            lblProduct.Text = productName;
            lblUsage.Text = WC.E(12169)
                    + ID.GZ()
                    + Environment.NewLine
                    + WC.E(12206)
                    + ID.JZ();
            lblCompanyName.Text = ID.PZ();
            lblCopyright.Text = ID.MZ();
            // Replaces the resource text set by the designer with six WC.E lines joined by
            // newlines.
            textBoxDescription.Text = WC.E(12243)
                    + Environment.NewLine
                    + WC.E(12336)
                    + Environment.NewLine
                    + WC.E(12435)
                    + Environment.NewLine
                    + WC.E(12508)
                    + Environment.NewLine
                    + WC.E(12565)
                    + Environment.NewLine
                    + WC.E(12622);
            txtSerial.Text = WC.E(12675) + Environment.NewLine + ML.W();
            txtDongle.Text = WC.E(12708) + Environment.NewLine + ML.X();
            String licenseDescription = ML.O();
            
            // A null or empty ML.O() shows the WC.E(12743) text alone; otherwise the description
            // follows the WC.E(12778) prefix.
            if (String.IsNullOrEmpty(licenseDescription))
            {
                lblLicense.Text = WC.E(12743);
            }
            else
            {
                lblLicense.Text = WC.E(12778) + licenseDescription;
            }
        }

        /// <summary>
        /// Builds the support log as a blank line, a three-line header, a local-time timestamp and
        /// the text from KB.BE(), writes it to ApplicationPaths.SupportLogFile, then opens it with WC.E(13135).
        /// </summary>
        void CreateDiagnosticReport()
        {
            String supportDoc = ApplicationPaths.SupportLogFile;

            StringBuilder diagnosticReport = new StringBuilder();

            // Deleting any old log first means the File.Exists check after FF.D passes only if
            // this call left a file.
            if (File.Exists(supportDoc))
                File.Delete(supportDoc);           

            StringBuilder info = KB.BE();
            
            diagnosticReport.AppendLine("");
            diagnosticReport.AppendLine(WC.E(12833));
            diagnosticReport.AppendLine(WC.E(12997));
            diagnosticReport.AppendLine(WC.E(12833));
            diagnosticReport.AppendLine(System.DateTime.Now.ToString(WC.E(13086)));
            diagnosticReport.Append(info);

            FF.D(supportDoc, diagnosticReport);          

            // When FF.D leaves no file, nothing is started.
            if (File.Exists(supportDoc) == false)
                return;

            ProcessStartInfo si = new ProcessStartInfo();
            si.FileName = WC.E(13135);
            // The log path is placed between two copies of WC.E(5570) to form the argument.
            si.Arguments = WC.E(5570) + supportDoc + WC.E(5570);
            si.UseShellExecute = true;
            Process pro = Process.Start(si);
        }

        void OnSupportClicked(object sender, EventArgs e)
        {
            Process.Start(WC.E(13158));
        }

        void OnDestroyLicenseKeyClicked(object sender, EventArgs e)
        {
            this.ShowDestroyLicenseKeyDocument();
        }

        void ShowDestroyLicenseKeyDocument()
        {
            String doc = ApplicationPaths.DestroyLicenseKeyDoc;
            Boolean showWarning = false;
            String message = WC.E(13273) + Environment.NewLine + doc;

            // An empty path or a false result from FF.U(doc) shows the message, which names the
            // path, instead of passing doc to CD.BR.
            if (String.IsNullOrEmpty(doc))
                showWarning = true;

            if (FF.U(doc) == false)
                showWarning = true;

            if (showWarning)
            {
                KB.B(message
                    , RB.MessageBoxTitle
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information, true);
            }
            else
                CD.BR(doc);
        }

        #region Component designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets Form release
        /// the rest.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column table, 120 pixels fixed plus the remaining width, with rows of 60,
        /// 20, 20, 20 and 120 pixels. The picture spans rows 0 to 3 in column 0. The other controls
        /// sit at fixed points on the form. Click and Load handlers are attached here, so the
        /// constructor must call it.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WE));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.lblProduct = new Label();
            this.lblUsage = new Label();
            this.lblCopyright = new Label();
            this.lblCompanyName = new Label();
            this.textBoxDescription = new TextBox();
            this.lblLicense = new Label();
            this.btnLog = new Button();
            this.txtDongle = new TextBox();
            this.txtSerial = new TextBox();
            this.btnOK = new Button();
            this.btnSupport = new Button();
            this.btnDestroyLicenseKey = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblProduct, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUsage, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCopyright, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxDescription, 1, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = WC.E(13493);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(346, 232);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (global::DragonIIDHA.Resources.Dragon2Flask);
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = WC.E(13526);
            this.tableLayoutPanel1.SetRowSpan(this.pictureBox1, 4);
            this.pictureBox1.Size = new System.Drawing.Size(120, 46);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblProduct
            // 
            this.lblProduct.Dock = DockStyle.Fill;
            this.lblProduct.Font = new System.Drawing.Font(WC.E(9744), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProduct.Location = new System.Drawing.Point(129, 0);
            this.lblProduct.Margin = new Padding(3, 0, 3, 0);
            this.lblProduct.MaximumSize = new System.Drawing.Size(0, 17);
            this.lblProduct.Name = WC.E(13555);
            this.lblProduct.Size = new System.Drawing.Size(214, 17);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = WC.E(13584);
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsage
            // 
            this.lblUsage.Dock = DockStyle.Fill;
            this.lblUsage.Font = new System.Drawing.Font(WC.E(13609), 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUsage.Location = new System.Drawing.Point(129, 60);
            this.lblUsage.Margin = new Padding(3, 0, 3, 0);
            this.lblUsage.MaximumSize = new System.Drawing.Size(0, 17);
            this.lblUsage.Name = WC.E(13626);
            this.lblUsage.Size = new System.Drawing.Size(214, 17);
            this.lblUsage.TabIndex = 2;
            this.lblUsage.Text = WC.E(13647);
            this.lblUsage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Dock = DockStyle.Fill;
            this.lblCopyright.Font = new System.Drawing.Font(WC.E(13609), 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCopyright.Location = new System.Drawing.Point(129, 80);
            this.lblCopyright.Margin = new Padding(3, 0, 3, 0);
            this.lblCopyright.MaximumSize = new System.Drawing.Size(0, 17);
            this.lblCopyright.Name = WC.E(13662);
            this.lblCopyright.Size = new System.Drawing.Size(214, 17);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = WC.E(13687);
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Dock = DockStyle.Fill;
            this.lblCompanyName.Font = new System.Drawing.Font(WC.E(13609), 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCompanyName.Location = new System.Drawing.Point(129, 100);
            this.lblCompanyName.Margin = new Padding(3, 0, 3, 0);
            this.lblCompanyName.MaximumSize = new System.Drawing.Size(0, 17);
            this.lblCompanyName.Name = WC.E(13706);
            this.lblCompanyName.Size = new System.Drawing.Size(214, 17);
            this.lblCompanyName.TabIndex = 4;
            this.lblCompanyName.Text = WC.E(13735);
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Dock = DockStyle.Fill;
            this.textBoxDescription.Font = new System.Drawing.Font(WC.E(13609), 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxDescription.Location = new System.Drawing.Point(129, 123);
            this.textBoxDescription.Margin = new Padding(3, 0, 3, 0);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = WC.E(13760);
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = ScrollBars.Vertical;
            this.textBoxDescription.Size = new System.Drawing.Size(214, 106);
            this.textBoxDescription.TabIndex = 7;
            this.textBoxDescription.TabStop = false;
            this.textBoxDescription.Text = resources.GetString(WC.E(13789));
            // 
            // lblLicense
            // 
            this.lblLicense.BorderStyle = BorderStyle.FixedSingle;
            this.lblLicense.Font = new System.Drawing.Font(WC.E(9744), 6.6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblLicense.Location = new System.Drawing.Point(13, 251);
            this.lblLicense.Name = WC.E(13828);
            this.lblLicense.Size = new System.Drawing.Size(267, 48);
            this.lblLicense.TabIndex = 12;
            this.lblLicense.Text = WC.E(13869);
            this.lblLicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLog
            // 
            this.btnLog.Location = new System.Drawing.Point(288, 165);
            this.btnLog.Name = WC.E(13906);
            this.btnLog.Size = new System.Drawing.Size(71, 23);
            this.btnLog.TabIndex = 13;
            this.btnLog.Text = WC.E(13927);
            this.btnLog.Click += OnLogButtonClicked;
            // 
            // txtDongle
            // 
            this.txtDongle.Font = new System.Drawing.Font(WC.E(13609), 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDongle.Location = new System.Drawing.Point(13, 165);
            this.txtDongle.Multiline = true;
            this.txtDongle.Name = WC.E(13944);
            this.txtDongle.ReadOnly = true;
            this.txtDongle.Size = new System.Drawing.Size(267, 35);
            this.txtDongle.TabIndex = 9;
            this.txtDongle.Text = WC.E(13977);
            // 
            // txtSerial
            // 
            this.txtSerial.Font = new System.Drawing.Font(WC.E(13609), 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSerial.Location = new System.Drawing.Point(13, 204);
            this.txtSerial.Multiline = true;
            this.txtSerial.Name = WC.E(14006);
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Size = new System.Drawing.Size(267, 38);
            this.txtSerial.TabIndex = 10;
            this.txtSerial.Text = WC.E(14041);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(288, 252);
            this.btnOK.Name = WC.E(10961);
            this.btnOK.Size = new System.Drawing.Size(71, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = WC.E(14072);
            this.btnOK.Click += OnOKButtonClicked;
            // 
            // btnSupport
            // 
            this.btnSupport.Location = new System.Drawing.Point(288, 205);
            this.btnSupport.Name = WC.E(14079);
            this.btnSupport.Size = new System.Drawing.Size(71, 23);
            this.btnSupport.TabIndex = 14;
            this.btnSupport.Text = WC.E(14114);
            this.btnSupport.Click += OnSupportClicked;
            // 
            // btnDestroyLicenseKey
            // 
            this.btnDestroyLicenseKey.Location = new System.Drawing.Point(288, 97);
            this.btnDestroyLicenseKey.Name = WC.E(14149);
            this.btnDestroyLicenseKey.Size = new System.Drawing.Size(71, 63);
            this.btnDestroyLicenseKey.TabIndex = 15;
            this.btnDestroyLicenseKey.Text = WC.E(14214);
            this.btnDestroyLicenseKey.Click += OnDestroyLicenseKeyClicked;
            // 
            // fnAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 283);
            this.Controls.Add(this.btnDestroyLicenseKey);
            this.Controls.Add(this.btnSupport);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.txtDongle);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = WC.E(14281);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = WC.E(14300);
            this.Load += OnLoad;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
