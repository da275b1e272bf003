/*
 * Code-behind for the reference-component grid on form XT. It validates edited cells, sets up
 * headers, formats, widths and colours, and finds, selects, scrolls to, updates and removes rows
 * by the name in column 0, always comparing names case-insensitively. The grid is bound to the
 * UIReferenceComponents list through a new BindingSource on each bind. PEZ and LTZ keep that list
 * in ascending AverageRI order, and GEZ colours column 4 by comparing each row with its
 * neighbours. The mode handlers read the shared OpMode, IsNewReference and IsEditingReference1
 * flags before calling into CD.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        /// <summary>
        /// Cell validation for the component grid. The column index selects the ComponentInfo check for the
        /// edited text. On failure it shows a message and sets e.Cancel, which keeps the user in
        /// the cell until the value passes.
        /// </summary>
        private void PZZ(Object i, DataGridViewCellValidatingEventArgs e)
        {
            // Only cells the user has actually changed are checked, so moving through untouched
            // cells never brings up a message. Row and column come from CurrentCell, not from the
            // event arguments.
            if (dgReferenceComponents.IsCurrentCellDirty == false) return;
            int rowIndex = dgReferenceComponents.CurrentCell.RowIndex;
            int columnIndex = dgReferenceComponents.CurrentCell.ColumnIndex;

            // Each column index has its own ComponentInfo check. A check returning true means the
            // text is rejected. Columns 4 and 5 share PE, 6 and 7 share ET, and columns above 12
            // are not checked.
            if(columnIndex==0)
            {
                cellValue = 0.0d;
                // This parses the stored value, not the edited one; the ComponentInfo check below reads
                // EditedFormattedValue.
                var value= double.TryParse(Convert.ToString(dgReferenceComponents[columnIndex, rowIndex].Value), out cellValue);
                if (global::A.ComponentInfo.UE(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.N(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }            

            if (columnIndex == 1)
            {
                if (global::A.ComponentInfo.SE(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.C(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 2)
            {
                if (global::A.ComponentInfo.GE(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.C(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 3)
            {
                if (global::A.ComponentInfo.JE(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.O(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 4)
            {
                if (global::A.ComponentInfo.PE(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.W(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 5)
            {
                if (global::A.ComponentInfo.PE(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.W(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 6)
            {
                if (global::A.ComponentInfo.ET(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.G(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 7)
            {
                if (global::A.ComponentInfo.ET(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.G(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 8)
            {
                if (global::A.ComponentInfo.ME(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.J(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 9)
            {
                if (global::A.ComponentInfo.ZT(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.J(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 10)
            {
                if (global::A.ComponentInfo.VT(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.A(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 11)
            {
                if (global::A.ComponentInfo.TT(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.S(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                    return;
                }
            }

            if (columnIndex == 12)
            {
                // Column 12 is the last check, so there is nothing after it to skip and no return
                // is needed.
                if (global::A.ComponentInfo.LT(dgReferenceComponents[columnIndex, rowIndex].EditedFormattedValue.ToString()) == true)
                {
                    global::A.KB.B(global::A.KB.P(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    e.Cancel = true;
                }
            }
        }

        private void MZZ(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ZEZ(object sender, DataGridViewCellEventArgs e)
        {
            // Base holds a pending row name. With none set, a click leaves selection and scroll
            // position unchanged.
            if (string.IsNullOrEmpty(Base) == true) return;
            dgReferenceComponents.ClearSelection();
            // The CD calls run before the grid is scrolled and reselected, so any change they make
            // to the rows is in place before the match is searched for.
            if (IsNewReference == true) global::A.CD.PB();
            if (IsEditingReference1 == true) global::A.CD.MB();
            // The row is scrolled to first and then selected. Both search column 0
            // case-insensitively and do nothing when no row matches.
            AEZ(dgReferenceComponents, Base);
            WEZ(dgReferenceComponents, Base);
            // Clearing Base afterwards means the next click does nothing until Base is set again.
            Base = string.Empty;
        }

        private void EEZ(object sender, System.EventArgs e)
        {
            // The two CD calls are bracketed by ID.F(this, true) and ID.F(this, false). Both calls
            // run only for a new reference, and the closing ID.F always follows them.
            global::A.ID.F(this, true, null);
            if (IsNewReference == true) global::A.CD.JE();
            if (IsNewReference == true) global::A.CD.OL();
            global::A.ID.F(this, false, null);
        }

        private void TEZ(object sender, System.EventArgs e)
        {
            // Same bracket as EEZ, with a different pair of CD calls for a new reference.
            global::A.ID.F(this, true, null);
            if (IsNewReference == true) global::A.CD.GE();
            if (IsNewReference == true) global::A.CD.QL();
            global::A.ID.F(this, false, null);
        }

        private void LEZ(object sender, System.EventArgs e)
        {
            global::A.ID.B(dgReferenceComponents);
        }

        private void BEZ(object sender, EventArgs e)
        {
            // The mode returned by CD.YN is handed straight to CD.IZ, and the form's OpMode is not
            // changed here.
            var opMode = global::A.CD.YN();
            global::A.CD.IZ(opMode);
        }

        private void IEZ(object sender, EventArgs e)
        {
            // LF is called before any check, so it runs even when the handler then returns early.
            bool retVal = global::A.CD.LF();
            // CheckedChanged also fires on the button being unchecked, and that case is ignored.
            if (rbQuanSpec.Checked == false) return;
            // When the mode is already Quan and LF returned true, nothing is done, so re-checking
            // the same button does not switch the mode again.
            if (rbQuanSpec.Checked == true && OpMode == global::VD.WB.Quan && retVal == true) return; 
            // OpMode is updated before the editing and new-reference checks. The mode is therefore
            // recorded even when VZ is not called.
            OpMode = global::VD.WB.Quan;
            if (IsEditingReference1 == true) return;
            if (IsNewReference == true) return;
            global::A.CD.VZ(OpMode);
        }

        private void REZ(object sender, EventArgs e)
        {
            // Mirrors IEZ for the Qual mode and rbQualExtReference.
            bool retVal = global::A.CD.LF();
            if (rbQualExtReference.Checked == false)
            {
                return;
            }

            // An unchanged Qual mode with LF true is skipped, as in IEZ.
            if (rbQualExtReference.Checked == true && OpMode == global::VD.WB.Qual && retVal == true) return;
            OpMode = global::VD.WB.Qual;
            if (IsEditingReference1 == true) return;
            if (IsNewReference == true) return;
            global::A.CD.VZ(OpMode);
        }

        private void KEZ(object sender, System.EventArgs e)
        {
        }

        private void YEZ(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Applies look, headers, formats and widths to a grid of at least 16 columns. Header texts
        /// and format strings come from WC.E lookups. When self is true the grid is made read-only
        /// and HEZ then clears the flag on each column. JEZ runs last so the colours follow the
        /// final read-only state.
        /// </summary>
        public void FEZ(DataGridView dgView,bool self)
        {
            // An empty grid is left untouched, so the formatting has to be applied again after
            // rows arrive.
            if (dgView.Rows.Count == 0) return;
            dgView.ScrollBars = ScrollBars.Both;
            dgView.Font = global::A.ID.BE;
            dgView.RowHeadersVisible = false;
            dgView.MultiSelect = false;
            dgView.EnableHeadersVisualStyles = false;
            dgView.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dgView.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dgView.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            dgView.Columns[0].HeaderText = global::A.WC.E(10478);
            dgView.Columns[1].HeaderText = global::A.WC.E(10497);
            dgView.Columns[2].HeaderText = global::A.WC.E(34100);
            dgView.Columns[3].HeaderText = global::A.WC.E(34141);
            dgView.Columns[4].HeaderText = global::A.WC.E(34186);
            dgView.Columns[5].HeaderText = global::A.WC.E(34193);
            dgView.Columns[6].HeaderText = global::A.WC.E(34198)+Environment.NewLine+global::A.WC.E(34215);
            dgView.Columns[7].HeaderText = global::A.WC.E(34232);
            dgView.Columns[8].HeaderText = global::A.WC.E(34243);
            dgView.Columns[9].HeaderText = global::A.WC.E(34254);
            dgView.Columns[10].HeaderText = global::A.WC.E(34261);
            dgView.Columns[11].HeaderText = global::A.WC.E(34268);
            dgView.Columns[12].HeaderText = global::A.WC.E(34287);
            dgView.Columns[13].HeaderText = global::A.WC.E(34300);
            dgView.Columns[14].HeaderText = global::A.WC.E(34307);
            dgView.Columns[15].HeaderText = global::A.WC.E(34328);
            dgView.Columns[3].DefaultCellStyle.Format = global::A.WC.E(34339);
            dgView.Columns[4].DefaultCellStyle.Format = global::A.WC.E(34339);
            dgView.Columns[5].DefaultCellStyle.Format = global::A.WC.E(10580);
            dgView.Columns[6].DefaultCellStyle.Format = global::A.WC.E(34339);
            dgView.Columns[7].DefaultCellStyle.Format = global::A.WC.E(10580);
            dgView.Columns[8].DefaultCellStyle.Format = global::A.WC.E(33761);
            dgView.Columns[9].DefaultCellStyle.Format = global::A.WC.E(33761);
            dgView.Columns[10].DefaultCellStyle.Format = global::A.WC.E(28581);
            dgView.Columns[11].DefaultCellStyle.Format = global::A.WC.E(28581);
            dgView.Columns[12].DefaultCellStyle.Format = global::A.WC.E(33761);
            dgView.Columns[13].DefaultCellStyle.Format = global::A.WC.E(34344);
            dgView.Columns[14].DefaultCellStyle.Format = global::A.WC.E(28581);
            dgView.Columns[15].DefaultCellStyle.Format = global::A.WC.E(34349);
            // The first two columns are 120 wide and all others are 60.
            dgView.Columns[0].Width = 3 * 40;
            dgView.Columns[1].Width = 3 * 40;
            dgView.Columns[2].Width = 3 * 20;
            dgView.Columns[3].Width = 3 * 20;
            dgView.Columns[4].Width = 3 * 20;
            dgView.Columns[5].Width = 3 * 20;
            dgView.Columns[6].Width = 3 * 20;
            dgView.Columns[7].Width = 3 * 20;
            dgView.Columns[8].Width = 3 * 20;
            dgView.Columns[9].Width = 3 * 20;
            dgView.Columns[10].Width = 3 * 20;
            dgView.Columns[11].Width = 3 * 20;
            dgView.Columns[12].Width = 3 * 20;
            dgView.Columns[13].Width = 3 * 20;
            dgView.Columns[14].Width = 3 * 20;
            dgView.Columns[15].Width = 3 * 20;
            // Header alignment is applied over dgReferenceComponents' columns, whatever grid is
            // passed in.
            foreach (DataGridViewColumn i in dgReferenceComponents.Columns)
            {
                i.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            dgView.ReadOnly = self;
            // Freezing column 0 keeps the name column visible while scrolling horizontally.
            dgView.Columns[0].Frozen = true;
            if (self == true) HEZ(dgView);
            JEZ(dgView);
        }

        /// <summary>
        /// Clears ReadOnly on columns 0 to 15 one by one. FEZ calls it after setting the grid-wide
        /// flag.
        /// </summary>
        private void HEZ(DataGridView dgView)
        {
            dgView.Columns[0].ReadOnly = false;
            dgView.Columns[1].ReadOnly = false;
            dgView.Columns[2].ReadOnly = false;
            dgView.Columns[3].ReadOnly = false;
            dgView.Columns[4].ReadOnly = false;
            dgView.Columns[5].ReadOnly = false;
            dgView.Columns[6].ReadOnly = false;
            dgView.Columns[7].ReadOnly = false;
            dgView.Columns[8].ReadOnly = false;
            dgView.Columns[9].ReadOnly = false;
            dgView.Columns[10].ReadOnly = false;
            dgView.Columns[11].ReadOnly = false;
            dgView.Columns[12].ReadOnly = false;
            dgView.Columns[13].ReadOnly = false;
            dgView.Columns[14].ReadOnly = false;
            dgView.Columns[15].ReadOnly = false;
        }

        public void UEZ()
        {
            dgReferenceComponents.ClearSelection();
        }

        public void NEZ(VD.AB retVal,VD.WB self)
        {

        }

        /// <summary>
        /// The grid is cleared first, so a null or empty list leaves it empty rather than showing
        /// old rows.
        /// </summary>
        public void CEZ()
        {
            ClearReferenceComponents(dgReferenceComponents);
            if (UIReferenceComponents == null) return;
            if (UIReferenceComponents.Count == 0) return;
            // With AutoGenerateColumns off, the grid keeps its own columns instead of making one
            // per list property.
            dgReferenceComponents.AutoGenerateColumns = false;
            var BS = new BindingSource();
            BS.DataSource = null;
            BS.DataSource = UIReferenceComponents;
            dgReferenceComponents.DataSource = BS;
        }

        private void QEZ(VD.WB self)
        {
        }

        /// <summary>
        /// Sets each row's text colour from the status ID.VE gives for the name in column 0. Rows
        /// with no name keep their current colour.
        /// </summary>
        public void OEZ(DataGridView dgView)
        {
            if (dgView.RowCount == 0)
            {
                return;
            }
            Color init = global::A.ID.ZE(global::VD.EI.Standby);
            foreach (DataGridViewRow row in dgView.Rows)
            {
                if (row.Cells[0].Value == null) continue;
                string i = row.Cells[0].Value.ToString();
                VD.EI retVal= global::A.ID.VE(i);
                Color dd = global::A.ID.ZE(retVal);
                row.DefaultCellStyle.ForeColor = dd;
            }
        }

        /// <summary>
        /// Marks empty cells in columns 4, 5 and 7 red. Cells that are filled are not reset, so red
        /// stays until another method recolours them.
        /// </summary>
        public void XEZ(DataGridView dgView)
        {
            if (dgView.RowCount == 0)
            {
                return;
            }
            foreach (DataGridViewRow row in dgView.Rows)
            {
                if (row.Cells[4].Value == null)
                {
                    row.Cells[4].Style.BackColor = Color.Red;
                }
                if (row.Cells[5].Value == null)
                {
                    row.Cells[5].Style.BackColor = Color.Red;
                }
                if (row.Cells[7].Value == null)
                {
                    row.Cells[7].Style.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Selects only the first row whose column-0 text matches, ignoring case, and leaves any
        /// other selection as it is.
        /// </summary>
        private void WEZ(DataGridView dgView, string to)
        {
            foreach (DataGridViewRow row in dgView.Rows)
            {
                if (row.Cells[0].Value.ToString().ToUpper() == to.ToUpper())
                {
                    row.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Compares each inner row's column-4 value with the rows above (C) and below (A). It turns
        /// green when the value lies strictly between them and yellow otherwise. A neighbour of
        /// zero or less drops out of the comparison. Example: C=5, M=7, A=9 gives green, and C=5,
        /// M=10, A=9 gives yellow.
        /// </summary>
        public void GEZ(DataGridView dgView)
        {
            if (dgView.RowCount == 0)
            {
                return;
            }
            // Column 0 of the first and last rows is coloured here and at the end, because the
            // loop only visits rows 1 to Count-2.
            dgView.Rows[0].Cells[0].Style.BackColor = global::A.ID.GridReadOnlyColor;
            for (int i = 1; i < dgView.Rows.Count-1; i += 1)
            {
                double C = Convert.ToDouble(dgView.Rows[i - 1].Cells[4].Value);
                double M = Convert.ToDouble(dgView.Rows[i].Cells[4].Value);
                double A = Convert.ToDouble(dgView.Rows[i+1].Cells[4].Value);
                dgView.Rows[i].Cells[0].Style.BackColor = global::A.ID.GridReadOnlyColor;
                if (Double.IsNaN(M) == true)
                {
                    continue;
                }
                // Rows whose own value is zero or less are not coloured at all.
                if (Double.IsNaN(M) == true || M<=0)
                {
                    continue;
                }
                if (Double.IsNaN(M) == false && Double.IsNaN(A) == false && Double.IsNaN(C)==false)
                {
                    // If both neighbours are zero or less, none of the branches applies and the
                    // cell keeps its colour.
                    if (C > 0 && A>0)
                    {
                        if (M > C && M < A)
                        {
                            dgView.Rows[i].Cells[4].Style.BackColor = Color.LightGreen;
                        } else
                        {
                            dgView.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                        }
                    } else if (C <= 0 && A > 0)
                    {
                        if (M < A)
                        {
                            dgView.Rows[i].Cells[4].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dgView.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                        }
                    } else if (C > 0 && A<=0)
                    {
                        if (M > C)
                        {
                            dgView.Rows[i].Cells[4].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dgView.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                        }
                    }
                    
                }
            }

            dgView.Rows[dgView.Rows.Count-1].Cells[0].Style.BackColor = global::A.ID.GridReadOnlyColor;
        }

        /// <summary>
        /// Colours every cell by its ReadOnly state, read-only or writable colour. Column 2 is
        /// skipped and keeps its current colour.
        /// </summary>
        public void JEZ(DataGridView dgView)
        {
            foreach (DataGridViewRow row in dgView.Rows)
            {
                foreach (DataGridViewCell i in row.Cells)
                {
                    if (i.ColumnIndex == 2) continue;
                    if (i.ReadOnly == true) 
                    {
                        i.Style.BackColor = global::A.ID.GridReadOnlyColor;
                        continue;                            
                    }
                    i.Style.BackColor = global::A.ID.GridWriteColor;
                }
            }
        }

        /// <summary>
        /// Scrolls so the first row matching the name, ignoring case, is at the top. With no match
        /// the position is unchanged.
        /// </summary>
        private void AEZ(DataGridView dgView, string to)
        {
            int index = -1;
            foreach (DataGridViewRow row in dgView.Rows)
            {
                if (row.Cells[0].Value.ToString().ToUpper() == to.ToUpper())
                {
                    index = row.Index;
                    break;
                }
            }
            if (index > -1)
            {
                // Setting FirstDisplayedScrollingRowIndex can throw for a row that cannot be
                // shown. The exception is written to the console, and the handler goes on to
                // select the row.
                try
                {
                    dgView.FirstDisplayedScrollingRowIndex = index;
                } catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }

        public void SEZ()
        {
        }

        /// <summary>
        /// Inserts into UIReferenceComponents while keeping it in ascending AverageRI order. A null
        /// list is left alone.
        /// </summary>
        public void PEZ(ComponentInfo forReference)
        {
            if (UIReferenceComponents == null) return;
            if (UIReferenceComponents.Count == 0)
            {
                UIReferenceComponents.Add(forReference);
                return;
            }
            if (UIReferenceComponents.Count == 1)
            {
                // With one item, equal values go after it and smaller ones before it, the same
                // rule as the general loop below.
                if (forReference.AverageRI >= UIReferenceComponents[0].AverageRI) UIReferenceComponents.Add(forReference);
                if (forReference.AverageRI < UIReferenceComponents[0].AverageRI) UIReferenceComponents.Insert(0, forReference);
                return; 
            }
            // R counts leading items whose AverageRI is not greater than the new one. Ties are
            // placed after existing equals. Example: [3, 5, 8] with 5 gives R=2, so the new item
            // goes before 8.
            int R = 0;
            foreach(ComponentInfo i in UIReferenceComponents)
            {
                if(i.AverageRI>forReference.AverageRI)
                {
                    break;
                }
                R += 1;
            }
            UIReferenceComponents.Insert(R, forReference);
        }

        /// <summary>
        /// Rebinds the grid to the list through a fresh BindingSource, so changes made directly to
        /// the list show up. Unlike CEZ, it binds even an empty list.
        /// </summary>
        public void MEZ()
        {
            var BS = new BindingSource();
            BS.DataSource = null;
            BS.DataSource = UIReferenceComponents;
            dgReferenceComponents.DataSource = BS;
        }

        /// <summary>
        /// Removes rows whose column-0 text equals rcName, ignoring case, then repaints the grid.
        /// </summary>
        public void VTZ(DataGridView dgTemp, string rcName)
        {
            foreach (DataGridViewRow i in dgTemp.Rows)
            {
                string str = i.Cells[0].Value.ToString();
                if (str.ToUpper() == rcName.ToUpper())
                {
                    dgTemp.Rows.RemoveAt(i.Index);
                }
            }
            dgTemp.Refresh();
        }

        public void ZTZ()
        {
            // Only a single selected row is removed. With zero or several selected, nothing
            // changes.
            int retrieved = dgReferenceComponents.SelectedRows.Count;
            if (retrieved == 0 || retrieved > 1)
            {
                return;
            }
            DataGridViewRow lastRow = dgReferenceComponents.SelectedRows[0];
            dgReferenceComponents.Rows.RemoveAt(lastRow.Index);
        }

        /// <summary>
        /// Writes theNumber into column 2 of the first row whose name matches. An empty name, NaN
        /// or a negative number is ignored, and zero is accepted.
        /// </summary>
        public void ETZ(string theRow, double theNumber)
        {
            if (string.IsNullOrEmpty(theRow) == true) { return; }
            if (double.IsNaN(theNumber) == true) return;
            if (theNumber < 0) return;
            if (dgReferenceComponents.RowCount == 0)
            {
                return; 
            }
            foreach (DataGridViewRow row in dgReferenceComponents.Rows)
            {
                string str = row.Cells[0].Value.ToString();
                if (str.ToUpper() == theRow.ToUpper())
                {
                    row.Cells[2].Value = theNumber;
                    // Refresh repaints the grid so the new value shows at once. The loop stops
                    // after the first match.
                    dgReferenceComponents.Refresh();
                    break;
                }
            }

        }

        /// <summary>
        /// A null name or an empty grid returns before VTZ is reached.
        /// </summary>
        public void TTZ(string name)
        {
            if (name == null) return;
            if (dgReferenceComponents.Rows.Count == 0) return;
            VTZ(dgReferenceComponents, name);
        }

        public void LTZ()
        {
            // Sorts the list ascending by AverageRI, the same order PEZ keeps on insert. List.Sort
            // is not stable, so items with equal AverageRI may swap places. The grid shows the new
            // order only once it is rebound, as MEZ does.
            UIReferenceComponents.Sort((left, right) => left.AverageRI.CompareTo(right.AverageRI));
        }
    }
}
