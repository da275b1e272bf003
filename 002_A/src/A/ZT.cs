/*
 * A Windows Forms dialog for editing an upper and a lower value with a unit label. On load it
 * calls CD.YD on the form, then UpdateRelease fills both boxes from UE while the updating flag
 * lets the TextChanged handlers return early. Each edit re-checks its box and either accepts it or
 * shows an ErrorProvider message with a warning colour. The reader methods parse the boxes again,
 * and SaveLimits passes them to SL for the path from UE.CD.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace A
{
	public sealed partial class ZT : Form
	{
		public string V = null;
		public double Z = GC.I(28776);
		public double E = GC.I(28784);
		public bool T = GC.T(28792) != 0;
		public string L = string.Empty;
		/// <summary>
		/// While true, MaxState and MinState return at once, so text set by code is not validated.
		/// </summary>
		private bool updating = false;
		private bool maxAccepted = false;
		private bool minAccepted = false;
		private bool changed = false;
		private System.ComponentModel.IContainer components = null;
		private Label headerLabel, unitLabel, noteLabel;
		private TextBox maxTextBox, minTextBox;
		private Button okButton, cancelButton;
		private ErrorProvider errorProvider;
		
		public ZT()
		{
			InitializeComponent();
		}
		
		private void ZT_Load(object sender, EventArgs e)
		{
			CD.YD(this);
			UpdateRelease();
		}
		
		/// <summary>
		/// The boxes get the UE values through ToString, which fires TextChanged; updating is set
		/// before and after the fill.
		/// </summary>
		private void UpdateRelease()
		{
			updating = GC.T(28380) != 0;
			maxAccepted = GC.T(28384) != 0;
			minAccepted = GC.T(28388) != 0;
			changed = GC.T(28392) != 0;
			maxTextBox.Tag = GC.T(28396);
			minTextBox.Tag = GC.T(28400);
			string u = UE.JD();
			double v = UE.YD();
			double w = UE.HD();
			unitLabel.Text = u + WC.E(26599);
			maxTextBox.Text = v.ToString();
			minTextBox.Text = w.ToString();
			if (T) {
				maxTextBox.Enabled = GC.T(28404) != 0;
				minTextBox.Enabled = GC.T(28408) != 0;
			}
			updating = GC.T(28412) != 0;
		}
		
		private void CancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private bool NormalUpperLowerLimit()
		{
			double max = GC.I(28436);
			double min = GC.I(28444);
			// TryParse sets the out value to zero on failure, so a bad entry is rejected
			// before the check.
			bool v = double.TryParse(maxTextBox.Text, out max);
			bool w = double.TryParse(minTextBox.Text, out min);
			if (!v || !w)
				return false;
			// A box holding NaN parses successfully, so it is caught here instead of reaching
			// CD.JR.
			if (double.IsNaN(max))
				return GC.T(28452) != 0;
			if (double.IsNaN(min))
				return GC.T(28456) != 0;
			return CD.JR(min, max);
		}
		
		/// <summary>
		/// Because TryParse overwrites the initial value, unparsable text such as "abc" yields 0,
		/// not the lookup value.
		/// </summary>
		private double LowerValue()
		{
			double min = GC.I(28460);
			bool v = double.TryParse(minTextBox.Text, out min);
			return double.IsNaN(min) ? GC.I(28468) : min;
		}
		
		private double UpperValue()
		{
			double max = GC.I(28476);
			bool v = double.TryParse(maxTextBox.Text, out max);
			return double.IsNaN(max) ? GC.I(28484) : max;
		}
		
		/// <summary>
		/// Runs on every keystroke. The text is accepted only if ID.M passes, it parses and it
		/// exceeds the threshold; any failing step ends in SetErrorState. The error path leaves
		/// maxAccepted unchanged.
		/// </summary>
		private void MaxState(object sender, EventArgs e)
		{
			if (updating) return;
			TextBox u = maxTextBox;
			string t = u.Text;
			string x = WC.E(26616);
			if (ID.M(t)) {
				double a = GC.I(28492);
				if (double.TryParse(t, out a)) {
					if (a > GC.I(28500)) {
						AcceptTextBox(u);
						maxAccepted = GC.T(28508) != 0;
						return;
					}
				}
			}
			SetErrorState(u, x);
		}
		
		private void MinState(object sender, EventArgs e)
		{
			if (updating) return;
			TextBox u = minTextBox;
			string t = u.Text;
			string x = WC.E(26764);
			if (ID.M(t)) {
				double a = GC.I(28512);
				if (double.TryParse(t, out a)) {
					if (a > GC.I(28520)) {
						AcceptTextBox(u);
						minAccepted = GC.T(28528) != 0;
						return;
					}
				}
			}
			SetErrorState(u, x);
		}
		
		/// <summary>
		/// Besides clearing the error, this marks the dialog as changed.
		/// </summary>
		private void AcceptTextBox(TextBox textBox)
		{
			ClearErrorState(textBox);
			textBox.Tag = GC.T(28532);
			changed = GC.T(28536) != 0;
		}
		
		private void SetErrorState(TextBox textBox, string s)
		{
			errorProvider.SetError(textBox, s);
			textBox.BackColor = RB.BadTextBoxBackColor;
		}
		
		private void ClearErrorState(TextBox textBox)
		{
			errorProvider.SetError(textBox, string.Empty);
			textBox.BackColor = RB.GoodTextBoxBackColor;
		}
		
		/// <summary>
		/// Returns early on an empty path or when File.Exists matches the lookup value. Unparsable
		/// text becomes 0, while NaN in either box stops the save.
		/// </summary>
		private void SaveLimits()
		{
			string w = UE.CD();
			if (string.IsNullOrEmpty(w)) return;
			if ((File.Exists(w) ? 1 : 0) == GC.T(28540)) return;
			string unit = CD.CU();
			double u = GC.I(28544);
			double v = GC.I(28552);
			double.TryParse(maxTextBox.Text, out u);
			bool x = double.TryParse(minTextBox.Text, out v);
			if (double.IsNaN(u))
				return;
			if (double.IsNaN(v))
				return;
			SL recorder = new SL(w);
			recorder.D(w, unit, u, v);
		}
		
		/// <summary>
		/// The container holds the ErrorProvider, so disposing it frees that too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing ? components != null : GC.T(28560) != 0)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This wires MaxState and MinState to TextChanged and ZT_Load to Load, with layout
		/// suspended until every control is added.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.headerLabel = new Label();
			this.unitLabel = new Label();
			this.noteLabel = new Label();
			this.maxTextBox = new TextBox();
			this.minTextBox = new TextBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.errorProvider = new ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			base.SuspendLayout();
			this.headerLabel.Location = new System.Drawing.Point(GC.T(28564), GC.T(28568));
			this.headerLabel.Name = WC.E(9140);
			this.headerLabel.Size = new System.Drawing.Size(GC.T(28572), GC.T(28576));
			this.headerLabel.TabIndex = GC.T(28580);
			this.headerLabel.Text = WC.E(26889);
			this.unitLabel.Location = new System.Drawing.Point(GC.T(28584), GC.T(28588));
			this.unitLabel.Name = WC.E(27021);
			this.unitLabel.Size = new System.Drawing.Size(GC.T(28592), GC.T(28596));
			this.unitLabel.TabIndex = GC.T(28600);
			this.unitLabel.Text = WC.E(27078);
			this.unitLabel.TextAlign = (System.Drawing.ContentAlignment)GC.T(28604);
			this.noteLabel.AutoSize = GC.T(28608) != 0;
			this.noteLabel.Location = new System.Drawing.Point(GC.T(28612), GC.T(28616));
			this.noteLabel.Name = WC.E(9297);
			this.noteLabel.Size = new System.Drawing.Size(GC.T(28620), GC.T(28624));
			this.noteLabel.TabIndex = GC.T(28628);
			this.noteLabel.Text = WC.E(27133);
			this.maxTextBox.Location = new System.Drawing.Point(GC.T(28632), GC.T(28636));
			this.maxTextBox.Name = WC.E(27162);
			this.maxTextBox.Size = new System.Drawing.Size(GC.T(28640), GC.T(28644));
			this.maxTextBox.TabIndex = GC.T(28648);
			this.maxTextBox.TextChanged += new EventHandler(this.MaxState);
			this.minTextBox.Location = new System.Drawing.Point(GC.T(28652), GC.T(28656));
			this.minTextBox.Name = WC.E(27213);
			this.minTextBox.Size = new System.Drawing.Size(GC.T(28660), GC.T(28664));
			this.minTextBox.TabIndex = GC.T(28668);
			this.minTextBox.TextChanged += new EventHandler(this.MinState);
			this.okButton.Location = new System.Drawing.Point(GC.T(28672), GC.T(28676));
			this.okButton.Name = WC.E(10961);
			this.okButton.Size = new System.Drawing.Size(GC.T(28680), GC.T(28684));
			this.okButton.TabIndex = GC.T(28688);
			this.okButton.Text = WC.E(10972);
			this.okButton.UseVisualStyleBackColor = GC.T(28692) != 0;
			this.okButton.Click += new EventHandler(this.OkButton_Click);
			this.cancelButton.Location = new System.Drawing.Point(GC.T(28696), GC.T(28700));
			this.cancelButton.Name = WC.E(10929);
			this.cancelButton.Size = new System.Drawing.Size(GC.T(28704), GC.T(28708));
			this.cancelButton.TabIndex = GC.T(28712);
			this.cancelButton.Text = WC.E(10948);
			this.cancelButton.UseVisualStyleBackColor = GC.T(28716) != 0;
			this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
			this.errorProvider.ContainerControl = this;
			this.AutoScaleDimensions = new System.Drawing.SizeF(GC.B(28720), GC.B(28724));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)GC.T(28728);
			this.AutoSize = GC.T(28732) != 0;
			this.BackColor = System.Drawing.Color.LightYellow;
			this.ClientSize = new System.Drawing.Size(GC.T(28736), GC.T(28740));
			this.ControlBox = GC.T(28744) != 0;
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.minTextBox);
			this.Controls.Add(this.maxTextBox);
			this.Controls.Add(this.noteLabel);
			this.Controls.Add(this.unitLabel);
			this.Controls.Add(this.headerLabel);
			this.Font = new System.Drawing.Font(WC.E(9744), GC.B(28748), (System.Drawing.FontStyle)GC.T(28752), (System.Drawing.GraphicsUnit)GC.T(28756), (byte)GC.T(28760));
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)GC.T(28764);
			this.KeyPreview = GC.T(28768) != 0;
			this.Name = WC.E(27244);
			this.Text = WC.E(27299);
			this.Load += new EventHandler(this.ZT_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			base.ResumeLayout(GC.T(28772) != 0);
			base.PerformLayout();
		}
	}
}
