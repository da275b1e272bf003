/*
 * Fills, styles and handles clicks on several grids and controls of the XT form. Result grids are
 * filled by SLZ for NR and FBZ for PB, VI and TI. They are then styled by MLZ and by UBZ with NBZ,
 * which do nothing on an empty grid, so they belong after filling. Cell-click handlers read a
 * row's retention time or number and hand it to CD, mapping column indexes 1 to 8 to VD.EI keys
 * for the three edit lists. Checkbox handlers store flags in MD that FBZ reads to decide whether
 * PB, VI or TI are refreshed at all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static VD;

namespace A
{
	public sealed partial class XT : Form
	{
		/// <summary>
		/// Paints the background of every cell in FB with GridReadOnlyColor, going cell by cell
		/// through each row.
		/// </summary>
		public void FLZ()
		{
			DataGridViewRowCollection rows = this.FB.Rows;
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)rows)
			{
				foreach (DataGridViewCell dataGridViewCell in (IEnumerable)dataGridViewRow.Cells)
				{
					dataGridViewCell.Style.BackColor = global::A.ID.GridReadOnlyColor;
				}
			}
		}

		/// <summary>
		/// Sets each FB row's text color from its RetentionTimeWindow cell, which holds a color
		/// name. The name's text goes through ID.VE to a VD.EI key and then through ID.ZE to a
		/// Color. A grid with exactly one row is left as it is.
		/// </summary>
		public void HLZ()
		{
			DataGridView dg = this.FB;
			if (dg.Rows.Count == 1) return;
			Color foreColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)dg.Rows)
			{
				// Rows without a RetentionTimeWindow value fall back to the WhiteHaze25 color.
				if (dataGridViewRow.Cells["RetentionTimeWindow"].Value == null)
				{
					dataGridViewRow.DefaultCellStyle.ForeColor = foreColor;
				}
				else
				{
					string colorName = dataGridViewRow.Cells["RetentionTimeWindow"].Value.ToString();
					global::VD.EI colorKey = global::A.ID.VE(colorName);
					Color color = global::A.ID.ZE(colorKey);
					dataGridViewRow.DefaultCellStyle.ForeColor = color;
				}
			}
		}

		/// <summary>
		/// Hides every row of FB. Binding is suspended first because WinForms refuses to make the
		/// row at the currency manager's current position invisible while binding is active.
		/// ResumeBinding afterwards restores normal binding.
		/// </summary>
		private void ULZ()
		{
			CurrencyManager currencyManager = (CurrencyManager)base.BindingContext[this.FB.DataSource];
			currencyManager.SuspendBinding();
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.FB.Rows)
			{
				dataGridViewRow.Visible = false;
			}
			currencyManager.ResumeBinding();
		}

		/// <summary>
		/// Shows every FB row again; unlike ULZ it does not suspend binding, since making rows
		/// visible does not hit that restriction.
		/// </summary>
		private void NLZ()
		{
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.FB.Rows)
			{
				dataGridViewRow.Visible = true;
			}
		}

		/// <summary>
		/// Gives the eight controls TB, RB, LB, BB, IB, KB, DB and HB the WhiteHaze25 text color;
		/// QLZ sets the back color of the same eight.
		/// </summary>
		public void CLZ()
		{
			this.TB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			this.RB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			this.LB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			this.BB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			this.IB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			this.KB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			DB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			HB.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
		}

		private void QLZ(Color color)
		{
			this.TB.BackColor = color;
			this.RB.BackColor = color;
			this.LB.BackColor = color;
			this.BB.BackColor = color;
			this.IB.BackColor = color;
			this.KB.BackColor = color;
			DB.BackColor = color;
			HB.BackColor = color;
		}

		/// <summary>
		/// Selects the first row whose RetentionTime matches retentionTime when both are rounded to
		/// three decimals, clearing any earlier selection first. For example, 12.3452 and 12.34549
		/// both round to 12.345 and match. An empty grid or a NaN time returns before the selection
		/// is cleared. Rows whose text does not parse are skipped.
		/// </summary>
		private void OLZ(DataGridView grid, double retentionTime)
		{
			if (grid.RowCount == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			grid.ClearSelection();
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)grid.Rows)
			{
				double num = 0.0;
				bool flag = true;
				flag = double.TryParse(dataGridViewRow.Cells["RetentionTime"].Value.ToString(), out num);
				if (flag)
				{
					// Math.Round without a mode rounds midpoints to the even digit, so the
					// comparison follows that rule at the third decimal.
					if (System.Math.Round(num, 3) == System.Math.Round(retentionTime, 3))
					{
						dataGridViewRow.Selected = true;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Scrolls the grid so the first row matching retentionTime to three decimals, tested as in
		/// OLZ, becomes the top displayed row. No match leaves num at 0. A match at index 0 or 1
		/// also leaves the scroll position unchanged, because only indexes above 1 are applied.
		/// </summary>
		private void XLZ(DataGridView grid, double retentionTime)
		{
			if (grid.RowCount == 0)
			{
				return;
			}
			if (double.IsNaN(retentionTime))
			{
				return;
			}
			int num = 0;
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)grid.Rows)
			{
				double num2 = 0.0;
				bool flag = true;
				flag = double.TryParse(dataGridViewRow.Cells["RetentionTime"].Value.ToString(), out num2);
				if (flag)
				{
					if (System.Math.Round(num2, 3) == System.Math.Round(retentionTime, 3))
					{
						num = dataGridViewRow.Index;
						break;
					}
				}
			}
			if (num > 1)
			{
				// Setting FirstDisplayedScrollingRowIndex can throw; the exception is written to
				// the console and the scroll is skipped.
				try
				{
					grid.FirstDisplayedScrollingRowIndex = num;
				}
				catch (System.Exception ex)
				{
					System.Console.WriteLine(ex);
				}
			}
		}

		/// <summary>
		/// Cell-click handler for NR that ignores header clicks (RowIndex -1). Otherwise it parses
		/// the row's NRTime text and, if it is a number, passes it to CD.LI and selects the row.
		/// Text that does not parse changes nothing.
		/// </summary>
		private void WLZ(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			double num = 0.0;
			double num2 = 0.0;
			if (double.TryParse(this.NR.Rows[e.RowIndex].Cells["NRTime"].Value.ToString(), out num2))
			{
				num = num2;
				global::A.CD.LI(num);
				this.NR.Rows[e.RowIndex].Selected = true;
			}
		}

		/// <summary>
		/// Acts only when exactly one NR row is selected. That row is deselected, and the grid's
		/// selection colors switch to a Mint background with white text for later selections.
		/// </summary>
		private void GLZ(object sender, EventArgs e)
		{
			DataGridView nr = this.NR;
			int count = nr.SelectedRows.Count;
			if (count == 0 || count > 1)
			{
				return;
			}
			DataGridViewRow dataGridViewRow = nr.SelectedRows[0];
			dataGridViewRow.Selected = false;
			Color color = global::A.ID.ZE(global::VD.EI.Mint);
			nr.DefaultCellStyle.SelectionBackColor = color;
			nr.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
		}

		private void JLZ(object sender, EventArgs e)
		{
			global::A.ID.B(this.NR);
		}

		public void ALZ()
		{
		}

		/// <summary>
		/// Rebuilds NR from compounds; existing rows are cleared first, so a null or empty list
		/// leaves the grid empty. Only compounds whose Group passes CD.FZ get a row. Each row holds
		/// retention time, RI, group, area and mass percent and gets the read-only colors.
		/// </summary>
		public void SLZ(List<BasicComponentResult> compounds)
		{
			DataGridView nr = this.NR;
			if (nr.Rows.Count > 0)
			{
				nr.Rows.Clear();
			}
			if (compounds == null)
			{
				return;
			}
			if (compounds.Count == 0)
			{
				return;
			}
			foreach (BasicComponentResult bC in compounds)
			{
				if (global::A.CD.FZ(bC.Group))
				{
					nr.Rows.Add();
					// Each value goes into the row addressed by RowCount - 1, taken as the row the
					// preceding Rows.Add created.
					nr.Rows[nr.RowCount - 1].Cells["NRTime"].Value = bC.RetentionTime;
					nr.Rows[nr.RowCount - 1].Cells["NRRI"].Value = bC.RI;
					nr.Rows[nr.RowCount - 1].Cells["NRMolType"].Value = bC.Group;
					nr.Rows[nr.RowCount - 1].Cells["NRArea"].Value = bC.Area;
					nr.Rows[nr.RowCount - 1].Cells["NRPPM"].Value = bC.MassPercent;
					nr.Rows[nr.RowCount - 1].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
					nr.Rows[nr.RowCount - 1].DefaultCellStyle.BackColor = global::A.ID.GridReadOnlyColor;
				}
			}
		}

		/// <summary>
		/// Resets the text color of every NR row to WhiteHaze25.
		/// </summary>
		public void PLZ()
		{
			DataGridView nr = this.NR;
			if (nr.Rows.Count == 0)
			{
				return;
			}
			foreach (DataGridViewRow current in (IEnumerable)nr.Rows)
			{
				current.DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.WhiteHaze25);
			}
		}

		/// <summary>
		/// Styles NR with font, header colors, header texts from WC.E, number formats and column
		/// widths, then makes it read-only. It returns at once on an empty grid, so it only has an
		/// effect after SLZ has added rows.
		/// </summary>
		public void MLZ()
		{
			DataGridView nr = this.NR;
			if (nr.Rows.Count == 0)
			{
				return;
			}
			nr.ScrollBars = ScrollBars.Both;
			nr.Font = global::A.ID.BE;
			nr.RowHeadersVisible = true;
			nr.MultiSelect = true;
			nr.EnableHeadersVisualStyles = true;
			nr.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
			nr.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
			nr.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;

			nr.Columns["NRTime"].HeaderText = global::A.WC.E(10508);
			nr.Columns["NRRI"].HeaderText = global::A.WC.E(34876);
			nr.Columns["NRMolType"].HeaderText = global::A.WC.E(10497);
			nr.Columns["NRArea"].HeaderText = global::A.WC.E(24610);
			nr.Columns["NRPPM"].HeaderText = global::A.WC.E(10537);

			nr.Columns["NRTime"].DefaultCellStyle.Format = global::A.JL.K();
			nr.Columns["NRRI"].DefaultCellStyle.Format = global::A.JL.Y();
			nr.Columns["NRArea"].DefaultCellStyle.Format = global::A.WC.E(33766);

			// The NRPPM format is the string from WC.E(10585) followed by the number ID.A()
			// returns; a return of 3 appends "3".
			int num = global::A.ID.A();
			nr.Columns["NRPPM"].DefaultCellStyle.Format = global::A.WC.E(10585) + num.ToString();

			nr.Columns["NRTime"].Width = 120;
			nr.Columns["NRRI"].Width = 170;
			nr.Columns["NRMolType"].Width = 125;
			nr.Columns["NRArea"].Width = 140;
			nr.Columns["NRPPM"].Width = 200;
			foreach (DataGridViewColumn dataGridViewColumn in (IEnumerable)nr.Columns)
			{
				dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			}
			nr.ReadOnly = true;
		}

		/// <summary>
		/// Sorts NR by the NRTime column in ascending order.
		/// </summary>
		public void VBZ()
		{
			NR.Sort(this.NR.Columns["NRTime"], ListSortDirection.Ascending);
		}

		/// <summary>
		/// Cell handler for PB that reads the row's PostNum through CD.HU and passes it to CD.DD
		/// with VD.LI.Post and the key for the clicked column. Columns 1 to 8 map in order to
		/// BPType, PostRTLower, PostRTUpper, PostRTRef, PostRILower, PostRIUpper, PostRIRef and
		/// PostUse; column 2, for instance, yields PostRTLower. Any other column leaves None, which
		/// is still passed on.
		/// </summary>
		private void ZBZ(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = PB;
			global::VD.LI listType = global::VD.LI.Post;
			if (grid.Rows.Count == 0)
			{
				return;
			}
			string numberText = grid.Rows[e.RowIndex].Cells["PostNum"].Value.ToString();
			int number = global::A.CD.HU(numberText);
			// A number of zero or less stops here, so a row without a positive PostNum is never
			// forwarded.
			if (number <= 0)
			{
				return;
			}
			global::VD.EI valueType = global::VD.EI.None;
			if (e.ColumnIndex == 1)
			{
				valueType = global::VD.EI.BPType;
			}
			if (e.ColumnIndex == 2)
			{
				valueType = global::VD.EI.PostRTLower;
			}
			if (e.ColumnIndex == 3)
			{
				valueType = global::VD.EI.PostRTUpper;
			}
			if (e.ColumnIndex == 4)
			{
				valueType = global::VD.EI.PostRTRef;
			}
			if (e.ColumnIndex == 5)
			{
				valueType = global::VD.EI.PostRILower;
			}
			if (e.ColumnIndex == 6)
			{
				valueType = global::VD.EI.PostRIUpper;
			}
			if (e.ColumnIndex == 7)
			{
				valueType = global::VD.EI.PostRIRef;
			}
			if (e.ColumnIndex == 8)
			{
				valueType = global::VD.EI.PostUse;
			}
			// For the PostUse column, a cell whose text parses to 0 ends the handler without
			// calling CD.DD. Non-numeric text or any other number still goes through.
			if (valueType == global::VD.EI.PostUse)
			{
				double num = 0.0;
				if (double.TryParse(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out num))
				{
					if (num == 0.0)
					{
						return;
					}
				}
			}
			global::A.CD.DD(valueType, number, listType);
		}

		/// <summary>
		/// Same flow as ZBZ but for VI, keyed by PeakNum with VD.LI.Peak. Columns 2 to 8 map to
		/// PeakIntegStart, PeakIntegFinish, PeakNom, PeakRILower, PeakRIUpper, PeakRIRef and
		/// PeakUse, and a PeakUse value of 0 is not forwarded.
		/// </summary>
		private void EBZ(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = this.VI;
			global::VD.LI peakType = global::VD.LI.Peak;
			if (grid.Rows.Count == 0)
			{
				return;
			}
			string numberText = grid.Rows[e.RowIndex].Cells["PeakNum"].Value.ToString();
			int number = global::A.CD.HU(numberText);
			if (number <= 0)
			{
				return;
			}
			global::VD.EI valueType = global::VD.EI.None;
			if (e.ColumnIndex == 1)
			{
				valueType = global::VD.EI.BPType;
			}
			if (e.ColumnIndex == 2)
			{
				valueType = global::VD.EI.PeakIntegStart;
			}
			if (e.ColumnIndex == 3)
			{
				valueType = global::VD.EI.PeakIntegFinish;
			}
			if (e.ColumnIndex == 4)
			{
				valueType = global::VD.EI.PeakNom;
			}
			if (e.ColumnIndex == 5)
			{
				valueType = global::VD.EI.PeakRILower;
			}
			if (e.ColumnIndex == 6)
			{
				valueType = global::VD.EI.PeakRIUpper;
			}
			if (e.ColumnIndex == 7)
			{
				valueType = global::VD.EI.PeakRIRef;
			}
			if (e.ColumnIndex == 8)
			{
				valueType = global::VD.EI.PeakUse;
			}
			if (valueType == global::VD.EI.PeakUse)
			{
				double num = 0.0;
				if (double.TryParse(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out num))
				{
					if (num == 0.0)
					{
						return;
					}
				}
			}
			global::A.CD.DD(valueType, number, peakType);
		}

		/// <summary>
		/// Same flow as ZBZ but for TI, keyed by IgnoreNum with VD.LI.Ignore and the matching
		/// Ignore keys; an IgnoreUse value of 0 is not forwarded.
		/// </summary>
		private void TBZ(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = this.TI;
			global::VD.LI peakType = global::VD.LI.Ignore;
			if (grid.Rows.Count == 0)
			{
				return;
			}
			string numberText = grid.Rows[e.RowIndex].Cells["IgnoreNum"].Value.ToString();
			int number = global::A.CD.HU(numberText);
			if (number <= 0)
			{
				return;
			}
			global::VD.EI valueType = global::VD.EI.None;
			if (e.ColumnIndex == 1)
			{
				valueType = global::VD.EI.BPType;
			}
			if (e.ColumnIndex == 2)
			{
				valueType = global::VD.EI.IgnoreIntegStart;
			}
			if (e.ColumnIndex == 3)
			{
				valueType = global::VD.EI.IgnoreIntegFinish;
			}
			if (e.ColumnIndex == 4)
			{
				valueType = global::VD.EI.IgnoreNom;
			}
			if (e.ColumnIndex == 5)
			{
				valueType = global::VD.EI.IgnoreRILower;
			}
			if (e.ColumnIndex == 6)
			{
				valueType = global::VD.EI.IgnoreRIUpper;
			}
			if (e.ColumnIndex == 7)
			{
				valueType = global::VD.EI.IgnoreRIRef;
			}
			if (e.ColumnIndex == 8)
			{
				valueType = global::VD.EI.IgnoreUse;
			}
			if (valueType == global::VD.EI.IgnoreUse)
			{
				double num = 0.0;
				if (double.TryParse(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out num))
				{
					if (num == 0.0)
					{
						return;
					}
				}
			}
			global::A.CD.DD(valueType, number, peakType);
		}

		/// <summary>
		/// Stores LU's checked state in MD.T; FBZ reads it and skips refreshing PB while it is
		/// false.
		/// </summary>
		private void LBZ(object sender, EventArgs e)
		{
			global::A.MD.T = LU.Checked;
		}

		/// <summary>
		/// Stores TU's checked state in MD.L, which gates FBZ refreshes of VI.
		/// </summary>
		private void BBZ(object sender, EventArgs e)
		{
			global::A.MD.L = TU.Checked;
		}

		/// <summary>
		/// Stores BU's checked state in MD.B, which gates FBZ refreshes of TI.
		/// </summary>
		private void IBZ(object sender, EventArgs e)
		{
			global::A.MD.B = BU.Checked;
		}

		/// <summary>
		/// Passes PB to ID.B; DBZ and KBZ do the same for VI and TI, as JLZ does for NR.
		/// </summary>
		private void RBZ(object sender, EventArgs e)
		{
			global::A.ID.B(PB);
		}

		private void DBZ(object sender, EventArgs e)
		{
			global::A.ID.B(VI);
		}

		private void KBZ(object sender, EventArgs e)
		{
			global::A.ID.B(TI);
		}

		public void YBZ(DataGridView grid, global::VD.LI listType)
		{
		}

		/// <summary>
		/// Refills a result grid from CarbonNumberandGroupType.F(listType). The MD flag tied to the
		/// grid is checked first: T for PB, L for VI and B for TI. When that flag is false the
		/// method returns before clearing, so the grid keeps its old rows, while any other grid is
		/// always refilled. A null or empty list leaves the grid cleared.
		/// </summary>
		public void FBZ(DataGridView grid, global::VD.LI listType)
		{
			if (!global::A.MD.T && grid == PB)
			{
				return;
			}
			if (!global::A.MD.L && grid == VI)
			{
				return;
			}
			if (!global::A.MD.B && grid == TI)
			{
				return;
			}
			if (grid.Rows.Count > 0)
			{
				grid.Rows.Clear();
			}
			List<CarbonNumberandGroupType> list = global::A.CarbonNumberandGroupType.F(listType);
			if (list == null)
			{
				return;
			}
			if (list.Count == 0)
			{
				return;
			}
			// Rows are addressed by i, which lines up with the new rows because the grid was
			// emptied before the loop. Each group total cell gets Mint text, while CarbonNumber
			// and Total keep the default color.
			for (int i = 0; i < list.Count; i++)
			{
				grid.Rows.Add();
				grid.Rows[i].Cells["CarbonNumber"].Value = list[i].CarbonNumber;
				grid.Rows[i].Cells["ParaffinTotal"].Value = list[i].ParaffinTotal;
				grid.Rows[i].Cells["ParaffinTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["IsoParaffinTotal"].Value = list[i].IsoParaffinTotal;
				grid.Rows[i].Cells["IsoParaffinTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["OlefinsTotal"].Value = list[i].OlefinsTotal;
				grid.Rows[i].Cells["OlefinsTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["NaphthenesTotal"].Value = list[i].NaphthenesTotal;
				grid.Rows[i].Cells["NaphthenesTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["AromaticsTotal"].Value = list[i].AromaticsTotal;
				grid.Rows[i].Cells["AromaticsTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["UnknownsTotal"].Value = list[i].UnknownsTotal;
				grid.Rows[i].Cells["UnknownsTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["OxygenatesTotal"].Value = list[i].OxygenatesTotal;
				grid.Rows[i].Cells["OxygenatesTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["PlusTotal"].Value = list[i].PlusTotal;
				grid.Rows[i].Cells["PlusTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["Total"].Value = list[i].CarbonNumberGroupsTotal;
			}
		}

		/// <summary>
		/// Colors the eight Yield total cells of every row Mint; the named columns must exist in
		/// the grid.
		/// </summary>
		public void HBZ(DataGridView grid)
		{
			if (grid.Rows.Count == 0)
			{
				return;
			}
			for (int i = 0; i < grid.Rows.Count; i++)
			{
				grid.Rows[i].Cells["YieldParaffinTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldIsoParaffinTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldOlefinsTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldNaphthenesTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldAromaticsTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldUnknownsTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldOxygenatesTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
				grid.Rows[i].Cells["YieldPlusTotal"].Style.ForeColor = global::A.ID.ZE(global::VD.EI.Mint);
			}
		}

		/// <summary>
		/// Styles a carbon-number grid once it has rows, with the same header and font settings as
		/// MLZ, one percent format shared by the nine Yield columns, fixed widths and a frozen
		/// CarbonNumber column. It then makes the grid read-only and calls NBZ for the cell
		/// backgrounds. Empty grids return before anything changes.
		/// </summary>
		public void UBZ(DataGridView grid)
		{
			if (grid.Rows.Count == 0)
			{
				return;
			}
			grid.ScrollBars = ScrollBars.Both;
			grid.Font = global::A.ID.BE;
			grid.RowHeadersVisible = true;
			grid.MultiSelect = true;
			grid.EnableHeadersVisualStyles = true;
			grid.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
			grid.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
			grid.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;

			int num = global::A.ID.A();
			// percentFormat is built like the NRPPM format in MLZ, from WC.E(10585) plus the count
			// from ID.A().
			string percentFormat = global::A.WC.E(10585) + num.ToString();
			grid.Columns["YieldParaffinTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldIsoParaffinTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldOlefinsTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldNaphthenesTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldAromaticsTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldUnknownsTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldOxygenatesTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldPlusTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["YieldTotal"].DefaultCellStyle.Format = percentFormat;
			grid.Columns["CarbonNumber"].Width = 75;
			grid.Columns["ParaffinTotal"].Width = 155;
			grid.Columns["IsoParaffinTotal"].Width = 120;
			grid.Columns["OlefinsTotal"].Width = 70;
			grid.Columns["NaphthenesTotal"].Width = 100;
			grid.Columns["AromaticsTotal"].Width = 100;
			grid.Columns["UnknownsTotal"].Width = 85;
			grid.Columns["OxygenatesTotal"].Width = 97;
			grid.Columns["PlusTotal"].Width = 69;
			grid.Columns["Total"].Width = 56;
			int num2 = 30;
			// Every column, including ones not named above, gets top-left headers and can no
			// longer be sorted by clicking its header.
			foreach (DataGridViewColumn dataGridViewColumn in (IEnumerable)grid.Columns)
			{
				dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
				num2 += dataGridViewColumn.Width;
				dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			// Freezing CarbonNumber keeps it in view while the other columns scroll horizontally.
			grid.Columns["CarbonNumber"].Frozen = true;
			grid.ReadOnly = true;
			this.NBZ(grid);
		}

		/// <summary>
		/// Gives every cell of the grid the read-only back color, as FLZ does for FB; a per-cell
		/// style takes precedence over row and column defaults.
		/// </summary>
		public void NBZ(DataGridView grid)
		{
			foreach (DataGridViewRow dataGridViewRow in (IEnumerable)grid.Rows)
			{
				foreach (DataGridViewCell dataGridViewCell in (IEnumerable)dataGridViewRow.Cells)
				{
					dataGridViewCell.Style.BackColor = global::A.ID.GridReadOnlyColor;
				}
			}
		}

		/// <summary>
		/// Cell-click handler for GR that works like WLZ does for NR, except that an empty GCRTime
		/// cell returns before parsing.
		/// </summary>
		private void CBZ(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			double num = 0.0;
			double num2 = 0.0;
			if (this.GR.Rows[e.RowIndex].Cells["GCRTime"].Value == null)
			{
				return;
			}
			if (double.TryParse(this.GR.Rows[e.RowIndex].Cells["GCRTime"].Value.ToString(), out num2))
			{
				num = num2;
				global::A.CD.LI(num);
				this.GR.Rows[e.RowIndex].Selected = true;
			}
		}

		/// <summary>
		/// Works like GLZ but for GR: with exactly one selected row it deselects it and switches
		/// selection colors to Mint and white.
		/// </summary>
		private void QBZ(object sender, EventArgs e)
		{
			DataGridView gR = this.GR;
			int count = gR.SelectedRows.Count;
			if (count == 0 || count > 1)
			{
				return;
			}
			DataGridViewRow dataGridViewRow = gR.SelectedRows[0];
			dataGridViewRow.Selected = false;
			Color color = global::A.ID.ZE(global::VD.EI.Mint);
			gR.DefaultCellStyle.SelectionBackColor = color;
			gR.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
		}

		public void OBZ()
		{
		}
	}
}
