/*
 * Handles input on the MT settings form. It loads stored values into text boxes, check boxes,
 * combo boxes and the IZ grid, checks edits as they happen, and writes changed check boxes back.
 * QW runs the loaders, and each loader fills one control and stamps that control's Tag from a GC.T
 * constant. The event handlers return at once while T is set. Otherwise an accepted edit goes
 * through QG, WG or GG, which restamp the Tag, paint GZ with SaveChangesColor, set R and call BQZ,
 * and a rejected text edit goes to OG. AG later saves only the check boxes whose Tag matches its
 * comparison, and JG reports the errors gathered so far.
 */
namespace A
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using static global::VD;

    public sealed partial class MT : Form
    {
        /// <summary>
        /// Validates DE after an edit. The text must pass ID.M and parse as a double, and the
        /// result of comparing it with the GC.I bound must match the GC.T constant. Only then is
        /// the box accepted through QG; every other path falls through to the single OG call with
        /// the WC.E message.
        /// </summary>
        private void CX(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            TextBox textBox = this.DE;
            string text = textBox.Text;
            // The message is fetched before any test so that one OG call at the end can serve
            // every failure: ID.M false, text that does not parse, or a comparison that does not
            // match.
            string errorMessage = global::A.WC.E(0xf8eb);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(0x10060);
                // double.TryParse reads the text in the current culture, so the accepted decimal
                // separator follows the user's regional settings. On failure it leaves value at 0
                // and returns false, and the code reaches OG.
                if (double.TryParse(text, out value))
                {
                    // The left side is 1 when value is below the GC.I bound and 0 otherwise. The
                    // box is accepted only when that 1 or 0 equals the GC.T constant. For example,
                    // a value under the bound gives 1, so it passes only if the constant is 1.
                    if ((!(value >= global::A.GC.I(0x10068)) ? 1 : 0) == global::A.GC.T(0x10070))
                    {
                        this.QG(textBox);
                        return;
                    }
                }
            }
            this.OG(textBox, errorMessage);
        }

        /// <summary>
        /// Runs the same check as CX, applied to BE. Only the box read, the bound, the constant and
        /// the message differ between the two handlers.
        /// </summary>
        private void QX(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            TextBox textBox = this.BE;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(0xf97f);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(0x10074);
                if (double.TryParse(text, out value))
                {
                    if ((!(value >= global::A.GC.I(0x1007c)) ? 1 : 0) == global::A.GC.T(0x10084))
                    {
                        this.QG(textBox);
                        return;
                    }
                }
            }
            this.OG(textBox, errorMessage);
        }

        /// <summary>
        /// Validates NO against TK.L and TK.B, which are read again on every call. A change to
        /// those settings therefore applies at the next edit without reloading the form.
        /// </summary>
        private void WX(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            TextBox textBox = this.NO;
            string text = textBox.Text;
            double minimum = global::A.TK.L;
            double maximum = global::A.TK.B;
            // Both limits go through double.ToString, so the message shows them in the current
            // culture's number format between the WC.E pieces.
            string errorMessage = global::A.WC.E(0xfce2) + minimum.ToString() + global::A.WC.E(0xfd05) + maximum.ToString() + global::A.WC.E(0xfd10);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(0x100e0);
                if (double.TryParse(text, out value))
                {
                    // When value is at or above minimum, inRange holds if the "value above
                    // maximum" flag (1 or 0) equals the GC.T constant. Below minimum, the result
                    // comes only from a second constant. Trace: with minimum 0, maximum 10 and
                    // value 12, the flag is 1, so the box is accepted only if that constant is 1.
                    bool inRange = (value >= minimum) ? ((!(value <= maximum) ? 1 : 0) == global::A.GC.T(0x100e8)) : (global::A.GC.T(0x100ec) != 0);
                    if (inRange)
                    {
                        this.QG(textBox);
                        return;
                    }
                }
            }
            this.OG(textBox, errorMessage);
        }

        /// <summary>
        /// Reacts to a change of XE. If the box is checked and the File.Exists result for JE's path
        /// matches the GC.T constant, a message box is shown and Checked is reset from a constant.
        /// In that case the change is not recorded through WG.
        /// </summary>
        private void GX(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            CheckBox box = this.XE;
            if (box.Checked)
            {
                // File.Exists returns false for an empty, malformed or inaccessible path as well
                // as for a missing file, so all of these give the same result here.
                if ((File.Exists(this.JE.Text) ? 1 : 0) == global::A.GC.T(0x100f0))
                {
                    // The buttons and icon are int constants cast to the WinForms enums.
                    MessageBox.Show(global::A.WC.E(0xfd31), global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x100f4), (MessageBoxIcon) global::A.GC.T(0x100f8));
                    // The return stops this call from also marking the box changed through WG.
                    box.Checked = global::A.GC.T(0x100fc) != 0;
                    return;
                }
            }
            this.WG(box);
        }

        /// <summary>
        /// Toggles XE by code rather than by the box's own click. A checked box is set from one
        /// constant. An unchecked box is first put through the same file test as GX, which can show
        /// the message and leave the box unchanged.
        /// </summary>
        private void JX(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            CheckBox box = this.XE;
            if (box.Checked)
            {
                box.Checked = global::A.GC.T(0x10100) != 0;
            }
            else
            {
                // Inside this else branch Checked is false, so the test compares 0 with the GC.T
                // constant.
                if ((box.Checked ? 1 : 0) == global::A.GC.T(0x10104))
                {
                    if ((File.Exists(this.JE.Text) ? 1 : 0) == global::A.GC.T(0x10108))
                    {
                        MessageBox.Show(global::A.WC.E(0xfd31), global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x1010c), (MessageBoxIcon) global::A.GC.T(0x10110));
                        return;
                    }
                }
                box.Checked = global::A.GC.T(0x10114) != 0;
            }
        }

        /// <summary>
        /// Outside T, this handler marks its own check box changed through WG with no further
        /// checks; the five handlers that follow use the same pattern.
        /// </summary>
        private void AX(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.LU;
                this.WG(box);
            }
        }

        private void SX(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.AZ;
                this.WG(box);
            }
        }

        private void PX(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.OE;
                this.WG(box);
            }
        }

        private void MX(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.QE;
                this.WG(box);
            }
        }

        private void VW(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.CE;
                this.WG(box);
            }
        }

        private void ZW(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.RU;
                this.WG(box);
            }
        }

        private void EW(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does for VE what GX does for XE, but the guard compares MZ's text length with a GC.T
        /// constant instead of testing for a file. When they match and the box is checked, the
        /// message is shown and Checked is reset instead of being recorded.
        /// </summary>
        private void TW(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            CheckBox box = this.VE;
            if (box.Checked)
            {
                if (this.MZ.Text.Length == global::A.GC.T(0x10118))
                {
                    MessageBox.Show(global::A.WC.E(0xfda2), global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x1011c), (MessageBoxIcon) global::A.GC.T(0x10120));
                    box.Checked = global::A.GC.T(0x10124) != 0;
                    return;
                }
            }
            this.WG(box);
        }

        /// <summary>
        /// Does for VE what JX does for XE, with the MZ length test in place of the file test.
        /// </summary>
        private void LW(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            CheckBox box = this.VE;
            if (box.Checked)
            {
                box.Checked = global::A.GC.T(0x10128) != 0;
            }
            else
            {
                if ((box.Checked ? 1 : 0) == global::A.GC.T(0x1012c))
                {
                    if (this.MZ.Text.Length == global::A.GC.T(0x10130))
                    {
                        MessageBox.Show(global::A.WC.E(0xfda2), global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x10134), (MessageBoxIcon) global::A.GC.T(0x10138));
                        return;
                    }
                }
                box.Checked = global::A.GC.T(0x1013c) != 0;
            }
        }

        /// <summary>
        /// Applies TW's guard to TE, with EE's text length deciding whether checking the box is
        /// refused.
        /// </summary>
        private void BW(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.TE;
                if (box.Checked)
                {
                    if (this.EE.Text.Length == global::A.GC.T(0x10140))
                    {
                        MessageBox.Show(global::A.WC.E(0xfe11), global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x10144), (MessageBoxIcon) global::A.GC.T(0x10148));
                        box.Checked = global::A.GC.T(0x1014c) != 0;
                        return;
                    }
                }
                this.WG(box);
            }
        }

        /// <summary>
        /// Does for TE what JX does for XE, guarded by EE's text length.
        /// </summary>
        private void IW(object sender, EventArgs e)
        {
            if (this.T)
            {
                return;
            }
            CheckBox box = this.TE;
            if (box.Checked)
            {
                box.Checked = global::A.GC.T(0x10150) != 0;
            }
            else
            {
                if ((box.Checked ? 1 : 0) == global::A.GC.T(0x10154))
                {
                    if (this.EE.Text.Length == global::A.GC.T(0x10158))
                    {
                        MessageBox.Show(global::A.WC.E(0xfe11), global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x1015c), (MessageBoxIcon) global::A.GC.T(0x10160));
                        return;
                    }
                }
                box.Checked = global::A.GC.T(0x10164) != 0;
            }
        }

        /// <summary>
        /// After marking HO changed, enables NO only while HO is checked. NG sets up the same link
        /// when the form loads.
        /// </summary>
        private void RW(object sender, EventArgs e)
        {
            if (!this.T)
            {
                CheckBox box = this.HO;
                this.WG(box);
                this.NO.Enabled = box.Checked;
            }
        }

        /// <summary>
        /// Marks the ZE combo box changed. Any selection is accepted without validation.
        /// </summary>
        private void DW(object sender, EventArgs e)
        {
            if (!this.T)
            {
                ComboBox combo = this.ZE;
                this.GG(combo);
            }
        }

        /// <summary>
        /// Marks GL changed, then compares its upper-cased text with the WC.E entry that YG places
        /// first in the list. Picking that entry calls BJ and CD.AR with one pair of constants. Any
        /// other entry first resets the related fields through FG, then calls them with a second
        /// pair.
        /// </summary>
        private void KW(object sender, EventArgs e)
        {
            if (!this.T)
            {
                ComboBox combo = this.GL;
                this.GG(combo);
                // ToUpper uses the current culture, so this match ignores case the same way YG's
                // file-name match does.
                if (this.GL.Text.ToUpper() == global::A.WC.E(0x16ef))
                {
                    this.BJ(global::A.GC.T(0x10168) != 0);
                    global::A.CD.AR(global::A.GC.T(0x1016c) != 0);
                }
                else
                {
                    this.FG();
                    this.BJ(global::A.GC.T(0x10170) != 0);
                    global::A.CD.AR(global::A.GC.T(0x10174) != 0);
                }
            }
        }

        /// <summary>
        /// Rebinds IZ to SF.PhysicalProperties. The cached list is cleared and TQZ runs on the
        /// grid. SF.O is called when the list is null or its count matches a constant. The list is
        /// then cached again, HW binds it, UW formats it, FW sets BZ, and the grid's Tag is
        /// stamped.
        /// </summary>
        private void YW()
        {
            this._unknownsPhysicalProperties = null;
            this.TQZ(this.IZ);
            // Null is tested first so Count is never read on a null list; the null case takes its
            // result from a separate constant.
            if ((global::A.SF.PhysicalProperties == null) ? (global::A.GC.T(0x1017c) != 0) : (global::A.SF.PhysicalProperties.Count == global::A.GC.T(0x10178)))
            {
                global::A.SF.O(global::A.GC.T(0x10180) != 0);
            }
            // The list is read again after SF.O may have run, so whatever list that call left in
            // place is the one cached and bound.
            this._unknownsPhysicalProperties = global::A.SF.PhysicalProperties;
            this.HW();
            this.UW(global::A.GC.T(0x10184) != 0);
            this.FW();
            this.IZ.Tag = global::A.GC.T(0x10188);
        }

        private void FW()
        {
            this.BZ.Enabled = global::A.GC.T(0x1018c) != 0;
        }

        /// <summary>
        /// Binds the cached list to IZ through a new BindingSource. When the list is null, or its
        /// count matches the GC.T constant, the grid keeps whatever source it already had.
        /// </summary>
        private void HW()
        {
            if (this._unknownsPhysicalProperties == null)
            {
                return;
            }
            if (this._unknownsPhysicalProperties.Count == global::A.GC.T(0x10190))
            {
                return;
            }
            // AutoGenerateColumns is set before DataSource because the DataGridView builds its
            // columns when the source is assigned, and UW later addresses those columns by index.
            this.IZ.AutoGenerateColumns = global::A.GC.T(0x10194) != 0;
            BindingSource source = new BindingSource();
            source.DataSource = null;
            source.DataSource = this._unknownsPhysicalProperties;
            this.IZ.DataSource = source;
        }

        /// <summary>
        /// Formats IZ after binding. It sets scroll bars, font, header visibility and colours, and
        /// the selection colour. It then sets eight header texts, seven cell formats and eight
        /// widths by column index, aligns every header cell, applies readOnly to the whole grid and
        /// freezes one column. It returns without touching the grid when the row count matches a
        /// constant.
        /// </summary>
        private void UW(bool readOnly)
        {
            DataGridView grid = this.IZ;
            if (grid.Rows.Count == global::A.GC.T(0x10198))
            {
                return;
            }
            else
            {
                grid.ScrollBars = (ScrollBars) global::A.GC.T(0x1019c);
                grid.Font = global::A.ID.BE;
                grid.RowHeadersVisible = global::A.GC.T(0x101a0) != 0;
                grid.MultiSelect = global::A.GC.T(0x101a4) != 0;
                grid.EnableHeadersVisualStyles = global::A.GC.T(0x101a8) != 0;
                grid.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
                grid.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
                grid.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
                // Each column index comes from GC.T and must be below Columns.Count, or the
                // indexer throws ArgumentOutOfRangeException. The positions therefore depend on
                // the column order generated from the bound items.
                grid.Columns[global::A.GC.T(0x101ac)].HeaderText = global::A.WC.E(0x28ee);
                grid.Columns[global::A.GC.T(0x101b0)].HeaderText = global::A.WC.E(0x8591);
                grid.Columns[global::A.GC.T(0x101b4)].HeaderText = global::A.WC.E(0xe1b5);
                grid.Columns[global::A.GC.T(0x101b8)].HeaderText = global::A.WC.E(0xfe7a);
                grid.Columns[global::A.GC.T(0x101bc)].HeaderText = global::A.WC.E(0xfe7f);
                grid.Columns[global::A.GC.T(0x101c0)].HeaderText = global::A.WC.E(0xfe88);
                grid.Columns[global::A.GC.T(0x101c4)].HeaderText = global::A.WC.E(0x85ce);
                grid.Columns[global::A.GC.T(0x101c8)].HeaderText = global::A.WC.E(0x85d5);
                // A DataGridView applies a Format string only to cell values that implement
                // IFormattable, so these formats affect numeric or date columns and are ignored
                // for other types.
                grid.Columns[global::A.GC.T(0x101cc)].DefaultCellStyle.Format = global::A.WC.E(0x83e6);
                grid.Columns[global::A.GC.T(0x101d0)].DefaultCellStyle.Format = global::A.WC.E(0x8623);
                grid.Columns[global::A.GC.T(0x101d4)].DefaultCellStyle.Format = global::A.WC.E(0x8623);
                grid.Columns[global::A.GC.T(0x101d8)].DefaultCellStyle.Format = global::A.WC.E(0x83e6);
                grid.Columns[global::A.GC.T(0x101dc)].DefaultCellStyle.Format = global::A.WC.E(0x83e6);
                grid.Columns[global::A.GC.T(0x101e0)].DefaultCellStyle.Format = global::A.WC.E(0x6fa5);
                grid.Columns[global::A.GC.T(0x101e4)].DefaultCellStyle.Format = global::A.WC.E(0x6fa5);
                grid.Columns[global::A.GC.T(0x101e8)].Width = global::A.GC.T(0x101ec);
                grid.Columns[global::A.GC.T(0x101f0)].Width = global::A.GC.T(0x101f4);
                grid.Columns[global::A.GC.T(0x101f8)].Width = global::A.GC.T(0x101fc);
                grid.Columns[global::A.GC.T(0x10200)].Width = global::A.GC.T(0x10204);
                grid.Columns[global::A.GC.T(0x10208)].Width = global::A.GC.T(0x1020c);
                grid.Columns[global::A.GC.T(0x10210)].Width = global::A.GC.T(0x10214);
                grid.Columns[global::A.GC.T(0x10218)].Width = global::A.GC.T(0x1021c);
                grid.Columns[global::A.GC.T(0x10220)].Width = global::A.GC.T(0x10224);
                // Walks the columns with an explicit enumerator and disposes it if it implements
                // IDisposable, which is exactly what a foreach loop does.
                IEnumerator enumerator2 = grid.Columns.GetEnumerator();
                try {
                    while (enumerator2.MoveNext())
                    {
                        DataGridViewColumn column = (DataGridViewColumn) enumerator2.Current;
                        column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment) global::A.GC.T(0x10228);
                    }
                }
                finally {
                    IDisposable disposable = enumerator2 as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // ReadOnly is set before NW runs because NW colours each cell by its effective
                // ReadOnly. In WinForms that value is true when the grid, the column, the row or
                // the cell itself is read-only.
                grid.ReadOnly = readOnly;
                // When Frozen is set to true, WinForms also freezes every column displayed to the
                // left of this one.
                grid.Columns[global::A.GC.T(0x1022c)].Frozen = global::A.GC.T(0x10230) != 0;
                this.NW();
                return;
            }
        }

        /// <summary>
        /// Paints every cell of IZ with GridReadOnlyColor or GridWriteColor, depending on the
        /// cell's effective ReadOnly state. Rows and cells are visited with enumerators that are
        /// disposed as foreach would dispose them. NW must run again after any later read-only
        /// change, such as CW's, for the colours to stay correct.
        /// </summary>
        private void NW()
        {
            DataGridView grid = this.IZ;
            // The Rows collection includes the new-row placeholder when AllowUserToAddRows is on,
            // so that row is painted too.
            IEnumerator enumerator2 = ((IEnumerable) grid.Rows).GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    DataGridViewRow row = (DataGridViewRow) enumerator2.Current;
                    IEnumerator enumerator = ((IEnumerable) row.Cells).GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            DataGridViewCell cell = (DataGridViewCell) enumerator.Current;
                            if (cell.ReadOnly)
                            {
                                cell.Style.BackColor = global::A.ID.GridReadOnlyColor;
                            }
                            else
                            {
                                cell.Style.BackColor = global::A.ID.GridWriteColor;
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable2 = enumerator2 as IDisposable;
                if (disposable2 != null)
                {
                    disposable2.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets ReadOnly on eight columns, with both the indexes and the values taken from GC.T. It
        /// does not repaint the cells, so NW has to follow for the colours to reflect the change.
        /// </summary>
        private void CW()
        {
            DataGridView grid = this.IZ;
            grid.Columns[global::A.GC.T(0x10234)].ReadOnly = global::A.GC.T(0x10238) != 0;
            grid.Columns[global::A.GC.T(0x1023c)].ReadOnly = global::A.GC.T(0x10240) != 0;
            grid.Columns[global::A.GC.T(0x10244)].ReadOnly = global::A.GC.T(0x10248) != 0;
            grid.Columns[global::A.GC.T(0x1024c)].ReadOnly = global::A.GC.T(0x10250) != 0;
            grid.Columns[global::A.GC.T(0x10254)].ReadOnly = global::A.GC.T(0x10258) != 0;
            grid.Columns[global::A.GC.T(0x1025c)].ReadOnly = global::A.GC.T(0x10260) != 0;
            grid.Columns[global::A.GC.T(0x10264)].ReadOnly = global::A.GC.T(0x10268) != 0;
            grid.Columns[global::A.GC.T(0x1026c)].ReadOnly = global::A.GC.T(0x10270) != 0;
        }

        private void QW()
        {
            this.R = global::A.GC.T(0x10274) != 0;
            this.I = global::A.GC.T(0x10278) != 0;
            this.YW();
            this.OW();
            this.XW();
            this.WW();
            this.GW();
            this.JW();
            this.AW();
            this.SW();
            this.PW();
            this.VG();
            this.EG();
            this.TG();
            this.LG();
            this.BG();
            this.IG();
            this.RG();
            this.DG();
            this.KG();
            this.YG();
            this.LJ();
            this.HG();
            this.UG();
            this.CG();
            this.NG();
        }

        /// <summary>
        /// Shows AJ's value in OZ and stamps the Tag. None of the handlers here validate OZ, but JG
        /// still reports any error recorded on it.
        /// </summary>
        private void OW()
        {
            this.OZ.Text = this.AJ().ToString();
            this.OZ.Tag = global::A.GC.T(0x1027c);
        }

        /// <summary>
        /// Like the loaders that follow, copies one stored value into a control, then sets the
        /// control's Tag from a GC.T constant; AG compares against that Tag before saving.
        /// </summary>
        private void XW()
        {
            this.XE.Checked = global::A.TK.R;
            this.XE.Tag = global::A.GC.T(0x10280);
        }

        private void WW()
        {
            this.JE.Text = string.Empty;
            this.JE.Text = global::A.TK.F;
            this.JE.Tag = global::A.GC.T(0x10284);
        }

        private void GW()
        {
            this.LU.Checked = global::A.TK.D;
            this.LU.Tag = global::A.GC.T(0x10288);
        }

        private void JW()
        {
            this.AZ.Checked = global::A.TK.K;
            this.AZ.Tag = global::A.GC.T(0x1028c);
        }

        private void AW()
        {
            this.OE.Checked = this.SJ();
            this.OE.Tag = global::A.GC.T(0x10290);
        }

        private void SW()
        {
            this.QE.Checked = this.PJ();
            this.QE.Tag = global::A.GC.T(0x10294);
        }

        private void PW()
        {
            this.CE.Checked = this.MJ();
            this.CE.Tag = global::A.GC.T(0x10298);
        }

        private void VG()
        {
            this.RU.Checked = this.VA();
            this.RU.Tag = global::A.GC.T(0x1029c);
        }

        private void ZG()
        {
        }

        private void EG()
        {
            this.VE.Checked = this.RA();
            this.VE.Tag = global::A.GC.T(0x102a0);
        }

        private void TG()
        {
            this.MZ.Text = string.Empty;
            this.MZ.Text = this.DA().ToString();
            this.MZ.Tag = global::A.GC.T(0x102a4);
        }

        private void LG()
        {
            this.TE.Checked = this.LA();
            this.TE.Tag = global::A.GC.T(0x102a8);
        }

        private void BG()
        {
            this.EE.Text = string.Empty;
            this.EE.Text = this.BA().ToString();
            this.EE.Tag = global::A.GC.T(0x102ac);
        }

        /// <summary>
        /// Selects the ZE entry for IA's value, which is cast to int and used directly as the list
        /// index. A value outside the range bounded by two GC.T constants is replaced by a fixed
        /// index, because ComboBox.SelectedIndex throws for a position the list lacks.
        /// </summary>
        private void IG()
        {
            II label = this.IA();
            // Below the lower bound the result comes from a third constant; otherwise the value is
            // rejected only when it exceeds the upper bound. If the bounds were 0 and 3, a value
            // of 5 would take the fixed index and a value of 2 would select item 2.
            if (((int) label < global::A.GC.T(0x102b0)) ? (global::A.GC.T(0x102b8) != 0) : ((int) label > global::A.GC.T(0x102b4)))
            {
                this.ZE.SelectedIndex = global::A.GC.T(0x102bc);
            }
            else
            {
                this.ZE.SelectedIndex = (int) label;
            }
            this.ZE.Tag = global::A.GC.T(0x102c0);
        }

        private void RG()
        {
            this.FE.Text = this.ZA().ToString();
            this.FE.Tag = global::A.GC.T(0x102c4);
        }

        private void DG()
        {
            this.DE.Text = this.EA().ToString();
            this.DE.Tag = global::A.GC.T(0x102c8);
        }

        private void KG()
        {
            this.BE.Text = string.Empty;
            this.BE.Text = this.TA().ToString();
            this.BE.Tag = global::A.GC.T(0x102cc);
        }

        /// <summary>
        /// Fills GL with the WC.E entry first, followed by every name from CD.NU, and selects the
        /// name that equals KA's value ignoring case. If CD.NU returns null, or a list whose count
        /// matches a constant, the method returns before clearing GL. GL then keeps its earlier
        /// items and selection, although its Tag has already been stamped.
        /// </summary>
        private void YG()
        {
            this.GL.Tag = global::A.GC.T(0x102d0);
            string hexFileName = this.KA();
            List<string> hexFilesList = global::A.CD.NU();
            if (hexFilesList == null)
            {
                return;
            }
            if (hexFilesList.Count == global::A.GC.T(0x102d4))
            {
                return;
            }
            this.GL.Items.Clear();
            // index is the position to select and keeps its starting constant when no name
            // matches. idx follows the position of the item being added, counted after the leading
            // entry.
            int index = global::A.GC.T(0x102d8);
            int idx = global::A.GC.T(0x102dc);
            this.GL.Items.Add(global::A.WC.E(0x16ef));
            using (List<string>.Enumerator enumerator = hexFilesList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string s = enumerator.Current;
                    // idx is advanced before the name is added, so at the comparison it holds that
                    // name's position in the list.
                    idx += global::A.GC.T(0x102e0);
                    this.GL.Items.Add(s);
                    // Each match overwrites index, so when names repeat the last one is selected.
                    // The comparison needs KA to return a non-null name, since ToUpper is called
                    // on it.
                    if (s.ToUpper() == hexFileName.ToUpper())
                    {
                        index = idx;
                    }
                }
            }
            this.GL.SelectedIndex = index;
        }

        /// <summary>
        /// Resets FE, DE, BE and EE to fixed WC.E texts and MZ to
        /// PL.DefaultNormalizeUnknownsThreshold, then sets TE, VE and ZE from constants.
        /// </summary>
        private void FG()
        {
            this.FE.Text = global::A.WC.E(0xfe91);
            this.DE.Text = global::A.WC.E(0xfe98);
            this.BE.Text = global::A.WC.E(0xfe98);
            this.EE.Text = global::A.WC.E(0xfe9b);
            this.MZ.Text = global::A.PL.DefaultNormalizeUnknownsThreshold.ToString();
            this.TE.Checked = global::A.GC.T(0x102e4) != 0;
            this.VE.Checked = global::A.GC.T(0x102e8) != 0;
            this.ZE.SelectedIndex = global::A.GC.T(0x102ec);
        }

        /// <summary>
        /// Shows TK.U in AQ. AQ, like GQ in UG, is loaded here, but none of the handlers here
        /// validate it; JG still lists any error recorded on it.
        /// </summary>
        private void HG()
        {
            this.AQ.Text = global::A.TK.U.ToString();
            this.AQ.Tag = global::A.GC.T(0x102f0);
        }

        private void UG()
        {
            this.GQ.Text = global::A.TK.N.ToString();
            this.GQ.Tag = global::A.GC.T(0x102f4);
        }

        /// <summary>
        /// Loads NO and enables it from TK.Y, matching what RW does when HO changes.
        /// </summary>
        private void NG()
        {
            this.NO.Text = global::A.TK.C.ToString();
            this.NO.Tag = global::A.GC.T(0x102f8);
            this.NO.Enabled = global::A.TK.Y;
        }

        /// <summary>
        /// Checks HO from TK.Y, the same setting NG uses to enable NO, so the two controls agree
        /// after loading.
        /// </summary>
        private void CG()
        {
            this.HO.Checked = global::A.TK.Y;
            this.HO.Tag = global::A.GC.T(0x102fc);
        }

        /// <summary>
        /// Accepts a text box edit. LQZ runs on the box, the box's Tag gets a GC.T value, GZ turns
        /// SaveChangesColor, R is set from a constant and BQZ is called. OG is the failure path for
        /// the same validators.
        /// </summary>
        private void QG(TextBox textBox)
        {
            this.LQZ(textBox);
            textBox.Tag = global::A.GC.T(0x10300);
            this.GZ.BackColor = global::A.RB.SaveChangesColor;
            this.R = global::A.GC.T(0x10304) != 0;
            this.BQZ();
        }

        /// <summary>
        /// Performs the same acceptance step for a grid, without the LQZ call.
        /// </summary>
        private void QG(DataGridView grid)
        {
            grid.Tag = global::A.GC.T(0x10308);
            this.GZ.BackColor = global::A.RB.SaveChangesColor;
            this.R = global::A.GC.T(0x1030c) != 0;
            this.BQZ();
        }

        /// <summary>
        /// Records message against the box through WZ.SetError and paints the box
        /// BadTextBoxBackColor. JG later reads this text back through WZ.GetError to build its
        /// summary.
        /// </summary>
        private void OG(TextBox textBox, string message)
        {
            this.WZ.SetError(textBox, message);
            textBox.BackColor = global::A.RB.BadTextBoxBackColor;
        }

        /// <summary>
        /// Paints the same ten text boxes that JG checks, in the same order, with a single colour.
        /// </summary>
        private void XG(Color color)
        {
            this.OZ.BackColor = color;
            this.FE.BackColor = color;
            this.DE.BackColor = color;
            this.BE.BackColor = color;
            this.EE.BackColor = color;
            this.MZ.BackColor = color;
            this.JE.BackColor = color;
            this.AQ.BackColor = color;
            this.GQ.BackColor = color;
            this.NO.BackColor = color;
        }

        /// <summary>
        /// Does for a check box what QG does for a text box: stamps the Tag, colours GZ, sets R and
        /// calls BQZ.
        /// </summary>
        private void WG(CheckBox checkBox)
        {
            checkBox.Tag = global::A.GC.T(0x10310);
            this.GZ.BackColor = global::A.RB.SaveChangesColor;
            this.R = global::A.GC.T(0x10314) != 0;
            this.BQZ();
        }

        /// <summary>
        /// Does the same for a combo box.
        /// </summary>
        private void GG(ComboBox comboBox)
        {
            comboBox.Tag = global::A.GC.T(0x10318);
            this.GZ.BackColor = global::A.RB.SaveChangesColor;
            this.R = global::A.GC.T(0x1031c) != 0;
            this.BQZ();
        }

        /// <summary>
        /// Gathers the error text of each of the ten text boxes whose error length exceeds a
        /// constant into one numbered message, shown in a single box. Each error found raises idx
        /// by a constant and is prefixed with that number and a WC.E separator. If only DE and NO
        /// had errors, with idx starting at 0 and stepping by 1, the message would hold entries 1
        /// and 2.
        /// </summary>
        private void JG()
        {
            // The header is followed by a blank line, and each entry adds another, so entries
            // appear separated by empty lines.
            string message = global::A.WC.E(0xfea2) + Environment.NewLine + Environment.NewLine;
            int idx = global::A.GC.T(0x10320);
            TextBox ctrl = this.OZ;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x10324))
            {
                idx += global::A.GC.T(0x10328);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.FE;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x10348))
            {
                idx += global::A.GC.T(0x1034c);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.DE;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x1036c))
            {
                idx += global::A.GC.T(0x10370);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.BE;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x10390))
            {
                idx += global::A.GC.T(0x10394);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.EE;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x103b4))
            {
                idx += global::A.GC.T(0x103b8);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.MZ;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x103d8))
            {
                idx += global::A.GC.T(0x103dc);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.JE;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x103fc))
            {
                idx += global::A.GC.T(0x10400);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.AQ;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x10420))
            {
                idx += global::A.GC.T(0x10424);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.GQ;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x10444))
            {
                idx += global::A.GC.T(0x10448);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            ctrl = this.NO;
            if (this.WZ.GetError(ctrl).Length > global::A.GC.T(0x10468))
            {
                idx += global::A.GC.T(0x1046c);
                message = message + idx.ToString() + global::A.WC.E(0xff58) + this.WZ.GetError(ctrl) + Environment.NewLine + Environment.NewLine;
            }
            // idx is tested rather than message because message is never empty once the header and
            // line breaks are added.
            if (idx == global::A.GC.T(0x1048c))
            {
                return;
            }
            MessageBox.Show(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons) global::A.GC.T(0x10490), (MessageBoxIcon) global::A.GC.T(0x10494));
        }

        /// <summary>
        /// Writes back each check box whose Tag equals the constant compared here. Checked is
        /// stored either in a TK property or by passing it to a method, and the Tag is then
        /// restamped. (int)box.Tag unboxes the Tag, so every box listed must hold an int Tag from
        /// QW's loaders or WG; a null Tag or one of another type throws.
        /// </summary>
        private void AG()
        {
            CheckBox box = this.XE;
            // Each box has its own comparison and reset constants, and its Tag is restamped only
            // after its own value has been stored.
            if (((int) box.Tag) == global::A.GC.T(0x10498))
            {
                global::A.TK.R = box.Checked;
                box.Tag = global::A.GC.T(0x1049c);
            }
            box = this.LU;
            if (((int) box.Tag) == global::A.GC.T(0x104a0))
            {
                global::A.TK.D = box.Checked;
                box.Tag = global::A.GC.T(0x104a4);
            }
            box = this.AZ;
            if (((int) box.Tag) == global::A.GC.T(0x104a8))
            {
                global::A.TK.K = box.Checked;
                box.Tag = global::A.GC.T(0x104ac);
            }
            box = this.OE;
            if (((int) box.Tag) == global::A.GC.T(0x104b0))
            {
                this.KJ(box.Checked);
                box.Tag = global::A.GC.T(0x104b4);
            }
            box = this.QE;
            if (((int) box.Tag) == global::A.GC.T(0x104b8))
            {
                this.DJ(box.Checked);
                box.Tag = global::A.GC.T(0x104bc);
            }
            box = this.CE;
            if (((int) box.Tag) == global::A.GC.T(0x104c0))
            {
                this.YJ(box.Checked);
                box.Tag = global::A.GC.T(0x104c4);
            }
            box = this.RU;
            if (((int) box.Tag) == global::A.GC.T(0x104c8))
            {
                this.FJ(box.Checked);
                box.Tag = global::A.GC.T(0x104cc);
            }
            box = this.VE;
            if (((int) box.Tag) == global::A.GC.T(0x104d0))
            {
                this.CJ(box.Checked);
                box.Tag = global::A.GC.T(0x104d4);
            }
            box = this.TE;
            if (((int) box.Tag) == global::A.GC.T(0x104d8))
            {
                this.HJ(box.Checked);
                box.Tag = global::A.GC.T(0x104dc);
            }
            box = this.HO;
            if (((int) box.Tag) == global::A.GC.T(0x104e0))
            {
                global::A.TK.Y = box.Checked;
                box.Tag = global::A.GC.T(0x104e4);
                // After TK.Y is stored, B is assigned from a constant in two cases. The first is
                // when CD.QY is true and CD.JY's 1-or-0 result matches one constant. The second is
                // when CD.QY is false and another constant is non-zero. In every other case B is
                // left unchanged.
                if (global::A.CD.QY() ? ((global::A.CD.JY() ? 1 : 0) == global::A.GC.T(0x104e8)) : (global::A.GC.T(0x104ec) != 0))
                {
                    this.B = global::A.GC.T(0x104f0) != 0;
                }
            }
        }
    }
}
