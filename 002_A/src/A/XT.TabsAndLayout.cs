/*
 * Sets up and switches the on-screen layout of the XT form: it adds, removes, selects and relabels
 * tab pages, clears grids, fills combo boxes and shows or hides groups of controls. Most public
 * methods are state handlers built from the same steps: SS and PS, clearing grids through NA,
 * refreshing with YP and MP, and usually finishing with PP. State is shared through form fields
 * such as EditReference, SampleIsDirty and IsNewReference, and through static members of ML, CD
 * and FB. ML.V holds a mode value that GA and XS both read and overwrite. XA runs EP before QA, so
 * layout positions are recorded and the pages in U are taken off YB before any later call to TA
 * puts them back.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        /// <summary>
        /// Puts every page held in U back onto YB, in U's order; it undoes LA.
        /// </summary>
        private void TA()
        {
            foreach (TabPage page in this.U)
            {
                YB.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Takes every page in U off YB; EP calls this during setup, so those pages stay hidden
        /// until TA runs.
        /// </summary>
        private void LA()
        {
            foreach (TabPage page in this.U)
            {
                YB.TabPages.Remove(page);
            }
        }

        public void BA(XT.DashboardTabs tab)
        {
            // The TabPages string indexer looks pages up by their Name, so each DashboardTabs
            // member name must match the Name of a page on YB for this selection to find it.
            YB.SelectedTab = YB.TabPages[tab.ToString()];
        }

        public void IA()
        {
        }

        public void RA()
        {
            HLZ();
            FLZ();
        }

        public void DA(VD.WB mode)
        {
            // Enum.GetName turns the number into a DashboardTabs member name; if no member has
            // that value it returns null, and the Equals test below then matches no page.
            string tabName = Enum.GetName(typeof(XT.DashboardTabs), global::A.GC.T(30992));
            // Only the first page whose Name matches is relabelled, because every branch after the
            // name test returns.
            for (int index = global::A.GC.T(30996); index < YB.TabPages.Count; index += global::A.GC.T(31016))
            {
                if (!YB.TabPages[index].Name.Equals(tabName, (StringComparison)global::A.GC.T(31000)))
                {
                    continue;
                }

                // Text in WD.E is trimmed before the test, so a value of only spaces counts as
                // empty.
                string customText = global::A.WD.E.Trim();
                // The label sources are tried in a fixed order: the custom text first, then the
                // CD.LF() case, then the two mode values, then a default. The first one that
                // applies wins.
                if ((string.IsNullOrEmpty(customText) ? 1 : 0) == global::A.GC.T(31004))
                {
                    YB.TabPages[index].Text = customText;
                    return;
                }
                if (global::A.CD.LF())
                {
                    YB.TabPages[index].Text = global::A.WC.E(28589);
                    return;
                }
                if ((int)mode == global::A.GC.T(31008))
                {
                    YB.TabPages[index].Text = global::A.WC.E(28622);
                    return;
                }
                if ((int)mode == global::A.GC.T(31012))
                {
                    YB.TabPages[index].Text = global::A.WC.E(28655);
                    return;
                }
                YB.TabPages[index].Text = global::A.WC.E(28688);
                return;
            }
        }

        public string KA()
        {
            // Returns an empty string when the page count equals the threshold or the selected
            // tab's TabIndex is below the limit; otherwise the caller gets the selected page's
            // Name, which BA uses as its lookup key.
            if (YB.TabPages.Count == global::A.GC.T(31020))
            {
                return string.Empty;
            }
            if (YB.SelectedTab.TabIndex < global::A.GC.T(31024))
            {
                return string.Empty;
            }
            return YB.SelectedTab.Name;
        }

        public void YA()
        {
            // Removal is guarded by Contains, so calling this when YU is already off ER changes
            // nothing.
            if ((ER.TabPages.Contains(YU) ? 1 : 0) != global::A.GC.T(31028))
            {
                ER.TabPages.Remove(YU);
            }
        }

        public void FA()
        {
            // Returns early when QU is not on ER, so repeated calls are harmless.
            if ((ER.TabPages.Contains(this.QU) ? 1 : 0) == global::A.GC.T(31032))
            {
                return;
            }
            ER.TabPages.Remove(this.QU);
        }

        public void HA()
        {
            // Adds YU only when it is missing, so the page is never added twice.
            if (ER.TabPages.Contains(YU))
            {
                return;
            }
            ER.TabPages.Add(YU);
        }

        public void UA()
        {
            // QU is added, selected and then renamed. The rename goes through SelectedTab, so it
            // relies on SelectTab having just made QU the current page.
            if (ER.TabPages.Contains(this.QU))
            {
                return;
            }
            ER.TabPages.Add(this.QU);
            ER.SelectTab(this.QU);
            ER.SelectedTab.Text = global::A.S.OutliersReportingName;
        }

        public void NA(DataGridView grid)
        {
            // Rows are cleared on every grid once the count passes the threshold. Only grids
            // outside the list below also lose their columns.
            if (grid.Rows.Count > global::A.GC.T(31036))
            {
                grid.Rows.Clear();
            }
            // The listed grids keep their column layout, so later data can be loaded into them
            // without rebuilding columns; every other grid is reset completely.
            if (grid == RR || grid == NR || grid == GR || grid == FU || grid == OU || grid == BD
                || grid == PB || grid == VI || grid == TI || grid == this.OK || grid == this.AK || grid == BY)
            {
                return;
            }
            if (grid.Columns.Count > global::A.GC.T(31040))
            {
                grid.Columns.Clear();
            }
        }

        public void CA(DataGridView grid)
        {
            // Returns without touching the clipboard or showing a message when the grid's row
            // count equals the threshold.
            if (grid.Rows.Count == global::A.GC.T(31044))
            {
                return;
            }
            // MultiSelect is saved here and restored after copying, because SelectAll has to work
            // on the whole grid whatever the user's setting was.
            bool multiSelect = grid.MultiSelect;
            grid.ClipboardCopyMode = (DataGridViewClipboardCopyMode)global::A.GC.T(31048);
            grid.MultiSelect = global::A.GC.T(31052) != 0;
            grid.SelectAll();
            // GetClipboardContent builds a DataObject from the current selection in the chosen
            // ClipboardCopyMode, so the copy mode and the select-all must both be set before this
            // call.
            Clipboard.SetDataObject(grid.GetClipboardContent());
            grid.MultiSelect = multiSelect;
            global::A.KB.B(global::A.WC.E(28709), global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(31056), (MessageBoxIcon)global::A.GC.T(31060), global::A.GC.T(31064) != 0);
        }

        /// <summary>
        /// Final startup step. It sets control visibility, reapplies the QU label if that page is
        /// present, then runs a fixed series of refresh calls.
        /// </summary>
        private void QA()
        {
            OZ.Visible = global::A.GC.T(31068) != 0;
            QZ.Visible = global::A.GC.T(31072) != 0;
            this.NZ.Visible = global::A.GC.T(31076) != 0;
            UZ.Visible = global::A.GC.T(31080) != 0;
            this.CU.Visible = global::A.GC.T(31084) != 0;
            // SelectTab is called before the label is set, because the label is written through
            // SelectedTab.
            if (ER.TabPages.Contains(this.QU))
            {
                ER.SelectTab(this.QU);
                ER.SelectedTab.Text = global::A.S.OutliersReportingName;
            }
            // Each KB.R call pairs a message with the step that follows it, so the messages track
            // progress through the series of calls below.
            global::A.KB.R(global::A.WC.E(28828), global::A.GC.T(31088) != 0);
            SS((VD.AB)global::A.GC.T(31092));
            global::A.KB.R(global::A.WC.E(28905), global::A.GC.T(31096) != 0);
            PS((VD.AB)global::A.GC.T(31100));
            global::A.KB.R(global::A.WC.E(28982), global::A.GC.T(31104) != 0);
            YP();
            global::A.KB.R(global::A.WC.E(29089), global::A.GC.T(31108) != 0);
            OJ();
            global::A.KB.R(global::A.WC.E(29208), global::A.GC.T(31112) != 0);
            XJ(global::A.ID.ButtonActiveColor);
            global::A.KB.R(global::A.WC.E(29325), global::A.GC.T(31116) != 0);
            CLZ();
            global::A.KB.R(global::A.WC.E(29471), global::A.GC.T(31120) != 0);
            QLZ(global::A.ID.ButtonActiveColor);
            global::A.KB.R(global::A.WC.E(29615), global::A.GC.T(31124) != 0);
            GS();
            global::A.KB.R(global::A.WC.E(29704), global::A.GC.T(31128) != 0);
            JS();
            global::A.KB.R(global::A.WC.E(29821), global::A.GC.T(31132) != 0);
            JM();
            global::A.KB.R(global::A.WC.E(29948), global::A.GC.T(31136) != 0);
            AS();
            global::A.KB.R(global::A.WC.E(30090), global::A.GC.T(31140) != 0);
            // IU's visibility is changed only in one X.G() case; in the other case it keeps its
            // current state.
            if ((global::A.X.G() ? 1 : 0) == global::A.GC.T(31144))
            {
                IU.Visible = global::A.GC.T(31148) != 0;
            }
            PP((VD.AB)global::A.GC.T(31152));
            // ML.Y receives the form itself once every control has been set up.
            global::A.ML.Y(this);
        }

        private void OA()
        {
            // CurrentCulture is read at call time, so the check follows the user's regional
            // settings rather than the culture the program was built with.
            NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormat.NumberDecimalSeparator;
            // When the separator matches the expected text nothing is shown. Otherwise the message
            // is built from a prefix, the expected separator and a suffix.
            if (decimalSeparator == global::A.WC.E(30179))
            {
                return;
            }
            string expected = global::A.WC.E(30182);
            string message = string.Concat(global::A.WC.E(30189), expected, global::A.WC.E(30298));
            global::A.KB.B(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(31156), (MessageBoxIcon)global::A.GC.T(31160), global::A.GC.T(31164) != 0);
        }

        private void XA()
        {
            // EP must come first: it records splitter and control positions and fills the combo
            // boxes that QA's later steps work with.
            EP();
            QA();
        }

        /// <summary>
        /// Returns the same value for any screen; the screen argument is not read.
        /// </summary>
        public static int WA(Screen screen)
        {
            return global::A.GC.T(31168);
        }

        private void GA()
        {
            // Exactly one of the four CD or X calls runs for the current ML.V; the final else
            // handles every other mode.
            if ((int)global::A.ML.V == global::A.GC.T(31172))
            {
                global::A.CD.XC();
            }
            else if ((int)global::A.ML.V == global::A.GC.T(31176))
            {
                global::A.CD.WC();
            }
            else if ((int)global::A.ML.V == global::A.GC.T(31180))
            {
                global::A.X.T();
            }
            else
            {
                global::A.CD.IL();
            }

            // ML.V is read again after the dispatch above. If LD.D() succeeds, ML.V is set to a
            // new mode; if it fails, the form closes.
            if (((int)global::A.ML.V == 0 ? global::A.GC.T(31188) : ((int)global::A.ML.V == global::A.GC.T(31184) ? 1 : 0)) != 0)
            {
                if (global::A.LD.D())
                {
                    global::A.ML.V = (VD.XB)global::A.GC.T(31192);
                }
                else
                {
                    Close();
                }
            }
        }

        public void AA()
        {
            // Both blocks below run the same display steps. The one that depends on EditReference
            // being true also ends with PP. The FB calls after them run in either case.
            if ((EditReference ? 1 : 0) == global::A.GC.T(31256))
            {
                SS((VD.AB)global::A.GC.T(31260));
                PS((VD.AB)global::A.GC.T(31264));
                JZ.BackColor = global::A.ID.ButtonActiveColor;
                Reference1IsActiveReference = global::A.GC.T(31268) != 0;
                AZ.BackColor = global::A.ID.ButtonInactiveColor;
                Reference2IsActiveReference = global::A.GC.T(31272) != 0;
                ((Control)ce).Visible = global::A.GC.T(31276) != 0;
                ((Control)cf).Visible = global::A.GC.T(31280) != 0;
                RVZ(AL);
                YVZ((VD.AB)global::A.GC.T(31284));
                FEZ(OL, global::A.GC.T(31288) != 0);
                YP();
            }
            if (EditReference)
            {
                SS((VD.AB)global::A.GC.T(31292));
                PS((VD.AB)global::A.GC.T(31296));
                JZ.BackColor = global::A.ID.ButtonActiveColor;
                Reference1IsActiveReference = global::A.GC.T(31300) != 0;
                AZ.BackColor = global::A.ID.ButtonInactiveColor;
                Reference2IsActiveReference = global::A.GC.T(31304) != 0;
                ((Control)ce).Visible = global::A.GC.T(31308) != 0;
                ((Control)cf).Visible = global::A.GC.T(31312) != 0;
                RVZ(AL);
                YVZ((VD.AB)global::A.GC.T(31316));
                FEZ(OL, global::A.GC.T(31320) != 0);
                YP();
                PP((VD.AB)global::A.GC.T(31324));
            }
            // Both reference display flags on FB are set before WT and DL, so the redraw uses the
            // new values.
            global::A.FB.ShowReference1 = global::A.GC.T(31328) != 0;
            global::A.FB.ShowReference2 = global::A.GC.T(31332) != 0;
            global::A.FB.WT();
            global::A.FB.DL((VD.JB)global::A.GC.T(31336));
        }

        public void SA()
        {
            // Each path asks before discarding unsaved sample changes. If the user gives the
            // cancelling answer, the method returns before EditReference or any CD state changes.
            if (global::A.CD.WY())
            {
                if (SampleIsDirty)
                {
                    DialogResult answer = MessageBox.Show(global::A.KB.EZ(), global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(31340), (MessageBoxIcon)global::A.GC.T(31344));
                    if ((int)answer == global::A.GC.T(31348))
                    {
                        return;
                    }
                }
                EditReference = global::A.GC.T(31352) != 0;
                global::A.CD.HE();
            }
            else
            {
                if (global::A.CD.JY())
                {
                    if (SampleIsDirty)
                    {
                        DialogResult answer = MessageBox.Show(global::A.KB.EZ(), global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(31356), (MessageBoxIcon)global::A.GC.T(31360));
                        if ((int)answer == global::A.GC.T(31364))
                        {
                            return;
                        }
                    }
                    global::A.CD.ZT();
                }
                // This path also resets IsEditingReference1 and then calls DP, so focus returns to
                // whichever control CD.WI names.
                EditReference = global::A.GC.T(31368) != 0;
                IsEditingReference1 = global::A.GC.T(31372) != 0;
                global::A.CD.FL();
                DP();
            }
        }

        /// <summary>
        /// Resets the screen to its starting state. Each grid goes through NA, so the grids in NA's
        /// keep list lose only their rows.
        /// </summary>
        public void PA()
        {
            SS((VD.AB)global::A.GC.T(31376));
            PS((VD.AB)global::A.GC.T(31380));
            Reference1IsActiveReference = global::A.GC.T(31384) != 0;
            VA((VD.AB)global::A.GC.T(31388));
            NA(this.FB);
            NA(RR);
            NA(PB);
            NA(TI);
            NA(VI);
            NA(NR);
            NA(AL);
            NA(OL);
            // DA is given a fixed mode, so the dashboard label falls back to a mode label unless
            // custom text or the CD.LF() case takes priority.
            DA((VD.WB)global::A.GC.T(31392));
            MP();
            PP((VD.AB)global::A.GC.T(31396));
        }

        public void MA()
        {
            // Relabels the dashboard tab with the current mode held in UN, then calls PP.
            DA(UN);
            PP((VD.AB)global::A.GC.T(31400));
        }

        public void VS()
        {
            DA(UN);
            PP((VD.AB)global::A.GC.T(31404));
        }

        public void ZS()
        {
            SS((VD.AB)global::A.GC.T(31408));
            PS((VD.AB)global::A.GC.T(31412));
            MP();
            YP();
        }

        public void ES()
        {
            SS((VD.AB)global::A.GC.T(31416));
            PS((VD.AB)global::A.GC.T(31420));
            YP();
            global::A.FB.OT(cd);
            global::A.FB.WT();
            global::A.FB.DL((VD.JB)global::A.GC.T(31424));
        }

        public void TS()
        {
        }

        /// <summary>
        /// Like PA, but it also runs BZZ, RVZ and NVZ before clearing grids, and it does not clear
        /// AL or OL.
        /// </summary>
        public void BS()
        {
            SS((VD.AB)global::A.GC.T(31468));
            PS((VD.AB)global::A.GC.T(31472));
            VA((VD.AB)global::A.GC.T(31476));
            BZZ();
            RVZ(AL);
            NVZ();
            NA(this.FB);
            NA(RR);
            NA(PB);
            NA(TI);
            NA(VI);
            NA(NR);
            MP();
            PP((VD.AB)global::A.GC.T(31480));
        }

        public void IS()
        {
            // Starts a new reference. IsNewReference is set before the helper calls, which may
            // read it.
            IsNewReference = global::A.GC.T(31484) != 0;
            BZZ();
            CEZ();
            SS((VD.AB)global::A.GC.T(31488));
            PS((VD.AB)global::A.GC.T(31492));
            RVZ(AL);
            QVZ();
            JJ();
        }

        public void RS()
        {
            IsNewReference = global::A.GC.T(31496) != 0;
            NA(AL);
            NA(OL);
            // Both reference collections are set to null after their grids are cleared. RS and KS
            // run the same sequence of steps.
            UIReferenceNormalParaffins = null;
            UIReferenceComponents = null;
            SS((VD.AB)global::A.GC.T(31500));
            PS((VD.AB)global::A.GC.T(31504));
            VA((VD.AB)global::A.GC.T(31508));
            DA((VD.WB)global::A.GC.T(31512));
            YP();
            OJ();
            XJ(global::A.ID.ButtonActiveColor);
            MP();
            PP((VD.AB)global::A.GC.T(31516));
        }

        /// <summary>
        /// Refreshes the reference grid OL and then sets SampleIsDirty last, so the steps above
        /// cannot overwrite that flag.
        /// </summary>
        public void DS()
        {
            IsNewReference = global::A.GC.T(31520) != 0;
            OEZ(OL);
            GEZ(OL);
            YVZ((VD.AB)global::A.GC.T(31524));
            FEZ(OL, global::A.GC.T(31528) != 0);
            DA(UN);
            YP();
            MP();
            PP((VD.AB)global::A.GC.T(31532));
            SampleIsDirty = global::A.GC.T(31536) != 0;
        }

        public void KS()
        {
            IsNewReference = global::A.GC.T(31540) != 0;
            NA(AL);
            NA(OL);
            UIReferenceNormalParaffins = null;
            UIReferenceComponents = null;
            SS((VD.AB)global::A.GC.T(31544));
            PS((VD.AB)global::A.GC.T(31548));
            VA((VD.AB)global::A.GC.T(31552));
            DA((VD.WB)global::A.GC.T(31556));
            YP();
            OJ();
            XJ(global::A.ID.ButtonActiveColor);
            MP();
            PP((VD.AB)global::A.GC.T(31560));
        }

        public void YS()
        {
            SS((VD.AB)global::A.GC.T(31564));
            PS((VD.AB)global::A.GC.T(31568));
            MP();
            AJ();
            PP((VD.AB)global::A.GC.T(31572));
            // Switches YB to a DashboardTabs page; that page's Name must match the enum member
            // name for BA to find it.
            BA((XT.DashboardTabs)global::A.GC.T(31576));
            DA(UN);
        }

        public void FS()
        {
            SS((VD.AB)global::A.GC.T(31580));
            PS((VD.AB)global::A.GC.T(31584));
            MP();
            SJ();
            PP((VD.AB)global::A.GC.T(31588));
            BA((XT.DashboardTabs)global::A.GC.T(31592));
        }

        public void HS()
        {
            SS((VD.AB)global::A.GC.T(31596));
            PS((VD.AB)global::A.GC.T(31600));
            VA((VD.AB)global::A.GC.T(31604));
            DA((VD.WB)global::A.GC.T(31608));
            NA(this.FB);
            NA(RR);
            NA(PB);
            NA(TI);
            NA(VI);
            NA(NR);
            NA(AL);
            NA(OL);
            // HS and US run the same steps; HS also sets DHAFileIsOpenedForViewing.
            DHAFileIsOpenedForViewing = global::A.GC.T(31612) != 0;
            PP((VD.AB)global::A.GC.T(31616));
        }

        public void US()
        {
            SS((VD.AB)global::A.GC.T(31620));
            PS((VD.AB)global::A.GC.T(31624));
            VA((VD.AB)global::A.GC.T(31628));
            DA((VD.WB)global::A.GC.T(31632));
            NA(this.FB);
            NA(RR);
            NA(PB);
            NA(TI);
            NA(VI);
            NA(NR);
            NA(AL);
            NA(OL);
            PP((VD.AB)global::A.GC.T(31636));
        }

        public void NS()
        {
            SS((VD.AB)global::A.GC.T(31640));
            PS((VD.AB)global::A.GC.T(31644));
            AZ.BackColor = global::A.ID.ButtonActiveColor;
            Reference1IsActiveReference = global::A.GC.T(31648) != 0;
            Reference2IsActiveReference = global::A.GC.T(31652) != 0;
            JZ.BackColor = global::A.ID.ButtonInactiveColor;
            // Reference1IsActiveReference is assigned twice in this method; this second assignment
            // is the value that stays.
            Reference1IsActiveReference = global::A.GC.T(31656) != 0;
            ((Control)ce).Visible = global::A.GC.T(31660) != 0;
            ((Control)cf).Visible = global::A.GC.T(31664) != 0;
            YP();
            global::A.FB.ShowReference1 = global::A.GC.T(31668) != 0;
            global::A.FB.ShowReference2 = global::A.GC.T(31672) != 0;
            global::A.FB.WT();
            global::A.FB.DL((VD.JB)global::A.GC.T(31676));
        }

        public void CS()
        {
            // Calls CD.PL and then DP, so focus goes back to the control CD.WI names.
            global::A.CD.PL();
            DP();
        }

        public void QS()
        {
            SS((VD.AB)global::A.GC.T(31680));
            PS((VD.AB)global::A.GC.T(31684));
            Reference2IsActiveReference = global::A.GC.T(31688) != 0;
            VA((VD.AB)global::A.GC.T(31692));
        }

        private void XS(string command)
        {
            // Commands are ignored while ML.H() is true or while ML.V is one of the three listed
            // modes.
            if (global::A.ML.H())
            {
                return;
            }
            if ((int)global::A.ML.V == global::A.GC.T(31700))
            {
                return;
            }
            if ((int)global::A.ML.V == global::A.GC.T(31704))
            {
                return;
            }
            if ((int)global::A.ML.V == global::A.GC.T(31708))
            {
                return;
            }

            // Each test combines a substring check on the upper-cased command with a second
            // condition. When the command does not contain the text, the GC.T value alone decides
            // the outcome.
            if ((!command.ToUpper().Contains(((VD.NB)global::A.GC.T(31712)).ToString()) ? global::A.GC.T(31720) : ((global::A.X.G() ? 1 : 0) == global::A.GC.T(31716) ? 1 : 0)) != 0)
            {
                string message = global::A.WC.E(30548);
                global::A.KB.B(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(31724), (MessageBoxIcon)global::A.GC.T(31728), global::A.GC.T(31732) != 0);
            }
            else
            {
                // This block sets ML.V at its end, and the next block reads ML.V in its own test,
                // so the order of the two blocks affects whether the second one runs.
                if ((!command.ToUpper().Contains(((VD.NB)global::A.GC.T(31736)).ToString()) ? global::A.GC.T(31744) : ((int)global::A.ML.V == global::A.GC.T(31740) ? 1 : 0)) != 0)
                {
                    // The three CD checks are independent, so more than one of QS, LS and SA can
                    // run before KM and FM.
                    if (global::A.CD.XY())
                    {
                        QS();
                    }
                    if (global::A.CD.QY())
                    {
                        LS();
                    }
                    if (global::A.CD.OY())
                    {
                        SA();
                    }
                    KM();
                    FM();
                    PP((VD.AB)global::A.GC.T(31748));
                    global::A.ML.V = (VD.XB)global::A.GC.T(31752);
                }
                if ((!command.ToUpper().Contains(global::A.WC.E(27728)) ? global::A.GC.T(31760) : ((int)global::A.ML.V == global::A.GC.T(31756) ? 1 : 0)) != 0)
                {
                    if (global::A.CD.QY())
                    {
                        string question = global::A.WC.E(30902);
                        // This prompt appears only when CD.QY() is true. Giving the cancelling
                        // answer leaves CD, the layout and ML.V unchanged.
                        DialogResult answer = MessageBox.Show(question, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(31764), (MessageBoxIcon)global::A.GC.T(31768));
                        if ((int)answer == global::A.GC.T(31772))
                        {
                            return;
                        }
                    }
                    global::A.CD.ST();
                    // CD.ST() runs before QA, so QA's refresh steps see the updated CD state.
                    QA();
                    YM();
                    EditReference = global::A.GC.T(31776) != 0;
                    IsEditingReference1 = global::A.GC.T(31780) != 0;
                    global::A.ML.V = (VD.XB)global::A.GC.T(31784);
                }
            }
        }

        private void WS(bool visible)
        {
            // Visibility is applied first. The redraw runs only for the visible case, and only
            // when the selected page is the one named by the DashboardTabs value.
            YB.Visible = visible;
            if ((visible ? 1 : 0) == global::A.GC.T(31788))
            {
                return;
            }
            if (YB.SelectedTab == YB.TabPages[((XT.DashboardTabs)global::A.GC.T(31792)).ToString()])
            {
                // Same redraw pair that RA runs.
                HLZ();
                FLZ();
            }
        }

        public void GS()
        {
            // Labels are coloured in four groups, each taking one colour from FB: PE, VT, ZT or
            // ME. A label's group must match the colour FB draws its data with.
            bz.ForeColor = global::A.FB.PE;
            ca.ForeColor = global::A.FB.PE;
            this.CL.ForeColor = global::A.FB.PE;
            NI.ForeColor = global::A.FB.PE;
            this.VT.ForeColor = global::A.FB.VT;
            cb.ForeColor = global::A.FB.VT;
            this.FL.ForeColor = global::A.FB.VT;
            this.HL.ForeColor = global::A.FB.VT;
            YL.ForeColor = global::A.FB.VT;
            this.UL.ForeColor = global::A.FB.VT;
            this.XL.ForeColor = global::A.FB.VT;
            HI.ForeColor = global::A.FB.VT;
            this.ZT.ForeColor = global::A.FB.ZT;
            cc.ForeColor = global::A.FB.ZT;
            this.NL.ForeColor = global::A.FB.ME;
            this.PL.ForeColor = global::A.FB.ME;
            CI.ForeColor = global::A.FB.ME;
            GI.ForeColor = global::A.FB.ME;
            AI.ForeColor = global::A.FB.ME;
            SI.ForeColor = global::A.FB.ME;
        }

        public void JS()
        {
            // The two reference buttons take the same FB colours, VT and ZT, that GS uses for the
            // matching labels.
            JZ.ForeColor = global::A.FB.VT;
            AZ.ForeColor = global::A.FB.ZT;
        }

        public void AS()
        {
            // Each checkbox is written only when its MD flag is set; boxes whose flag is false
            // keep their current state.
            if (global::A.MD.Z)
            {
                ZU.Checked = global::A.GC.T(31796) != 0;
            }
            if (global::A.MD.E)
            {
                EU.Checked = global::A.GC.T(31800) != 0;
            }
            if (global::A.MD.T)
            {
                LU.Checked = global::A.GC.T(31804) != 0;
            }
            if (global::A.MD.L)
            {
                TU.Checked = global::A.GC.T(31808) != 0;
            }
            if (global::A.MD.B)
            {
                BU.Checked = global::A.GC.T(31812) != 0;
            }
        }

        public void VP(bool visible)
        {
            PI.Visible = visible;
        }

        private void ZP()
        {
            // AY's text depends on CD.JY(); VD.Z turns each OB value into the displayed text.
            if (global::A.CD.JY())
            {
                AY.Text = global::VD.Z((VD.OB)global::A.GC.T(34564));
            }
            else
            {
                AY.Text = global::VD.Z((VD.OB)global::A.GC.T(34568));
            }
        }

        private void EP()
        {
            // Resets the counter, slider and text box, and sets the button background colours,
            // before the layout values are recorded below.
            NN = global::A.GC.T(34572);
            MH.Value = global::A.GC.T(34576);
            SZ.Text = "";
            cm.BackColor = global::A.ID.ButtonActiveColor;
            co.BackColor = global::A.ID.ButtonActiveColor;
            cn.BackColor = global::A.ID.ButtonActiveColor;
            this.VL.BackColor = global::A.ID.ButtonActiveColor;
            FI.BackColor = global::A.ID.ButtonActiveColor;
            YI.BackColor = global::A.ID.ButtonActiveColor;
            // The splitter distance is stored in T before Panel2 is collapsed, so the recorded
            // value is the expanded one.
            T = KZ.SplitterDistance;
            KZ.Panel2Collapsed = global::A.GC.T(34580) != 0;
            // The positions of AL, OL and ME are saved into K, Y and L, so code elsewhere can put
            // these controls back where they started.
            K = AL.Location;
            Y = OL.Location;
            L = ME.Left;
            FI.BackColor = global::A.ID.ButtonInactiveColor;
            // CD.YD receives the form itself. The pages in U are then removed from YB, and the
            // three combo boxes are filled.
            global::A.CD.YD(this);
            MJ();
            EA();
            LA();
            TP(this.LL);
            TP(this.TL);
            TP(this.RL);
        }

        /// <summary>
        /// LL and TL share the same fourteen entries; LL adds one extra entry at the front and TL
        /// adds one at the end, so each ends with fifteen items. RL gets three entries. Each box's
        /// SelectedIndex is set only after its items are added.
        /// </summary>
        private void TP(ComboBox comboBox)
        {
            if (comboBox == this.LL)
            {
                comboBox.Items.Add(global::A.WC.E(32599));
                comboBox.Items.Add(global::A.WC.E(14993));
                comboBox.Items.Add(global::A.WC.E(14998));
                comboBox.Items.Add(global::A.WC.E(15003));
                comboBox.Items.Add(global::A.WC.E(15008));
                comboBox.Items.Add(global::A.WC.E(15013));
                comboBox.Items.Add(global::A.WC.E(15018));
                comboBox.Items.Add(global::A.WC.E(15023));
                comboBox.Items.Add(global::A.WC.E(15028));
                comboBox.Items.Add(global::A.WC.E(15033));
                comboBox.Items.Add(global::A.WC.E(15038));
                comboBox.Items.Add(global::A.WC.E(15045));
                comboBox.Items.Add(global::A.WC.E(15052));
                comboBox.Items.Add(global::A.WC.E(15059));
                comboBox.Items.Add(global::A.WC.E(15066));
                comboBox.SelectedIndex = global::A.GC.T(34584);
            }
            if (comboBox == this.TL)
            {
                comboBox.Items.Add(global::A.WC.E(14993));
                comboBox.Items.Add(global::A.WC.E(14998));
                comboBox.Items.Add(global::A.WC.E(15003));
                comboBox.Items.Add(global::A.WC.E(15008));
                comboBox.Items.Add(global::A.WC.E(15013));
                comboBox.Items.Add(global::A.WC.E(15018));
                comboBox.Items.Add(global::A.WC.E(15023));
                comboBox.Items.Add(global::A.WC.E(15028));
                comboBox.Items.Add(global::A.WC.E(15033));
                comboBox.Items.Add(global::A.WC.E(15038));
                comboBox.Items.Add(global::A.WC.E(15045));
                comboBox.Items.Add(global::A.WC.E(15052));
                comboBox.Items.Add(global::A.WC.E(15059));
                comboBox.Items.Add(global::A.WC.E(15066));
                comboBox.Items.Add(global::A.WC.E(21038));
                comboBox.SelectedIndex = global::A.GC.T(34588);
            }
            if (comboBox == this.RL)
            {
                comboBox.Items.Add(global::A.WC.E(14373));
                comboBox.Items.Add(global::A.WC.E(28281));
                comboBox.Items.Add(global::A.WC.E(32610));
                comboBox.SelectedIndex = global::A.GC.T(34592);
            }
        }

        private void LP()
        {
            // SetStyle changes the form's ControlStyles flags; it is a protected Control method,
            // so it can only be called from inside the form.
            this.SetStyle((ControlStyles)global::A.GC.T(34596), global::A.GC.T(34600) != 0);
        }

        public void BP()
        {
        }

        public void IP()
        {
            // IP and RP set the same Panel2Collapsed property with different values. EP also sets
            // it after saving the splitter distance in T.
            KZ.Panel2Collapsed = global::A.GC.T(34604) != 0;
        }

        public void RP()
        {
            KZ.Panel2Collapsed = global::A.GC.T(34608) != 0;
        }

        public void DP()
        {
            // CD.WI gives a control name. Null or the threshold length means nothing is focused;
            // otherwise whichever of cd, ce or cf has that Name is selected.
            string controlName = global::A.CD.WI();
            if (controlName == null || controlName.Length == global::A.GC.T(34612))
            {
                return;
            }
            if (controlName == ((Control)cd).Name)
            {
                ((Control)cd).Select();
            }
            if (controlName == ((Control)ce).Name)
            {
                ((Control)ce).Select();
            }
            if (controlName == ((Control)cf).Name)
            {
                ((Control)cf).Select();
            }
        }

        public void KP()
        {
            // Searches RL for the text TP added as RL's first entry and selects the first match.
            // If no item matches, the selection is left unchanged.
            for (int index = global::A.GC.T(34616); index < this.RL.Items.Count; index += global::A.GC.T(34620))
            {
                string item = this.RL.Items[index].ToString();
                if (item == global::A.WC.E(14373))
                {
                    this.RL.SelectedIndex = index;
                    return;
                }
            }
        }

        public void YP()
        {
            if (global::A.CD.QY())
            {
                // The row height is a float, and ToString uses the current culture. For example, a
                // height of 12.5 becomes "12,5" under a comma-decimal culture and "12.5"
                // otherwise, followed by the WC.E suffix.
                SZ.Text = ME.RowStyles[global::A.GC.T(34624)].Height.ToString() + global::A.WC.E(28586);
            }
            else
            {
                // SZ is blanked when CD.QY() is false, so a value from an earlier state does not
                // stay on screen.
                SZ.Text = "";
            }
        }

        private void FP()
        {
            // FP and HP switch EL and ZL together, and UP enables or disables the same pair.
            EL.Visible = global::A.GC.T(34628) != 0;
            ZL.Visible = global::A.GC.T(34632) != 0;
        }

        private void HP()
        {
            EL.Visible = global::A.GC.T(34636) != 0;
            ZL.Visible = global::A.GC.T(34640) != 0;
        }

        private void UP(bool enabled)
        {
            EL.Enabled = enabled;
            ZL.Enabled = enabled;
        }

        private void NP(bool enabled)
        {
            // NP enables or disables PT and MT together; CP and QP switch their visibility.
            PT.Enabled = enabled;
            this.MT.Enabled = enabled;
        }

        private void CP()
        {
            this.MT.Visible = global::A.GC.T(34644) != 0;
            PT.Visible = global::A.GC.T(34648) != 0;
        }

        private void QP()
        {
            this.MT.Visible = global::A.GC.T(34652) != 0;
            PT.Visible = global::A.GC.T(34656) != 0;
        }

        private void OP()
        {
            // OP also changes MH's visibility, while XP leaves MH as it is.
            CZ.Visible = global::A.GC.T(34660) != 0;
            SZ.Visible = global::A.GC.T(34664) != 0;
            MH.Visible = global::A.GC.T(34668) != 0;
        }

        private void XP()
        {
            CZ.Visible = global::A.GC.T(34672) != 0;
            SZ.Visible = global::A.GC.T(34676) != 0;
        }

        private void WP()
        {
            // WP and GP switch the same six controls: the three combo boxes and IL, DL and BL.
            this.LL.Visible = global::A.GC.T(34680) != 0;
            this.TL.Visible = global::A.GC.T(34684) != 0;
            this.RL.Visible = global::A.GC.T(34688) != 0;
            this.IL.Visible = global::A.GC.T(34692) != 0;
            this.DL.Visible = global::A.GC.T(34696) != 0;
            BL.Visible = global::A.GC.T(34700) != 0;
        }

        private void GP()
        {
            this.LL.Visible = global::A.GC.T(34704) != 0;
            this.TL.Visible = global::A.GC.T(34708) != 0;
            this.RL.Visible = global::A.GC.T(34712) != 0;
            this.IL.Visible = global::A.GC.T(34716) != 0;
            this.DL.Visible = global::A.GC.T(34720) != 0;
            BL.Visible = global::A.GC.T(34724) != 0;
        }

        private void JP()
        {
            // Switches the visibility of the button and label group in one call, including JZ, AZ
            // and FI, whose colours AA and EP set.
            QL.Visible = global::A.GC.T(34728) != 0;
            cm.Visible = global::A.GC.T(34732) != 0;
            co.Visible = global::A.GC.T(34736) != 0;
            cn.Visible = global::A.GC.T(34740) != 0;
            this.VL.Visible = global::A.GC.T(34744) != 0;
            PE.Visible = global::A.GC.T(34748) != 0;
            this.SE.Visible = global::A.GC.T(34752) != 0;
            this.AE.Visible = global::A.GC.T(34756) != 0;
            this.JE.Visible = global::A.GC.T(34760) != 0;
            GE.Visible = global::A.GC.T(34764) != 0;
            this.WE.Visible = global::A.GC.T(34768) != 0;
            this.XE.Visible = global::A.GC.T(34772) != 0;
            XI.Visible = global::A.GC.T(34776) != 0;
            JZ.Visible = global::A.GC.T(34780) != 0;
            AZ.Visible = global::A.GC.T(34784) != 0;
            FI.Visible = global::A.GC.T(34788) != 0;
            PH.Visible = global::A.GC.T(34792) != 0;
        }
    }
}
