/*
 * Fills and styles two grids on the form: RR, a fixed summary of group-type mass, volume and mole
 * percentages, and FB, a grid bound to a list of per-component results.
 * FillCalculatedFractionsGrid rebuilds RR row by row from a new GroupTypeTotals, and
 * FormatCalculatedFractionsGrid then sets its headers, number formats and widths and shades every
 * cell present at that moment. BindFractions attaches a list to FB, and FormatFractionsGrid hides
 * every FB column and re-shows a fixed set. The group buttons and the filter button keep their
 * on/off state in their own BackColor and pass the new state on to ULZ, QLZ and NLZ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        #region Calculated fractions results grid

        //---------- CALCULATED FRACTIONS RESULTS GRID ------------------------------------------------

        public void InitializeCalculatedFractions() 
        {
        }

        /// <summary>
        /// Clears RR and rebuilds it, so the row count follows ML.V: 9 rows for J.PS, 8 for J.P or
        /// J.S, and 7 otherwise. Each row puts a label in column 0, the three percentages in
        /// columns 2 to 4 and a fore color from ID.ZE; column 1 is never written.
        /// </summary>
        public void FillCalculatedFractionsGrid()
        {
            RR.Rows.Clear();

            // Every percentage below comes from this one instance; nothing is passed in, so all of
            // them reflect whatever it reads when it is built.
            GroupTypeTotals lc = new GroupTypeTotals();
            int Row = 0;
            // Columns[n].Index is n, so these are simply positions 2, 3 and 4, and RR needs at
            // least five columns.
            int Mass = RR.Columns[2].Index;
            int Volume = RR.Columns[3].Index;
            int Mole = RR.Columns[4].Index;

            // Indexing by Row right after Add holds only because Clear emptied the grid, so the
            // row just added lands at index Row.
            RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.PL;
            RR.Rows[Row].Cells[Mass].Value = lc.ParaffinsMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.ParaffinsVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.ParaffinsMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.ParaffinsLight);

            Row = 1;
            RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.PM;
            RR.Rows[Row].Cells[Mass].Value = lc.IsoParaffinsMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.IsoParaffinsVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.IsoParaffinsMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.IsoParaffinsLight);

            Row = 2;
            RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.PN;
            RR.Rows[Row].Cells[Mass].Value = lc.OlefinsMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.OlefinsVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.OlefinsMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.OlefinsLight);

            Row = 3;
            int newRow = RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.PO;
            RR.Rows[Row].Cells[Mass].Value = lc.NaphthenesMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.NaphthenesVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.NaphthenesMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.NaphthenesLight);

            Row = 4;
            int newRow1 = RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.PA;
            RR.Rows[Row].Cells[Mass].Value = lc.AromaticsMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.AromaticsVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.AromaticsMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.AromaticsLight);

            Row = 5;
            RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.PU;
            RR.Rows[Row].Cells[Mass].Value = lc.UnknownsMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.UnknownsVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.UnknownsMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.UnknownsLight);

            Row = 6;
            RR.Rows.Add();
            RR.Rows[Row].Cells[0].Value = global::A.GL.OXY;
            RR.Rows[Row].Cells[Mass].Value = lc.OxygenatesMassPercent;
            RR.Rows[Row].Cells[Volume].Value = lc.OxygenatesVolumePercent;
            RR.Rows[Row].Cells[Mole].Value = lc.OxygenatesMolePercent;
            RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.OxygenatesLight);

            // Row is set to 7 even when the plus row is skipped; only the plus branch uses it.
            Row = 7;
            if (global::A.ML.V == J.P || global::A.ML.V == J.PS)
            {
                RR.Rows.Add();
                RR.Rows[Row].Cells[0].Value = global::A.CD.FU();
                RR.Rows[Row].Cells[Mass].Value = lc.PlusMassPercent;
                RR.Rows[Row].Cells[Volume].Value = lc.PlusVolumePercent;
                RR.Rows[Row].Cells[Mole].Value = lc.PlusMolePercent;
                RR.Rows[Row].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.PlusColorLight);
            }

            // With J.PS, both the plus row and the outliers row are wanted; the outliers go in the
            // row just added, 8 after the plus row, else 7.
            if (global::A.ML.V == J.PS || global::A.ML.V == J.S)
            {
                // All three values start as EL.A and are replaced by S.RE, S.DE and S.KE only when
                // ZK.LE is true.
                double Mass_ = global::A.EL.A;
                double Volume_ = global::A.EL.A;
                double Mole_ = global::A.EL.A;
                if (global::A.ZK.LE)
                {
                    Mass_ = global::A.S.RE();
                    Volume_ = global::A.S.DE();
                    Mole_ = global::A.S.KE();
                }

                newRow = RR.Rows.Add();
                Row = newRow;
                RR.Rows[Row].Cells[0].Value = global::A.S.OutliersReportingName;
                RR.Rows[Row].Cells[Mass].Value = Mass_;
                RR.Rows[Row].Cells[Volume].Value = Volume_;
                RR.Rows[Row].Cells[Mole].Value = Mole_;
                // Unlike the group rows, this row uses a fixed black rather than a palette color
                // from ID.ZE.
                RR.Rows[Row].DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Must run after FillCalculatedFractionsGrid, because the ShadeCalculatedFractionsGrid
        /// call at the end colors only the rows that exist then; rows added later keep the default
        /// background until shading runs again.
        /// </summary>
        public void FormatCalculatedFractionsGrid () 
        {
            DataGridView dgv = RR;
            int ndec = global::A.ID.A();
            dgv.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            dgv.Font = global::A.ID.BE;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dgv.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dgv.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;     // highlight color

            dgv.Columns[0].HeaderText = global::A.GL.LumpCH;
            dgv.Columns[2].HeaderText = global::A.RL.MassYC;
            dgv.Columns[3].HeaderText = global::A.RL.VolumeYC;
            dgv.Columns[4].HeaderText = global::A.RL.MolarYC;

            // The format is RL.C with the decimal count appended; for example, with ndec 3 the
            // string is RL.C followed by "3", and all three percentage columns share it.
            dgv.Columns[2].DefaultCellStyle.Format = global::A.RL.C + ndec.ToString();
            dgv.Columns[3].DefaultCellStyle.Format = global::A.RL.C + ndec.ToString();
            dgv.Columns[4].DefaultCellStyle.Format = global::A.RL.C + ndec.ToString();

            dgv.Columns[0].Width = 50;
            dgv.Columns[2].Width = 80;
            dgv.Columns[3].Width = 80;
            dgv.Columns[4].Width = 80;

            // Columns enumerates as object here, so each item is cast back to DataGridViewColumn
            // before its header is centered.
            foreach (var col in RR.Columns)
            {
                var dataGridViewColumn = col as DataGridViewColumn;
                dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Freezing column 5 pins it together with every column to its left during horizontal
            // scrolling, so RR needs at least six columns.
            dgv.Columns[5].Frozen = true;
            dgv.ReadOnly = true;
            ShadeCalculatedFractionsGrid();
            return;
        }

        /// <summary>
        /// Sets BackColor on each cell's own style, which takes precedence over the grid's default
        /// cell style.
        /// </summary>
        public void ShadeCalculatedFractionsGrid()
        {
            DataGridView dgv = RR;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.BackColor = global::A.ID.GridReadOnlyColor;
                }
            }
        }

        /// <summary>
        /// Applies the same fore colors as FillCalculatedFractionsGrid but by fixed row number, so
        /// it returns without change unless all nine rows of the J.PS layout are present.
        /// </summary>
        public void ColorCalculatedFractionsGridRows()
        {
            if (RR.RowCount < 9) return;
            RR.Rows[0].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.ParaffinsLight);
            RR.Rows[1].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.IsoParaffinsLight);
            RR.Rows[2].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.OlefinsLight);
            RR.Rows[3].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.NaphthenesLight);
            RR.Rows[4].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.AromaticsLight);
            RR.Rows[5].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.UnknownsLight);
            RR.Rows[6].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.OxygenatesLight);
            RR.Rows[7].DefaultCellStyle.ForeColor = global::A.ID.ZE(global::VD.EI.PlusColorLight);
            RR.Rows[8].DefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// Acts only when exactly one row is selected; it clears that selection at once and then
        /// sets the selection colors FB will use the next time a row is highlighted.
        /// </summary>
        private void FractionsGrid_SelectionChanged(object sender, EventArgs e)
        {
            var rows = this.FB.SelectedRows;
            int rowCount = rows.Count;
            if (rowCount == 0 || rowCount > 1) return;
            DataGridViewRow gvr = this.FB.SelectedRows[0]; 
            gvr.Selected = false;

            // Rows with nothing in column IL.B are left alone; otherwise the text in column 0 is
            // mapped by ID.VE to a group, and ID.ZE turns that group into the highlight color.
            if (this.FB.Rows[gvr.Index].Cells[global::A.IL.B].Value == null) return;
            global::VD.EI pr = global::VD.EI.Miscellaneous;
            pr = global::A.ID.VE(this.FB.Rows[gvr.Index].Cells[0].Value.ToString());

            Color HighlightColor = global::A.ID.ZE(pr);
            this.FB.DefaultCellStyle.SelectionBackColor = HighlightColor;
            this.FB.DefaultCellStyle.SelectionForeColor = Color.White;
        }

        private void FractionsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Header clicks report RowIndex -1 and are ignored, as are rows with an empty column 0 or
        /// IL.B.
        /// </summary>
        private void FractionsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (this.FB.Rows[e.RowIndex].Cells[0].Value == null) return;

            if (this.FB.Rows[e.RowIndex].Cells[global::A.IL.B].Value == null) return;

            double Value = global::A.HitFeatureDialog.B;
            double value;
            // Column IL.T is parsed with the current culture; only a successful parse reaches
            // CD.LI, and text that fails to parse is dropped silently.
            if (double.TryParse(this.FB.Rows[e.RowIndex].Cells[global::A.IL.T].Value.ToString(), out value))
            {
                Value = value;
                global::A.CD.LI(Value);
            }
            // The row is deselected whether or not the parse succeeded.
            this.FB.Rows[e.RowIndex].Selected = false;
        }

        #endregion
        //-------------------------------

        private void ParaffinsButton_Click(object sender, EventArgs e)
        {
			// The button's BackColor is the toggle state itself: matching ID.ButtonActiveColor
			// means the group is on, so a click turns it off, and any other color counts as off,
			// so a click turns it on. Code that recolors TB elsewhere therefore changes what the
			// next click does.
			Button button = this.TB;
			global::VD.EI pr = global::VD.EI.Paraffins;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void IsoParaffinsButton_Click(object sender, EventArgs e)
        {
			// Same toggle as the paraffins handler, applied to RB and the IsoParaffins group.
			Button button = this.RB;
			global::VD.EI pr = global::VD.EI.IsoParaffins;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void OlefinsButton_Click(object sender, EventArgs e)
        {
			// Same toggle, for IB and the Olefins group.
			Button button = this.IB;
			global::VD.EI pr = global::VD.EI.Olefins;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void NaphthenesButton_Click(object sender, EventArgs e)
        {
			// Same toggle, for BB and the Naphthenes group.
			Button button = this.BB;
			global::VD.EI pr = global::VD.EI.Naphthenes;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void AromaticsButton_Click(object sender, EventArgs e)
        {
			// Same toggle, for LB and the Aromatics group.
			Button button = this.LB;
			global::VD.EI pr = global::VD.EI.Aromatics;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void UnknownsButton_Click(object sender, EventArgs e)
        {
			// Same toggle, for KB and the Unknowns group.
			Button button = this.KB;
			global::VD.EI pr = global::VD.EI.Unknowns;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void OxygenatesButton_Click(object sender, EventArgs e)
        {
			// Same toggle, for DB and the Oxygenates group.
			Button button = DB;
			global::VD.EI pr = global::VD.EI.Oxygenates;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void AliphaticsButton_Click(object sender, EventArgs e)
        {
			// Same toggle, for HB and the Aliphatics group.
			Button button = HB;
			global::VD.EI pr = global::VD.EI.Aliphatics;
			if (button.BackColor == global::A.ID.ButtonActiveColor)
			{
				button.BackColor = global::A.ID.ButtonInactiveColor;
				ULZ(pr, false);
			}
			else
			{
				button.BackColor = global::A.ID.ButtonActiveColor;
				ULZ(pr, true);
			}
        }

        private void FractionsGridTool_Click(object sender, EventArgs e)
        {
            // Hands the fractions grid FB to ID.B; nothing here depends on what that call does.
            global::A.ID.B(this.FB);
        }

        private void FilterButton_Click(object sender, EventArgs e)
        {
            // The button color runs opposite to the flag: switching filters off paints YI and the
            // QLZ targets with the active color and calls NLZ, while switching them on paints them
            // inactive and calls the parameterless ULZ.
            if (this.ApplyComponentResultsGridFilters)
            {
                this.ApplyComponentResultsGridFilters = false;
                this.QLZ(global::A.ID.ButtonActiveColor);
                this.NLZ();
                this.YI.BackColor = global::A.ID.ButtonActiveColor;
            }
            else
            {
                this.ApplyComponentResultsGridFilters = true;
                this.QLZ(global::A.ID.ButtonInactiveColor);
                this.ULZ();
                this.YI.BackColor = global::A.ID.ButtonInactiveColor;
            }
        }

        private void FilterButton_MouseHover(object sender, EventArgs e)
        {
            // The tooltip follows the same colors, so the inactive color, which means filters are
            // applied, shows WL.IJ, and any other color shows WL.JJ.
            if (this.YI.BackColor == global::A.ID.ButtonInactiveColor)
            {
                this.MZ.SetToolTip(this.YI, global::A.WL.IJ);
            }
            else
            {
                this.MZ.SetToolTip(this.YI, global::A.WL.JJ);
            }
        }

        #region Fractions results grid
        // --- Fraction results grid ------------------------------------------------

        public void LoadFractionsGrid() 
        {
        }

        public void BindFractions(List<BasicComponentResult> Fractions)
        {
            // A null or empty list returns before touching FB, so whatever was bound before stays
            // displayed.
            if (Fractions == null)
            {
                return;
            }
            
            if (Fractions.Count == 0) return;

            
            // With AutoGenerateColumns off, only the columns already defined on FB appear, and the
            // column positions used by FormatFractionsGrid stay fixed.
            this.FB.AutoGenerateColumns = false;
            var source = new BindingSource();
            source.DataSource = null;
            // A new BindingSource is created on each call, so an earlier binding is replaced
            // rather than refreshed.
            source.DataSource = Fractions;
            this.FB.DataSource = source;
            // Repaints with the active color, as FilterButton_Click does when turning filters off,
            // but leaves ApplyComponentResultsGridFilters unchanged.
            this.QLZ(global::A.ID.ButtonActiveColor);
            return;
        }

        public void UpdateFractionsGrid(DataGridView gridView)
        {
        }

        /// <summary>
        /// Columns are addressed through the IL index constants plus the literal positions 7 and 8.
        /// An empty grid returns before any styling, so this must run again after rows arrive.
        /// </summary>
        public void FormatFractionsGrid(DataGridView dgv)
        {
            int ndec = global::A.ID.A();
            if (dgv.Rows.Count == 0) return;
            dgv.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            dgv.Font = global::A.ID.BE;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dgv.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dgv.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;		// highlight color

            dgv.Columns[0].HeaderText = global::A.WL.CV;
            dgv.Columns[global::A.IL.B].HeaderText = global::A.GL.LumpNC;
            dgv.Columns[global::A.IL.R].HeaderText = global::A.RL.Percent;
            dgv.Columns[global::A.IL.T].HeaderText = global::A.GL.TZ;
            dgv.Columns[global::A.IL.H].HeaderText = global::A.GL.O;
            dgv.Columns[global::A.IL.L].HeaderText = global::A.GL.CutTemperature;
            dgv.Columns[global::A.IL.Y].HeaderText = global::A.GL.AssayRow;
            dgv.Columns[7].HeaderText = string.Empty;

            dgv.Columns[global::A.IL.R].DefaultCellStyle.Format = global::A.JL.K();
            dgv.Columns[global::A.IL.T].DefaultCellStyle.Format = global::A.JL.Y();

            // Under J.S the WL.G format goes to column IL.H; in every other mode the WL.H format
            // is set on column IL.O instead, and IL.H keeps whatever format it already had.
            if (global::A.ML.V == J.S)
            {
                dgv.Columns[global::A.IL.H].DefaultCellStyle.Format = global::A.WL.G;

            }
            else
            {
                dgv.Columns[global::A.IL.O].DefaultCellStyle.Format = global::A.WL.H;
            }
            dgv.Columns[global::A.IL.L].DefaultCellStyle.Format = global::A.RL.C + ndec.ToString();
            dgv.Columns[global::A.IL.Y].DefaultCellStyle.Format = global::A.RL.C + ndec.ToString();
            dgv.Columns[7].DefaultCellStyle.Format = global::A.RL.C + ndec.ToString();

            dgv.Columns[global::A.IL.K].Width = 100;
            dgv.Columns[global::A.IL.B].Width = 100;
            dgv.Columns[global::A.IL.R].Width = 100;
            dgv.Columns[global::A.IL.T].Width = 100;
            dgv.Columns[global::A.IL.H].Width = 100;
            dgv.Columns[global::A.IL.L].Width = 100;
            dgv.Columns[global::A.IL.Y].Width = 100;
            dgv.Columns[7].Width = 100;

            foreach (var col in dgv.Columns)
            {
                var dataGridViewColumn = col as DataGridViewColumn;
                dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Every column is hidden first, then only the eight listed below are shown again; any
            // column not listed stays hidden, so the hide loop has to come before these lines.
            foreach (var col in dgv.Columns)
            {
                var dataGridViewColumn = col as DataGridViewColumn;
                dataGridViewColumn.Visible = false;
            }

            dgv.Columns[global::A.IL.K].Visible = true;
            dgv.Columns[global::A.IL.B].Visible = true;
            dgv.Columns[global::A.IL.R].Visible = true;
            dgv.Columns[global::A.IL.T].Visible = true;
            dgv.Columns[global::A.IL.H].Visible = true;
            dgv.Columns[global::A.IL.L].Visible = true;
            dgv.Columns[global::A.IL.Y].Visible = true;
            dgv.Columns[7].Visible = true;

            // Freezing column 8 pins it and every column to its left, so FB needs at least nine
            // columns.
            dgv.Columns[8].Frozen = true;
            dgv.MultiSelect = false;
            dgv.ReadOnly = true;
        }
        #endregion
    }
}
