/*
 * Turns a list of component results into on-screen values on one form, filling data grids and text
 * boxes from calculators that each take the same component list. Boiling-point data becomes rows
 * in two grids, and formula results become rows in a third grid, BY. Several physical properties
 * become formatted text in separate boxes. Before each refill, the grids are emptied and the text
 * boxes are blanked, so an early return leaves no stale values behind. Separate styling methods
 * set fonts, colours, header text, widths and read-only state on the grids. A handler gates the
 * formula refresh, and a checkbox handler sets the flag that the property fill reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DragonIIDHA;

namespace A
{
    public sealed partial class XT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Uses the boiling point distribution of the components to rebuild grid OK from the
        /// mass-based temperatures and grid AK from the volume-based ones. Both grids are cleared
        /// before components are checked for null or empty, so bad input leaves two empty grids.
        /// The cells are addressed by the loop counter, so each added row must land at that
        /// counter's index.
        /// </summary>
        public void UIZ(List<BasicComponentResult> components)
        {
            // This early exit, governed by the flag global::A.MD.E, comes before the clearing
            // below, so when it is taken the grids keep whatever rows they held from the previous
            // call.
            if ((global::A.MD.E ? 1 : 0) == global::A.GC.T(41320))
                return;

            DataGridView massGrid = this.OK;
            if (massGrid.Rows.Count > global::A.GC.T(41324))
                massGrid.Rows.Clear();
            DataGridView volumeGrid = this.AK;
            if (volumeGrid.Rows.Count > global::A.GC.T(41328))
                volumeGrid.Rows.Clear();

            if (components == null)
                return;
            if (components.Count == global::A.GC.T(41332))
                return;

            // The distribution gets the component list plus one numeric and one boolean argument
            // from the lookup table; its BPDistribution list supplies one grid row per point, and
            // an empty or null list stops the fill with the grids already cleared.
            BoilingPointDistribution distribution = new BoilingPointDistribution(components, global::A.GC.I(41336), global::A.GC.T(41344) != 0);
            List<BPResult> points = distribution.BPDistribution;
            if (points == null)
                return;
            if (points.Count == global::A.GC.T(41348))
                return;

            string celsius = string.Empty;
            string fahrenheit = string.Empty;
            string format = global::A.JL.T();

            for (int row = global::A.GC.T(41352); row < points.Count; row += global::A.GC.T(41368))
            {
                massGrid.Rows.Add();
                massGrid.Rows[row].Cells[global::A.GC.T(41356)].Value = points[row].PercentOff.ToString();
                // A NaN temperature is shown as a fixed placeholder string rather than the text
                // double.NaN would produce; all other values use the shared format returned by
                // global::A.JL.T().
                celsius = double.IsNaN(points[row].MassDegC) ? global::A.WC.E(35103) : points[row].MassDegC.ToString(format);
                fahrenheit = double.IsNaN(points[row].MassDegF) ? global::A.WC.E(35103) : points[row].MassDegF.ToString(format);
                massGrid.Rows[row].Cells[global::A.GC.T(41360)].Value = celsius;
                massGrid.Rows[row].Cells[global::A.GC.T(41364)].Value = fahrenheit;
            }

            celsius = string.Empty;
            fahrenheit = string.Empty;

            // Repeats the first loop field for field but reads VolDegC and VolDegF and writes into
            // the volume grid, so any change to one loop's columns or formatting should be
            // mirrored in the other.
            for (int row = global::A.GC.T(41372); row < points.Count; row += global::A.GC.T(41388))
            {
                volumeGrid.Rows.Add();
                volumeGrid.Rows[row].Cells[global::A.GC.T(41376)].Value = points[row].PercentOff.ToString();
                celsius = double.IsNaN(points[row].VolDegC) ? global::A.WC.E(35103) : points[row].VolDegC.ToString(format);
                fahrenheit = double.IsNaN(points[row].VolDegF) ? global::A.WC.E(35103) : points[row].VolDegF.ToString(format);
                volumeGrid.Rows[row].Cells[global::A.GC.T(41380)].Value = celsius;
                volumeGrid.Rows[row].Cells[global::A.GC.T(41384)].Value = fahrenheit;
            }
        }

        /// <summary>
        /// Styles a grid laid out like the boiling-point grids, setting three header texts and
        /// widths by column index. Those indexes must exist in the grid, or the indexer throws.
        /// Which of two column pairs is hidden depends on global::A.TK.D. The grid is made
        /// read-only only after all styling has been applied.
        /// </summary>
        public void NIZ(DataGridView grid)
        {
            if (grid.Rows.Count == global::A.GC.T(41392))
                return;

            grid.ScrollBars = (ScrollBars)global::A.GC.T(41396);
            grid.Font = global::A.ID.BE;
            grid.RowHeadersVisible = global::A.GC.T(41400) != 0;
            grid.MultiSelect = global::A.GC.T(41404) != 0;
            grid.EnableHeadersVisualStyles = global::A.GC.T(41408) != 0;
            grid.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            grid.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            grid.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            grid.Columns[global::A.GC.T(41412)].HeaderText = global::A.WC.E(35106);
            grid.Columns[global::A.GC.T(41416)].HeaderText = global::A.WC.E(35129);
            grid.Columns[global::A.GC.T(41420)].HeaderText = global::A.WC.E(35142);
            grid.Columns[global::A.GC.T(41424)].Width = global::A.GC.T(41428);
            grid.Columns[global::A.GC.T(41432)].Width = global::A.GC.T(41436);
            grid.Columns[global::A.GC.T(41440)].Width = global::A.GC.T(41444);

            foreach (DataGridViewColumn column in grid.Columns)
                column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::A.GC.T(41448);

            if (global::A.TK.D)
            {
                grid.Columns[global::A.GC.T(41452)].Visible = global::A.GC.T(41456) != 0;
                grid.Columns[global::A.GC.T(41460)].Visible = global::A.GC.T(41464) != 0;
            }
            else
            {
                grid.Columns[global::A.GC.T(41468)].Visible = global::A.GC.T(41472) != 0;
                grid.Columns[global::A.GC.T(41476)].Visible = global::A.GC.T(41480) != 0;
            }
            grid.ReadOnly = global::A.GC.T(41484) != 0;
        }

        /// <summary>
        /// The result of global::A.CD.SR() decides the path. One branch passes the form's
        /// message-box title, buttons and icon to global::A.KB.B. The other uses the count of items
        /// from global::A.CD.PR() to drive calls on global::A.KB around the OIZ refresh.
        /// </summary>
        private void CIZ(object sender, EventArgs e)
        {
            if ((global::A.CD.SR() ? 1 : 0) == global::A.GC.T(41488))
            {
                global::A.KB.B(global::A.WC.E(35155), global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(41492), (MessageBoxIcon)global::A.GC.T(41496), global::A.GC.T(41500) != 0);
            }
            else
            {
                List<string> items = global::A.CD.PR();
                global::A.KB.Z(global::A.KB.PZ(items.Count));
                // Pending window messages are processed here so that anything changed on screen by
                // global::A.KB.Z can repaint before OIZ keeps the UI thread busy.
                Application.DoEvents();
                OIZ();
                // This call is not inside a finally block, so if OIZ throws it is skipped.
                global::A.KB.E();
            }
        }

        public void QIZ()
        {
        }

        /// <summary>
        /// Refills grid BY with one row per formula result: its name, its expression when present,
        /// and its value. It makes the same global::A.CD.SR() check as the click handler; on that
        /// path the grid is only emptied.
        /// </summary>
        public void OIZ()
        {
            DataGridView grid = BY;
            if ((global::A.CD.SR() ? 1 : 0) == global::A.GC.T(41504))
            {
                if (grid.Rows.Count > global::A.GC.T(41508))
                    grid.Rows.Clear();
                return;
            }

            if (grid.Rows.Count > global::A.GC.T(41512))
                grid.Rows.Clear();

            // The instance is discarded; the results are read from the static WindowsFormulationPropertyTables.FormulaResults
            // that this constructor is expected to fill.
            new global::A.WindowsFormulationPropertyTables((global::VD.BI)global::A.GC.T(41516));
            if (global::A.WindowsFormulationPropertyTables.FormulaResults == null)
                return;
            if (global::A.WindowsFormulationPropertyTables.FormulaResults.Count == global::A.GC.T(41520))
                return;

            foreach (XN result in global::A.WindowsFormulationPropertyTables.FormulaResults)
            {
                grid.Rows.Add();
                // Each new row is found from RowCount rather than from a loop counter, so the code
                // writes to the row just appended without tracking an index.
                grid.Rows[grid.RowCount - global::A.GC.T(41524)].Cells[global::A.GC.T(41528)].Value = result.FormulaName;
                // Whether the expression cell is written depends on string.IsNullOrEmpty; when it
                // is skipped, the cell stays at its default value.
                if ((string.IsNullOrEmpty(result.Expression) ? 1 : 0) == global::A.GC.T(41532))
                    grid.Rows[grid.RowCount - global::A.GC.T(41536)].Cells[global::A.GC.T(41540)].Value = result.Expression;

                double value = result.Result;
                string text = string.Empty;
                string format = global::A.ID.CZ();
                // Only formula names containing one particular substring get the format from
                // global::A.ID.CZ(). The rest use double.ToString() with no format, which follows
                // the current culture's number settings.
                if (result.FormulaName.Contains(global::A.WC.E(28586)))
                    text = value.ToString(format);
                else
                    text = value.ToString();
                grid.Rows[grid.RowCount - global::A.GC.T(41544)].Cells[global::A.GC.T(41548)].Value = text;
            }
        }

        /// <summary>
        /// Styles grid BY much as NIZ styles the boiling-point grids, with its own three headers, a
        /// fixed display format on one column and no column hiding. Like NIZ, it returns early
        /// depending on the row count, so calling it before rows exist may leave the grid unstyled.
        /// </summary>
        public void XIZ()
        {
            DataGridView grid = BY;
            if (grid.Rows.Count == global::A.GC.T(41552))
                return;

            grid.ScrollBars = (ScrollBars)global::A.GC.T(41556);
            grid.Font = global::A.ID.BE;
            grid.RowHeadersVisible = global::A.GC.T(41560) != 0;
            grid.MultiSelect = global::A.GC.T(41564) != 0;
            grid.EnableHeadersVisualStyles = global::A.GC.T(41568) != 0;
            grid.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            grid.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            grid.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            grid.Columns[global::A.GC.T(41572)].HeaderText = global::A.WC.E(26109);
            grid.Columns[global::A.GC.T(41576)].HeaderText = global::A.WC.E(35218);
            grid.Columns[global::A.GC.T(41580)].HeaderText = global::A.WC.E(26181);
            global::A.CD.BU();
            grid.Columns[global::A.GC.T(41584)].DefaultCellStyle.Format = global::A.WC.E(10580);
            grid.Columns[global::A.GC.T(41588)].Width = global::A.GC.T(41592);
            grid.Columns[global::A.GC.T(41596)].Width = global::A.GC.T(41600);
            grid.Columns[global::A.GC.T(41604)].Width = global::A.GC.T(41608);

            foreach (DataGridViewColumn column in grid.Columns)
                column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::A.GC.T(41612);

            grid.ReadOnly = global::A.GC.T(41616) != 0;
        }

        public void WIZ()
        {
            LY.Visible = global::A.GC.T(41620) != 0;
        }

        public void GIZ()
        {
            LY.Visible = global::A.GC.T(41624) != 0;
        }

        /// <summary>
        /// AIZ runs first so that, when the check on global::A.MD.Z returns early, every output box
        /// is blank rather than showing results for an earlier component list. Each calculator is
        /// built fresh from the same components. Some values use formats from global::A.JL and
        /// others use the default ToString.
        /// </summary>
        public void JIZ(List<BasicComponentResult> components)
        {
            AIZ();
            if ((global::A.MD.Z ? 1 : 0) == global::A.GC.T(41628))
                return;

            CarbonHydOxMassBalance elements = new CarbonHydOxMassBalance(components);
            SR.Text = elements.MassPercentCarbon.ToString();
            JR.Text = elements.MassPercentHydrogen.ToString();
            this.WD.Text = elements.MassPercentOxygen.ToString();

            global::A.OctaneNumber octane = new global::A.OctaneNumber(components);
            string octaneFormat = global::A.JL.V();
            ED.Text = octane.RON.ToString(octaneFormat);
            ZD.Text = octane.MON.ToString(octaneFormat);

            // Two separate RON/MON pairs are shown: one from OctaneNumber and one from
            // CalculatedOctane. Both are formatted with the same octane format string.
            global::A.CalculatedOctane blendOctane = new global::A.CalculatedOctane(components);
            SY.Text = blendOctane.RON.ToString(octaneFormat);
            VF.Text = blendOctane.MON.ToString(octaneFormat);

            BromineNumberCalculation bromine = new BromineNumberCalculation(components);
            string bromineNumberFormat = global::A.JL.B();
            string bromineIndexFormat = global::A.JL.I();
            this.OD.Text = bromine.BromineNumber.ToString(bromineNumberFormat);
            this.CD.Text = bromine.BromineIndex.ToString(bromineIndexFormat);
            // The visibility of label JD follows BromineIndexOutOfScope directly. AIZ does not
            // reset it, so it keeps its last state whenever JIZ exits early.
            this.JD.Visible = bromine.BromineIndexOutOfScope;

            DieneImpurity dienes = new DieneImpurity(components);
            FD.Text = dienes.TotalDieneMassPercent.ToString();

            global::A.SN particulates = new global::A.SN(components);
            string particulateFormat = global::A.JL.D();
            ZF.Text = particulates.TotalParticulateMatter.ToString(particulateFormat);

            global::A.VaporPressure vaporPressure = new global::A.VaporPressure(components);
            string vaporPressureFormat = global::A.JL.L();
            MR.Text = vaporPressure.RVP_PSI.ToString(vaporPressureFormat);
            this.TK.Text = vaporPressure.RVP_KPA.ToString(vaporPressureFormat);

            global::A.GN maleicAnhydride = new global::A.GN(components);
            string maleicAnhydrideFormat = global::A.JL.R();
            UD.Text = maleicAnhydride.MaleicAnhydrideValue.ToString(maleicAnhydrideFormat);

            global::A.JN aromatics = new global::A.JN(components);
            this.ZK.Text = aromatics.MultiSubstitutedAromaticsMass.ToString();
            this.MD.Text = aromatics.MultiSubstitutedAromaticsVolume.ToString();
        }

        /// <summary>
        /// Blanks exactly the sixteen boxes that JIZ fills; any new output added to JIZ needs a
        /// matching line here, or it will show stale text after an early return.
        /// </summary>
        private void AIZ()
        {
            SR.Text = string.Empty;
            JR.Text = string.Empty;
            this.WD.Text = string.Empty;
            ED.Text = string.Empty;
            ZD.Text = string.Empty;
            SY.Text = string.Empty;
            VF.Text = string.Empty;
            this.CD.Text = string.Empty;
            this.OD.Text = string.Empty;
            FD.Text = string.Empty;
            ZF.Text = string.Empty;
            MR.Text = string.Empty;
            this.TK.Text = string.Empty;
            UD.Text = string.Empty;
            this.ZK.Text = string.Empty;
            this.MD.Text = string.Empty;
        }

        private void SIZ(object sender, EventArgs e)
        {
            // Copies the state of checkbox ZU into global::A.MD.Z, the flag JIZ reads before
            // computing any properties, so the setting takes effect on the next JIZ call.
            global::A.MD.Z = ZU.Checked;
        }

        private void PIZ(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void MIZ(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void VRZ(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ZRZ(object sender, EventArgs e)
        {
        }

        private void ERZ(object sender, EventArgs e)
        {
        }

        private void TRZ(object sender, EventArgs e)
        {
        }

        public void LRZ()
        {
        }

        public void BRZ()
        {
        }

        public void IRZ(bool value)
        {
        }

        public void RRZ()
        {
        }

        private void DRZ()
        {
        }

        /// <summary>
        /// Maps the text returned by KA() onto a global::VD.HB value. A null or empty selection has
        /// its own result, matches use ordinal, case-sensitive string equality tried in order, and
        /// any unmatched text falls through to the last value.
        /// </summary>
        private global::VD.HB KRZ()
        {
            string selection = KA();
            if (string.IsNullOrEmpty(selection))
                return (global::VD.HB)global::A.GC.T(41632);
            else if (selection == global::A.WC.E(35231))
                return (global::VD.HB)global::A.GC.T(41636);
            else if (selection == global::A.WC.E(35276))
                return (global::VD.HB)global::A.GC.T(41640);
            else if (selection == global::A.WC.E(35293))
                return (global::VD.HB)global::A.GC.T(41644);
            else if (selection == global::A.WC.E(35342))
                return (global::VD.HB)global::A.GC.T(41648);
            else if (selection == global::A.WC.E(35381))
                return (global::VD.HB)global::A.GC.T(41652);
            else
                return (global::VD.HB)global::A.GC.T(41656);
        }

        private void YRZ(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// RZ is disposed only on the explicit-dispose path (disposing true) and only when set. The
        /// base call must stay last so that the form's own controls and handle are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.RZ != null)
                this.RZ.Dispose();
            base.Dispose(disposing);
        }
    }
}
