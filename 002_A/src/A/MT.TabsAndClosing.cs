/*
 * Supports the main form's tab handling and shutdown. It counts validation errors across a fixed
 * set of text boxes, clears grids and error marks, and builds a notice label from a set of boolean
 * flags. It also maps the selected tab's name both to a refresh routine and to a value of VD.HB.
 * CQZ reruns the per-tab refresh, QQZ closes the form after an optional confirmation, and Dispose
 * releases S before the base form.
 */
#pragma warning disable 1591
#region Using directives

using System;
using System.Windows.Forms;
using System.Collections.Generic;

#endregion

namespace A
{
	public sealed partial class MT : Form
	{
		#region Methods

		/// <summary>
		/// Counts how many of the seventeen listed text boxes currently carry a non-empty message
		/// in the error provider WZ; a result of 0 means none are flagged.
		/// </summary>
		private int EQZ()
		{
			TextBox tb;
			int errorCount = 0;
			tb = VC;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = UQ;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = YN;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = CN;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = NN;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = HN;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = UN;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = XC;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = PC;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = QC;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = VQ;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = RO;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = BO;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = TQ;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = RQ;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = NQ;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			tb = XO;
			if (WZ.GetError(tb).Length > 0) errorCount += 1;
			return errorCount;
		}

		private void TQZ(DataGridView grid)
		{
			// Removes the column definitions as well as the rows, so the grid is left with no
			// schema at all.
			grid.Rows.Clear();
			grid.Columns.Clear();
		}

		private void LQZ(TextBox textBox)
		{
			// Clearing the message makes EQZ stop counting this box, and the background is reset
			// to the normal colour to match.
			WZ.SetError(textBox, string.Empty);
			textBox.BackColor = global::A.RB.GoodTextBoxBackColor;
		}

		/// <summary>
		/// Adds one entry for each flag that is set among R, K, N, F, H, Q and X, in that order;
		/// with no flags set, JZ is hidden.
		/// </summary>
		private void BQZ()
		{
			string text = "An enhanced version of the Dragon II Diagnostic Health Analyzer has been released.\n\n";
			List<string> list = new List<string>();
			if (R)
			{
				list.Add("#1581 Database File Corread");
			}
			if (K)
			{
				list.Add("#1582 Device Serial Driver Core Dumper failure");
			}
			if (N)
			{
				list.Add("#1583 Device P-FFORMULA Fetch Failure");
			}
			if (F)
			{
				list.Add("#1584 Device Firmware Query Fetch Failure");
			}
			if (H)
			{
				list.Add("#1585 Device Initialization and Control Failure");
			}
			if (Q)
			{
				list.Add("#1586 Device Failed Precalibration and/or Fetch");
			}
			if (X)
			{
				list.Add("#1587 Version Parameters Construction");
			}
			if (list.Count == 0)
			{
				JZ.Visible = false;
				text = string.Empty;
			}
			else if (list.Count == 1)
			{
				text = text + list[0] + "\n";
				JZ.Text = text;
				JZ.Visible = true;
			}
			else if (list.Count == 2)
			{
				text = text + list[0] + "\nand\n" + list[1] + "\n";
				JZ.Text = text;
				JZ.Visible = true;
			}
			else if (list.Count > 2)
			{
				// With three entries A, B and C, the loop appends "A, B, ", the trailing ", " is
				// removed, and the text ends "A, B\nand\nC\n".
				for (int i = 0; i < list.Count - 1; i++)
				{
					text = text + list[i] + ", ";
				}
				string text2 = text.Remove(text.Length - 2, 2);
				text2 = text2 + "\nand\n" + list[list.Count - 1] + "\n";
				JZ.Text = text2;
				JZ.Visible = true;
			}
		}

		private void IQZ()
		{
			// The tab's Name, not its caption, selects the refresh routine; a name not listed here
			// does nothing.
			string text = this.DU.SelectedTab.Name;
			switch (text)
			{
			case "WaveformTabPage":
				this.WJ();
				break;
			case "GraphTabPage":
				this.PP();
				break;
			case "FormulasTabPage":
				this.GZZ();
				break;
			case "RegistryTabPage":
				this.KBZ();
				break;
			case "CommandInterpreterTabPage":
				this.LFZ();
				break;
			case "DiagnosticsTabPage":
				this.XNZ();
				break;
			}
		}

		private void RQZ()
		{
			foreach (TabPage tabPage in DU.TabPages)
			{
				if (tabPage.Name == "WaveformTabPage")
				{
					DU.TabPages.Remove(tabPage);
				}
			}
		}

		/// <summary>
		/// Returns an empty string when there are no pages or the selected tab's TabIndex is
		/// negative; otherwise returns the selected tab's name.
		/// </summary>
		public string DQZ()
		{
			if (DU.TabPages.Count == 0)
			{
				return string.Empty;
			}
			if (DU.SelectedTab.TabIndex < 0)
			{
				return string.Empty;
			}
			return DU.SelectedTab.Name;
		}

		/// <summary>
		/// An empty name maps to H and each listed tab to its own member; any other name, including
		/// the diagnostics tab, falls through to D.
		/// </summary>
		private VD.HB KQZ()
		{
			string text = DQZ();
			if (string.IsNullOrEmpty(text))
			{
				return global::VD.HB.H;
			}
			if (text == "WaveformTabPage")
			{
				return global::VD.HB.R;
			}
			if (text == "GraphTabPage")
			{
				return global::VD.HB.K;
			}
			if (text == "FormulasTabPage")
			{
				return global::VD.HB.N;
			}
			if (text == "RegistryTabPage")
			{
				return global::VD.HB.Q;
			}
			if (text == "CommandInterpreterTabPage")
			{
				return global::VD.HB.X;
			}
			return global::VD.HB.D;
		}

		/// <summary>
		/// FQZ, HQZ and NQZ each forward to a static CD call with no arguments.
		/// </summary>
		private void FQZ()
		{
			global::A.CD.XI();
		}

		private void HQZ()
		{
			global::A.CD.HC();
		}

		private void NQZ()
		{
			global::A.CD.PT();
		}

		private void CQZ(object sender, EventArgs e)
		{
			IQZ();
		}

		private void QQZ(object sender, EventArgs e)
		{
			// When R is set, the form closes without asking; otherwise a Yes/No box is shown and
			// answering No cancels the exit.
			bool flag = true;
			if (R)
			{
				flag = false;
			}
			if (flag && MessageBox.Show("There may still be calcultion values that differ from the device behind the scenes. It is strongly recommended that you allow the device to fininsh all queries to avoid all data being corrupted. ... Continue exit ...", global::A.RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
			{
				return;
			}
			Close();
		}

		private void OQZ(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// S is released only when disposing is true, while base.Dispose runs in both cases.
			if (disposing && S != null)
			{
				S.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion


	}

}
#pragma warning restore 1591
