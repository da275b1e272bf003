/*
 * Loads, tracks, validates and saves two separate groups of settings controls on the MT form. The
 * first group covers text boxes YD, IK, VK, GK and QQ plus many check boxes, combo boxes, radio
 * buttons and numeric controls; it is tracked through flag H and button HR, and TFZ saves it
 * through CD calls. The second group covers text boxes FU, LN, ZN, PU and JU, check boxes WU, UU,
 * NU, IN and CU, and control XU; it is tracked through flag Q and button RN, and ZHZ saves it into
 * JD properties. Change handlers write a lookup value into a control's Tag, colour the group's
 * button and set its flag. Each save routine compares every Tag with a lookup value, pushes only
 * the controls that match and then overwrites the Tag, and both save buttons first count WZ error
 * text and stop with a numbered message when there are errors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DragonIIDHA;

namespace A
{
    public sealed partial class MT : Form
    {
        #region Private Methods - Loader - Items

        /// <summary>
        /// Appends the string form of every value in a new BPResult's B sequence to CK's items, so
        /// a second call adds the same entries again. ToString uses the current culture, which is
        /// also the culture AYZ's Double.TryParse uses when it reads CK's text back.
        /// </summary>
        private void HYZ()
        {
            BPResult reportUnits = new BPResult();

            foreach (double unit in reportUnits.B)
            {
                CK.Items.Add(unit.ToString());
            }
        }

        /// <summary>
        /// Fills QK the same way HYZ fills CK, but lets each value through only after the bound
        /// check below.
        /// </summary>
        private void UYZ()
        {
            BPResult reportUnits = new BPResult();

            foreach (double unit in reportUnits.B)
            {
                // A unit above the first bound is skipped when it is also below the second bound.
                // A unit not above the first bound is skipped whenever the lookup flag is nonzero.
                if ((unit > global::A.GC.I(72516)) ? (unit < global::A.GC.I(72524)) : (global::A.GC.T(72532) != 0)) continue;

                QK.Items.Add(unit.ToString());
            }
        }

        #endregion

        #region Private Methods - Checkbox State Changes

        /// <summary>Toggles the ReportDetailCheckBoxes "Checked" Properties to either True or False.</summary>
        /// <param name="argvChecked">Is the Checkboxes' Checked Property True or False?</param>
        private void NYZ(Boolean argvChecked)
        {
            if (ReportDetailCheckBoxes == null) { return; }

            foreach (CheckBox control in ReportDetailCheckBoxes) { control.Checked = argvChecked; }
        }

        /// <summary>
        /// Toggles the ReportSummaryCheckBoxes "Checked" Properties to either True or False.
        /// </summary>
        /// <param name="argvChecked">Is the Checkboxes' Checked Property True or False?</param>
        private void CYZ(Boolean argvChecked)
        {
            if (ReportSummaryCheckBoxes == null) { return; }

            foreach (CheckBox control in ReportSummaryCheckBoxes) { control.Checked = argvChecked; }
        }

        /// <summary>
        /// Edit handler for a first-group check box. It writes a lookup value into the box's Tag,
        /// paints HR with SaveChangesColor and sets H from a lookup. BQZ runs last, so it sees the
        /// updated H and button colour; OYZ and XYZ do the same for radio buttons and combo boxes.
        /// </summary>
        private void QYZ(CheckBox argvControl)
        {
            argvControl.Tag = global::A.GC.T(72536);
            HR.BackColor = global::A.RB.SaveChangesColor;
            H = global::A.GC.T(72540) != 0;
            BQZ();
        }

        private void OYZ(RadioButton argvControl)
        {
            argvControl.Tag = global::A.GC.T(72544);
            HR.BackColor = global::A.RB.SaveChangesColor;
            H = global::A.GC.T(72548) != 0;
            BQZ();
        }

        private void XYZ(ComboBox argvControl)
        {
            argvControl.Tag = global::A.GC.T(72552);
            HR.BackColor = global::A.RB.SaveChangesColor;
            H = global::A.GC.T(72556) != 0;
            BQZ();
        }

        #endregion

        #region Private Methods - Save Changes

        private void WYZ() { }

        #endregion

        #region Private Methods - Routines That Only Save Changes If Control Is Tagged As Changed

        /// <summary>
        /// Writes YK, UK and GD to their CD setters only when each Tag matches its lookup value,
        /// then replaces that Tag so a repeat save skips the control. Saving YK also sets L. Each
        /// Tag is unboxed as Int32, so it must already hold a boxed Int32, or the cast throws.
        /// </summary>
        private void GYZ()
        {
            if ((Int32)YK.Tag == global::A.GC.T(72560)) { global::A.CD.QD((Int32)YK.Value); YK.Tag = global::A.GC.T(72564); L = global::A.GC.T(72568) != 0; }
            if ((Int32)UK.Tag == global::A.GC.T(72572)) { global::A.CD.AK((Int32)UK.Value); UK.Tag = global::A.GC.T(72576); }
            if ((Int32)GD.Tag == global::A.GC.T(72580)) { global::A.CD.VY((Int32)GD.Value); GD.Tag = global::A.GC.T(72584); }
        }

        /// <summary>
        /// Walks the first-group check boxes in a fixed order, reusing one variable. For each box
        /// whose Tag matches its lookup value, it passes Checked to that box's own CD setter and
        /// then overwrites the Tag. Each check stands alone, so the order only sets the order of
        /// the CD calls. Every Tag must hold a boxed Int32 before this runs.
        /// </summary>
        private void JYZ()
        {
            CheckBox control = CR;
            if ((Int32)control.Tag == global::A.GC.T(72588)) { global::A.CD.OD(control.Checked); control.Tag = global::A.GC.T(72592); }

            control = KR;
            if ((Int32)control.Tag == global::A.GC.T(72596)) { global::A.CD.XD(control.Checked); control.Tag = global::A.GC.T(72600); }

            control = DR;
            if ((Int32)control.Tag == global::A.GC.T(72604)) { global::A.CD.WD(control.Checked); control.Tag = global::A.GC.T(72608); }

            control = RR;
            if ((Int32)control.Tag == global::A.GC.T(72612)) { global::A.CD.GD(control.Checked); control.Tag = global::A.GC.T(72616); }

            control = YR;
            if ((Int32)control.Tag == global::A.GC.T(72620)) { global::A.CD.JD(control.Checked); control.Tag = global::A.GC.T(72624); }

            control = FR;
            if ((Int32)control.Tag == global::A.GC.T(72628)) { global::A.CD.AD(control.Checked); control.Tag = global::A.GC.T(72632); }

            control = BR;
            if ((Int32)control.Tag == global::A.GC.T(72636)) { global::A.CD.SD(control.Checked); control.Tag = global::A.GC.T(72640); }
            
            control = IR;
            if ((Int32)control.Tag == global::A.GC.T(72644)) { global::A.CD.PD(control.Checked); control.Tag = global::A.GC.T(72648); }

            control = YO;
            // YO and KO are stored directly into NK properties rather than through CD setters.
            if ((Int32)control.Tag == global::A.GC.T(72652)) { global::A.NK.U = control.Checked; control.Tag = global::A.GC.T(72656); }
            
            control = KO;
            if ((Int32)control.Tag == global::A.GC.T(72660)) { global::A.NK.N = control.Checked; control.Tag = global::A.GC.T(72664); }
            
            control = LR;
            if ((Int32)control.Tag == global::A.GC.T(72668)) { global::A.CD.MD(control.Checked); control.Tag = global::A.GC.T(72672); }
            
            control = NR;
            if ((Int32)control.Tag == global::A.GC.T(72676)) { global::A.CD.VK(control.Checked); control.Tag = global::A.GC.T(72680); }
            
            control = BD;
            if ((Int32)control.Tag == global::A.GC.T(72684)) { global::A.CD.ZK(control.Checked); control.Tag = global::A.GC.T(72688); }
            
            control = LD;
            if ((Int32)control.Tag == global::A.GC.T(72692)) { global::A.CD.EK(control.Checked); control.Tag = global::A.GC.T(72696); }
            
            control = TD;
            if ((Int32)control.Tag == global::A.GC.T(72700)) { global::A.CD.TK(control.Checked); control.Tag = global::A.GC.T(72704); }
            
            control = PR;
            if ((Int32)control.Tag == global::A.GC.T(72708)) { global::A.CD.LK(control.Checked); control.Tag = global::A.GC.T(72712); }
            
            control = SR;
            if ((Int32)control.Tag == global::A.GC.T(72716)) { global::A.CD.BK(control.Checked); control.Tag = global::A.GC.T(72720); }
            
            control = AR;
            if ((Int32)control.Tag == global::A.GC.T(72724)) { global::A.CD.IK(control.Checked); control.Tag = global::A.GC.T(72728); }
            
            control = MI;
            if ((Int32)control.Tag == global::A.GC.T(72732)) { global::A.CD.RK(control.Checked); control.Tag = global::A.GC.T(72736); }
           
            control = ED;
            if ((Int32)control.Tag == global::A.GC.T(72740)) { global::A.CD.DK(control.Checked); control.Tag = global::A.GC.T(72744); }
            
            control = ZD;
            if ((Int32)control.Tag == global::A.GC.T(72748)) { global::A.CD.KK(control.Checked); control.Tag = global::A.GC.T(72752); }
            
            control = JR;
            if ((Int32)control.Tag == global::A.GC.T(72756)) { global::A.CD.YK(control.Checked); control.Tag = global::A.GC.T(72760); }
           
            control = GR;
            if ((Int32)control.Tag == global::A.GC.T(72764)) { global::A.CD.FK(control.Checked); control.Tag = global::A.GC.T(72768); }
            
            control = WR;
            if ((Int32)control.Tag == global::A.GC.T(72772)) { global::A.CD.HK(control.Checked); control.Tag = global::A.GC.T(72776); }
            
            control = VD;
            if ((Int32)control.Tag == global::A.GC.T(72780)) { global::A.CD.UK(control.Checked); control.Tag = global::A.GC.T(72784); }
            
            control = MR;
            if ((Int32)control.Tag == global::A.GC.T(72788)) { global::A.CD.NK(control.Checked); control.Tag = global::A.GC.T(72792); }
            
            control = XR;
            if ((Int32)control.Tag == global::A.GC.T(72796)) { global::A.CD.CK(control.Checked); control.Tag = global::A.GC.T(72800); }
            
            control = OR;
            if ((Int32)control.Tag == global::A.GC.T(72804)) { global::A.CD.QK(control.Checked); control.Tag = global::A.GC.T(72808); }
            
            control = QR;
            if ((Int32)control.Tag == global::A.GC.T(72812)) { global::A.CD.OK(control.Checked); control.Tag = global::A.GC.T(72816); }
            
            control = KD;
            if ((Int32)control.Tag == global::A.GC.T(72820)) { global::A.CD.SK(control.Checked); control.Tag = global::A.GC.T(72824); }
            
            control = DD;
            if ((Int32)control.Tag == global::A.GC.T(72828)) { global::A.CD.PK(control.Checked); control.Tag = global::A.GC.T(72832); }
            
            control = MK;
            if ((Int32)control.Tag == global::A.GC.T(72836)) { global::A.CD.MK(control.Checked); control.Tag = global::A.GC.T(72840); }
            
            control = ER;
            if ((Int32)control.Tag == global::A.GC.T(72844)) { global::A.CD.WK(control.Checked); control.Tag = global::A.GC.T(72848); }
            
            control = ZR;
            if ((Int32)control.Tag == global::A.GC.T(72852)) { global::A.CD.GK(control.Checked); control.Tag = global::A.GC.T(72856); }
            
            control = XK;
            if ((Int32)control.Tag == global::A.GC.T(72860)) { global::A.CD.JK(control.Checked); control.Tag = global::A.GC.T(72864); }
            
            control = QD;
            if ((Int32)control.Tag == global::A.GC.T(72868)) { global::A.CD.EY(control.Checked); control.Tag = global::A.GC.T(72872); }
            
            control = XD;
            if ((Int32)control.Tag == global::A.GC.T(72876)) { global::A.CD.TY(control.Checked); control.Tag = global::A.GC.T(72880); }
            
            control = ND;
            if ((Int32)control.Tag == global::A.GC.T(72884)) { global::A.CD.LY(control.Checked); control.Tag = global::A.GC.T(72888); }
            
            control = EK;
            if ((Int32)control.Tag == global::A.GC.T(72892)) { global::A.CD.BY(control.Checked); control.Tag = global::A.GC.T(72896); }
            
            control = TK;
            if ((Int32)control.Tag == global::A.GC.T(72900)) { global::A.CD.RY(control.Checked); control.Tag = global::A.GC.T(72904); }
            
            control = XQ;
            if ((Int32)control.Tag == global::A.GC.T(72908)) { global::A.CD.DY(control.Checked); control.Tag = global::A.GC.T(72912); }
        }

        /// <summary>
        /// Each combo box's Tag is overwritten after its check whether or not its value was
        /// written. The other save routines reset a Tag only inside the matching branch.
        /// </summary>
        private void AYZ()
        {
            ComboBox control = SD;
            // The combo text is passed as it stands, without the Trim that PYZ applies to text
            // boxes.
            if ((Int32)control.Tag == global::A.GC.T(72916)) { global::A.CD.ZY(control.Text); }
            control.Tag = global::A.GC.T(72920);

            control = QK;
            if ((Int32)control.Tag == global::A.GC.T(72924))
            {
                // margin starts from a lookup default. TryParse reads QK's text in the current
                // culture, the same culture UYZ used to format the items.
                Double margin = global::A.GC.I(72928);
                Double.TryParse(control.Text, out margin);
                global::A.CD.XK(margin);
            }
            control.Tag = global::A.GC.T(72936);

            control = CK;
            if ((Int32)control.Tag == global::A.GC.T(72940))
            {
                // Same parse as for QK, but CK's text goes to CD.KY, and the items came from HYZ.
                Double margin = global::A.GC.I(72944);
                Double.TryParse(control.Text, out margin);
                global::A.CD.KY(margin);
            }
            control.Tag = global::A.GC.T(72952);

            control = PQ;
            if ((Int32)control.Tag == global::A.GC.T(72956)) { global::A.CD.YY(control.Text); }
            control.Tag = global::A.GC.T(72960);
        }

        /// <summary>
        /// Passes radio-button state to CD.IY when the Tag of SK or of PK matches its lookup value.
        /// This routine leaves both Tags unchanged.
        /// </summary>
        private void SYZ()
        {
            RadioButton control = SK;
            if ((Int32)control.Tag == global::A.GC.T(72964)) { global::A.CD.IY(SK.Checked); }
            control = PK;
            if ((Int32)control.Tag == global::A.GC.T(72968)) { global::A.CD.IY(SK.Checked); }

        }

        /// <summary>
        /// For each first-group text box whose Tag matches, it trims the text, hands it to that
        /// box's CD setter, overwrites the Tag and paints the box CleanColor. For example, text "
        /// abc " is saved as "abc". The variable value is reused and ends up holding only the last
        /// saved text.
        /// </summary>
        private void PYZ()
        {
            TextBox control;
            String value = String.Empty;

            control = YD;
            if ((Int32)control.Tag == global::A.GC.T(72972))
            {
                value = control.Text.Trim();
                global::A.CD.HY(value);
                control.Tag = global::A.GC.T(72976);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = IK;
            if ((Int32)control.Tag == global::A.GC.T(72980))
            {
                value = control.Text.Trim();
                global::A.CD.FY(value);
                control.Tag = global::A.GC.T(72984);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = VK;
            if ((Int32)control.Tag == global::A.GC.T(72988))
            {
                value = control.Text.Trim();
                global::A.CD.CY(value);
                control.Tag = global::A.GC.T(72992);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = GK;
            if ((Int32)control.Tag == global::A.GC.T(72996))
            {
                value = control.Text.Trim();
                global::A.CD.UY(value);
                control.Tag = global::A.GC.T(73000);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = QQ;
            if ((Int32)control.Tag == global::A.GC.T(73004))
            {
                value = control.Text.Trim();
                global::A.CD.NY(value);
                control.Tag = global::A.GC.T(73008);
                control.BackColor = global::A.RB.CleanColor;
            }
        }

        #endregion

        #region Private - Color Fields

        /// <summary>
        /// Paints the five first-group text boxes one colour. TFZ and LFZ call it with White after
        /// PYZ may have set CleanColor, so White is the colour that remains.
        /// </summary>
        private void MYZ(Color argvColor)
        {
            IK.BackColor = argvColor;
            VK.BackColor = argvColor;
            YD.BackColor = argvColor;
            GK.BackColor = argvColor;
            QQ.BackColor = argvColor;
        }

        #endregion

        #region Private Methods - Show Error

        /// <summary>
        /// Text-box edit handler for the first group. LQZ runs on the box before its Tag, HR's
        /// colour and H are set in the same way as in QYZ.
        /// </summary>
        private void VFZ(TextBox argvControl)
        {
            LQZ(argvControl);
            argvControl.Tag = global::A.GC.T(73012);
            HR.BackColor = global::A.RB.SaveChangesColor;
            H = global::A.GC.T(73016) != 0;
            BQZ();
        }

        /// <summary>
        /// Stores an error description for the box in WZ and paints it BadTextBoxBackColor. BFZ and
        /// EFZ later read this text back through WZ.GetError.
        /// </summary>
        private void ZFZ(TextBox argvControl, String argvDescription)
        {
            WZ.SetError(argvControl, argvDescription);
            argvControl.BackColor = global::A.RB.BadTextBoxBackColor;
        }

        /// <summary>
        /// Builds one message from a heading string followed by each first-group box's error text,
        /// checked in the order YD, IK, VK, GK, QQ. Each entry is prefixed with the counter value
        /// after its increment. Boxes with no counted error add nothing and take no number.
        /// </summary>
        private void EFZ()
        {
            String message = global::A.WC.E(71569) + Environment.NewLine + Environment.NewLine;
            Int32 invalidCounter = global::A.GC.T(73020);

            TextBox control = YD;
            if (WZ.GetError(control).Length > global::A.GC.T(73024)) { invalidCounter += global::A.GC.T(73028); message = message + invalidCounter.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = IK;
            if (WZ.GetError(control).Length > global::A.GC.T(73060)) { invalidCounter += global::A.GC.T(73064); message = message + invalidCounter.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = VK;
            if (WZ.GetError(control).Length > global::A.GC.T(73096)) { invalidCounter += global::A.GC.T(73100); message = message + invalidCounter.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = GK;
            if (WZ.GetError(control).Length > global::A.GC.T(73096)) { invalidCounter += global::A.GC.T(73100); message = message + invalidCounter.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = QQ;
            if (WZ.GetError(control).Length > global::A.GC.T(73132)) { invalidCounter += global::A.GC.T(73136); message = message + invalidCounter.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }


            // No dialog is shown when the counter still equals the lookup value. Otherwise the
            // message box takes its buttons and icon from lookup integers cast to the WinForms
            // enums.
            if (invalidCounter == global::A.GC.T(73168)) { return; }

            MessageBox.Show(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(73172), (MessageBoxIcon)global::A.GC.T(73176));
        }

        #endregion

        #region Private Methods - Save Changes Button

        /// <summary>
        /// Save button for the first group. BFZ's error count is checked first, and any error shows
        /// EFZ's list and returns before any Tag, value, flag or colour is touched. Next, H decides
        /// whether anything is saved at all. The five save routines then push every tagged control.
        /// Only after that are HR, H, U and the box colours reset and CD.ND called. BQZ runs last
        /// so it sees the reset state.
        /// </summary>
        private void TFZ()
        {
            int errors = BFZ();
            if (errors > global::A.GC.T(73180)) { EFZ(); return; }

            // H is turned into 0 or 1 so it can be compared with the integer lookup value.
            if ((H ? 1 : 0) == global::A.GC.T(73184)) { return; }

            PYZ();
            JYZ();
            AYZ();
            GYZ();
            SYZ();
            HR.BackColor = global::A.RB.DefaultButtonColor;
            H = global::A.GC.T(73188) != 0;
            U = global::A.GC.T(73192) != 0;
            MYZ(Color.White);
            global::A.CD.ND();

            BQZ();
        }

        #endregion

        #region Private Methods - Undo Button

        /// <summary>
        /// Undo for the first group. LDZ runs first; then H, HR's colour and the text-box colours
        /// are reset, and BQZ is called. This method writes no Tags and makes no CD calls itself.
        /// </summary>
        private void LFZ()
        {
            LDZ();
            H = global::A.GC.T(73196) != 0;
            HR.BackColor = global::A.RB.DefaultButtonColor;
            MYZ(Color.White);
            BQZ();
        }

        #endregion

        #region Private Methods - Error Validation

        /// <summary>
        /// Counts the first-group text boxes whose WZ error text is longer than its lookup
        /// threshold, adding a lookup step for each one. TFZ only compares the total with a lookup
        /// value before deciding to save.
        /// </summary>
        private int BFZ()
        {
            TextBox control;
            int result = global::A.GC.T(73200);

            control = YD;
            if (WZ.GetError(control).Length > global::A.GC.T(73204)) { result = result + global::A.GC.T(73208); }

            control = IK;
            if (WZ.GetError(control).Length > global::A.GC.T(73212)) { result = result + global::A.GC.T(73216); }

            control = VK;
            if (WZ.GetError(control).Length > global::A.GC.T(73220)) { result = result + global::A.GC.T(73224); }

            control = GK;
            if (WZ.GetError(control).Length > global::A.GC.T(73228)) { result = result + global::A.GC.T(73232); }

            control = QQ;
            if (WZ.GetError(control).Length > global::A.GC.T(73236)) { result = result + global::A.GC.T(73240); }

            return result;
        }

        #endregion

        #region Private Method - Load Items

        /// <summary>
        /// Casts two lookup integers to VD.UB and returns their string forms in that order, in a
        /// new list on each call.
        /// </summary>
        private List<String> IFZ()
        {
            List<String> results = new List<String>();

            results.Add(((VD.UB)global::A.GC.T(73244)).ToString());
            results.Add(((VD.UB)global::A.GC.T(73248)).ToString());

            return results;
        }

        #endregion

        #region Private Methods - General Loading

        /// <summary>
        /// Loads the second group. Q and O are set from lookups before the field loaders run in a
        /// fixed order. Each loader writes its Tag after its value, so any change handler fired by
        /// the value assignment cannot leave its own Tag behind.
        /// </summary>
        private void RFZ()
        {
            Q = global::A.GC.T(73252) != 0;
            O = global::A.GC.T(73256) != 0;
            DFZ();
            KFZ();
            YFZ();
            FFZ();
            HFZ();
            UFZ();
            NFZ();
            CFZ();
            QFZ();
            OFZ();
            XFZ();
        }

        #endregion

        #region Private Methods - Individual Field Loading

        /// <summary>
        /// Copies JD.F into WU, then sets the Tag. UU, XU, CU, NU and IN below follow the same
        /// value-then-Tag pattern with their own JD properties.
        /// </summary>
        private void DFZ()
        {
            WU.Checked = global::A.JD.F;
            WU.Tag = global::A.GC.T(73260);
        }

        private void KFZ()
        {
            UU.Checked = global::A.JD.N;
            UU.Tag = global::A.GC.T(73264);
        }

        private void YFZ()
        {
            XU.Value = global::A.JD.Y;
            XU.Tag = global::A.GC.T(73268);
        }

        private void FFZ()
        {
            CU.Checked = global::A.JD.H;
            CU.Tag = global::A.GC.T(73272);
        }

        private void HFZ()
        {
            NU.Checked = global::A.JD.U;
            NU.Tag = global::A.GC.T(73276);
        }

        private void UFZ()
        {
            IN.Checked = global::A.JD.C;
            IN.Tag = global::A.GC.T(73280);
        }

        private void NFZ()
        {
            // Clearing Text first means that a nonempty JD value always changes the text when it
            // is assigned, so TextChanged fires even if the box already showed that value. The Tag
            // set afterwards replaces anything a handler wrote.
            JU.Text = String.Empty;
            JU.Text = global::A.JD.D;
            JU.Tag = global::A.GC.T(73284);
        }

        private void CFZ()
        {
            FU.Text = String.Empty;
            FU.Text = global::A.JD.L;
            FU.Tag = global::A.GC.T(73288);
        }

        private void QFZ()
        {
            LN.Text = String.Empty;
            LN.Text = global::A.JD.B;
            LN.Tag = global::A.GC.T(73292);
        }

        private void OFZ()
        {
            ZN.Text = String.Empty;
            ZN.Text = global::A.JD.I;
            ZN.Tag = global::A.GC.T(73296);
        }

        private void XFZ()
        {
            PU.Text = String.Empty;
            PU.Text = global::A.JD.R;
            PU.Tag = global::A.GC.T(73300);
        }

        #endregion

        #region Private Methods - Change Events

        /// <summary>
        /// Second-group counterpart of QYZ. It tags the check box, paints RN with SaveChangesColor
        /// and sets Q, then calls BQZ last.
        /// </summary>
        private void WFZ(CheckBox argvControl)
        {
            argvControl.Tag = global::A.GC.T(73304);
            RN.BackColor = global::A.RB.SaveChangesColor;
            Q = global::A.GC.T(73308) != 0;
            BQZ();
        }

        /// <summary>
        /// Second-group text-box edit handler. LQZ runs first, then the Tag, RN's colour and Q are
        /// set, and BQZ is called.
        /// </summary>
        private void GFZ(TextBox argvControl)
        {
            LQZ(argvControl);
            argvControl.Tag = global::A.GC.T(73312);
            RN.BackColor = global::A.RB.SaveChangesColor;
            Q = global::A.GC.T(73316) != 0;
            BQZ();
        }

        /// <summary>
        /// Same as ZFZ but used for the second group. The error text stored here is what EHZ and
        /// AFZ count.
        /// </summary>
        private void JFZ(TextBox argvControl, String argvDescription)
        {
            WZ.SetError(argvControl, argvDescription);
            argvControl.BackColor = global::A.RB.BadTextBoxBackColor;
        }
        #endregion

        #region Private Methods - Error Display

        /// <summary>
        /// Builds the second group's numbered error list in the order FU, LN, ZN, PU, JU, with its
        /// own heading string. It shows the message only when the counter no longer equals the
        /// lookup value.
        /// </summary>
        private void AFZ()
        {
            string message = global::A.WC.E(71753) + Environment.NewLine + Environment.NewLine;
            int count = global::A.GC.T(73320);

            TextBox control = FU;
            if (WZ.GetError(control).Length > global::A.GC.T(73324)) { count = count + global::A.GC.T(73328); message = message + count.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = LN;
            if (WZ.GetError(control).Length > global::A.GC.T(73360)) { count = count + global::A.GC.T(73364); message = message + count.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = ZN;
            if (WZ.GetError(control).Length > global::A.GC.T(73396)) { count = count + global::A.GC.T(73400); message = message + count.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = PU;
            if (WZ.GetError(control).Length > global::A.GC.T(73432)) { count = count + global::A.GC.T(73436); message = message + count.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }

            control = JU;
            if (WZ.GetError(control).Length > global::A.GC.T(73468)) { count = count + global::A.GC.T(73472); message = message + count.ToString() + global::A.WC.E(65368) + WZ.GetError(control) + Environment.NewLine + Environment.NewLine; }


            if (count == global::A.GC.T(73504)) { return; }

            DialogResult result = MessageBox.Show(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(73508), (MessageBoxIcon)global::A.GC.T(73512));
        }

        #endregion

        #region Private Methods - Save Changes

        /// <summary>
        /// Second-group counterpart of PYZ. Each tagged box's trimmed text is assigned to a JD
        /// property instead of a CD setter, then its Tag is overwritten and the box is painted
        /// CleanColor.
        /// </summary>
        private void SFZ()
        {
            TextBox control;
            String value = String.Empty;

            control = FU;
            if ((Int32)control.Tag == global::A.GC.T(73516))
            {
                value = control.Text.Trim();
                global::A.JD.L = value;
                control.Tag = global::A.GC.T(73520);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = LN;
            if ((Int32)control.Tag == global::A.GC.T(73524))
            {
                value = control.Text.Trim();
                global::A.JD.B = value;
                control.Tag = global::A.GC.T(73528);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = ZN;
            if ((Int32)control.Tag == global::A.GC.T(73532))
            {
                value = control.Text.Trim();
                global::A.JD.I = value;
                control.Tag = global::A.GC.T(73536);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = PU;
            if ((Int32)control.Tag == global::A.GC.T(73540))
            {
                value = control.Text.Trim();
                global::A.JD.R = value;
                control.Tag = global::A.GC.T(73544);
                control.BackColor = global::A.RB.CleanColor;
            }

            control = JU;
            if ((Int32)control.Tag == global::A.GC.T(73548))
            {
                value = control.Text.Trim();
                global::A.JD.D = value;
                control.Tag = global::A.GC.T(73552);
                control.BackColor = global::A.RB.CleanColor;
            }
        }

        /// <summary>
        /// Copies each tagged second-group check box's Checked state into its JD property and
        /// overwrites the Tag. The Tags are unboxed as Int32, just as in the first group.
        /// </summary>
        private void PFZ()
        {
            CheckBox control = WU;
            if ((Int32)control.Tag == global::A.GC.T(73556)) { global::A.JD.F = control.Checked; control.Tag = global::A.GC.T(73560); }

            control = UU;
            if ((Int32)control.Tag == global::A.GC.T(73564)) { global::A.JD.N = control.Checked; control.Tag = global::A.GC.T(73568); }

            control = NU;
            if ((Int32)control.Tag == global::A.GC.T(73572)) { global::A.JD.U = control.Checked; control.Tag = global::A.GC.T(73576); }

            control = IN;
            if ((Int32)control.Tag == global::A.GC.T(73580)) { global::A.JD.C = control.Checked; control.Tag = global::A.GC.T(73584); }

            control = CU;
            if ((Int32)control.Tag == global::A.GC.T(73588)) { global::A.JD.H = control.Checked; control.Tag = global::A.GC.T(73592); }
        }

        /// <summary>
        /// XU's Value is cast to Int32 before it is stored in JD.Y. It is saved only when its Tag
        /// matches the lookup value.
        /// </summary>
        private void MFZ()
        {
            if ((Int32)XU.Tag == global::A.GC.T(73596)) { global::A.JD.Y = (Int32)XU.Value; XU.Tag = global::A.GC.T(73600); }
        }

        #endregion

        #region Private Methods - Color Fields

        /// <summary>
        /// Paints the five second-group text boxes one colour. ZHZ calls it with White after SFZ
        /// may have set CleanColor.
        /// </summary>
        private void VHZ(Color argvColor)
        {
            FU.BackColor = argvColor;
            LN.BackColor = argvColor;
            ZN.BackColor = argvColor;
            PU.BackColor = argvColor;
            JU.BackColor = argvColor;
        }

        #endregion

        #region Private Method - Save Changes Button

        /// <summary>
        /// Save button for the second group, in the same order as TFZ: EHZ's count, AFZ's list and
        /// an early return on error, then the Q check, then SFZ, PFZ and MFZ. After that, RN, Q, O
        /// and the box colours are reset before BQZ. Unlike TFZ, it makes no trailing CD call.
        /// </summary>
        private void ZHZ()
        {
            int errors = EHZ();
            if (errors > global::A.GC.T(73604)) { AFZ(); return; }

            if ((Q ? 1 : 0) == global::A.GC.T(73608)) { return; }

            SFZ();
            PFZ();
            MFZ();
            RN.BackColor = global::A.RB.DefaultButtonColor;
            Q = global::A.GC.T(73612) != 0;
            O = global::A.GC.T(73616) != 0;
            VHZ(Color.White);
            BQZ();
        }

        #endregion

        #region Private Methods - Error Validation

        /// <summary>
        /// Counts the second-group text boxes whose WZ error text is longer than its lookup
        /// threshold. ZHZ refuses to save when the total passes a lookup value.
        /// </summary>
        private int EHZ()
        {
            TextBox control;
            int result = global::A.GC.T(73620);

            control = FU;
            if (WZ.GetError(control).Length > global::A.GC.T(73624)) { result = result + global::A.GC.T(73628); }

            control = LN;
            if (WZ.GetError(control).Length > global::A.GC.T(73632)) { result = result + global::A.GC.T(73636); }

            control = ZN;
            if (WZ.GetError(control).Length > global::A.GC.T(73640)) { result = result + global::A.GC.T(73644); }

            control = PU;
            if (WZ.GetError(control).Length > global::A.GC.T(73648)) { result = result + global::A.GC.T(73652); }

            control = JU;
            if (WZ.GetError(control).Length > global::A.GC.T(73656)) { result = result + global::A.GC.T(73660); }


            return result;
        }

        #endregion

        #region Private Methods - Change Events

        /// <summary>
        /// Change event handler for WU. While T is true it returns at once, so changes made during
        /// that time neither tag WU nor set Q. Otherwise it routes WU through WFZ.
        /// </summary>
        private void THZ(Object sender, EventArgs e)
        {
            if (T == true) { return; }

            CheckBox control = WU;
            WFZ(control);
        }
        #endregion
    }
}
