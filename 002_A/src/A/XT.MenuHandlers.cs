/*
 * Handles the main form's menu and chart-toolbar clicks by closing the open drop-down, adjusting a
 * few form-level flags and forwarding to methods on CD, FB, JK and ID, and it opens several modal
 * dialogs. Most file, reference and export handlers bracket their CD call with WS(false) before
 * and after, while the computation and report handlers bracket theirs with two identical
 * ID.F(this, false, null) calls, and many end with DP(). Item-list handlers pass the clicked
 * item's Text to a CD method either in the first argument slot (Save As, Export Data file and
 * Reference 2 Update) or in the second (Open, Append-with and clipboard items), with null in the
 * other slot. Several plain Update, Append and Clear items pass null in both. The handlers share
 * form state: EditReference, IsEditingReference1 and IsNewReference gate the reference paths, and
 * the Show* and ApplyChartFilters flags drive the toolbar toggles and chart redraws.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;
using Microsoft.Reporting.WinForms;


namespace A {
    public sealed partial class XT : Form
	{

        #region Menu 1 - File - 1 - Sample - 1 - Open

        /// <summary>
        /// Opens by the clicked name through CD.ZB(null, text, false), the same call the Reference
        /// 2 Append-with item makes in CC, but this handler also clears both edit flags before and
        /// possibly after the call.
        /// </summary>
        private void PN(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 1 - Sample - 1 - Open
        {
            // Most File handlers close NE's drop-down first, so it is not left open over the work
            // that follows.
            NE.DropDown.Close();
            EditReference = false;
            IsEditingReference1 = false;

            WS(false);

            global::A.CD.ZB(null, e.ClickedItem.Text, false);      // Select the required reference / sample name as seen as Open - 1 - Sample

            WS(false);

            // Both edit flags are cleared again after the call when CD.OY() is true or CD.QY() is
            // false. Example: OY() false and QY() true skips this block, so the flags keep
            // whatever values they hold once ZB returns.
            if (global::A.CD.OY() || global::A.CD.QY() == false) {
                EditReference = false;
                IsEditingReference1 = false;   
            }
        }
        #endregion

        #region Menu 1 - File - 1 - Sample - 2 - Update

        /// <summary>
        /// Update calls CD.RL with both arguments null, while VC and ZC call it with the clicked
        /// text in the second or first slot. Only EditReference is cleared here, and
        /// IsEditingReference1 is left as it is.
        /// </summary>
        private void MN(object sender, EventArgs e)   // Menu 1 - File - 1 - Sample - 2 - Update
        {
            NE.DropDown.Close();
            EditReference = false;

            WS(false);

            global::A.CD.RL(null, null);    // Update the current sample
            
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 1 - Sample - 3 - Append

        /// <summary>
        /// The clicked item's text goes in RL's second slot, with the first left null.
        /// </summary>
        private void VC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 1 - Sample - 3 - Append with ReferenceFile - 1, 2, 3
        {
            NE.DropDown.Close();
            WS(false);
            global::A.CD.RL(null, e.ClickedItem.Text);     // Append to current sample with different reference file
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 1 - Sample - 4 - Save As

        private void ZC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 1 - Sample - 4 - Save As with filename
        {
            NE.DropDown.Close();
            string NewSampleName = e.ClickedItem.Text;

            // A null or empty item text returns before any message or CD call, so the click has no
            // visible effect.
            if (NewSampleName == null) return;

            if (NewSampleName.Length == 0) return;

            // When FF.U returns false, a warning built from WC.E(27772) is shown through KB.B and
            // the handler returns before the WS bracket, so CD.RL is not reached.
            if (global::A.FF.U(NewSampleName) == false) {
                string Message = global::A.WC.E(27772);

                global::A.KB.B(Message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                return;
            }

            WS(false);
            // The validated name goes in RL's first slot, the opposite slot from VC's append.
            global::A.CD.RL(NewSampleName, null);
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 1 - Sample - 5 - New Sample

        private void EC(object sender, EventArgs e)   // Menu 1 - File - 1 - Sample - 5 - New Sample
        {
            // The Yes/No prompt is asked only when CD.JY() and SampleIsDirty are both true, and
            // answering No returns before the drop-down closes or any flag changes. Example: JY()
            // true and SampleIsDirty false skip the prompt and go straight to CD.ZT().
            if (global::A.CD.JY()) {
                if (SampleIsDirty) {
                    DialogResult Answer = MessageBox.Show(global::A.KB.EZ(), global::A.RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (Answer == DialogResult.No) return;
                }
                
                // CD.ZT() runs only inside the JY() branch; when JY() is false the handler goes
                // directly to closing the drop-down, clearing the flags and CD.FL().
                global::A.CD.ZT();
            }

            NE.DropDown.Close();
            EditReference = false;
            IsEditingReference1 = false;

            global::A.CD.FL();
        }
        #endregion

        #region Menu 1 - File - 1 - Sample - 6 - Clear

        /// <summary>
        /// Clear calls CD.AL with both arguments null. LC's Reference 1 Open passes the clicked
        /// text in AL's second slot, and OO repeats this null, null call.
        /// </summary>
        private void TC(object sender, EventArgs e)   // Menu 1 - File - 1 - Sample - 6 - Clear
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.AL(null, null);
            
            WS(false);
        }
        #endregion


        #region Menu 1 - File - 2 - Reference 1 - 1 - Open

        private void LC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 2 - Reference 1 - 1 - Open
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.AL(null, e.ClickedItem.Text);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 2 - Reference 1 - 2 - Update

        /// <summary>
        /// PL() takes no arguments and has no WS bracket, unlike the neighbouring Reference 1
        /// handlers.
        /// </summary>
        private void BC(object sender, EventArgs e)   // Menu 1 - File - 2 - Reference 1 - 2 - Update to current
        {
            NE.DropDown.Close();
            global::A.CD.PL();
        }
        #endregion

        #region Menu 1 - File - 2 - Reference 1 - 3 - Append

        /// <summary>
        /// VB receives (null, null) here, (null, text) from RC's Append-with and (text, null) from
        /// DC's Save As, each inside a WS bracket.
        /// </summary>
        private void IC(object sender, EventArgs e)   // Menu 1 - File - 2 - Reference 1 - 3 - Append to current
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.VB(null, null);
            
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 2 - Reference 1 - 4 - Append with ReferenceFile 1, 2, 3

        private void RC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 2 - Reference 1 - 4 - Append with ReferenceFile 1, 2, 3
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.VB(null, e.ClickedItem.Text);
            
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 2 - Reference 1 - 5 - Save As

        private void DC(object sender, ToolStripItemClickedEventArgs e)   //  Menu 1 - File - 2 - Reference 1 - 5 - Save As with filename
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.VB(e.ClickedItem.Text, null);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 2 - Reference 1 - 6 - New Reference 1

        /// <summary>
        /// New Reference 1 and New Reference 2 (OC) both call LS(), and NO does too whenever ML.V
        /// is not Reference2.
        /// </summary>
        private void YC(object sender, EventArgs e)   // Menu 1 - File - 2 - Reference 1 - 6 - New Reference 1
        {
            NE.DropDown.Close();
            LS();
        }
        #endregion

        #region Menu 1 - File - 2 - Reference 1 - 7 - Clear

        /// <summary>
        /// Reference 1 Clear goes through CD.CT with two nulls, the same method HC and UC call for
        /// the Reference 2 Open and Update items.
        /// </summary>
        private void FC(object sender, EventArgs e)   // Menu 1 - File - 2 - Reference 1 - 7 - Clear
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.CT(null, null);
            
            WS(false);
        }
        #endregion


        #region Menu 1 - File - 3 - Reference 2 - 1 - Open

        private void HC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 3 - Reference 2 - 1 - Open
        {
            NE.DropDown.Close();
            WS(false);

            // Open puts the clicked text in CT's second slot, whereas UC's Update puts it in the
            // first.
            global::A.CD.CT(null, e.ClickedItem.Text);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 3 - Reference 2 - 2 - Update

        private void UC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 3 - Reference 2 - 2 - Update
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.CT(e.ClickedItem.Text, null);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 3 - Reference 2 - 3 - Append

        private void NC(object sender, EventArgs e)   // Menu 1 - File - 3 - Reference 2 - 3 - Append
        {
            NE.DropDown.Close();
            WS(false);

            // The Reference 2 Append, Append-with and Save As items all call CD.ZB with false as
            // the third argument and differ only in which of the first two slots gets the clicked
            // text.
            global::A.CD.ZB(null, null, false);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 3 - Reference 2 - 4 - Append with ReferenceFile 1, 2, 3

        private void CC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 3 - Reference 2 - 4 - Append with ReferenceFile 1, 2, 3
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.ZB(null, e.ClickedItem.Text, false);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 3 - Reference 2 - 5 - Save As

        private void QC(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 3 - Reference 2 - 5 - Save As with filename
        {
            NE.DropDown.Close();
            WS(false);

            global::A.CD.ZB(e.ClickedItem.Text, null, false);

            WS(false);
        }
        #endregion

        #region Menu 1 - File - 3 - Reference 2 - 6 - New Reference 2

        private void OC(object sender, EventArgs e)   // Menu 1 - File - 3 - Reference 2 - 6 - New Reference 2
        {
            NE.DropDown.Close();
            LS();
        }
        #endregion

        #region Menu 1 - File - 3 - Reference 2 - 7 - Clear

        private void XC(object sender, EventArgs e)    // Menu 1 - File - 3 - Reference 2 - 7 - Clear
        {
            NE.DropDown.Close();
            EditReference = false;

            // EditReference is cleared before CD.FE() and cleared again if CD.QY() is true
            // afterwards. IsEditingReference1 is not touched by this handler.
            global::A.CD.FE();
            
            if (global::A.CD.QY()) {
                EditReference = false;
            }
        }

        #endregion


        #region Menu 1 - File - 4 - Standard 1 - 1- Open

        private void WC(object sender, EventArgs e)   // Menu 1 - File - 4 - Standard 1 - 1- Open
        {
            NE.DropDown.Close();
            // Clears EditReference, then calls CD.HE() with no WS bracket.
            EditReference = false;

            global::A.CD.HE();
        }
        #endregion

        #region Menu 1 - File - 4 - Standard 1 - 2 - New

        private void GC(object sender, EventArgs e)   // Menu 1 - File - 4 - Standard 1 - 2 - New
        {
            NE.DropDown.Close();
            // When IsNewReference is set only CD.ME() runs; otherwise IsEditingReference1 chooses
            // between XL() and GL().
            if (IsNewReference) {
                global::A.CD.ME();
            }
            else {
                // These are two separate if statements, so the flag is read again after XL()
                // returns, and if XL() leaves it false, GL() runs as well.
                if (IsEditingReference1) global::A.CD.XL();
                if (IsEditingReference1 == false) global::A.CD.GL();
            }
        }
        #endregion

        #region Menu 1 - File - 4 - Standard 1 - 3 - Edit

        private void JC(object sender, EventArgs e)   // Menu 1 - File - 4 - Standard 1 - 3 - Edit
        {
            NE.DropDown.Close();
            // Edit does nothing while IsNewReference or IsEditingReference1 is true; CD.WL() runs
            // only when both are false.
            if (IsNewReference) {
                return;
            }
            if (IsEditingReference1 == true) return;

            global::A.CD.WL();
        }
        #endregion

        #region Menu 1 - File - 5 - Print Full Page Image

        private void AC(object sender, EventArgs e)   // Menu 1 - File - 5 - Print Full Page Image
        {
            NE.DropDown.Close();
            // Both print items call a single CD method, with no WS bracket and no state check.
            global::A.CD.YT();
        }
        #endregion

        #region Menu 1 - File - 6 - Print Current Page

        private void SC(object sender, EventArgs e)   // Menu 1 - File - 6 - Print Current Page
        {
            NE.DropDown.Close();
            global::A.CD.OT();
        }
        #endregion

        #region Menu 1 - File - 7 - Print To File

        private void PC(object sender, EventArgs e)   // Menu 1 - File - 7 - Print To File
        {
            NE.DropDown.Close();
            // CD.WY() is tested first and takes priority; otherwise the second branch needs
            // CD.QY(), or CD.OY() together with CD.JY(). Example: WY() false, QY() false, OY()
            // true and JY() false match neither branch, so the click does nothing.
            if (global::A.CD.WY()) {
                global::A.CD.HB();
            }
            else if (global::A.CD.QY() || (global::A.CD.OY() && global::A.CD.JY() == true)) {
                global::A.CD.DB();
            }
        }
        #endregion

        #region Menu 1 - File - 8 - Export Image - 1 - File

        private void MC(object sender, EventArgs e)   // Menu 1 - File - 8 - Export Image - 1 - File
        {
            NE.DropDown.Close();
            // This uses the same selection as Print To File: the WY() branch goes through CD.UB,
            // the other through CD.KB, each inside a WS bracket.
            if (global::A.CD.WY()) {
                WS(false);
                global::A.CD.UB(null);
                WS(false);
            } 
            else if (global::A.CD.QY() || (global::A.CD.OY() && global::A.CD.JY() == true)) {
                WS(false);
                global::A.CD.KB(null, null);
                WS(false);
            }
        }
        #endregion

        #region Menu 1 - File - 9 - Export Image - 2 - File as clipboard - 1, 2, 3

        private void VQ(object sender, ToolStripItemClickedEventArgs e)    // Menu 1 - File - 9 - Export Image - 2 - File as clipboard - 1, 2, 3
        {
            NE.DropDown.Close();
            if (global::A.CD.WY()) {
                WS(false);
                // In the WY() branch UB still receives null, and only the KB branch passes the
                // clicked item's text, in its second slot.
                global::A.CD.UB(null);
                WS(false);
            }
            else if (global::A.CD.QY() || (global::A.CD.OY() && global::A.CD.JY() == true)) {
                WS(false);
                global::A.CD.KB(null, e.ClickedItem.Text);
                WS(false);
            }
        }
        #endregion

        #region Menu 1 - File - 10 - Export Data - 1 - File

        private void ZQ(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 10 - Export Data - 1 - File
        {
            NE.DropDown.Close();
            string NewFileName = e.ClickedItem.Text;

            // The name is checked the same way as in ZC: null or empty returns silently, and an
            // FF.U failure shows the warning and returns.
            if (NewFileName == null) return;

            if (NewFileName.Length == 0) return;

            if (global::A.FF.U(NewFileName) == false) {
                string Message = global::A.WC.E(27772);

                global::A.KB.B(Message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                return;
            }

            if (global::A.CD.WY()) {
                WS(false);

                // Here the name is UB's only argument and KB's first, whereas VQ puts the clicked
                // text in KB's second slot.
                global::A.CD.UB(NewFileName);

                WS(false);
            } 
            else if (global::A.CD.QY() || (global::A.CD.OY() && global::A.CD.JY() == true)) {
                WS(false);

                global::A.CD.KB(NewFileName, null);

                WS(false);
            }
        }
        #endregion

        #region Menu 1 - File - 11 - Export Data - 2 - File as clipboard

        private void EQ(object sender, EventArgs e)   // Menu 1 - File - 11 - Export Data - 2 - File as clipboard 1, 2, 3
        {
            NE.DropDown.Close();
            WS(false);
            // EQ and TQ both call CD.FB, with null in both slots and with the clicked text in the
            // second slot respectively. Neither checks WY(), QY() or OY() first.
            global::A.CD.FB(null, null);
            WS(false);
        }
        #endregion
        
        #region Menu 1 - File - 11 - Export Data - 2 - File as clipboard
        private void TQ(object sender, ToolStripItemClickedEventArgs e)   // Menu 1 - File - 11 - Export Data - 2 - File as clipboard 1, 2, 3
        {
            NE.DropDown.Close();
            WS(false);
            global::A.CD.FB(null, e.ClickedItem.Text);
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 11 - Export Data - 3 - Save As
        private void LQ(object sender, ToolStripItemClickedEventArgs e)    // Menu 1 - File - 11 - Export Data - 3 - Save As with filename
        {
            NE.DropDown.Close();
            string NewFileName = e.ClickedItem.Text;

            if (NewFileName == null) return;

            if (NewFileName.Length == 0) return;

            if (global::A.FF.U(NewFileName) == false) {
                string Message = global::A.WC.E(27772);

                global::A.KB.B(Message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
                return;
            }

            WS(false);
            // After the same name checks as ZC, the name goes in FB's first slot.
            global::A.CD.FB(NewFileName, null);
            WS(false);
        }
        #endregion

        #region Menu 1 - File - 12 - Change Log - 2 - Reset
        private void BQ(object sender, EventArgs e)  // Menu 1 - File - 12 - Change Log - 2 - Reset
        {
            NE.DropDown.Close();
            // The Change Log reset goes through CD.CB() once the drop-down is closed.
            global::A.CD.CB();
        }
        #endregion



        // Menu 1 - File - 13 - 5 CPU Full Screen

        #region Menu 1 - File - 13 - 5 CPU Full Screen - 1 - Sample
        private void IQ(object sender, EventArgs e) // File | CPU FS | Sample
        {
            // CD.SI() runs between two ID.F(this, false, null) calls with identical arguments. RQ
            // brackets CD.AI() the same way, while DQ calls CD.ZR() with no bracket, and none of
            // the three closes NE's drop-down.
            global::A.ID.F(this, false, null);
                global::A.CD.SI();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 1 - File - 13 - 5 CPU Full Screen - 2 - Reference 1
        private void RQ(object sender, EventArgs e) // File | CPU FS | Ref1
        {
            global::A.ID.F(this, false, null);
                global::A.CD.AI();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 1 - File - 13 - 5 CPU Full Screen - 3 - Reference 2
        private void DQ(object sender, EventArgs e)   // File | CPU FS | Ref2
        {
            global::A.CD.ZR();
        }
        #endregion


        // Menu 1 - File - 14 - Recent File

        #region Menu 1 - File - 14 - Recent File - 1 - Sample
        private void KQ(object sender, ToolStripItemClickedEventArgs e)  // File | Recent-File1 | Sample
        {
            NE.DropDown.Close();
            // The clicked entry's text goes to CD.BR for a sample and to CD.ER in YQ for Reference
            // 1. TO also calls CD.BR, passing the change-log path.
            global::A.CD.BR(e.ClickedItem.Text);
        }
        #endregion 
        
        #region Menu 1 - File - 14 - Recent File - 2 - Reference 1
        private void YQ(object sender, ToolStripItemClickedEventArgs e)  // File | Recent-File1 | Reference 1
        {
            NE.DropDown.Close();
            global::A.CD.ER(e.ClickedItem.Text);
        }
        #endregion  


        #region Menu 1 - File - 15 - Exit 
        private void FQ(object sender, EventArgs e)  // Menu 1 - File - 15 - Exit 
        {
            // Close() runs only on Yes, which starts the form's normal closing sequence, and No
            // leaves the form open. GO repeats this exact prompt.
            DialogResult Answer = MessageBox.Show(global::A.WC.E(27843), global::A.RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            
            if (Answer == DialogResult.Yes) Close();
        }

        private void HQ(object sender, EventArgs e)
        {
            // Forwards to CD.DC() without closing a drop-down or touching any flag.
            global::A.CD.DC();
        }
        #endregion


        #region Menu 2 - Edit - 1 - SelectAll - 3 traces
        private void UQ(object sender, EventArgs e)     // Menu 2 - Edit - 1 - Select All - 3 traces
        {
            HM();
        }
        #endregion


        #region Menu 3 - Tools - 1 - Colors - 1,2,3,4,5 / 6
        private void NQ(object sender, ToolStripItemClickedEventArgs e)   // Menu 3 - Tools - 1 - Colors - 1,2,3,4,5 / 6
        {
            // The Tools handlers close CE's drop-down rather than NE's.
            CE.DropDown.Close();

            // The clicked text is stored in WD.Z before the message box appears, so the stored
            // value has already changed by the time the user sees the message.
            global::A.WD.Z = e.ClickedItem.Text;

            // The message is the clicked text placed between the strings from WC.E(27938) and
            // WC.E(28053).
            string Message = global::A.WC.E(27938) + e.ClickedItem.Text + global::A.WC.E(28053);

            global::A.KB.B(Message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
        }
        #endregion

        #region Menu 3 - Tools - 2 - Clear Trace

        private void CQ(object sender, EventArgs e)   // Menu 3 - Tools - 2 - Clear Trace
        {
            CE.DropDown.Close();
            
            global::A.CD.IB();
        }
        #endregion

        #region Menu 3 - Tools - 3 - Trace Identifier

        private void QQ(object sender, EventArgs e)   // Menu 3 - Tools - 3 - Trace Identifier
        {
            // Trace Identifier does nothing while CD.QY() is true; otherwise CD.IR() runs.
            if (global::A.CD.QY() == true) {
                return;
            }

            global::A.CD.IR();
        }
        #endregion

        #region Menu 3 - Tools - 4 - Filters

        // Menu 3 - Tools - 4 - Filters - 1 - Standard1 Template
        private void OQ(object sender, EventArgs e) // Tools | Filters | Standard1 Template 
        {
            // Each template dialog is created anew on every click, centred on the screen and shown
            // modally, so ShowDialog blocks this handler until the dialog closes.
            VT TemplateForm = new VT();
            TemplateForm.StartPosition = FormStartPosition.CenterScreen;
            var Dialog = TemplateForm.ShowDialog();
        }

        // Menu 3 - Tools - 4 - Filters - 2 - Standard3 Template
        private void XQ(object sender, EventArgs e)  // Tools | Filters | Standard3 Template
        {
            // The global:: qualification names the type DragonIIDHA.NE, which is separate from
            // this form's NE menu field.
            global::DragonIIDHA.NE TemplateForm = new global::DragonIIDHA.NE();
            TemplateForm.StartPosition = FormStartPosition.CenterScreen;
            var Dialog = TemplateForm.ShowDialog();
        }

        // Menu 3 - Tools - 4 - Filters - 3 - OLS Template
        private void WQ(object sender, EventArgs e)  // Tools | Filters | OLS Template
        {
            // RL is used as a type here, because only a type can be constructed with new; FX's
            // RL.Text refers to a member of the form.
            RL TemplateForm = new RL();
            TemplateForm.StartPosition = FormStartPosition.CenterScreen;
            TemplateForm.ShowDialog();
        }

        // Menu 3 - Tools - 4 - Filters - 4 - Current Filters
        private void GQ(object sender, EventArgs e)  // Tools | Filters | Current Filters
        {
            CE.DropDown.Close();
          
            // Closes CE's drop-down, then calls CD.OB().
            global::A.CD.OB();
        }   
        #endregion

        #region Menu 3 - Tools - 5 - Compute

        // Menu 3 - Tools - 5 - Compute - 1 - Random Number Generator
        private void JQ(object sender, EventArgs e)  // Tools | Compute | Random number generator
        {
            
        }

        // Menu 3 - Tools - 5 - Compute - 2 - Random number generator config
        private void AQ(object sender, EventArgs e)  // Tools | Compute | Random number generator config
        {
            // Both sides are cast to int, so ML.V is compared with GB.Reference1 by underlying
            // value. Reference1 selects one pair of WC.E strings for DU and RU, and any other
            // value selects the other pair.
            if ((int)global::A.ML.V == (int)global::VD.GB.Reference1) {
                DU.Text = global::A.WC.E(28078);
                RU.Text = global::A.WC.E(27728);
            }
            else {
                DU.Text = global::A.WC.E(27688);
                RU.Text = global::A.WC.E(28087);
            }
        }
        #endregion

        #region Menu 3 - Tools - 6 - IOSA

        // Menu 3 - Tools - 6 - IOSA - 1 - Check All
        private void SQ(object sender, ToolStripItemClickedEventArgs e)    // Tools | IOSA 
        {
            IU.DropDown.Close();
            // Passes e.ClickedItem.ToString() rather than .Text, and closes IU's drop-down instead
            // of NE's or CE's.
            XS(e.ClickedItem.ToString());
        }
        #endregion

        #region Menu 3 - Tools - 7 - Config

        private void PQ(object sender, EventArgs e)   // Tools | Config
        {
            global::Dragon.DHA.Dialogs.WE frmConfig = new global::Dragon.DHA.Dialogs.WE();
            frmConfig.StartPosition = FormStartPosition.CenterScreen;
            frmConfig.ShowDialog();
        }
        #endregion


        #region Menu 4 - DHA - 1 - Data Calcs - 1 - Fast Depth
        private void MQ(object sender, EventArgs e)    // DHA | Data Calcs | Fast depth
        {
            // When JK.L() returns true the click is ignored; otherwise JK.V receives this form and
            // HB.Fast.
            if (global::A.JK.L() == true) return;

            global::A.JK.V(this, global::VD.HB.Fast);
        }
        #endregion

        #region Menu 4 - DHA - 1 - Data Calcs - 2 - Slow Depth
        private void VO(object sender, EventArgs e)    // DHA | Data Calcs | Slow Depth
        {
            // Slow Depth, 3 Data Compare and 5 Data Compare each run their CD method between two
            // identical ID.F(this, false, null) calls.
            global::A.ID.F(this, false, null);
                global::A.CD.FD();
            global::A.ID.F(this, false, null);
   
        }
        #endregion

        #region Menu 4 - DHA - 1 - Data Calcs - 3 - 3 Data Compare
        private void ZO(object sender, EventArgs e) // DT2 | Data Calcs | 3 Data Compare
        {
            global::A.ID.F(this, false, null);
                global::A.CD.HD();
            global::A.ID.F(this, false, null);

        }
        #endregion

        #region Menu 4 - DHA - 1 - Data Calcs - 4 - 5 Data Compare
        private void EO(object sender, EventArgs e) // DT3 | Data Calcs | 5 Data Compare
        {
            global::A.ID.F(this, false, null);
                global::A.CD.UD();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 4 - DHA - 2 - Change Log - Show
        private void TO(object sender, EventArgs e)    // Change Log | Show
        {
            NE.DropDown.Close();

            string ChangeLogFile = global::A.ApplicationPaths.ChangeLogFile;

            bool ShowChangeLogErr = false;

            // The warning text is WC.E(28096) followed by the path on a new line, and it is built
            // before either check runs.
            string Message = global::A.WC.E(28096) + Environment.NewLine + ChangeLogFile;

            // Both checks run even when the first one fails, so FF.U is also handed a null or
            // empty path. Either failure shows the warning; only when both pass is the file opened
            // through CD.BR.
            if (string.IsNullOrEmpty(ChangeLogFile)) ShowChangeLogErr = true;

            if (global::A.FF.U(ChangeLogFile) == false) ShowChangeLogErr = true;

            if (ShowChangeLogErr) {
                global::A.KB.B(Message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else global::A.CD.BR(ChangeLogFile);
        }
        #endregion

        #region Menu 4 - DHA - 3 - Reference Peak Table - 1 - Sample
        private void LO(object sender, EventArgs e)    // Menu 4 - DHA - 3 - Reference Peak Table - 1 - Sample
        {
            string Results = string.Empty;

            // CD.OC fills Results through ref. On false that text is shown as the warning and
            // nothing else runs, and on true CD.UC receives GC.T(29656) inside an ID.F bracket.
            // LO, BO, IO, RO, DO and KO share this shape and differ only in the number passed to
            // GC.T.
            if (global::A.CD.OC(ref Results) == false) {
                global::A.KB.B(Results, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else {
                global::A.ID.F(this, false, null);

                global::A.CD.UC(global::A.GC.T(29656));

                global::A.ID.F(this, false, null);
            }
        }
        #endregion

        #region Menu 4 - DHA - 4 - Moisture DHA - 1 - Sample
        private void BO(object sender, EventArgs e)     // Menu 4 - DHA - 4 - Moisture DHA - 1 - Sample
        {
            string Results = string.Empty;

            if (global::A.CD.OC(ref Results) == false) {
                global::A.KB.B(Results, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else {
                global::A.ID.F(this, false, null);

                global::A.CD.UC(global::A.GC.T(29684));

                global::A.ID.F(this, false, null);
            }
        }
        #endregion

        #region Menu 4 - DHA - 5 - Batch 4 compound - 1, 2(DB)
        private void IO(object sender, EventArgs e)    // Menu 4 - DHA - 5 - Batch 4 compound - 1, 2(DB)
        {
            string Results = string.Empty;

            if (global::A.CD.OC(ref Results) == false) {
                global::A.KB.B(Results, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else {
                global::A.ID.F(this, false, null);

                global::A.CD.UC(global::A.GC.T(29712));

                global::A.ID.F(this, false, null);
            }
        }
        #endregion

        #region Menu 4 - DHA - 6 - Batch 6 compound - 1, 2(DB)
        private void RO(object sender, EventArgs e)    // Menu 4 - DHA - 6 - Batch 6 compound - 1, 2(DB)
        {
            string Results = string.Empty;

            if (global::A.CD.OC(ref Results) == false) {
                global::A.KB.B(Results, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else {
                global::A.ID.F(this, false, null);

                global::A.CD.UC(global::A.GC.T(29740));

                global::A.ID.F(this, false, null);
            }
        }
        #endregion

        #region Menu 4 - DHA - 7 - GDo Abundance - 1, 2(DB)
        private void DO(object sender, EventArgs e)    // Menu 4 - DHA - 7 - GDo Abundance - 1, 2(DB)
        {
            string Results = string.Empty;

            if (global::A.CD.OC(ref Results) == false) {
                global::A.KB.B(Results, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else {
                global::A.ID.F(this, false, null);

                global::A.CD.UC(global::A.GC.T(29768));

                global::A.ID.F(this, false, null);
            }
        }
        #endregion

        #region Menu 4 - DHA - 8 - 8 Compound - 1, 2(DB)
        private void KO(object sender, EventArgs e)    // Menu 4 - DHA - 8 - 8 Compound - 1, 2(DB)
        {
            string Results = string.Empty;

            if (global::A.CD.OC(ref Results) == false) {
                global::A.KB.B(Results, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
            else {
                global::A.ID.F(this, false, null);

                global::A.CD.UC(global::A.GC.T(29796));

                global::A.ID.F(this, false, null);
            }
        }
        #endregion


        #region Menu 5 - Reports Templates - 1 - Compound list - 1, 2(DB)
        private void YO(object sender, EventArgs e)    // Menu 5 - Reports Templates - 1 - Compound list - 1, 2(DB)
        {
            // Calls FB.AL() and then DP() with no ID.F bracket, unlike the other report-template
            // handlers.
            global::A.FB.AL();
            DP();
        }
        #endregion


        private void FO(object sender, EventArgs e)
        {
            // FO does nothing while Reference 1 is the active reference and calls AA() only when
            // Reference 2 is; with neither active, nothing happens. HO mirrors this with NS().
            if (Reference1IsActiveReference) return;

            if (Reference2IsActiveReference) AA();
        }

        private void HO(object sender, EventArgs e)
        {
            if (Reference2IsActiveReference) return;

            if (Reference1IsActiveReference) NS();
        }

        private void UO(object sender, EventArgs e)
        {
            WS(false);

            // These are two separate checks. ML.V equal to Reference1 calls VB, and ML.V equal to
            // Reference2 calls WT only when X.G() also holds. Any other value calls neither, but
            // the WS bracket and DP() still run.
            if ((int)global::A.ML.V == (int)global::VD.GB.Reference1) global::A.CD.VB(null, null);
            if (X.G() && (int)global::A.ML.V == (int)global::VD.GB.Reference2) global::A.CD.WT(null, null);

            WS(false);

            DP();
        }

        private void NO(object sender, EventArgs e)
        {
            // Reference2 goes to CD.ST(); any other ML.V value, Reference1 included, goes to LS().
            if ((int)global::A.ML.V == (int)global::VD.GB.Reference2) {
                global::A.CD.ST();
            }
            else {
                LS();
            }
        }

        private void CO(object sender, EventArgs e)
        {
            // Repeats MN's update (RL with two nulls inside a WS bracket) but also clears
            // IsEditingReference1, skips the drop-down close and ends with DP().
            EditReference = false;
            IsEditingReference1 = false;

            WS(false);

            global::A.CD.RL(null, null);

            WS(false);

            DP();
        }

        private void QO(object sender, EventArgs e)
        {
            SA();
        }

        private void OO(object sender, EventArgs e)
        {
            // Performs TC's clear through CD.AL(null, null) without closing a drop-down, then
            // calls DP().
            WS(false);

            global::A.CD.AL(null, null);

            WS(false);

            DP();
        }

        private void XO(object sender, EventArgs e)
        {
            CS();
        }

        private void WO(object sender, EventArgs e)
        {
            OS();
        }

        private void GO(object sender, EventArgs e)
        {
            // Uses the same confirm-then-Close sequence as FQ.
            DialogResult Answer = MessageBox.Show(global::A.WC.E(27843), global::A.RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (Answer == DialogResult.Yes) Close();
        }

        private void JO(object sender, EventArgs e)
        {
            // JO, AO and SO run their FB method and DP() between two identical ID.F calls, and the
            // report-template handlers below follow the same order.
            global::A.ID.F(this, false, null);
                global::A.FB.EB();
                DP();
            global::A.ID.F(this, false, null);
        }

        private void AO(object sender, EventArgs e)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.TB();
                DP();
            global::A.ID.F(this, false, null);
        }

        private void SO(object sender, EventArgs e)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.IB();
                DP();
            global::A.ID.F(this, false, null);
        }

        #region Menu 5 - Reports Templates - 2 - Reference Peak Table - 1, 2(DB)     
        private void PO(object sender, EventArgs e)    // Menu 5 - Reports Templates - 2 - Reference Peak Table - 1, 2(DB)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.BB();
                DP();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 5 - Reports Templates - 3 - Moisture Analysis -  1, 2(DB)
        private void MO(object sender, EventArgs e)    // Menu 5 - Reports Templates - 3 - Moisture Analysis -  1, 2(DB)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.LB();
                DP();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 5 - Reports Templates - 4 - Batch (4 Compound) -  1, 2(DB)

        private void VX(object sender, EventArgs e)    // Menu 5 - Reports Templates - 4 - Batch (4 Compound) -  1, 2(DB)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.RB();
                DP();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 5 - Reports Templates - 5 - Batch (6 prefecture 4 Compound) -  1, 2(DB)
        private void ZX(object sender, EventArgs e)    // Menu 5 - Reports Templates - 5 - Batch (6 prefecture 4 Compound) -  1, 2(DB)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.DB();
                DP();
            global::A.ID.F(this, false, null);
        }
        #endregion

        #region Menu 5 - Reports Templates - 6 - Mangallic DHA -  1, 2(DB)
        private void EX(object sender, EventArgs e)    // Menu 5 - Reports Templates - 6 - Mangallic DHA -  1, 2(DB)
        {
            global::A.ID.F(this, false, null);
                global::A.FB.KB();
                DP();
            global::A.ID.F(this, false, null);
        }
        #endregion


        #region Chart Tools - 1 - Selection Scroll

        private void TX(object sender, EventArgs e)   // Chart Tools - 1 - Select Tool 
        {
            // The button colour is the reverse of the flag. Turning ApplyChartFilters off calls
            // WJ() and paints FI with the active colour, and turning it on calls GJ() and paints
            // FI inactive. BX reads this colour back to choose FI's tooltip.
            if(ApplyChartFilters) {


                ApplyChartFilters = false;
                WJ();

                FI.BackColor = global::A.ID.ButtonActiveColor;
            }
            else {
                ApplyChartFilters = true;
                GJ();

                FI.BackColor = global::A.ID.ButtonInactiveColor;
            }
        }
        #endregion

        #region Chart Tools - 2 - Peak Labels

        private void LX(object sender, EventArgs e)    // Chart Tools - 2 - Peak Labels
        {
            // Flips ShowPeakLabels and paints co to match: the active colour when labels are on,
            // the inactive colour when they are off.
            if (ShowPeakLabels) {
                ShowPeakLabels = false;
                co.BackColor = global::A.ID.ButtonInactiveColor;
            }
            else {
                ShowPeakLabels = true;
                co.BackColor = global::A.ID.ButtonActiveColor;
            }

            // After the flag changes, each chart whose CD predicate holds is redrawn: cd when QY()
            // is true, ce when OY() is true, cf when XY() is true. The checks are independent, so
            // several charts can redraw, or none.
            if (global::A.CD.QY()) cd.Draw();
            if (global::A.CD.OY()) ce.Draw();
            if (global::A.CD.XY()) cf.Draw();

            DP();
        }
        #endregion

        #region Chart Tools - 3 - Results 

        private void BX(object sender, EventArgs e)    // Chart Tools - 3 - Results 
        {
            // The tooltip follows FI's colour as TX sets it. The inactive colour
            // (ApplyChartFilters true) gets WC.E(28209), and any other colour gets WC.E(28246).
            if (FI.BackColor == global::A.ID.ButtonInactiveColor) {
                MZ.SetToolTip(FI, global::A.WC.E(28209));
            }
            else {
                MZ.SetToolTip(FI, global::A.WC.E(28246));
            }
        }
        #endregion

        #region Chart Tools - 4 - Peak RT

        private void IX(object sender, EventArgs e)    // Chart Tools - 4 - Peak RT
        {
            // Follows the same toggle-and-redraw pattern as LX, for ShowPeakRTs and the cn button.
            if(ShowPeakRTs) {
                ShowPeakRTs = false;
                cn.BackColor = global::A.ID.ButtonInactiveColor;
            }
            else {
                ShowPeakRTs = true;
                cn.BackColor = global::A.ID.ButtonActiveColor;
            }

            if (global::A.CD.QY()) cd.Draw();
            if (global::A.CD.OY()) ce.Draw();
            if (global::A.CD.XY()) cf.Draw();

            DP();
        }
        #endregion

        #region Chart Tools - 5 - Peak RI
        private void RX(object sender, EventArgs e)    // Chart Tools - 5 - Peak RI
        {
            // Follows the same pattern for ShowPeakRIs and the VL button.
            if (ShowPeakRIs) {
                ShowPeakRIs = false;
                VL.BackColor = global::A.ID.ButtonInactiveColor;
            }
            else {
                ShowPeakRIs = true;
                VL.BackColor = global::A.ID.ButtonActiveColor;
            }

            if (global::A.CD.QY()) cd.Draw();
            if (global::A.CD.OY()) ce.Draw();
            if (global::A.CD.XY()) cf.Draw();

            DP();
        }
        #endregion

        #region Chart Tools - 6 - Dashboard
        private void DX(object sender, EventArgs e)    // Chart Tools - 6 - Dashboard
        {

            // ShowDashboard and KZ.Panel2Collapsed are kept opposite. Hiding the dashboard
            // collapses KZ's second panel and paints cm inactive, and showing it reverses both.
            if (ShowDashboard) {
                ShowDashboard = false;
                KZ.Panel2Collapsed = true;
                cm.BackColor = global::A.ID.ButtonInactiveColor;
            }
            else {
                ShowDashboard = true;
                KZ.Panel2Collapsed = false;
                cm.BackColor = global::A.ID.ButtonActiveColor;
            }

            DP();
        }
        #endregion

        #region Chart Tools - 7 - Zoom Window

        private void KX(object sender, EventArgs e)    // Chart Tools - 7 - Zoom Window
        {
            // FB.GZ picks the chart handed to FB.GT: cd for Sample, ce for Reference1 and cf for
            // Reference2. Any other value skips GT, but the TI()/IL() step and DP() still run.
            switch (global::A.FB.GZ) {
                case global::VD.GB.Sample:
                    global::A.FB.GT(cd);
                    break;
                case global::VD.GB.Reference1:
                    global::A.FB.GT(ce);
                    break;
                case global::VD.GB.Reference2:
                    global::A.FB.GT(cf);
                    break;
            }

            // FB.IL() runs only when FB.TI() returns true, and only after the chart selection
            // above.
            if (global::A.FB.TI() == true) global::A.FB.IL();

            DP();
        }
        #endregion

        #region Chart Tools - 8 - Reset Zoom

        private void YX(object sender, EventArgs e)     // Chart Tools - 8 - Reset Zoom
        {
            // Calls FB.GL() and then DP(), with no state check.
            global::A.FB.GL();
            DP();
        }
        #endregion

        #region Chart Tools - 9 - RT Match - In / Out 
        
        private void FX(object sender, EventArgs e)    // Chart Tools - 9 - RT Match - In / Out 
        {
            // The three comparisons are separate ifs against RL's current text, each mapping one
            // WC.E string to a JB value for FB.DL; text matching none of them skips DL, so only
            // DP() runs. Only the third comparison upper-cases the text first, so it matches any
            // casing of the text, provided the WC.E string is itself upper-case.
            if (RL.Text == global::A.WC.E(14373)) global::A.FB.DL(global::VD.JB.D);
            if (RL.Text == global::A.WC.E(28281)) global::A.FB.DL(global::VD.JB.E);
            if (RL.Text.ToUpper() == global::A.WC.E(28286)) global::A.FB.DL(global::VD.JB.F);
            
            DP();
        }
        #endregion


        #region Chart Tools - 10 - Active Trace

        private void HX(object sender, EventArgs e)    // Chart Tools - 10 - Active Trace
        {
            // Forwards straight to CD.II().
            global::A.CD.II();
        }
        #endregion

        #region Chart Tools - Print Tracechart

        private void UX(object sender, EventArgs e)    // Chart Tools - Print Tracechart
        {
            TChart SelectedChart = global::A.FB.PB();
            VD.GB SelectedActiveTrace = global::A.FB.MB();

            // When FB.PB() returns null, the handler only calls DP() and returns, so FB.QL is not
            // reached.
            if (SelectedChart == null) {
                DP();
                return;
            }
           
            // UX prints with JB.F and NX with JB.H, and both end with DP() on every path.
            global::A.FB.QL(SelectedChart, global::VD.JB.F);

            DP();
        }
        #endregion


        #region Chart Tools - Print Highlights

        private void NX(object sender, EventArgs e)    // Chart Tools - Print Highlights
        {
            TChart SelectedChart = global::A.FB.PB();
            VD.GB SelectedActiveTrace = global::A.FB.MB();

            if (SelectedChart == null) {
                DP();
                return;
            }

            global::A.FB.QL(SelectedChart, global::VD.JB.H);

            DP();
        }
        #endregion

    }
}
