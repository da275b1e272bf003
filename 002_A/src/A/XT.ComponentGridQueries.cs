/*
 * Reads values out of grid OL and handles selection in grid RR on the XT form. The two text
 * accessors and GetSelectedRowIndex look only at the first selected row of OL, and fall back to an
 * empty string or -1. GetComponentPercent scans OL by name, and IsGridComplete checks any grid for
 * empty key cells. ConfirmComponentRow asks the user a yes/no question about one OL row. The RR
 * selection handler sets RR's highlight color according to which row was picked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        /// <summary>
        /// Returns the IL.B cell of the first selected row, or an empty string when that cell is
        /// null. With nothing selected it returns an empty string.
        /// </summary>
        public string GetSelectedComponentText()
        {
            int WB;
            // The count check covers an empty selection; a selected row's index is never negative.
            if (OL.SelectedRows.Count == 0 || OL.SelectedRows[0].Index < 0) return string.Empty;
            else if (OL.Rows[OL.SelectedRows[0].Index].Cells[global::A.IL.B].Value == null) return string.Empty;
            WB = OL.SelectedRows[0].Index;
            return OL.Rows[WB].Cells[global::A.IL.B].Value.ToString();
        }

        /// <summary>
        /// Same as GetSelectedComponentText but reads column 0. It also returns an empty string when
        /// nothing is selected.
        /// </summary>
        public string GetSelectedRowName()
        {
            int WB;
            if (OL.SelectedRows.Count == 0 || OL.SelectedRows[0].Index < 0) return string.Empty;
            else if (OL.Rows[OL.SelectedRows[0].Index].Cells[0].Value == null) return string.Empty;
            WB = OL.SelectedRows[0].Index;
            return OL.Rows[WB].Cells[0].Value.ToString();
        }

        /// <summary>
        /// This accessor checks the count first, and it returns -1 when nothing is selected.
        /// </summary>
        public int GetSelectedRowIndex()
        {
            // Here -1 is the only sign of no selection, so a caller must test for it before using
            // the value as a row index.
            if (OL.SelectedRows.Count == 0) return -1;
            return OL.SelectedRows[0].Index;
        }

        /// <summary>
        /// Returns false at once for an empty grid. Otherwise it shows a Yes/No box naming the
        /// row's IL.B text and IL.T value, and returns true only on Yes. row must be a valid index
        /// whose IL.B and IL.T cells are non-null, because both are read through ToString.
        /// </summary>
        private bool ConfirmComponentRow(int row)
        {
            if (OL.Rows.Count == 0) return false;

            string Component = OL.Rows[row].Cells[global::A.IL.B].Value.ToString();
            double Percent = global::A.EL.A;
            // TryParse always overwrites Percent, and sets it to 0 when the text does not parse,
            // so the NaN test below stops only on text that itself parses as NaN.
            bool result = double.TryParse(OL.Rows[row].Cells[global::A.IL.T].Value.ToString(), out Percent);
            if (double.IsNaN(Percent)) return false;    // empty

            string message = global::A.RL.YE + Component + global::A.RL.Colon + Percent.ToString(global::A.CL.B) + global::A.RL.YQ;
            DialogResult dr = MessageBox.Show(message, global::A.RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return false;

            return true;
        }

        /// <summary>
        /// Returns the IL.T cell of the first OL row whose column 0 text matches Component, with
        /// both sides upper-cased, so "abc" matches "ABC". The cast unboxes, so that cell must hold
        /// a double. EL.A comes back for a null or empty name, an empty grid, or no match.
        /// </summary>
        public double GetComponentPercent(string Component)
        {
            if (string.IsNullOrEmpty(Component)) return global::A.EL.A;
            if (OL.RowCount == 0) return global::A.EL.A;
            foreach (DataGridViewRow gvr in OL.Rows)
            {
                string name = gvr.Cells[0].Value.ToString();
                if (name.ToUpper() == Component.ToUpper())
                {
                    return (double)gvr.Cells[global::A.IL.T].Value;
                }
            }
            return global::A.EL.A;
        }

        /// <summary>
        /// An empty grid counts as complete. Otherwise the first row with a null in column 0, IL.B
        /// or IL.T makes the result false.
        /// </summary>
        public bool IsGridComplete(DataGridView GV)
        {
            if (GV.RowCount == 0) return true;
            foreach (DataGridViewRow gvr in GV.Rows)
            {
                if (gvr.Cells[0].Value == null) return false;
                if (gvr.Cells[global::A.IL.B].Value == null) return false;
                if (gvr.Cells[global::A.IL.T].Value == null) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Acts only when exactly one RR row is selected, and clears that selection at once. It
        /// then stores a highlight color keyed to the row index in RR's default style: indexes 0 to
        /// 5 and 7 use the group light colors, 6 uses black, and any higher index keeps the
        /// previous colors.
        /// </summary>
        private void CalculatedFractionsGrid_SelectionChanged(object sender, EventArgs e)
        {
            var rows = RR.SelectedRows;
            if (rows.Count == 0 || rows.Count > 1) return;
            DataGridViewRow gvr = RR.SelectedRows[0];
            int Row = gvr.Index;
            gvr.Selected = false;

            switch (Row)
            {
                case 0:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.ParaffinsLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
                case 1:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.IsoParaffinsLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
                case 2:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.OlefinsLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
                case 3:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.NaphthenesLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
                case 4:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.AromaticsLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
                case 5:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.UnknownsLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
                case 6:
                    RR.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
                    RR.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
                    break;
                case 7:
                    RR.DefaultCellStyle.SelectionBackColor = global::A.ID.ZE(global::VD.EI.PlusColorLight);
                    RR.DefaultCellStyle.SelectionForeColor = Color.White;
                    break;
            }
        }

        private void CalculatedFractionsGridTool_Click(object sender, EventArgs e)
        {
            global::A.ID.B(RR);
        }
    }
}
