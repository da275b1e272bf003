/*
 * Fills, lays out and restyles the result grids on the XT form, and handles their events. Each
 * fill method clears old rows, reads a list from a static source (IC.S, S.CoelutingComponents or
 * S.Outliers) or from the items passed in, and adds one row per entry. All but PBZ then add one
 * closing row of values computed over the whole list. A separate layout method per grid sets font,
 * colors, headers, formats, widths and visibility, but stops early based on the row count, so its
 * effect depends on whether the fill ran first. The coloring methods restyle rows already present,
 * and the small handlers pass a grid to ID.B, forward a parsed cell value to CD.BI, or copy
 * EU.Checked into MD.E.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        /// <summary>
        /// Fills the main component grid from global::DragonIIDHA.Reporting.IC.S(), one row per component, then appends a totals
        /// row. If the list is null or empty, it returns before the totals row, so the grid is left
        /// without one.
        /// </summary>
        public void XBZ()
        {
            DataGridView dataGridView = GR;
            // The clear happens before the null and empty checks, so those early returns leave the
            // grid as the clear left it. Without the clear, repeated calls would append a second
            // copy of every row.
            if (dataGridView.Rows.Count > global::A.GC.T(40168))
            {
                dataGridView.Rows.Clear();
            }
            // IC.S is called once and only this list is walked. The closing row's values come from
            // separate IC calls (P, M, VZ, ZZ, EZ, TZ) and are not summed here from the list.
            System.Collections.Generic.List<IC> list = global::DragonIIDHA.Reporting.IC.S();
            if (list == null)
            {
                return;
            }
            if (list.Count == global::A.GC.T(40172))
            {
                return;
            }
            foreach (IC current in list)
            {
                // Rows.Add raises RowCount, so each following write reaches the new row through
                // RowCount minus a GC.T offset, re-evaluated on every line. Adding another row
                // between these writes would shift which row they hit.
                dataGridView.Rows.Add();
                // Fields are stored as raw values in the columns given by each GC.T call, so how
                // numbers look depends on the column Format strings that GBZ sets.
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40176)].Cells[global::A.GC.T(40180)].Value = current.Name;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40184)].Cells[global::A.GC.T(40188)].Value = current.Group;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40192)].Cells[global::A.GC.T(40196)].Value = current.RetentionTime;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40200)].Cells[global::A.GC.T(40204)].Value = current.RI;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40208)].Cells[global::A.GC.T(40212)].Value = current.Area;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40216)].Cells[global::A.GC.T(40220)].Value = current.MassPercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40224)].Cells[global::A.GC.T(40228)].Value = current.OxygenMassPercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40232)].Cells[global::A.GC.T(40236)].Value = current.VolumePercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40240)].Cells[global::A.GC.T(40244)].Value = current.OxygenVolumePercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40248)].Cells[global::A.GC.T(40252)].Value = current.MolePercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40256)].Cells[global::A.GC.T(40260)].Value = current.OxygenMolePercent;
                // The fore color is ZE of one fixed VD.EI value cast from GC.T, not of the
                // component's Group, so every row gets the same color here. VIZ is the method that
                // colors rows by their group text.
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40264)].DefaultCellStyle.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(40268));
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40272)].DefaultCellStyle.BackColor = global::A.ID.GridReadOnlyColor;
            }
            // One more row follows the loop. Its first cell gets the WC.E(34926) text, which EIZ,
            // RIZ and DIZ also write into their closing rows.
            dataGridView.Rows.Add();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40276)].Cells[global::A.GC.T(40280)].Value = global::A.WC.E(34926);
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40284)].Cells[global::A.GC.T(40288)].Value = global::DragonIIDHA.Reporting.IC.P();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40292)].Cells[global::A.GC.T(40296)].Value = global::DragonIIDHA.Reporting.IC.M();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40300)].Cells[global::A.GC.T(40304)].Value = global::DragonIIDHA.Reporting.IC.VZ();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40308)].Cells[global::A.GC.T(40312)].Value = global::DragonIIDHA.Reporting.IC.ZZ();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40316)].Cells[global::A.GC.T(40320)].Value = global::DragonIIDHA.Reporting.IC.EZ();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40324)].Cells[global::A.GC.T(40328)].Value = global::DragonIIDHA.Reporting.IC.TZ();
        }

        /// <summary>
        /// Resets the fore color of every row in GR to ZE of a fixed VD.EI value, overwriting any
        /// per-group colors, the closing row included. It exits when Rows.Count equals the GC.T
        /// value.
        /// </summary>
        public void WBZ()
        {
            DataGridView dataGridView = GR;
            if (dataGridView.Rows.Count == global::A.GC.T(40332))
            {
                return;
            }
            foreach (DataGridViewRow dataGridViewRow in dataGridView.Rows)
            {
                dataGridViewRow.DefaultCellStyle.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(40336));
            }
        }

        /// <summary>
        /// Applies GR's layout: scroll bars, font, header and selection colors, header texts,
        /// number formats, widths, header alignment, column visibility and read-only state. It
        /// returns untouched when Rows.Count equals the GC.T value, so whether it runs depends on
        /// the rows XBZ has added.
        /// </summary>
        public void GBZ()
        {
            DataGridView dataGridView = GR;
            if (dataGridView.Rows.Count == global::A.GC.T(40340))
            {
                return;
            }
            // ID.A is read once, and its integer is appended to the WC.E(10585) text to build the
            // format shared by six columns below. For example, if ID.A returned 3, each of those
            // columns would get that text followed by "3".
            int num = global::A.ID.A();
            dataGridView.ScrollBars = (ScrollBars)global::A.GC.T(40344);
            dataGridView.Font = global::A.ID.BE;
            // Boolean settings are taken as GC.T(...) != 0, so any nonzero value turns the
            // property on.
            dataGridView.RowHeadersVisible = global::A.GC.T(40348) != 0;
            dataGridView.MultiSelect = (global::A.GC.T(40352) != 0);
            dataGridView.EnableHeadersVisualStyles = (global::A.GC.T(40356) != 0);
            // Column and row headers share GridWriteColor, while XBZ gives data rows
            // GridReadOnlyColor.
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            dataGridView.Columns[global::A.GC.T(40360)].HeaderText = global::A.WC.E(10478);
            dataGridView.Columns[global::A.GC.T(40364)].HeaderText = global::A.WC.E(10497);
            dataGridView.Columns[global::A.GC.T(40368)].HeaderText = global::A.WC.E(10508);
            dataGridView.Columns[global::A.GC.T(40372)].HeaderText = global::A.WC.E(34876);
            dataGridView.Columns[global::A.GC.T(40376)].HeaderText = global::A.WC.E(34907);
            dataGridView.Columns[global::A.GC.T(40380)].HeaderText = global::A.WC.E(10537);
            dataGridView.Columns[global::A.GC.T(40384)].HeaderText = global::A.WC.E(34937);
            dataGridView.Columns[global::A.GC.T(40388)].HeaderText = global::A.WC.E(34964);
            dataGridView.Columns[global::A.GC.T(40392)].HeaderText = global::A.WC.E(34975);
            dataGridView.Columns[global::A.GC.T(40396)].HeaderText = global::A.WC.E(10567);
            dataGridView.Columns[global::A.GC.T(40400)].HeaderText = global::A.WC.E(35000);
            // The first three formats come from separate WC.E texts; the next six all use the
            // string built from ID.A.
            dataGridView.Columns[global::A.GC.T(40404)].DefaultCellStyle.Format = global::A.WC.E(10580);
            dataGridView.Columns[global::A.GC.T(40408)].DefaultCellStyle.Format = global::A.WC.E(34339);
            dataGridView.Columns[global::A.GC.T(40412)].DefaultCellStyle.Format = global::A.WC.E(33766);
            dataGridView.Columns[global::A.GC.T(40416)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40420)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40424)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40428)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40432)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40436)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40440)].Width = global::A.GC.T(40444);
            dataGridView.Columns[global::A.GC.T(40448)].Width = global::A.GC.T(40452);
            dataGridView.Columns[global::A.GC.T(40456)].Width = global::A.GC.T(40460);
            dataGridView.Columns[global::A.GC.T(40464)].Width = global::A.GC.T(40468);
            dataGridView.Columns[global::A.GC.T(40472)].Width = global::A.GC.T(40476);
            dataGridView.Columns[global::A.GC.T(40480)].Width = global::A.GC.T(40484);
            dataGridView.Columns[global::A.GC.T(40488)].Width = global::A.GC.T(40492);
            dataGridView.Columns[global::A.GC.T(40496)].Width = global::A.GC.T(40500);
            dataGridView.Columns[global::A.GC.T(40504)].Width = global::A.GC.T(40508);
            dataGridView.Columns[global::A.GC.T(40512)].Width = global::A.GC.T(40516);
            dataGridView.Columns[global::A.GC.T(40520)].Width = global::A.GC.T(40524);
            // Every header cell gets the same alignment, cast from a GC.T value to
            // DataGridViewContentAlignment.
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
            {
                dataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::A.GC.T(40528);
            }
            // All columns first get one shared visibility value, and the eleven lines below then
            // override particular columns. The overrides must stay after this loop, or the loop
            // would erase them.
            foreach (DataGridViewColumn dataGridViewColumn2 in dataGridView.Columns)
            {
                dataGridViewColumn2.Visible = (global::A.GC.T(40532) != 0);
            }
            dataGridView.Columns[global::A.GC.T(40536)].Visible = (global::A.GC.T(40540) != 0);
            dataGridView.Columns[global::A.GC.T(40544)].Visible = (global::A.GC.T(40548) != 0);
            dataGridView.Columns[global::A.GC.T(40552)].Visible = (global::A.GC.T(40556) != 0);
            dataGridView.Columns[global::A.GC.T(40560)].Visible = (global::A.GC.T(40564) != 0);
            dataGridView.Columns[global::A.GC.T(40568)].Visible = (global::A.GC.T(40572) != 0);
            dataGridView.Columns[global::A.GC.T(40576)].Visible = (global::A.GC.T(40580) != 0);
            dataGridView.Columns[global::A.GC.T(40584)].Visible = (global::A.GC.T(40588) != 0);
            dataGridView.Columns[global::A.GC.T(40592)].Visible = (global::A.GC.T(40596) != 0);
            dataGridView.Columns[global::A.GC.T(40600)].Visible = (global::A.GC.T(40604) != 0);
            dataGridView.Columns[global::A.GC.T(40608)].Visible = (global::A.GC.T(40612) != 0);
            dataGridView.Columns[global::A.GC.T(40616)].Visible = (global::A.GC.T(40620) != 0);
            // ReadOnly is set last and covers the whole grid, including the closing row.
            dataGridView.ReadOnly = (global::A.GC.T(40624) != 0);
        }

        /// <summary>
        /// Event handler that passes GR to ID.B. The same one-line pattern repeats below for FU,
        /// OU, BD, OK and AK.
        /// </summary>
        private void JBZ(object sender, EventArgs e)
        {
            global::A.ID.B(GR);
        }

        /// <summary>
        /// Cell handler for FU. It ignores rows whose index is below the GC.T bound, reads one cell
        /// of the clicked row and parses it as a double. On success it passes the number to CD.BI
        /// and sets that row's Selected state.
        /// </summary>
        private void ABZ(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < global::A.GC.T(40628))
            {
                return;
            }
            // num and num2 start from GC.I values, but num2 is the out argument of TryParse, so
            // its start value is overwritten either way. num changes only when the parse succeeds.
            double num = global::A.GC.I(40632);
            double num2 = global::A.GC.I(40640);
            // An empty cell ends the handler before ToString could be called on a null Value.
            if (FU.Rows[e.RowIndex].Cells[global::A.GC.T(40648)].Value == null)
            {
                return;
            }
            // TryParse uses the current culture's number format, so text written with another
            // culture's separators may be rejected or read as a different number.
            if (System.Double.TryParse(FU.Rows[e.RowIndex].Cells[global::A.GC.T(40652)].Value.ToString(), out num2))
            {
                num = num2;
                global::A.CD.BI(num);
                FU.Rows[e.RowIndex].Selected = (global::A.GC.T(40656) != 0);
            }
        }

        /// <summary>
        /// Selection handler for FU that tints the selection with the color of the selected row's
        /// group.
        /// </summary>
        private void SBZ(object sender, EventArgs e)
        {
            int count = FU.SelectedRows.Count;
            // When nothing is selected, whether to return comes from GC.T(40664). Otherwise the
            // handler returns when the count of selected rows exceeds GC.T(40660).
            if ((count == 0 ? global::A.GC.T(40664) : (count > global::A.GC.T(40660) ? 1 : 0)) != 0)
            {
                return;
            }
            // The row is captured before its Selected state changes, because the change can drop
            // it from SelectedRows. Its Index still locates it in FU.Rows afterwards.
            DataGridViewRow dataGridViewRow = FU.SelectedRows[global::A.GC.T(40668)];
            dataGridViewRow.Selected = (global::A.GC.T(40672) != 0);
            // The group text is mapped by ID.VE to a VD.EI value and then by ID.ZE to a color, the
            // same path VIZ uses for fore colors.
            VD.EI group = global::A.ID.VE(FU.Rows[dataGridViewRow.Index].Cells[global::A.GC.T(40680)].Value.ToString());
            Color color = global::A.ID.ZE(group);
            // Only the grid-wide selection colors change, giving white text on the group color.
            // Normal row colors stay as they are.
            FU.DefaultCellStyle.SelectionBackColor = color;
            FU.DefaultCellStyle.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// Refills FU from S.CoelutingComponents with name, group and retention time per entry.
        /// Unlike XBZ and EIZ, it adds no closing row.
        /// </summary>
        public void PBZ()
        {
            DataGridView dataGridView = FU;
            if (dataGridView.Rows.Count > global::A.GC.T(40684))
            {
                dataGridView.Rows.Clear();
            }
            // A null list and an empty list both end the method with no rows added.
            System.Collections.Generic.List<BasicComponentResult> coelutingComponents = global::A.S.CoelutingComponents;
            if (coelutingComponents == null)
            {
                return;
            }
            if (coelutingComponents.Count == global::A.GC.T(40688))
            {
                return;
            }
            foreach (BasicComponentResult current in coelutingComponents)
            {
                dataGridView.Rows.Add();
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40692)].Cells[global::A.GC.T(40696)].Value = current.Name;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40700)].Cells[global::A.GC.T(40704)].Value = current.Group;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40708)].Cells[global::A.GC.T(40712)].Value = current.RetentionTime;
            }
        }

        /// <summary>
        /// Layout for FU following GBZ's steps, but with three headers, one format, three widths
        /// and no visibility changes. It also skips everything when Rows.Count equals the GC.T
        /// value.
        /// </summary>
        public void MBZ()
        {
            DataGridView dataGridView = FU;
            if (dataGridView.Rows.Count == global::A.GC.T(40716))
            {
                return;
            }
            dataGridView.ScrollBars = (ScrollBars)global::A.GC.T(40720);
            dataGridView.Font = global::A.ID.BE;
            dataGridView.RowHeadersVisible = global::A.GC.T(40724) != 0;
            dataGridView.MultiSelect = (global::A.GC.T(40728) != 0);
            dataGridView.EnableHeadersVisualStyles = (global::A.GC.T(40732) != 0);
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            // SBZ overwrites this SelectionBackColor with a group color whenever the FU selection
            // changes.
            dataGridView.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            dataGridView.Columns[global::A.GC.T(40736)].HeaderText = global::A.WC.E(10478);
            dataGridView.Columns[global::A.GC.T(40740)].HeaderText = global::A.WC.E(10497);
            dataGridView.Columns[global::A.GC.T(40744)].HeaderText = global::A.WC.E(10508);
            dataGridView.Columns[global::A.GC.T(40748)].DefaultCellStyle.Format = global::A.WC.E(10580);
            dataGridView.Columns[global::A.GC.T(40752)].Width = global::A.GC.T(40756);
            dataGridView.Columns[global::A.GC.T(40760)].Width = global::A.GC.T(40764);
            dataGridView.Columns[global::A.GC.T(40768)].Width = global::A.GC.T(40772);
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
            {
                dataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::A.GC.T(40776);
            }
            dataGridView.ReadOnly = (global::A.GC.T(40780) != 0);
        }

        /// <summary>
        /// Colors each row of the grid passed in by the group text in one of its cells, using ID.VE
        /// and then ID.ZE. Rows whose cell is null keep their current fore color.
        /// </summary>
        public void VIZ(DataGridView grid)
        {
            if (grid.RowCount == global::A.GC.T(40784))
            {
                return;
            }
            foreach (DataGridViewRow current in grid.Rows)
            {
                // Skipping null cells keeps ToString from being called on a null Value.
                if (current.Cells[global::A.GC.T(40792)].Value == null)
                {
                    continue;
                }
                string @string = current.Cells[global::A.GC.T(40796)].Value.ToString();
                VD.EI group = global::A.ID.VE(@string);
                Color color2 = global::A.ID.ZE(group);
                current.DefaultCellStyle.ForeColor = color2;
            }
        }

        private void ZIZ(object sender, EventArgs e)
        {
            global::A.ID.B(FU);
        }

        /// <summary>
        /// Refills OU from S.Outliers. Each outlier gives name, CAS, group, retention time,
        /// category and its mass, volume and mole percent.
        /// </summary>
        public void EIZ()
        {
            DataGridView dataGridView = OU;
            if (dataGridView.Rows.Count > global::A.GC.T(40800))
            {
                dataGridView.Rows.Clear();
            }
            // Null and empty outlier lists both return before the closing row, so OU is left
            // without one.
            System.Collections.Generic.List<BasicComponentResult> outliers = global::A.S.Outliers;
            if (outliers == null)
            {
                return;
            }
            if (outliers.Count == global::A.GC.T(40804))
            {
                return;
            }
            foreach (BasicComponentResult current in outliers)
            {
                dataGridView.Rows.Add();
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40808)].Cells[global::A.GC.T(40812)].Value = current.Name;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40816)].Cells[global::A.GC.T(40820)].Value = current.CAS;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40824)].Cells[global::A.GC.T(40828)].Value = current.Group;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40832)].Cells[global::A.GC.T(40836)].Value = current.RetentionTime;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40840)].Cells[global::A.GC.T(40844)].Value = current.Category;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40848)].Cells[global::A.GC.T(40852)].Value = current.MassPercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40856)].Cells[global::A.GC.T(40860)].Value = current.VolumePercent;
                dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40864)].Cells[global::A.GC.T(40868)].Value = current.MolePercent;
            }
            // The closing row takes S.RE, S.DE and S.KE, which are separate calls and are not
            // computed here from the outliers list.
            dataGridView.Rows.Add();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40872)].Cells[global::A.GC.T(40876)].Value = global::A.WC.E(34926);
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40880)].Cells[global::A.GC.T(40884)].Value = global::A.S.RE();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40888)].Cells[global::A.GC.T(40892)].Value = global::A.S.DE();
            dataGridView.Rows[dataGridView.RowCount - global::A.GC.T(40896)].Cells[global::A.GC.T(40900)].Value = global::A.S.KE();
        }

        /// <summary>
        /// Layout for OU following GBZ's pattern, with seven visibility overrides and one column
        /// that can be frozen.
        /// </summary>
        public void TIZ()
        {
            DataGridView dataGridView = OU;
            if (dataGridView.Rows.Count == global::A.GC.T(40904))
            {
                return;
            }
            // As in GBZ, ID.A's integer is appended to the WC.E(10585) text, here for three
            // columns.
            int num = global::A.ID.A();
            dataGridView.ScrollBars = (ScrollBars)global::A.GC.T(40908);
            dataGridView.Font = global::A.ID.BE;
            dataGridView.RowHeadersVisible = global::A.GC.T(40912) != 0;
            dataGridView.MultiSelect = (global::A.GC.T(40916) != 0);
            dataGridView.EnableHeadersVisualStyles = (global::A.GC.T(40920) != 0);
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            dataGridView.Columns[global::A.GC.T(40924)].HeaderText = global::A.WC.E(10478);
            dataGridView.Columns[global::A.GC.T(40928)].HeaderText = global::A.WC.E(10497);
            dataGridView.Columns[global::A.GC.T(40932)].HeaderText = global::A.WC.E(10508);
            dataGridView.Columns[global::A.GC.T(40936)].HeaderText = global::A.WC.E(35027);
            dataGridView.Columns[global::A.GC.T(40940)].HeaderText = global::A.WC.E(34839);
            dataGridView.Columns[global::A.GC.T(40944)].HeaderText = global::A.WC.E(34850);
            dataGridView.Columns[global::A.GC.T(40948)].HeaderText = global::A.WC.E(34865);
            dataGridView.Columns[global::A.GC.T(40952)].DefaultCellStyle.Format = global::A.WC.E(10580);
            dataGridView.Columns[global::A.GC.T(40956)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40960)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40964)].DefaultCellStyle.Format = global::A.WC.E(10585) + num;
            dataGridView.Columns[global::A.GC.T(40968)].Width = global::A.GC.T(40972);
            dataGridView.Columns[global::A.GC.T(40976)].Width = global::A.GC.T(40980);
            dataGridView.Columns[global::A.GC.T(40984)].Width = global::A.GC.T(40988);
            dataGridView.Columns[global::A.GC.T(40992)].Width = global::A.GC.T(40996);
            dataGridView.Columns[global::A.GC.T(41000)].Width = global::A.GC.T(41004);
            dataGridView.Columns[global::A.GC.T(41008)].Width = global::A.GC.T(41012);
            dataGridView.Columns[global::A.GC.T(41016)].Width = global::A.GC.T(41020);
            dataGridView.Columns[global::A.GC.T(41024)].Width = global::A.GC.T(41028);
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
            {
                dataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::A.GC.T(41032);
            }
            // All columns get one shared visibility first, and the seven lines after the loop then
            // override particular columns, so their order must be kept.
            foreach (DataGridViewColumn dataGridViewColumn2 in dataGridView.Columns)
            {
                dataGridViewColumn2.Visible = (global::A.GC.T(41036) != 0);
            }
            dataGridView.Columns[global::A.GC.T(41040)].Visible = (global::A.GC.T(41044) != 0);
            dataGridView.Columns[global::A.GC.T(41048)].Visible = (global::A.GC.T(41052) != 0);
            dataGridView.Columns[global::A.GC.T(41056)].Visible = (global::A.GC.T(41060) != 0);
            dataGridView.Columns[global::A.GC.T(41064)].Visible = (global::A.GC.T(41068) != 0);
            dataGridView.Columns[global::A.GC.T(41072)].Visible = (global::A.GC.T(41076) != 0);
            dataGridView.Columns[global::A.GC.T(41080)].Visible = (global::A.GC.T(41084) != 0);
            dataGridView.Columns[global::A.GC.T(41088)].Visible = (global::A.GC.T(41092) != 0);
            // A frozen DataGridView column stays in place, together with the columns to its left,
            // during horizontal scrolling.
            dataGridView.Columns[global::A.GC.T(41096)].Frozen = (global::A.GC.T(41100) != 0);
            dataGridView.MultiSelect = (global::A.GC.T(41104) != 0);
            dataGridView.ReadOnly = (global::A.GC.T(41108) != 0);
        }

        /// <summary>
        /// Sets black text on every row whose checked cell is not null, a fixed color unlike VIZ's
        /// per-group color. Rows with a null cell are left as they are.
        /// </summary>
        public void LIZ(DataGridView grid)
        {
            if (grid.RowCount == global::A.GC.T(41112))
            {
                return;
            }
            Color foreColor = Color.Black;
            foreach (DataGridViewRow current in grid.Rows)
            {
                if (current.Cells[global::A.GC.T(41116)].Value == null)
                {
                    continue;
                }
                current.DefaultCellStyle.ForeColor = foreColor;
            }
        }

        private void BIZ(object sender, EventArgs e)
        {
            global::A.ID.B(OU);
        }

        private void IIZ(object sender, EventArgs e)
        {
            global::A.ID.B(BD);
        }

        /// <summary>
        /// Refills BD by carbon number from items. MN.E supplies average molecular weights and VC.E
        /// average relative densities, and each row takes the entries whose CarbonNumber equals the
        /// row index plus a GC.T offset.
        /// </summary>
        public void RIZ(System.Collections.Generic.List<BasicComponentResult> items)
        {
            DataGridView dataGridView = BD;
            if (dataGridView.Rows.Count > global::A.GC.T(41124))
            {
                dataGridView.Rows.Clear();
            }
            if (items == null)
            {
                return;
            }
            if (items.Count == global::A.GC.T(41128))
            {
                return;
            }
            // MN.E and VC.E are both built from the same items, but their lists can differ in
            // length.
            System.Collections.Generic.List<MN> list = global::A.MN.E(items);
            System.Collections.Generic.List<VC> list2 = global::A.VC.E(items);
            // num is the longer list's count. For example, with 3 MN entries and 5 VC entries, num
            // is 5, and weight cells with no matching MN entry stay empty.
            int num = list.Count;
            if (list2.Count > num)
            {
                num = list2.Count;
            }
            // Cells are written to Rows[i], not to the row just added, so the two coincide only
            // when the grid holds exactly i rows before each Rows.Add.
            for (int i = global::A.GC.T(41132); i < num; i += global::A.GC.T(41160))
            {
                dataGridView.Rows.Add();
                // The label cell is the WC.E(8120) text followed by i plus a GC.T offset.
                dataGridView.Rows[i].Cells[global::A.GC.T(41136)].Value = global::A.WC.E(8120) + (i + global::A.GC.T(41140)).ToString();
                // The break keeps only the first MN entry with a matching CarbonNumber; if none
                // matches, the cell stays unset.
                foreach (MN current in list)
                {
                    if (current.CarbonNumber == i + global::A.GC.T(41144))
                    {
                        dataGridView.Rows[i].Cells[global::A.GC.T(41148)].Value = current.AverageMolecularWeight;
                        break;
                    }
                }
                // Same matching rule for densities, using the first VC entry with that
                // CarbonNumber.
                foreach (VC current2 in list2)
                {
                    if (current2.CarbonNumber == i + global::A.GC.T(41152))
                    {
                        dataGridView.Rows[i].Cells[global::A.GC.T(41156)].Value = current2.AverageRelativeDensity;
                        break;
                    }
                }
            }
            // The closing row is addressed as Rows[num], which is right only under the same
            // row-count condition as the loop. Its values come from MN.L and VC.L over all items,
            // not from the per-row entries.
            dataGridView.Rows.Add();
            dataGridView.Rows[num].Cells[global::A.GC.T(41164)].Value = global::A.WC.E(34926);
            dataGridView.Rows[num].Cells[global::A.GC.T(41168)].Value = global::A.MN.L(items);
            dataGridView.Rows[num].Cells[global::A.GC.T(41172)].Value = global::A.VC.L(items);
        }

        /// <summary>
        /// Alternative fill for BD built from TN.T(items). It runs only when the MD.Z test passes
        /// and writes each number as text formatted with JL.Z or JL.E, after replacing NaN with a
        /// GC.I fallback.
        /// </summary>
        public void DIZ(System.Collections.Generic.List<BasicComponentResult> items)
        {
            // MD.Z is turned into 1 or 0 and compared with GC.T(41176). On a match the method
            // returns before touching BD, so its existing rows stay.
            if ((global::A.MD.Z ? 1 : 0) == global::A.GC.T(41176))
            {
                return;
            }
            DataGridView dataGridView = BD;
            if (dataGridView.Rows.Count > global::A.GC.T(41180))
            {
                dataGridView.Rows.Clear();
            }
            if (items == null)
            {
                return;
            }
            if (items.Count == global::A.GC.T(41184))
            {
                return;
            }
            // A null or empty TN list ends the method after the clear step, leaving BD without a
            // closing row.
            System.Collections.Generic.List<TN> list = global::A.TN.T(items);
            if (list == null)
            {
                return;
            }
            if (list.Count == global::A.GC.T(41188))
            {
                return;
            }
            // Both format strings are fetched once and reused for every row and for the closing
            // row.
            string f = global::A.JL.Z();
            string f2 = global::A.JL.E();
            // num tracks the row index by hand, starting at GC.T(41192) and advancing by
            // GC.T(41224) per entry. It has to match the row Rows.Add just created, and after the
            // loop it addresses the closing row.
            int num = global::A.GC.T(41192);
            foreach (TN current in list)
            {
                dataGridView.Rows.Add();
                dataGridView.Rows[num].Cells[global::A.GC.T(41196)].Value = current.CarbonNumber;
                double averageMolecularWeight = current.AverageMolecularWeight;
                // NaN never equals anything, itself included, so IsNaN is the test. The GC.I
                // fallback is then formatted like any other value.
                if (System.Double.IsNaN(averageMolecularWeight))
                {
                    averageMolecularWeight = global::A.GC.I(41200);
                }
                // ToString(f) stores a string, so a column Format would not reformat the cell; its
                // precision comes from JL.Z alone.
                dataGridView.Rows[num].Cells[global::A.GC.T(41208)].Value = averageMolecularWeight.ToString(f);
                double averageRelativeDensity = current.AverageRelativeDensity;
                if (System.Double.IsNaN(averageRelativeDensity))
                {
                    averageRelativeDensity = global::A.GC.I(41212);
                }
                dataGridView.Rows[num].Cells[global::A.GC.T(41220)].Value = averageRelativeDensity.ToString(f2);
                num += global::A.GC.T(41224);
            }
            dataGridView.Rows.Add();
            dataGridView.Rows[num].Cells[global::A.GC.T(41228)].Value = global::A.WC.E(34926);
            // The closing values from MN.L and VC.L get the same NaN replacement and the same
            // formats as the rows above.
            double num2 = global::A.MN.L(items);
            if (System.Double.IsNaN(num2))
            {
                num2 = global::A.GC.I(41232);
            }
            dataGridView.Rows[num].Cells[global::A.GC.T(41240)].Value = num2.ToString(f);
            double num3 = global::A.VC.L(items);
            if (System.Double.IsNaN(num3))
            {
                num3 = global::A.GC.I(41244);
            }
            dataGridView.Rows[num].Cells[global::A.GC.T(41252)].Value = num3.ToString(f2);
        }

        /// <summary>
        /// Layout for BD: three headers and widths, header alignment and read-only state. No column
        /// formats are set here, which leaves RIZ's raw doubles with the column's default format,
        /// while DIZ's values arrive already formatted as text.
        /// </summary>
        public void KIZ()
        {
            DataGridView dataGridView = BD;
            if (dataGridView.Rows.Count == global::A.GC.T(41256))
            {
                return;
            }
            dataGridView.ScrollBars = (ScrollBars)global::A.GC.T(41260);
            dataGridView.Font = global::A.ID.BE;
            dataGridView.RowHeadersVisible = global::A.GC.T(41264) != 0;
            dataGridView.MultiSelect = (global::A.GC.T(41268) != 0);
            dataGridView.EnableHeadersVisualStyles = (global::A.GC.T(41272) != 0);
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.RowHeadersDefaultCellStyle.BackColor = global::A.ID.GridWriteColor;
            dataGridView.DefaultCellStyle.SelectionBackColor = global::A.RB.DefaultGridHighlightColor;
            dataGridView.Columns[global::A.GC.T(41276)].HeaderText = global::A.WC.E(35044);
            dataGridView.Columns[global::A.GC.T(41280)].HeaderText = global::A.WC.E(35061);
            dataGridView.Columns[global::A.GC.T(41284)].HeaderText = global::A.WC.E(35082);
            dataGridView.Columns[global::A.GC.T(41288)].Width = global::A.GC.T(41292);
            dataGridView.Columns[global::A.GC.T(41296)].Width = global::A.GC.T(41300);
            dataGridView.Columns[global::A.GC.T(41304)].Width = global::A.GC.T(41308);
            foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
            {
                dataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::A.GC.T(41312);
            }
            dataGridView.ReadOnly = (global::A.GC.T(41316) != 0);
        }

        /// <summary>
        /// Handlers that pass OK and AK to ID.B, following the same pattern as JBZ.
        /// </summary>
        private void YIZ(object sender, EventArgs e)
        {
            global::A.ID.B(OK);
        }

        private void FIZ(object sender, EventArgs e)
        {
            global::A.ID.B(AK);
        }

        /// <summary>
        /// Copies EU.Checked into the static MD.E whenever this handler fires. Nothing here
        /// refreshes a grid, so the new value takes effect only where MD.E is next read.
        /// </summary>
        private void HIZ(object sender, EventArgs e)
        {
            global::A.MD.E = EU.Checked;
        }
    }
}
