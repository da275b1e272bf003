/*
 * Binds one ZZ entry to the form's edit controls and carries the user's edits back to the QK
 * store. Edit handlers mark each control they touch by writing a code into its Tag: 2 for text
 * boxes, 3 for radio buttons and 4 for check boxes. They also set F, colour MH and refresh the
 * button state. The IBZ, BBZ and RBZ passes then copy only the marked controls into QK fields. KBZ
 * loads an entry by the ID typed in VU, DBZ resets the form after an OK confirmation, and YBZ
 * clears a section in QK before resetting the form; each of these ends with F false and MH back to
 * its default colour.
 */
using System;
using A;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DragonIIDHA;

namespace A
{
    public sealed partial class MT : Form
    {
        /// <summary>
        /// Copies every field of item into its control. VU, XH, NH and HH take the ID and texts,
        /// and the four check boxes take the flags. Each of the four parameter groups maps its type
        /// character onto one of seven radio buttons, plus an extension box and an other-text box.
        /// A radio button is only ever set to checked here, so a type character that matches none
        /// of its group's seven letters leaves that group's radios as they were.
        /// </summary>
        private void OLZ(ZZ item)
        {
            VU.Text = item.IDNumber.ToString();
            XH.Text = item.FileName;
            NH.Text = item.ItemText;
            HH.Text = item.IDName;
            ZY.Checked = item.AppEnabled;
            BY.Checked = item.SavePDF;
            BU.Checked = item.CopyCSVorTXTtoLIMS;
            TU.Checked = item.RunAfterReport;
            // LY shows a value computed by RZ.X from the ID, not a field stored on the item.
            LY.Text = global::A.RZ.X(item.IDNumber);
            // Parameter 1 uses GY to CY with YY and NY. The same letter can appear in more than
            // one group, as it does for parameter 1 and parameter 4, so each group is matched only
            // against its own Param field.
            if (item.Param1Type == 'В') GY.Checked = true;
            if (item.Param1Type == 'Д') WY.Checked = true;
            if (item.Param1Type == 'Ж') XY.Checked = true;
            if (item.Param1Type == 'З') OY.Checked = true;
            if (item.Param1Type == 'Н') UY.Checked = true;
            if (item.Param1Type == 'Ъ') QY.Checked = true;
            if (item.Param1Type == 'Х') CY.Checked = true;
            YY.Text = item.Param1FileExtension;
            NY.Text = item.Param1OtherText;
            if (item.Param2Type == 'П') KF.Checked = true;
            if (item.Param2Type == 'С') DF.Checked = true;
            if (item.Param2Type == 'У') IF.Checked = true;
            if (item.Param2Type == 'Ф') BF.Checked = true;
            if (item.Param2Type == 'Ь') ZF.Checked = true;
            if (item.Param2Type == 'Ю') LF.Checked = true;
            if (item.Param2Type == 'Я') TF.Checked = true;
            PY.Text = item.Param2FileExtension;
            EF.Text = item.Param2OtherText;
            if (item.Param3Type == 'Р') SF.Checked = true;
            if (item.Param3Type == 'Т') AF.Checked = true;
            if (item.Param3Type == 'Ц') JF.Checked = true;
            if (item.Param3Type == 'Ч') GF.Checked = true;
            if (item.Param3Type == 'Ы') QF.Checked = true;
            if (item.Param3Type == 'Э') WF.Checked = true;
            if (item.Param3Type == 'а') XF.Checked = true;
            UF.Text = item.Param3FileExtension;
            OF.Text = item.Param3OtherText;
            // Parameter 4 uses FH to IH with ZH and BH. The Enabled state of the extension boxes
            // is not touched in this method.
            if (item.Param4Type == 'А') FH.Checked = true;
            if (item.Param4Type == 'Б') YH.Checked = true;
            if (item.Param4Type == 'В') KH.Checked = true;
            if (item.Param4Type == 'Г') DH.Checked = true;
            if (item.Param4Type == 'Е') LH.Checked = true;
            if (item.Param4Type == 'И') RH.Checked = true;
            if (item.Param4Type == 'о') IH.Checked = true;
            ZH.Text = item.Param4FileExtension;
            BH.Text = item.Param4OtherText;
        }

