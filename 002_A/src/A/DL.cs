/*
 * Shows a dialog of labels and two pictures whose fonts, positions, sizes and texts all come from
 * GC.T, GC.B and WC.E calls, and fills the version label on Load. Showing the form starts
 * tmrClose. When it ticks, or when the form or any control except lblUrl is clicked, Timer_Tick
 * stops and disposes the timer and closes the form. Clicking lblUrl starts a process with that
 * label's text instead.
 */
using System;
using System.Windows.Forms;

namespace A
{
    public sealed class DL : Form
    {
        //   fields
        public Boolean V;
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblSubtitle;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.PictureBox picLogo;
        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.Label lblRights;
        internal System.Windows.Forms.Label lblDetails;
        internal System.Windows.Forms.Label lblNotice;
        internal System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Timer tmrClose;
        private System.Windows.Forms.PictureBox picSplash;

        public DL()
        {
            components = null;
            InitializeComponent();
            // ML.E is set from GC.T(92152) each time a DL is built, after InitializeComponent.
            // DlgAbout_KeyDown is the only other place here that writes it.
            ML.E = GC.T(92152) != 0;
        }

        private void DlgAbout_Load(object sender, EventArgs e)
        {
            // Load runs before the form is first shown, so the label already holds the
            // WC.E(109574) prefix followed by ID.GZ() when it appears.
            lblVersion.Text = WC.E(109574) + ID.GZ();
        }

        #region click or key events
        private void DlgAbout_Shown(object sender, EventArgs e)
        {
            // Interval is in milliseconds and must be at least 1, so the value from GC.T(91688)
            // decides how long the dialog stays open unless it is clicked first.
            int interval = GC.T(91688);
            tmrClose.Interval = interval;
            tmrClose.Start();
        }

        private void DlgAbout_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void picLogo_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void lblSubtitle_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void lblInfo_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }
        
