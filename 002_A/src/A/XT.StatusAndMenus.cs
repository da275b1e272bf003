using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        /// <summary>
        /// Sets the visibility of seventeen controls, each from whether its own GC.T result is
        /// nonzero. No assignment reads another control, so the order of the lines has no effect.
        /// </summary>
        private void AP()
        {
            QL.Visible = global::A.GC.T(34796) != 0;
            cm.Visible = global::A.GC.T(34800) != 0;
            co.Visible = global::A.GC.T(34804) != 0;
            cn.Visible = global::A.GC.T(34808) != 0;
            VL.Visible = global::A.GC.T(34812) != 0;
            PE.Visible = global::A.GC.T(34816) != 0;
            SE.Visible = global::A.GC.T(34820) != 0;
            AE.Visible = global::A.GC.T(34824) != 0;
            JE.Visible = global::A.GC.T(34828) != 0;
            GE.Visible = global::A.GC.T(34832) != 0;
            WE.Visible = global::A.GC.T(34836) != 0;
            XE.Visible = global::A.GC.T(34840) != 0;
            XI.Visible = global::A.GC.T(34844) != 0;
            JZ.Visible = global::A.GC.T(34848) != 0;
            AZ.Visible = global::A.GC.T(34852) != 0;
            FI.Visible = global::A.GC.T(34856) != 0;
            PH.Visible = global::A.GC.T(34860) != 0;
        }

        #region Private methods
        private void SP(DataGridView grid)
        {
            // For AL the method stops when GC.T(34868) is nonzero. For any other grid it stops
            // when the 1/0 flag for "grid is OL" equals GC.T(34864). Only grids that pass this
            // test get moved below.
            if (grid == AL ? global::A.GC.T(34868) != 0 : (grid == OL ? 1 : 0) == global::A.GC.T(34864))
            {
                return;
            }
            // EditReference chooses what each test checks. When it is true, the first two blocks
            // test GC.T results and the last two test which grid was passed. When it is false, the
            // roles swap. If two blocks both fire for the same grid, the later assignment wins, so
            // AL can end at K even after being set to MT.Location.
            if (EditReference ? global::A.GC.T(34872) != 0 : grid == AL)
            {
                AL.Location = MT.Location;
            }
            if (EditReference ? global::A.GC.T(34876) != 0 : grid == OL)
            {
                OL.Location = EL.Location;
            }
            if (!EditReference ? global::A.GC.T(34880) != 0 : grid == AL)
            {
                AL.Location = K;
            }
            if (!EditReference ? global::A.GC.T(34884) != 0 : grid == OL)
            {
                OL.Location = Y;
            }
        }
        #endregion
        /// <summary>
        /// It shows the format and units with which the data is updated.
        /// </summary>
        /// <param name="selectedMode"></param>
        public void PP(global::VD.AB selectedMode)
        {
            // These defaults are what OI shows for any mode no branch handles: empty text, black
            // on the form's own back colour.
            var text = string.Empty;
            var foreColor = Color.Black;
            var backColor = BackColor;
            var activeColor = Color.Orange;
            // Every branch that reads massType first overwrites it with ID.HE(), so this starting
            // value is never compared.
            var massType = (global::VD.WB)global::A.GC.T(34888);
            // Font and alignment are reset on every call, so an enlarged font set by an earlier
            // mode does not carry into a mode that leaves them alone.
            OI.Font = Font;
            OI.TextAlign = (ContentAlignment)global::A.GC.T(34892);
            // temp is the enlarged size used by the branches that rebuild OI.Font, which keep the
            // current font name and style.
            var temp = Font.Size + global::A.GC.B(34896);
            var mode = (int)selectedMode;
            // Modes are sorted in stages. Modes up to GC.T(34900) are handled here, then one exact
            // match against GC.T(34908), then offsets from two base values in the switch
            // statements below.
            if (mode <= global::A.GC.T(34900))
            {
                if (mode == 0)
                {
                    // The single & does not short-circuit, so CD.OY and CD.QY are both called even
                    // when the first comparison already fails. If the combined test fails, mode 0
                    // keeps the defaults.
                    if ((global::A.CD.OY() ? 1 : 0) == global::A.GC.T(34936) & (global::A.CD.QY() ? 1 : 0) == global::A.GC.T(34940))
                    {
                        text = global::A.WC.E(33112);
                        backColor = Color.Aqua;
                        foreColor = Color.Black;
                        OI.Font = new Font(OI.Font.Name, temp, OI.Font.Style);
                        OI.TextAlign = (ContentAlignment)global::A.GC.T(34944);
                    }
                }
                else if (mode == global::A.GC.T(34904))
                {
                    // When ML.V matches, the orange "active" scheme is used and the CD.OY checks
                    // in the else block are skipped.
                    if ((int)global::A.ML.V == global::A.GC.T(34960))
                    {
                        text = global::A.WC.E(33589);
                        backColor = activeColor;
                        foreColor = Color.Black;
                    }
                    else
                    {
                        // Both ifs run in sequence and CD.OY is called twice. When both conditions
                        // hold, the second block runs last, so its text, enlarged font and
                        // alignment replace the first block's.
                        if (global::A.CD.OY())
                        {
                            text = global::A.WC.E(33081) + global::A.CD.DU();
                            backColor = Color.Aqua;
                            foreColor = Color.Black;
                        }
                        if ((global::A.CD.OY() ? 1 : 0) == global::A.GC.T(34964))
                        {
                            text = global::A.WC.E(33112);
                            backColor = Color.Aqua;
                            foreColor = Color.Black;
                            OI.Font = new Font(OI.Font.Name, temp, OI.Font.Style);
                            OI.TextAlign = (ContentAlignment)global::A.GC.T(34968);
                        }
                    }
                }
            }
            else if (mode == global::A.GC.T(34908))
            {
                // The generic WC.E(32623) text stays whenever the ID.HE() result matches neither
                // of the two compared values.
                text = global::A.WC.E(32623);
                massType = global::A.ID.HE();
                if ((int)massType == global::A.GC.T(34920))
                    text = global::A.WC.E(32672);
                if ((int)massType == global::A.GC.T(34924))
                    text = global::A.WC.E(32733);
                backColor = Color.Black;
                foreColor = Color.Yellow;
            }
            else
            {
                // The switch works on the distance from the base GC.T(34912). A mode equal to that
                // base plus 3 therefore takes case 3, and one equal to the base plus 4 leaves the
                // defaults in place.
                switch (mode - global::A.GC.T(34912))
                {
                    case 0:
                        // As in the branch above, the text is replaced only when massType matches.
                        // The replacement texts here also append the CD.YU() result.
                        text = global::A.WC.E(32623);
                        massType = global::A.ID.HE();
                        if ((int)massType == global::A.GC.T(34928))
                            text = global::A.WC.E(32794) + global::A.CD.YU();
                        if ((int)massType == global::A.GC.T(34932))
                            text = global::A.WC.E(32865) + global::A.CD.YU();
                        backColor = Color.Black;
                        foreColor = Color.Yellow;
                        break;
                    case 1:
                    case 2:
                        text = global::A.WC.E(32936) + global::A.CD.DU();
                        backColor = Color.Black;
                        foreColor = Color.Yellow;
                        break;
                    case 3:
                        text = global::A.WC.E(33081) + global::A.CD.DU();
                        backColor = Color.Aqua;
                        foreColor = Color.Black;
                        break;
                    case 4:
                        break;
                    case 5:
                        text = global::A.WC.E(33112);
                        backColor = Color.Aqua;
                        foreColor = Color.Black;
                        OI.Font = new Font(OI.Font.Name, temp, OI.Font.Style);
                        OI.TextAlign = (ContentAlignment)global::A.GC.T(34948);
                        break;
                    default:
                        // Modes outside the first switch are measured again, from the base
                        // GC.T(34916). A result outside 0 to 7 leaves the default empty text and
                        // colours.
                        switch (mode - global::A.GC.T(34916))
                        {
                            case 0:
                                text = global::A.WC.E(32936) + global::A.CD.KU();
                                backColor = Color.Black;
                                foreColor = Color.Yellow;
                                break;
                            case 1:
                                text = global::A.WC.E(33032) + global::A.CD.KU();
                                backColor = Color.Aqua;
                                foreColor = Color.Black;
                                break;
                            case 2:
                            case 4:
                                text = global::A.WC.E(32983) + global::A.CD.KU();
                                backColor = Color.Black;
                                foreColor = Color.Aqua;
                                break;
                            case 3:
                                text = global::A.WC.E(33112);
                                backColor = Color.Aqua;
                                foreColor = Color.Black;
                                OI.Font = new Font(OI.Font.Name, temp, OI.Font.Style);
                                OI.TextAlign = (ContentAlignment)global::A.GC.T(34952);
                                break;
                            case 5:
                                // CD.TL() decides both the format string used for
                                // AreaRejectedPercentValue and the colour pair. Yellow on red is
                                // used when it returns true, and black on the orange active colour
                                // otherwise.
                                if (global::A.CD.TL())
                                {
                                    text = global::A.WC.E(33379) + global::A.S.Q + global::A.WC.E(33442) + string.Format(global::A.WC.E(33457), global::A.P.AreaRejectedPercentValue);
                                    backColor = Color.Yellow;
                                    foreColor = Color.Red;
                                }
                                else
                                {
                                    text = global::A.WC.E(33379) + global::A.S.Q + global::A.WC.E(33442) + string.Format(global::A.WC.E(33524), global::A.P.AreaRejectedPercentValue);
                                    backColor = activeColor;
                                    foreColor = Color.Black;
                                }
                                break;
                            case 6:
                            case 7:
                                text = global::A.WC.E(33256);
                                backColor = activeColor;
                                foreColor = Color.Black;
                                OI.Font = new Font(OI.Font.Name, temp, OI.Font.Style);
                                OI.TextAlign = (ContentAlignment)global::A.GC.T(34956);
                                break;
                        }
                        break;
                }
            }
            // OI is updated only here, at the end, so every path applies a complete set of text
            // and colours, including the default one.
            OI.Text = text;
            OI.ForeColor = foreColor;
            OI.BackColor = backColor;
        }

        public void MP()
        {
        }

        /// <summary>
        /// The dirty colour is applied when isDirty is true. The second test compares the 1/0 flag
        /// with GC.T(34972), and when it also holds, CleanColor is written last and stays. If
        /// neither test holds, FE keeps its current colour.
        /// </summary>
        public void VM(bool isDirty)
        {
            if (isDirty)
            {
                FE.BackColor = global::A.RB.DirtyColor;
            }

            if ((isDirty ? 1 : 0) == global::A.GC.T(34972))
            {
                FE.BackColor = global::A.RB.CleanColor;
            }
        }

        public void ZM()
        {
            // The Contains check means nothing is selected when TR is not currently one of ER's
            // pages.
            if (ER.TabPages.Contains(TR))
            {
                ER.SelectTab(TR);
            }
        }

        /// <summary>
        /// The menu is cleared before the list is checked, so a null list or one whose count equals
        /// GC.T(34976) leaves it empty instead of showing stale entries.
        /// </summary>
        public void EM()
        {
            bz.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(34976))
            {
                return;
            }

            // Null and empty strings are skipped, but duplicates are each added as a separate
            // item, in list order.
            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = bz.DropDownItems.Add(text);
            }

            // Recolouring runs after all items are added and covers every entry in bz's drop-down.
            foreach (var toolStripItem2 in bz.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.PE;
            }
        }

        /// <summary>
        /// Fills two drop-downs, VT and XL, from one CD.FN() result. Both are cleared first, so an
        /// early return leaves both empty.
        /// </summary>
        public void TM()
        {
            VT.DropDownItems.Clear();
            XL.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(34980))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = VT.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in VT.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.VT;
            }
            // XL gets the same non-empty strings as VT, each added as its own item, and is
            // coloured with the same FB.VT colour.
            XL.DropDownItems.Clear();
            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                XL.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in XL.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.VT;
            }
        }

        /// <summary>
        /// Same clear-then-refill steps as EM, applied to ZT and coloured with FB.ZT.
        /// </summary>
        public void LM()
        {
            ZT.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(34984))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                ZT.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in ZT.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.ZT;
            }
        }

        /// <summary>
        /// Same steps for NL. Here the foreach casts each entry to ToolStripItem directly instead
        /// of using as.
        /// </summary>
        public void BM()
        {
            NL.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(34988))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = NL.DropDownItems.Add(text);
            }

            foreach (ToolStripItem toolStripItem2 in NL.DropDownItems)
            {
                var toolStripItem = toolStripItem2;

                if (toolStripItem != null)
                {
                    toolStripItem.ForeColor = global::A.FB.ME;
                }
            }
        }

        /// <summary>
        /// Same clear-then-refill steps for GI, coloured with FB.ME.
        /// </summary>
        public void IM()
        {
            GI.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(34992))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = GI.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in GI.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.ME;
            }
        }

        /// <summary>
        /// Unlike the methods above, this one adds items without recolouring them, so they keep
        /// their default fore colour.
        /// </summary>
        private void RM()
        {
            XY.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(34996))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                XY.DropDownItems.Add(text);
            }
        }

        /// <summary>
        /// Fills GY from CD.FN() without recolouring; a null or empty-count list leaves GY cleared.
        /// </summary>
        private void DM()
        {
            GY.DropDownItems.Clear();
            var list = global::A.CD.FN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35000))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = GY.DropDownItems.Add(text);
            }
        }

        /// <summary>
        /// Calls MS with a mode built from GC.T(35004), then sets FF and QE visibility. YM also
        /// sets FF.Visible, so whichever of the two runs last decides it.
        /// </summary>
        private void KM()
        {
            MS((global::VD.AB)global::A.GC.T(35004));
            this.FF.Visible = global::A.GC.T(35008) != 0;
            QE.Visible = global::A.GC.T(35012) != 0;
        }

        private void YM()
        {
            NE.Enabled = global::A.GC.T(35016) != 0;
            TY.Visible = global::A.GC.T(35020) != 0;
            FF.Visible = global::A.GC.T(35024) != 0;
        }

        /// <summary>
        /// After the enabled and visible flags are set, CU is given QI's location and size, so it
        /// occupies the same area on the form.
        /// </summary>
        private void FM()
        {
            OZ.Enabled = global::A.GC.T(35028) != 0;
            QZ.Enabled = global::A.GC.T(35032) != 0;
            NZ.Enabled = global::A.GC.T(35036) != 0;
            UZ.Enabled = global::A.GC.T(35040) != 0;
            YE.Visible = global::A.GC.T(35044) != 0;
            KE.Visible = global::A.GC.T(35048) != 0;
            CU.Visible = global::A.GC.T(35052) != 0;
            var location = QI.Location;
            var size = QI.Size;
            CU.Location = location;
            CU.Size = size;
        }

        /// <summary>
        /// WD.Z is compared with the names of VD.CB values; enum ToString gives the member name, or
        /// the number when no member matches. Exactly one item is always added, and the final else
        /// supplies it when neither name matches.
        /// </summary>
        private void HM()
        {
            YF.DropDownItems.Clear();
            var text = string.Empty;
            var value = global::A.WD.Z;
            if (value == ((global::VD.CB)global::A.GC.T(35056)).ToString())
            {
                text = ((global::VD.CB)global::A.GC.T(35060)).ToString();
            }
            else if (value == ((global::VD.CB)global::A.GC.T(35064)).ToString())
            {
                text = ((global::VD.CB)global::A.GC.T(35068)).ToString();
            }
            else
            {
                text = ((global::VD.CB)global::A.GC.T(35072)).ToString();
            }
            YF.DropDownItems.Add(text);
        }

        /// <summary>
        /// Same clear-then-refill steps as EM, but the list comes from CD.JN() and the colour from
        /// FB.VT.
        /// </summary>
        public void UM()
        {
            HI.DropDownItems.Clear();
            var list = global::A.CD.JN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35076))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = HI.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in HI.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.VT;
            }
        }

        /// <summary>
        /// Filled from CD.AN() and coloured with FB.PE.
        /// </summary>
        public void NM()
        {
            NI.DropDownItems.Clear();
            var list = global::A.CD.AN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35080))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = NI.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in NI.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.PE;
            }
        }

        /// <summary>
        /// CI and AI (QM below) both take their lists from CD.SN() and are coloured with FB.ME.
        /// </summary>
        public void CM()
        {
            CI.DropDownItems.Clear();
            var list = global::A.CD.SN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35084))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                CI.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in CI.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.ME;
            }
        }

        public void QM()
        {
            AI.DropDownItems.Clear();
            var list = global::A.CD.SN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35088))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = AI.DropDownItems.Add(text);
            }

            foreach (var toolStripItem2 in AI.DropDownItems)
            {
                var toolStripItem = toolStripItem2 as ToolStripItem;

                if (toolStripItem != null) toolStripItem.ForeColor = global::A.FB.ME;
            }
        }

        /// <summary>
        /// WY and JY (XM below) both take their lists from CD.PN() and are not recoloured.
        /// </summary>
        private void OM()
        {
            WY.DropDownItems.Clear();
            var list = global::A.CD.PN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35092))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = WY.DropDownItems.Add(text);
            }
        }

        private void XM()
        {
            JY.DropDownItems.Clear();
            var list = global::A.CD.PN();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35096))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                var toolStripItem = JY.DropDownItems.Add(text);
            }
        }

        /// <summary>
        /// RN is filled from CD.LC() and KN (GM below) from CD.IC(); neither is recoloured.
        /// </summary>
        private void WM()
        {
            RN.DropDownItems.Clear();
            var list = global::A.CD.LC();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35100))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                RN.DropDownItems.Add(text);
            }
        }

        private void GM()
        {
            KN.DropDownItems.Clear();
            var list = global::A.CD.IC();
            if (list == null)
            {
                return;
            }

            if (list.Count == global::A.GC.T(35104))
            {
                return;
            }

            foreach (var text in list.Where(text => !string.IsNullOrEmpty(text)))
            {
                KN.DropDownItems.Add(text);
            }
        }

        public void JM()
        {
            // When the CD.CC() count equals GC.T(35108), only QE is changed and the six items
            // below keep whatever state they had.
            var totalAvailableTests = global::A.CD.CC();
            if (totalAvailableTests == global::A.GC.T(35108))
            {
                QE.Visible = global::A.GC.T(35112) != 0;
                return;
            }

            QE.Visible = global::A.GC.T(35116) != 0;
            // All six items are reset first, so an item whose key is missing from the CD.QC()
            // result stays in that reset state.
            RY.Visible = global::A.GC.T(35120) != 0;
            DY.Visible = global::A.GC.T(35124) != 0;
            KY.Visible = global::A.GC.T(35128) != 0;
            YY.Visible = global::A.GC.T(35132) != 0;
            FY.Visible = global::A.GC.T(35136) != 0;
            HY.Visible = global::A.GC.T(35140) != 0;

            var result = global::A.CD.QC();

            // Each pair is tested against every key, so a key matching none of them is ignored.
            // With duplicate keys, the last pair's text wins.
            foreach (var keyValuePair in result)
            {
                if (keyValuePair.Key == global::A.GC.T(35144))
                {
                    RY.Visible = global::A.GC.T(35148) != 0;
                    RY.Text = keyValuePair.Value;
                }

                if (keyValuePair.Key == global::A.GC.T(35152))
                {
                    DY.Visible = global::A.GC.T(35156) != 0;
                    DY.Text = keyValuePair.Value;
                }

                if (keyValuePair.Key == global::A.GC.T(35160))
                {
                    KY.Visible = global::A.GC.T(35164) != 0;
                    KY.Text = keyValuePair.Value;
                }

                if (keyValuePair.Key == global::A.GC.T(35168))
                {
                    YY.Visible = global::A.GC.T(35172) != 0;
                    YY.Text = keyValuePair.Value;
                }

                if (keyValuePair.Key == global::A.GC.T(35176))
                {
                    FY.Visible = global::A.GC.T(35180) != 0;
                    FY.Text = keyValuePair.Value;
                }

                if (keyValuePair.Key == global::A.GC.T(35184))
                {
                    HY.Visible = global::A.GC.T(35188) != 0;
                    HY.Text = keyValuePair.Value;
                }
            }
        }

        public void AM()
        {
            // The three tests on RL.Text are independent ifs, not else-ifs. Each sets the tooltip,
            // the three sync flags and the chart offsets, then calls FB.DL with its own value.
            if (RL.Text == global::A.WC.E(14373))

            {
                MZ.SetToolTip(PZ, global::A.WC.E(33648));
                SyncChartsByRT = global::A.GC.T(35192) != 0;
                SyncChartsByRI = global::A.GC.T(35196) != 0;
                SyncChartsByOffset = global::A.GC.T(35200) != 0;
                global::A.FB.ChartStartOffset = global::A.GC.I(35204);
                global::A.FB.ChartEndOffset = global::A.GC.I(35212);
                global::A.FB.DL((global::VD.JB)global::A.GC.T(35220));
            }

            if (RL.Text == global::A.WC.E(28281))

            {
                MZ.SetToolTip(PZ, global::A.WC.E(33683));
                SyncChartsByRT = global::A.GC.T(35224) != 0;
                SyncChartsByRI = global::A.GC.T(35228) != 0;
                SyncChartsByOffset = global::A.GC.T(35232) != 0;
                global::A.FB.ChartStartOffset = global::A.GC.I(35236);
                global::A.FB.ChartEndOffset = global::A.GC.I(35244);
                global::A.FB.DL((global::VD.JB)global::A.GC.T(35252));
            }

            // This test upper-cases RL.Text first, so it matches differently cased text as long as
            // WC.E(28286) is itself in upper case.
            if (RL.Text.ToUpper() == global::A.WC.E(28286))

            {
                MZ.SetToolTip(PZ, global::A.WC.E(33718));
                SyncChartsByRT = global::A.GC.T(35256) != 0;
                SyncChartsByRI = global::A.GC.T(35260) != 0;
                SyncChartsByOffset = global::A.GC.T(35264) != 0;
                // When CD.QY and CD.OY are not both true, the GC.T(35272) result decides.
                // Otherwise the active chart decides: cd uses GC.T(35268), and any other chart
                // passes only if it is ce.
                if (!(global::A.CD.QY() && global::A.CD.OY())
                    ? global::A.GC.T(35272) != 0
                    : global::A.FB.ActiveChart == cd ? global::A.GC.T(35268) != 0 : global::A.FB.ActiveChart == ce)
                {
                    // Offsets are the gap between the two bottom axes. For example, a ce minimum
                    // of 5 against a cd minimum of 2 gives a start offset of 3.
                    global::A.FB.ChartStartOffset = ce.Axes.Bottom.Minimum - cd.Axes.Bottom.Minimum;
                    global::A.FB.ChartEndOffset = ce.Axes.Bottom.Maximum - cd.Axes.Bottom.Maximum;
                }

                // && short-circuits, so CD.XY is called only when CD.QY and CD.OY are both true.
                // If this test also passes, cf's offsets overwrite the ce offsets set just above.
                var useThirdChart = global::A.CD.QY() && global::A.CD.OY() && global::A.CD.XY()
                    ? (global::A.FB.ActiveChart == cd ? global::A.GC.T(35276) != 0 : global::A.FB.ActiveChart == cf)
                    : global::A.GC.T(35280) != 0;
                if (useThirdChart)
                {
                    global::A.FB.ChartStartOffset = cf.Axes.Bottom.Minimum - cd.Axes.Bottom.Minimum;
                    global::A.FB.ChartEndOffset = cf.Axes.Bottom.Maximum - cd.Axes.Bottom.Maximum;
                }

                global::A.FB.DL((global::VD.JB)global::A.GC.T(35284));
            }

            // DP runs on every call, even when RL.Text matched none of the three tests.
            DP();
        }

        /// <summary>
        /// Walks down the chain of active controls until it reaches one that is not a container. If
        /// a container has no active control, control becomes null, the as test fails and null is
        /// returned. A null argument is returned as is.
        /// </summary>
        private static Control SM(Control control)
        {
            for (var containerControl = control as IContainerControl; containerControl != null; containerControl = control as IContainerControl)
            {
                control = containerControl.ActiveControl;
            }
            return control;
        }

        private void PM(object sender, DataGridViewCellEventArgs e)
        {
            // Row indexes below GC.T(35288), such as the -1 that DataGridView uses for header
            // cells, are ignored.
            if (e.RowIndex < global::A.GC.T(35288))
            {
                return;
            }

            var text = AL.Rows[e.RowIndex].Cells[global::A.GC.T(35292)].Value.ToString();
            var windowWidth = global::A.GC.I(35296);
            // double.TryParse always overwrites num, setting it to zero on failure. windowWidth is
            // replaced only on success, so text that does not parse leaves the GC.I(35296)
            // default.
            double num = global::A.GC.I(35304);
            if (double.TryParse(AL.Rows[e.RowIndex].Cells[global::A.GC.T(35312)].Value.ToString(), out num))
            {
                windowWidth = num;
            }
            global::A.CD.ZI(text, windowWidth);
        }

        private void MM(object sender, DataGridViewCellCancelEventArgs e)
        {
            var columnIndex = AL.CurrentCell.ColumnIndex;
            // Uses the current cell's column, not the one in the event arguments. When the 1/0
            // column test equals GC.T(35320), e.Cancel is set from GC.T(35324).
            if ((columnIndex == global::A.GC.T(35316) ? 1 : 0) == global::A.GC.T(35320))
            {
                e.Cancel = global::A.GC.T(35324) != 0;
            }
        }

        //to validate the content in the cells that user modified
        private void VVZ(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Returns early when the CD.JY() flag or the dirty-cell flag equals its GC.T value, so
            // only the matching state records anything.
            if ((global::A.CD.JY() ? 1 : 0) == global::A.GC.T(35328))
            {
                return;
            }

            if ((AL.IsCurrentCellDirty ? 1 : 0) == global::A.GC.T(35332))
            {
                return;
            }

            var rowIndex = AL.CurrentCell.RowIndex;
            var columnIndex = AL.CurrentCell.ColumnIndex;
            if (columnIndex == global::A.GC.T(35336))
            {
                I = global::A.GC.I(35340);
                double.TryParse(AL[columnIndex, rowIndex].Value.ToString(), out I);
            }

            if (columnIndex == global::A.GC.T(35348))
            {
                R = global::A.GC.I(35352);
                var result = double.TryParse(AL[columnIndex, rowIndex].Value.ToString(), out R);
            }
        }

        //to cancel any entry outside the max and min ranges and replace with the original value in the cell
        private void ZVZ(object sender, DataGridViewCellEventArgs e)
        {
            if (AL.CurrentCell == null)
            {
                return;
            }

            // The rest runs only when the current cell's edit-mode flag differs from GC.T(35360).
            if ((AL.CurrentCell.IsInEditMode ? 1 : 0) == global::A.GC.T(35360))
            {
                return;
            }

            var rowIndex = AL.CurrentCell.RowIndex;
            var columnIndex = AL.CurrentCell.ColumnIndex;
            if (columnIndex == global::A.GC.T(35364))
            {
                var flag = global::A.GC.T(35368) != 0;
                double num = global::A.GC.I(35372);
                // When the parse flag equals GC.T(35380), the cell gets back the R value that VVZ
                // recorded.
                flag = double.TryParse(AL[columnIndex, rowIndex].Value.ToString(), out num);
                if ((flag ? 1 : 0) == global::A.GC.T(35380))
                {
                    AL[e.ColumnIndex, e.RowIndex].Value = R;
                }

                // A value below GC.I(35384) is reset only when GC.T(35392) is nonzero. A value
                // above Peak.MaximumPeakWindow is always reset. A failed parse leaves num at zero,
                // which then meets the lower-bound test.
                if (num < global::A.GC.I(35384) ? global::A.GC.T(35392) != 0 : num > global::A.Peak.MaximumPeakWindow)
                {
                    // R is updated as well, so the default also becomes the value that later
                    // restores fall back to.
                    R = global::A.Peak.DefaultPeakWindow;
                    AL[e.ColumnIndex, e.RowIndex].Value = R;
                }
            }
        }

        //to cancel if there is any error during the data entry from user and replace with the original value in the cell
        //from validation till showing cell content event
        private void EVZ(object sender, DataGridViewDataErrorEventArgs e)
        {
            var rowIndex = AL.CurrentCell.RowIndex;
            var columnIndex = AL.CurrentCell.ColumnIndex;
            if (columnIndex == global::A.GC.T(35400))
            {
                AL[e.ColumnIndex, e.RowIndex].Value = I;
            }
        }
    }
}