        /// <summary>
        /// Blanks all twelve text boxes except VU and disables the four extension boxes YY, PY, UF
        /// and ZH. Check boxes and radio buttons keep their state.
        /// </summary>
        private void XLZ()
        {
            XH.Text = string.Empty;
            NH.Text = string.Empty;
            HH.Text = string.Empty;
            YY.Text = string.Empty;
            NY.Text = string.Empty;
            PY.Text = string.Empty;
            EF.Text = string.Empty;
            UF.Text = string.Empty;
            OF.Text = string.Empty;
            ZH.Text = string.Empty;
            BH.Text = string.Empty;
            LY.Text = string.Empty;
            // These four are the same boxes that JLZ enables per parameter, so after a reset they
            // stay disabled until JLZ turns them back on.
            YY.Enabled = false;
            PY.Enabled = false;
            UF.Enabled = false;
            ZH.Enabled = false;
        }

        /// <summary>
        /// Marks which of the six section buttons matches section by making it bold and the other
        /// five regular. For example, section 3 bolds AH, while 0 or 7 leaves all six regular.
        /// </summary>
        private void WLZ(Button button, int section)
        {
            // Both fonts are built from the font of the button passed in, so that button sets the
            // typeface and size given to all six.
            Font boldFont = new Font(button.Font, (FontStyle)(FontStyle.Bold));
            Font regularFont = new Font(button.Font, (FontStyle)(FontStyle.Regular));
            PH.Font = regularFont;
            SH.Font = regularFont;
            AH.Font = regularFont;
            JH.Font = regularFont;
            GH.Font = regularFont;
            WH.Font = regularFont;
            // The regular font is applied to all six first, so only the chosen button stays bold
            // even if another one was bold before.
            if (section == 1)
            {
                PH.Font = boldFont;
            }
            else if (section == 2)
            {
                SH.Font = boldFont;
            }
            else if (section == 3)
            {
                AH.Font = boldFont;
            }
            else if (section == 4)
            {
                JH.Font = boldFont;
            }
            else if (section == 5)
            {
                GH.Font = boldFont;
            }
            else if (section == 6)
            {
                WH.Font = boldFont;
            }
        }