        private void lblRights_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void lblDetails_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void lblNotice_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void lblURL_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(lblUrl.Text);
        }

        private void lblVersion_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }

        private void picSplash_Click(object sender, EventArgs e)
        {
            Timer_Tick(sender, e);
        }      

		private void DlgAbout_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees key presses before its controls only when KeyPreview, set from
            // GC.T(92128), is true. A key whose code differs from GC.T(91692) leaves ML.E
            // unchanged.
            if ( (int)e.KeyCode == GC.T(91692) )
            {
                ML.E = GC.T(91696) != 0;
            }
        }
      #endregion

        //##########################################################################
        #region init methods
        private void Timer_Tick(object sender, EventArgs e)
        {
            tmrClose.Stop();
            tmrClose.Dispose();
            Close();
        }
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
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblRights = new System.Windows.Forms.Label();
            this.lblDetails = new System.Windows.Forms.Label();
            this.lblNotice = new System.Windows.Forms.Label();
            this.lblUrl = new System.Windows.Forms.Label();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.picSplash = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font(WC.E(9744), GC.B(91704), (System.Drawing.FontStyle)GC.T(91708), (System.Drawing.GraphicsUnit)GC.T(91712), (byte)GC.T(91716));
            this.lblTitle.Location = new System.Drawing.Point(GC.T(91720), GC.T(91724));
            this.lblTitle.Name = WC.E(21045);
            this.lblTitle.Size = new System.Drawing.Size(GC.T(91728), GC.T(91732));
            this.lblTitle.TabIndex = GC.T(91736);
            this.lblTitle.Text = WC.E(109593);
            this.lblTitle.TextAlign = (System.Drawing.ContentAlignment)GC.T(91740);
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Font = new System.Drawing.Font(WC.E(9744), GC.B(91744), (System.Drawing.FontStyle)GC.T(91748), (System.Drawing.GraphicsUnit)GC.T(91752), (byte)GC.T(91756));
            this.lblSubtitle.Location = new System.Drawing.Point(GC.T(91760), GC.T(91764));
            this.lblSubtitle.Name = WC.E(109620);
            this.lblSubtitle.Size = new System.Drawing.Size(GC.T(91768), GC.T(91772));
            this.lblSubtitle.TabIndex = GC.T(91776);
            this.lblSubtitle.Text = WC.E(109633);
            this.lblSubtitle.TextAlign = (System.Drawing.ContentAlignment)GC.T(91780);
            this.lblSubtitle.Click += new System.EventHandler(this.lblSubtitle_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font(WC.E(9744), GC.B(91784), (System.Drawing.FontStyle)GC.T(91788), (System.Drawing.GraphicsUnit)GC.T(91792), (byte)GC.T(91796));
            this.lblVersion.Location = new System.Drawing.Point(GC.T(91800), GC.T(91804));
            this.lblVersion.Name = WC.E(13626);
            this.lblVersion.Size = new System.Drawing.Size(GC.T(91808), GC.T(91812));
            this.lblVersion.TabIndex = GC.T(91816);
            this.lblVersion.Text = WC.E(13647);
            this.lblVersion.TextAlign = (System.Drawing.ContentAlignment)GC.T(91820);
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = GC.T(91824) != 0;
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.Font = new System.Drawing.Font(WC.E(9744), GC.B(91828), (System.Drawing.FontStyle)GC.T(91832), (System.Drawing.GraphicsUnit)GC.T(91836), (byte)GC.T(91840));
            this.lblInfo.Location = new System.Drawing.Point(GC.T(91844), GC.T(91848));
            this.lblInfo.Name = WC.E(109710);
            this.lblInfo.Size = new System.Drawing.Size(GC.T(91852), GC.T(91856));
            this.lblInfo.TabIndex = GC.T(91860);
            this.lblInfo.Text = WC.E(109723);
            this.lblInfo.TextAlign = (System.Drawing.ContentAlignment)GC.T(91864);
            this.lblInfo.Click += new System.EventHandler(this.lblInfo_Click);
            // 
            // lblRights
            // 
            this.lblRights.AutoSize = GC.T(91868) != 0;
            this.lblRights.Font = new System.Drawing.Font(WC.E(9744), GC.B(91872), (System.Drawing.FontStyle)GC.T(91876), (System.Drawing.GraphicsUnit)GC.T(91880), (byte)GC.T(91884));
            this.lblRights.Location = new System.Drawing.Point(GC.T(91888), GC.T(91892));
            this.lblRights.Name = WC.E(109792);
            this.lblRights.Size = new System.Drawing.Size(GC.T(91896), GC.T(91900));
            this.lblRights.TabIndex = GC.T(91904);
            this.lblRights.Text = WC.E(109805);
            this.lblRights.TextAlign = (System.Drawing.ContentAlignment)GC.T(91908);
            this.lblRights.Click += new System.EventHandler(this.lblRights_Click);
            // 
            // lblDetails
            // 
            this.lblDetails.AutoSize = GC.T(91912) != 0;
            this.lblDetails.Font = new System.Drawing.Font(WC.E(9744), GC.B(91916), (System.Drawing.FontStyle)GC.T(91920), (System.Drawing.GraphicsUnit)GC.T(91924), (byte)GC.T(91928));
            this.lblDetails.Location = new System.Drawing.Point(GC.T(91932), GC.T(91936));
            this.lblDetails.Name = WC.E(109832);
            this.lblDetails.Size = new System.Drawing.Size(GC.T(91940), GC.T(91944));
            this.lblDetails.TabIndex = GC.T(91948);
            this.lblDetails.Text = WC.E(109845);
            this.lblDetails.TextAlign = (System.Drawing.ContentAlignment)GC.T(91952);
            this.lblDetails.Click += new System.EventHandler(this.lblDetails_Click);
            // 
            // lblNotice
            // 
            this.lblNotice.BackColor = System.Drawing.Color.Transparent;
            this.lblNotice.Font = new System.Drawing.Font(WC.E(9744), GC.B(91956), (System.Drawing.FontStyle)GC.T(91960), (System.Drawing.GraphicsUnit)GC.T(91964), (byte)GC.T(91968));
            this.lblNotice.Location = new System.Drawing.Point(GC.T(91972), GC.T(91976));
            this.lblNotice.Name = WC.E(109868);
            this.lblNotice.Size = new System.Drawing.Size(GC.T(91980), GC.T(91984));
            this.lblNotice.TabIndex = GC.T(91988);
            this.lblNotice.Text = WC.E(109893);
            this.lblNotice.TextAlign = (System.Drawing.ContentAlignment)GC.T(91992);
            this.lblNotice.Click += new System.EventHandler(this.lblNotice_Click);
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = GC.T(91996) != 0;
            this.lblUrl.Font = new System.Drawing.Font(WC.E(9744), GC.B(92000), (System.Drawing.FontStyle)GC.T(92004), (System.Drawing.GraphicsUnit)GC.T(92008), (byte)GC.T(92012));
            this.lblUrl.ForeColor = System.Drawing.Color.Blue;
            this.lblUrl.Location = new System.Drawing.Point(GC.T(92016), GC.T(92020));
            this.lblUrl.Name = WC.E(109998);
            this.lblUrl.Size = new System.Drawing.Size(GC.T(92024), GC.T(92028));
            this.lblUrl.TabIndex = GC.T(92032);
            this.lblUrl.Text = WC.E(110025);
            this.lblUrl.TextAlign = (System.Drawing.ContentAlignment)GC.T(92036);
            this.lblUrl.Click += new System.EventHandler(this.lblURL_Click);
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // picSplash
            // 
            this.picSplash.BorderStyle = (System.Windows.Forms.BorderStyle)GC.T(92040);
            this.picSplash.Image = global::A.N.SplashChromatogram;
            this.picSplash.Location = new System.Drawing.Point(GC.T(92044), GC.T(92048));
            this.picSplash.Name = WC.E(110068);
            this.picSplash.Size = new System.Drawing.Size(GC.T(92052), GC.T(92056));
            this.picSplash.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)GC.T(92060);
            this.picSplash.TabIndex = GC.T(92064);
            this.picSplash.TabStop = GC.T(92068) != 0;
            this.picSplash.Click += new System.EventHandler(this.picSplash_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.Image = global::A.N.Dragon2Flask;
            this.picLogo.Location = new System.Drawing.Point(GC.T(92072), GC.T(92076));
            this.picLogo.Name = WC.E(21058);
            this.picLogo.Size = new System.Drawing.Size(GC.T(92080), GC.T(92084));
            this.picLogo.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)GC.T(92088);
            this.picLogo.TabIndex = GC.T(92092);
            this.picLogo.TabStop = GC.T(92096) != 0;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // DL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(GC.B(92100), GC.B(92104));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)GC.T(92108);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(GC.T(92112), GC.T(92116));
            this.ControlBox = GC.T(92120) != 0;
            this.Controls.Add(this.picSplash);
            this.Controls.Add(this.lblUrl);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.lblRights);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblSubtitle);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)GC.T(92124);
            this.KeyPreview = GC.T(92128) != 0;
            this.MaximizeBox = GC.T(92132) != 0;
            this.MinimizeBox = GC.T(92136) != 0;
            this.Name = WC.E(110091);
            this.ShowInTaskbar = GC.T(92140) != 0;
            this.StartPosition = (System.Windows.Forms.FormStartPosition)GC.T(92144);
            this.Load += new System.EventHandler(this.DlgAbout_Load);
            this.Shown += new System.EventHandler(this.DlgAbout_Shown);
            this.Click += new System.EventHandler(this.DlgAbout_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgAbout_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(GC.T(92148) != 0);
            this.PerformLayout();
        }
        #endregion

    }
}