        /// <summary>
        /// Parses VU as a number: 0 disables all six buttons, 1 to 6 enable all six. A failed parse
        /// gives 0, and any other value matches no case and leaves the Enabled state as it
        /// was.
        /// </summary>
        private void GLZ()
        {
            int section = 0;
            int.TryParse(VU.Text, out section);
            switch (section)
            {
                case 0:
                    PH.Enabled = false;
                    SH.Enabled = false;
                    AH.Enabled = false;
                    JH.Enabled = false;
                    GH.Enabled = false;
                    WH.Enabled = false;
                    break;
                case 1:
                    PH.Enabled = true;
                    SH.Enabled = true;
                    AH.Enabled = true;
                    JH.Enabled = true;
                    GH.Enabled = true;
                    WH.Enabled = true;
                    break;
                case 2:
                    PH.Enabled = true;
                    SH.Enabled = true;
                    AH.Enabled = true;
                    JH.Enabled = true;
                    GH.Enabled = true;
                    WH.Enabled = true;
                    break;
                case 3:
                    PH.Enabled = true;
                    SH.Enabled = true;
                    AH.Enabled = true;
                    JH.Enabled = true;
                    GH.Enabled = true;
                    WH.Enabled = true;
                    break;
                case 4:
                    PH.Enabled = true;
                    SH.Enabled = true;
                    AH.Enabled = true;
                    JH.Enabled = true;
                    GH.Enabled = true;
                    WH.Enabled = true;
                    break;
                case 5:
                case 6:
                    PH.Enabled = true;
                    SH.Enabled = true;
                    AH.Enabled = true;
                    JH.Enabled = true;
                    GH.Enabled = true;
                    WH.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Enables or disables one parameter's extension box according to which radio button was
        /// chosen. Parameter numbers 1 to 4 select YY, PY, UF or ZH, and any other number changes
        /// nothing.
        /// </summary>
        private void JLZ(RadioButton radioButton, int parameterNumber)
        {
            // Twenty radios enable the box, five from each group. The other eight (XY, QY, IF, LF,
            // JF, WF, KH and RH) leave enable false. For example, JLZ(XY, 1) disables YY and
            // JLZ(GY, 1) enables it.
            Boolean enable = false;
            if (radioButton == GY) enable = true;
            if (radioButton == KF) enable = true;
            if (radioButton == SF) enable = true;
            if (radioButton == FH) enable = true;
            if (radioButton == WY) enable = true;
            if (radioButton == DF) enable = true;
            if (radioButton == AF) enable = true;
            if (radioButton == YH) enable = true;
            if (radioButton == OY) enable = true;
            if (radioButton == BF) enable = true;
            if (radioButton == GF) enable = true;
            if (radioButton == DH) enable = true;
            if (radioButton == UY) enable = true;
            if (radioButton == ZF) enable = true;
            if (radioButton == QF) enable = true;
            if (radioButton == LH) enable = true;
            if (radioButton == CY) enable = true;
            if (radioButton == TF) enable = true;
            if (radioButton == XF) enable = true;
            if (radioButton == IH) enable = true;
            // The radio match and the box choice are worked out independently, so the box affected
            // is decided only by parameterNumber.
            if (parameterNumber == 1) YY.Enabled = enable;
            if (parameterNumber == 2) PY.Enabled = enable;
            if (parameterNumber == 3) UF.Enabled = enable;
            if (parameterNumber == 4) ZH.Enabled = enable;
        }

        /// <summary>
        /// Disables all six section buttons, with the same effect as GLZ when VU holds 0. The load,
        /// delete and clear paths call it last, so the buttons stay off until the next edit calls
        /// GLZ.
        /// </summary>
        private void ALZ()
        {
            PH.Enabled = false;
            SH.Enabled = false;
            AH.Enabled = false;
            JH.Enabled = false;
            GH.Enabled = false;
            WH.Enabled = false;
        }

        /// <summary>
        /// Edit handler for the four flag check boxes. Tag 4 is the marker that RBZ looks for
        /// before copying the box into QK.
        /// </summary>
        private void SLZ(CheckBox checkBox)
        {
            checkBox.Tag = 4;
            MH.BackColor = global::A.RB.SaveChangesColor;
            F = true;
            BQZ();
            GLZ();
        }

        /// <summary>
        /// Edit handler for the parameter radio buttons. Tag 3 is the marker that BBZ requires
        /// before it writes a type character.
        /// </summary>
        private void PLZ(RadioButton radioButton)
        {
            radioButton.Tag = 3;
            MH.BackColor = global::A.RB.SaveChangesColor;
            F = true;
            BQZ();
            GLZ();
        }

        /// <summary>
        /// Edit handler for text boxes. Tag 2 marks the box for IBZ, and LQZ runs on the box before
        /// it is marked.
        /// </summary>
        private void MLZ(TextBox textBox)
        {
            LQZ(textBox);
            textBox.Tag = 2;
            MH.BackColor = global::A.RB.SaveChangesColor;
            F = true;
            BQZ();
            GLZ();
        }

        /// <summary>
        /// Shows message beside textBox through WZ and colours the box as bad. It sets F and
        /// refreshes the buttons but does not call BQZ, unlike the edit handlers.
        /// </summary>
        private void VBZ(TextBox textBox, String message)
        {
            WZ.SetError(textBox, message);
            textBox.BackColor = global::A.RB.BadTextBoxBackColor;
            F = true;
            GLZ();
        }

        /// <summary>
        /// Clears the WZ messages on XH, NH and HH only. Messages set on YY, PY, UF or ZH stay
        /// until they are cleared elsewhere.
        /// </summary>
        private void ZBZ()
        {
            WZ.SetError(XH, string.Empty);
            WZ.SetError(NH, string.Empty);
            WZ.SetError(HH, string.Empty);
        }

        /// <summary>
        /// Paints the eleven editable text boxes in one colour. LY and VU are not included.
        /// </summary>
        private void EBZ(Color color)
        {
            XH.BackColor = color;
            NH.BackColor = color;
            HH.BackColor = color;
            NY.BackColor = color;
            YY.BackColor = color;
            EF.BackColor = color;
            PY.BackColor = color;
            OF.BackColor = color;
            UF.BackColor = color;
            BH.BackColor = color;
            ZH.BackColor = color;
        }

        /// <summary>
        /// Collects every WZ message on seven text boxes into one numbered list and shows it in a
        /// single error box. If only NH and ZH carry messages, the text reads "1: &lt;NH
        /// message&gt;" and then "2: &lt;ZH message&gt;", each followed by a blank line.
        /// </summary>
        private void TBZ()
        {
            String message = "Please correct problem(s) on the Info tab" + Environment.NewLine + Environment.NewLine;
            int errorCount = 0;
            // The order checked here (XH, NH, HH, YY, PY, UF, ZH) sets the numbering in the
            // message. NY, EF, OF and BH are not checked.
            TextBox textBox = XH;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            textBox = NH;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            textBox = HH;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            textBox = YY;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            textBox = PY;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            textBox = UF;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            textBox = ZH;
            if (WZ.GetError(textBox).Length > 0)
            {
                errorCount = errorCount + 1;
                message = message + errorCount.ToString() + ": " + WZ.GetError(textBox) + Environment.NewLine + Environment.NewLine;
            }
            // With no messages nothing is shown, so a call with no errors is silent.
            if (errorCount == 0) return;
            MessageBox.Show(message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes the type character of each checked radio button marked with Tag 3 into the QK
        /// field for its group: C for parameter 1, Q for parameter 2, O for parameter 3 and X for
        /// parameter 4.
        /// </summary>
        private void BBZ()
        {
            RadioButton radioButton = GY;
            // The cast needs each Tag to hold a boxed int. Within a group the checks run in order,
            // so if more than one radio qualified, the last one listed would set the field. Unlike
            // IBZ and RBZ, this pass leaves each Tag as it is.
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'В';
            radioButton = WY;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'Д';
            radioButton = XY;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'Ж';
            radioButton = OY;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'З';
            radioButton = UY;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'Н';
            radioButton = QY;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'Ъ';
            radioButton = CY;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.C = 'Х';
            radioButton = KF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'П';
            radioButton = DF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'С';
            radioButton = IF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'У';
            radioButton = BF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'Ф';
            radioButton = ZF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'Ь';
            radioButton = LF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'Ю';
            radioButton = TF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.Q = 'Я';
            radioButton = SF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'Р';
            radioButton = AF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'Т';
            radioButton = JF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'Ц';
            radioButton = GF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'Ч';
            radioButton = QF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'Ы';
            radioButton = WF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'Э';
            radioButton = XF;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.O = 'а';
            radioButton = FH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'А';
            radioButton = YH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'Б';
            radioButton = KH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'В';
            radioButton = DH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'Г';
            radioButton = LH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'Е';
            radioButton = RH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'И';
            radioButton = IH;
            if ((int)radioButton.Tag == 3) if (radioButton.Checked) global::A.QK.X = 'о';
        }

        /// <summary>
        /// For each of the eleven text boxes marked with Tag 2, stores the trimmed text in its QK
        /// field, clears the mark to 0 and restores the clean background. Unmarked boxes are
        /// skipped, so their QK values are kept.
        /// </summary>
        private void IBZ()
        {
            TextBox textBox;
            String value = string.Empty;
            textBox = XH;
            if ((int)textBox.Tag == 2)
            {
                // Trimming means a box holding only spaces is stored as an empty string.
                value = textBox.Text.Trim();
                global::A.QK.T = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = NH;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.L = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = HH;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.B = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = YY;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.I = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = NY;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.Y = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = PY;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.R = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = EF;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.F = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = UF;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.D = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = OF;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.H = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = ZH;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.K = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = BH;
            if ((int)textBox.Tag == 2)
            {
                value = textBox.Text.Trim();
                global::A.QK.U = value;
                textBox.Tag = 0;
                textBox.BackColor = global::A.RB.CleanColor;
            }
        }

        /// <summary>
        /// Copies each check box marked with Tag 4 into its QK flag (ZY to W, BY to A, TU to G, BU
        /// to J) and clears the mark to 0.
        /// </summary>
        private void RBZ()
        {
            CheckBox checkBox = ZY;
            if ((int)checkBox.Tag == 4)
            {
                global::A.QK.W = checkBox.Checked;
                checkBox.Tag = 0;
            }
            checkBox = BY;
            if ((int)checkBox.Tag == 4)
            {
                global::A.QK.A = checkBox.Checked;
                checkBox.Tag = 0;
            }
            checkBox = TU;
            if ((int)checkBox.Tag == 4)
            {
                global::A.QK.G = checkBox.Checked;
                checkBox.Tag = 0;
            }
            checkBox = BU;
            if ((int)checkBox.Tag == 4)
            {
                global::A.QK.J = checkBox.Checked;
                checkBox.Tag = 0;
            }
        }

        /// <summary>
        /// Asks the user to confirm deleting the entry whose ID is in VU. Cancel calls FBZ and
        /// leaves everything else untouched. OK resets the controls and the change state.
        /// </summary>
        private void DBZ()
        {
            DialogResult result = MessageBox.Show(Messages.DeleteMainInfoMessage1 + VU.Text + Messages.DeleteMainInfoMessage2, global::A.RB.MessageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.Cancel)
            {
                FBZ();
                return;
            }
            // The four reset calls run with T set, and T is cleared again before the colours, F
            // and the buttons are reset.
            T = true;
            ULZ();
            XLZ();
            CLZ();
            NLZ();
            T = false;
            MH.BackColor = global::A.RB.DefaultButtonColor;
            F = false;
            EBZ(Color.White);
            BQZ();
            ALZ();
        }

        /// <summary>
        /// Loads the entry whose ID is typed in VU from the list returned by VZ.Z(). Text that does
        /// not parse gives 0, and FindIndex returns -1 when no entry has that ID.
        /// </summary>
        private void KBZ()
        {
            int idNumber = 0;
            int.TryParse(VU.Text, out idNumber);
            List<ZZ> items = global::A.VZ.Z();
            int index = 0;
            index = items.FindIndex(delegate(ZZ entry) { return entry.IDNumber == idNumber; });
            // With no match the form is reset the same way as after a delete. With a match, ULZ
            // runs and then OLZ fills the controls.
            if (index == -1)
            {
                T = true;
                ULZ();
                XLZ();
                CLZ();
                NLZ();
                T = false;
            }
            else
            {
                ULZ();
                OLZ(items[index]);
            }
            // The parsed ID doubles as the section number, so IDs 1 to 6 bold the matching button
            // and any other ID leaves all six regular.
            WLZ(PH, idNumber);
            MH.BackColor = global::A.RB.DefaultButtonColor;
            F = false;
            EBZ(Color.White);
            // Errors are cleared last so that a freshly loaded entry opens with no WZ messages on
            // XH, NH or HH, no pending change and the section buttons disabled.
            ZBZ();
            BQZ();
            ALZ();
        }

        /// <summary>
        /// Clears one section, numbered 1 to 6 from VU, after the user confirms. Anything outside
        /// that range, including text that does not parse, returns before the question is asked.
        /// </summary>
        private void YBZ()
        {
            int section = 0;
            int.TryParse(VU.Text, out section);
            if (section < 1 || section > 6) return;
            DialogResult result = MessageBox.Show(string.Format(Messages.ClearSection, section), global::A.RB.MessageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel) return;
            // QK is updated before the form is reset, and the section then read back from global::A.QK.N
            // must be 0 to 6 or the form is left as is.
            global::A.QK.E(section);
            global::A.QK.Z(section);
            section = global::A.QK.N;
            if (section < 0 || section > 6) return;
            // The order here is CLZ, NLZ, XLZ and then ULZ, with T set. This differs from the
            // ULZ-first order used in KBZ and DBZ.
            T = true;
            CLZ();
            NLZ();
            XLZ();
            ULZ();
            T = false;
            // After the controls are reset, HLZ and CD.HC run, and then the form's colours,
            // errors, buttons and F return to their unchanged state.
            HLZ();
            global::A.CD.HC();
            MH.BackColor = global::A.RB.DefaultButtonColor;
            ZBZ();
            EBZ(Color.White);
            ALZ();
            F = false;
            BQZ();
        }

    }
}
