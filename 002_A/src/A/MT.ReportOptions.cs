/*
 * Loads stored option values into this form's controls, reacts when the user edits them, and
 * applies a numeric setting only after the entries pass checks. LDZ resets H and U, builds two
 * checkbox lists through YYZ and FYZ, then calls one small loader per control; each loader copies
 * a value from A.CD (or A.NK) into the control and stamps its Tag with a constant from A.GC.T.
 * Most change handlers do nothing while T is set; otherwise they pass their own control to a
 * shared routine (QYZ for checkboxes, OYZ for radio buttons, XYZ for combo boxes) or set HR, H and
 * BQZ themselves. FBZ scores text-box errors through HBZ and, when the score is within a limit,
 * parses VU, bounds-checks the number and runs a fixed chain of refresh calls. Folder-picker
 * handlers write chosen paths into IK and VK, and their clear handlers empty those boxes and set
 * the paired checkboxes.
 */
namespace A {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed partial class MT : Form {
        /// <summary>
        /// Runs the apply path. When the error score from HBZ exceeds a constant, it calls TBZ and
        /// stops. Otherwise it first may set the lead control of each of four groups, then may stop
        /// early on F, may hand off to LBZ on UBZ, and only then parses VU and applies it. Each
        /// step below can end the method, so later steps never run once an earlier one returns.
        /// </summary>
        private void FBZ() {
            if (this.HBZ() > A.GC.T(0x11824)) {
                this.TBZ();
            }
            else {
                // Each test turns a bool into 0 or 1 and compares it with a constant, so the
                // constant decides whether a true or a false answer from NBZ fires the branch. GY,
                // KF, SF and FH are the first controls NBZ tests in its cases 0, 1, 2 and 3. The
                // four groups are handled one after another, and none of them depends on another.
                if ((this.NBZ(A.GC.T(0x11828)) ? 1 : 0) == A.GC.T(0x1182c)) {
                    this.GY.Checked = A.GC.T(0x11830) != 0;
                }
                if ((this.NBZ(A.GC.T(0x11834)) ? 1 : 0) == A.GC.T(0x11838)) {
                    this.KF.Checked = A.GC.T(0x1183c) != 0;
                }
                if ((this.NBZ(A.GC.T(0x11840)) ? 1 : 0) == A.GC.T(0x11844)) {
                    this.SF.Checked = A.GC.T(0x11848) != 0;
                }
                if ((this.NBZ(A.GC.T(0x1184c)) ? 1 : 0) == A.GC.T(0x11850)) {
                    this.FH.Checked = A.GC.T(0x11854) != 0;
                }
                // When F matches the constant, the method returns before VU is read, so none of
                // the refresh calls below run and F and Y keep their current values.
                if ((this.F ? 1 : 0) == A.GC.T(0x11858)) {
                    return;
                }
                // When UBZ's result matches the constant, LBZ replaces the whole parse-and-refresh
                // path, and VU is not read at all.
                if ((this.UBZ() ? 1 : 0) == A.GC.T(0x1185c)) {
                    this.LBZ();
                }
                else {
                    // The starting constant never survives: int.TryParse always assigns its out
                    // argument. It writes 0 when VU's text is empty, is not an integer, or lies
                    // outside the Int32 range. For example "abc" or "99999999999" both reach the
                    // range check as 0.
                    int num = A.GC.T(0x11860);
                    int.TryParse(this.VU.Text, out num);
                    // This conditional acts as the range check. When num is below the lower
                    // constant, the result is the truth value of a third constant. Otherwise the
                    // test is whether num exceeds the upper constant. A true result leaves without
                    // applying anything. The parse result is ignored, so a failed parse is judged
                    // as 0 like any typed value.
                    if ((num < A.GC.T(0x11864)) ? (A.GC.T(0x1186c) != 0) : (num > A.GC.T(0x11868))) {
                        return;
                    }
                    // The checked value goes to A.QK.Z before it is stored in A.QK.N. The same num
                    // then feeds LY's text below.
                    A.QK.Z(num);
                    A.QK.N = num;
                    // IBZ, RBZ and BBZ run in this order, before LY and HLZ, after the new value
                    // has been stored.
                    this.IBZ();
                    this.RBZ();
                    this.BBZ();
                    // LY shows the text that A.RZ.X builds from the same num that was just stored.
                    this.LY.Text = A.RZ.X(num);
                    this.HLZ();
                    // MH returns to A.RB.DefaultButtonColor, and F and Y are set from constants
                    // only after the refresh calls have finished.
                    this.MH.BackColor = A.RB.DefaultButtonColor;
                    this.F = A.GC.T(0x11870) != 0;
                    this.Y = A.GC.T(0x11874) != 0;
                    // EBZ receives Color.White, and then BQZ, ALZ and ULZ close the sequence in
                    // that order.
                    this.EBZ(Color.White);
                    this.BQZ();
                    this.ALZ();
                    this.ULZ();
                }
            }
        }

        /// <summary>
        /// Adds up an error score over seven text boxes: XH, NH, HH, YY, PY, UF and ZH. For each
        /// box, the length of the error text WZ.GetError returns is compared with a constant; when
        /// it is longer, that box's own constant is added to num, which starts from yet another
        /// constant. FBZ compares the total with its threshold. The single textBox variable is
        /// reassigned before each test, so every check reads the box named just above it.
        /// </summary>
        private int HBZ() {
            int num = A.GC.T(0x11878);
            TextBox textBox = this.XH;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x1187c)) {
                num += A.GC.T(0x11880);
            }
            textBox = this.NH;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x11884)) {
                num += A.GC.T(0x11888);
            }
            textBox = this.HH;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x1188c)) {
                num += A.GC.T(0x11890);
            }
            textBox = this.YY;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x11894)) {
                num += A.GC.T(0x11898);
            }
            textBox = this.PY;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x1189c)) {
                num += A.GC.T(0x118a0);
            }
            textBox = this.UF;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x118a4)) {
                num += A.GC.T(0x118a8);
            }
            textBox = this.ZH;
            if (this.WZ.GetError(textBox).Length > A.GC.T(0x118ac)) {
                num += A.GC.T(0x118b0);
            }
            return num;
        }

        /// <summary>
        /// Picks a chain by subtracting a base constant from group. Cases 0 to 3 each test seven
        /// controls in a fixed order and return the truth value of the constant paired with the
        /// first one that is Checked, or a fallback constant when none is. Example: a group equal
        /// to the base plus 2 uses the SF, AF, JF, GF, QF, WF, XF chain; if only GF is checked,
        /// GF's constant decides the result.
        /// </summary>
        private bool NBZ(int group) {
            switch (((group) - A.GC.T(0x118e4))) {
                case 0:
                    // Order matters: when several controls in one chain are checked, only the
                    // earliest one decides the result, and the rest are never read.
                    if (this.GY.Checked) {
                        return (A.GC.T(0x118e8) != 0);
                    }
                    if (this.WY.Checked) {
                        return (A.GC.T(0x118ec) != 0);
                    }
                    if (this.XY.Checked) {
                        return (A.GC.T(0x118f0) != 0);
                    }
                    if (this.OY.Checked) {
                        return (A.GC.T(0x118f4) != 0);
                    }
                    if (this.UY.Checked) {
                        return (A.GC.T(0x118f8) != 0);
                    }
                    if (this.QY.Checked) {
                        return (A.GC.T(0x118fc) != 0);
                    }
                    if (this.CY.Checked) {
                        return (A.GC.T(0x11900) != 0);
                    }
                    // Reached only when none of the seven controls in this chain is checked.
                    return (A.GC.T(0x11904) != 0);

                case 1:
                    if (this.KF.Checked) {
                        return (A.GC.T(0x11908) != 0);
                    }
                    if (this.DF.Checked) {
                        return (A.GC.T(0x1190c) != 0);
                    }
                    if (this.IF.Checked) {
                        return (A.GC.T(0x11910) != 0);
                    }
                    if (this.BF.Checked) {
                        return (A.GC.T(0x11914) != 0);
                    }
                    if (this.ZF.Checked) {
                        return (A.GC.T(0x11918) != 0);
                    }
                    if (this.LF.Checked) {
                        return (A.GC.T(0x1191c) != 0);
                    }
                    if (this.TF.Checked) {
                        return (A.GC.T(0x11920) != 0);
                    }
                    // Fallback for the KF chain when none of its seven controls is checked.
                    return (A.GC.T(0x11924) != 0);

                case 2:
                    if (this.SF.Checked) {
                        return (A.GC.T(0x11928) != 0);
                    }
                    if (this.AF.Checked) {
                        return (A.GC.T(0x1192c) != 0);
                    }
                    if (this.JF.Checked) {
                        return (A.GC.T(0x11930) != 0);
                    }
                    if (this.GF.Checked) {
                        return (A.GC.T(0x11934) != 0);
                    }
                    if (this.QF.Checked) {
                        return (A.GC.T(0x11938) != 0);
                    }
                    if (this.WF.Checked) {
                        return (A.GC.T(0x1193c) != 0);
                    }
                    if (this.XF.Checked) {
                        return (A.GC.T(0x11940) != 0);
                    }
                    // Fallback for the SF chain when none of its seven controls is checked.
                    return (A.GC.T(0x11944) != 0);

                case 3:
                    if (this.FH.Checked) {
                        return (A.GC.T(0x11948) != 0);
                    }
                    if (this.YH.Checked) {
                        return (A.GC.T(0x1194c) != 0);
                    }
                    if (this.KH.Checked) {
                        return (A.GC.T(0x11950) != 0);
                    }
                    if (this.DH.Checked) {
                        return (A.GC.T(0x11954) != 0);
                    }
                    if (this.LH.Checked) {
                        return (A.GC.T(0x11958) != 0);
                    }
                    if (this.RH.Checked) {
                        return (A.GC.T(0x1195c) != 0);
                    }
                    if (this.IH.Checked) {
                        return (A.GC.T(0x11960) != 0);
                    }
                    // Fallback for the FH chain when none of its seven controls is checked.
                    return (A.GC.T(0x11964) != 0);
            }
            // Reached for any group whose difference from the base constant is not 0, 1, 2 or 3.
            return (A.GC.T(0x11968) != 0);
        }

        /// <summary>
        /// Lets the user choose a folder for IK. A path that does not exist can be dropped first,
        /// so the dialog opens at its own default. IK is overwritten only when the dialog result
        /// and the chosen path pass the check below.
        /// </summary>
        private void CBZ(object source, EventArgs e) {
            string selectedPath = this.IK.Text;
            // Directory.Exists returns false instead of throwing for null, empty or malformed
            // paths, so such text in IK counts as not existing here. The constant decides which
            // answer clears selectedPath.
            if ((Directory.Exists(selectedPath) ? 1 : 0) == A.GC.T(0x1196c)) {
                selectedPath = string.Empty;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Whether the current path is preset in the dialog depends on its emptiness compared
            // with a constant, so an empty string is not passed on unless that constant allows it.
            if ((string.IsNullOrEmpty(selectedPath) ? 1 : 0) == A.GC.T(0x11970)) {
                dialog.SelectedPath = selectedPath;
            }
            // ShowDialog is modal, so the handler waits here until the dialog closes.
            DialogResult result = dialog.ShowDialog();
            // The dialog result is cast to int and compared with a constant. When they differ,
            // another constant's truth value decides. When they match, the choice is accepted or
            // refused by whether SelectedPath is blank or whitespace.
            if (((int) result != A.GC.T(0x11974)) ? (A.GC.T(0x1197c) != 0) : ((string.IsNullOrWhiteSpace(dialog.SelectedPath) ? 1 : 0) == A.GC.T(0x11978))) {
                this.IK.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Empties IK and sets EK's Checked from a constant. XBZ does the same for the VK and TK
        /// pair.
        /// </summary>
        private void QBZ(object source, EventArgs e) {
            this.IK.Text = string.Empty;
            this.EK.Checked = A.GC.T(0x11980) != 0;
        }

        /// <summary>
        /// Same flow as CBZ, but it reads VK for the starting folder and writes the chosen folder
        /// back to VK, using its own set of constants.
        /// </summary>
        private void OBZ(object source, EventArgs e) {
            string selectedPath = this.VK.Text;
            if ((Directory.Exists(selectedPath) ? 1 : 0) == A.GC.T(0x11984)) {
                selectedPath = string.Empty;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(selectedPath) ? 1 : 0) == A.GC.T(0x11988)) {
                dialog.SelectedPath = selectedPath;
            }
            DialogResult result = dialog.ShowDialog();
            if (((int) result != A.GC.T(0x1198c)) ? (A.GC.T(0x11994) != 0) : ((string.IsNullOrWhiteSpace(dialog.SelectedPath) ? 1 : 0) == A.GC.T(0x11990))) {
                this.VK.Text = dialog.SelectedPath;
            }
        }

        private void XBZ(object source, EventArgs e) {
            this.VK.Text = string.Empty;
            this.TK.Checked = A.GC.T(0x11998) != 0;
        }

        /// <summary>
        /// Passes the event straight on to TFZ and ignores its arguments.
        /// </summary>
        private void WBZ(object source, EventArgs e) {
            this.TFZ();
        }

        /// <summary>
        /// Toggles DK between two captions. DK's text, upper-cased with the current culture, is
        /// compared with one A.WC.E string. A match gives DK the second string and calls NYZ with
        /// one constant flag; anything else gives DK the third string and calls NYZ with another
        /// flag. JBZ follows the same pattern for KK, calling CYZ instead.
        /// </summary>
        private void GBZ(object source, EventArgs e) {
            if (this.DK.Text.ToUpper() == A.WC.E(0x114d0)) {
                this.DK.Text = A.WC.E(0x114e5);
                this.NYZ(A.GC.T(0x1199c) != 0);
            }
            else {
                this.DK.Text = A.WC.E(0x114fe);
                this.NYZ(A.GC.T(0x119a0) != 0);
            }
        }

        private void JBZ(object source, EventArgs e) {
            if (this.KK.Text.ToUpper() == A.WC.E(0x114d0)) {
                this.KK.Text = A.WC.E(0x114e5);
                this.CYZ(A.GC.T(0x119a4) != 0);
            }
            else {
                this.KK.Text = A.WC.E(0x114fe);
                this.CYZ(A.GC.T(0x119a8) != 0);
            }
        }

        /// <summary>
        /// Opens an XE window built from a constant cast to VD.ZI. It takes this form's Parent and
        /// a start position cast from a constant to FormStartPosition, and is shown modally. SBZ
        /// does the same with its own pair of constants.
        /// </summary>
        private void ABZ(object source, EventArgs e) {
            XE xe = new XE((global::VD.ZI) A.GC.T(0x119ac));
            xe.Parent = this.Parent;
            xe.StartPosition = (FormStartPosition) A.GC.T(0x119b0);
            xe.ShowDialog();
        }

        private void SBZ(object source, EventArgs e) {
            XE xe = new XE((global::VD.ZI) A.GC.T(0x119b4));
            xe.Parent = this.Parent;
            xe.StartPosition = (FormStartPosition) A.GC.T(0x119b8);
            DialogResult result = xe.ShowDialog();
        }

        /// <summary>
        /// Shows a new LL form modally; the handler returns only after that form closes.
        /// </summary>
        private void PBZ(object source, EventArgs e) {
            Form form = new LL();
            DialogResult result = form.ShowDialog();
        }

        /// <summary>
        /// Checks YD when T is clear. Empty text, or text for which A.HF.KZ returns true, goes to
        /// VFZ. Anything else goes to ZFZ together with an item name taken from A.WC.E. TIZ applies
        /// the same rule to QQ with the same item name.
        /// </summary>
        private void MBZ(object source, EventArgs e) {
            if (!this.T) {
                TextBox sender = this.YD;
                string txt = sender.Text;
                string itemName = A.WC.E(0x11513);
                if (string.IsNullOrEmpty(txt)) {
                    this.VFZ(sender);
                }
                else if (A.HF.KZ(txt)) {
                    this.VFZ(sender);
                }
                else {
                    this.ZFZ(sender, itemName);
                }
            }
        }

        private void TIZ(object source, EventArgs e) {
            if (!this.T) {
                TextBox sender = this.QQ;
                string txt = sender.Text;
                string itemName = A.WC.E(0x11513);
                if (string.IsNullOrEmpty(txt)) {
                    this.VFZ(sender);
                }
                else if (A.HF.KZ(txt)) {
                    this.VFZ(sender);
                }
                else {
                    this.ZFZ(sender, itemName);
                }
            }
        }

        /// <summary>
        /// Like the other checkbox handlers below, this one ignores the event while T is set.
        /// Otherwise it passes its own field, not the event's source argument, to QYZ, so the
        /// handler must stay wired to the matching control.
        /// </summary>
        private void LIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.CR;
                this.QYZ(sender);
            }
        }

        private void BIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.KR;
                this.QYZ(sender);
            }
        }

        private void IIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.DR;
                this.QYZ(sender);
            }
        }

        private void RIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.RR;
                this.QYZ(sender);
            }
        }

        private void DIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.YR;
                this.QYZ(sender);
            }
        }

        private void KIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.FR;
                this.QYZ(sender);
            }
        }

        private void YIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.BR;
                this.QYZ(sender);
            }
        }

        private void FIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.IR;
                this.QYZ(sender);
            }
        }

        private void HIZ(object source, EventArgs e) {
        }

        private void UIZ(object source, EventArgs e) {
        }

        /// <summary>
        /// YO and KO are handled the same way, even though LDZ may change their visibility
        /// depending on A.ML.V.
        /// </summary>
        private void NIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.YO;
                this.QYZ(sender);
            }
        }

        private void CIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.KO;
                this.QYZ(sender);
            }
        }

        private void QIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.LR;
                this.QYZ(sender);
            }
        }

        private void OIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.XK;
                this.QYZ(sender);
            }
        }

        private void XIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.MK;
                this.QYZ(sender);
            }
        }

        private void WIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.NR;
                this.QYZ(sender);
            }
        }

        private void GIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.BD;
                this.QYZ(sender);
            }
        }

        private void JIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.LD;
                this.QYZ(sender);
            }
        }

        private void AIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.TD;
                this.QYZ(sender);
            }
        }

        private void SIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.PR;
                this.QYZ(sender);
            }
        }

        private void PIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.SR;
                this.QYZ(sender);
            }
        }

        private void MIZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.AR;
                this.QYZ(sender);
            }
        }

        private void VRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.MI;
                this.QYZ(sender);
            }
        }

        private void ZRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.ED;
                this.QYZ(sender);
            }
        }

        private void ERZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.ZD;
                this.QYZ(sender);
            }
        }

        private void TRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.JR;
                this.QYZ(sender);
            }
        }

        private void LRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.GR;
                this.QYZ(sender);
            }
        }

        private void BRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.WR;
                this.QYZ(sender);
            }
        }

        private void IRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.VD;
                this.QYZ(sender);
            }
        }

        private void RRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.MR;
                this.QYZ(sender);
            }
        }

        private void DRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.XR;
                this.QYZ(sender);
            }
        }

        private void KRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.OR;
                this.QYZ(sender);
            }
        }

        private void YRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.QR;
                this.QYZ(sender);
            }
        }

        private void FRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.KD;
                this.QYZ(sender);
            }
        }

        private void HRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.DD;
                this.QYZ(sender);
            }
        }

        private void URZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.ER;
                this.QYZ(sender);
            }
        }

        private void NRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.ZR;
                this.QYZ(sender);
            }
        }

        private void CRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.QD;
                this.QYZ(sender);
            }
        }

        private void QRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.XD;
                this.QYZ(sender);
            }
        }

        private void ORZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.ND;
                this.QYZ(sender);
            }
        }

        /// <summary>
        /// EK and TK are also changed in code by QBZ and XBZ when their paired folder text boxes
        /// are cleared.
        /// </summary>
        private void XRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.EK;
                this.QYZ(sender);
            }
        }

        private void WRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.TK;
                this.QYZ(sender);
            }
        }

        /// <summary>
        /// After QYZ, GK is enabled or disabled from XQ's new Checked state. This uses the same
        /// constant pattern IYZ applies when loading, so the two stay in step.
        /// </summary>
        private void GRZ(object source, EventArgs e) {
            if (!this.T) {
                CheckBox sender = this.XQ;
                this.QYZ(sender);
                if (sender.Checked) {
                    this.GK.Enabled = A.GC.T(0x119c8) != 0;
                }
                else {
                    this.GK.Enabled = A.GC.T(0x119cc) != 0;
                }
            }
        }

        /// <summary>
        /// SK and PK go to OYZ; on load, LYZ checks just one of the two.
        /// </summary>
        private void JRZ(object source, EventArgs e) {
            if (!this.T) {
                RadioButton sender = this.SK;
                this.OYZ(sender);
            }
        }

        private void ARZ(object source, EventArgs e) {
            if (!this.T) {
                RadioButton sender = this.PK;
                this.OYZ(sender);
            }
        }

        /// <summary>
        /// SD, CK, QK and PQ are the combo boxes routed to XYZ; their items and selection are set
        /// by GKZ, MKZ, RKZ and KYZ.
        /// </summary>
        private void SRZ(object source, EventArgs e) {
            if (!this.T) {
                ComboBox sender = this.SD;
                this.XYZ(sender);
            }
        }

        private void PRZ(object source, EventArgs e) {
            if (!this.T) {
                ComboBox sender = this.CK;
                this.XYZ(sender);
            }
        }

        private void MRZ(object source, EventArgs e) {
            if (!this.T) {
                ComboBox sender = this.QK;
                this.XYZ(sender);
            }
        }

        private void VDZ(object source, EventArgs e) {
            if (!this.T) {
                ComboBox sender = this.PQ;
                this.XYZ(sender);
            }
        }

        /// <summary>
        /// Marks YK as changed: its Tag takes a constant, HR takes A.RB.SaveChangesColor, H is set
        /// and BQZ runs. Only then, if YK.Value is below a constant, A.KB.B shows an A.WC.E
        /// message, with buttons, icon and a flag cast from constants. A low value is therefore
        /// still recorded as changed when the warning appears.
        /// </summary>
        private void ZDZ(object source, EventArgs e) {
            if (!this.T) {
                this.YK.Tag = A.GC.T(0x119d0);
                this.HR.BackColor = A.RB.SaveChangesColor;
                this.H = A.GC.T(0x119d4) != 0;
                this.BQZ();
                // new decimal(int) converts the constant exactly, so the comparison is made
                // between decimals.
                if (this.YK.Value < new decimal(A.GC.T(0x119d8))) {
                    string str = A.WC.E(0x11653);
                    A.KB.B(str, A.RB.MessageBoxTitle, (MessageBoxButtons) A.GC.T(0x119dc), (MessageBoxIcon) A.GC.T(0x119e0), A.GC.T(0x119e4) != 0);
                }
            }
        }

        /// <summary>
        /// Same change marking as ZDZ, for UK, but without the low-value warning. TDZ does the same
        /// for GD.
        /// </summary>
        private void EDZ(object source, EventArgs e) {
            if (!this.T) {
                this.UK.Tag = A.GC.T(0x119e8);
                this.HR.BackColor = A.RB.SaveChangesColor;
                this.H = A.GC.T(0x119ec) != 0;
                this.BQZ();
            }
        }

        private void TDZ(object source, EventArgs e) {
            if (!this.T) {
                this.GD.Tag = A.GC.T(0x119f0);
                this.HR.BackColor = A.RB.SaveChangesColor;
                this.H = A.GC.T(0x119f4) != 0;
                this.BQZ();
            }
        }

        /// <summary>
        /// Fills every option control from stored values. H and U are reset first, YYZ and FYZ
        /// rebuild the two checkbox lists, one loader per control runs in the order below, and some
        /// controls are finally hidden depending on A.ML.V. The loaders assign Checked, Value, Text
        /// or SelectedIndex; the change handlers that react to such assignments skip their work
        /// only while T is set, and this method does not set T.
        /// </summary>
        private void LDZ() {
            this.H = A.GC.T(0x119f8) != 0;
            this.U = A.GC.T(0x119fc) != 0;
            // YYZ and FYZ assign new list instances each time LDZ runs, replacing any lists built
            // earlier.
            this.YYZ();
            this.FYZ();
            this.HYZ();
            this.UYZ();
            this.BDZ();
            this.IDZ();
            this.RDZ();
            this.DDZ();
            this.KDZ();
            this.YDZ();
            this.FDZ();
            this.HDZ();
            this.CDZ();
            this.QDZ();
            this.ODZ();
            this.XDZ();
            this.WDZ();
            this.GDZ();
            this.JDZ();
            this.ADZ();
            this.SDZ();
            this.PDZ();
            this.MDZ();
            this.VKZ();
            this.ZKZ();
            this.EKZ();
            this.TKZ();
            this.LKZ();
            this.BKZ();
            this.IKZ();
            this.RKZ();
            this.DKZ();
            this.KKZ();
            this.YKZ();
            this.FKZ();
            this.HKZ();
            this.UKZ();
            this.NKZ();
            this.CKZ();
            this.QKZ();
            this.XKZ();
            this.WKZ();
            this.GKZ();
            this.JKZ();
            this.AKZ();
            this.SKZ();
            this.VYZ();
            this.MKZ();
            this.PKZ();
            this.ZYZ();
            this.EYZ();
            this.TYZ();
            this.LYZ();
            this.BYZ();
            this.IYZ();
            this.RYZ();
            this.DYZ();
            this.KYZ();
            // When A.ML.V equals one constant, compared again as a 0 or 1 flag against a second
            // constant, YO and KO get Visible from constants. A separate test against another
            // constant sets FO.Visible. The two tests are independent, so both may apply.
            if ((((int) A.ML.V == A.GC.T(0x11a00)) ? 1 : 0) == A.GC.T(0x11a04)) {
                this.YO.Visible = A.GC.T(0x11a08) != 0;
                this.KO.Visible = A.GC.T(0x11a0c) != 0;
            }
            if ((int) A.ML.V == A.GC.T(0x11a10)) {
                this.FO.Visible = A.GC.T(0x11a14) != 0;
            }
        }

        /// <summary>
        /// Each small loader copies one stored value into its control and then stamps the control's
        /// Tag with its own constant id; CR reads A.CD.BF.
        /// </summary>
        private void BDZ() {
            this.CR.Checked = A.CD.BF();
            this.CR.Tag = A.GC.T(0x11a18);
        }

        private void IDZ() {
            this.KR.Checked = A.CD.IF();
            this.KR.Tag = A.GC.T(0x11a1c);
        }

        private void RDZ() {
            this.DR.Checked = A.CD.DF();
            this.DR.Tag = A.GC.T(0x11a20);
        }

        private void DDZ() {
            this.RR.Checked = A.CD.KF();
            this.RR.Tag = A.GC.T(0x11a24);
        }

        private void KDZ() {
            this.YR.Checked = A.CD.YF();
            this.YR.Tag = A.GC.T(0x11a28);
        }

        private void YDZ() {
            this.FR.Checked = A.CD.FF();
            this.FR.Tag = A.GC.T(0x11a2c);
        }

        private void FDZ() {
            this.BR.Checked = A.CD.HF();
            this.BR.Tag = A.GC.T(0x11a30);
        }

        private void HDZ() {
            this.IR.Checked = A.CD.UF();
            this.IR.Tag = A.GC.T(0x11a34);
        }

        private void UDZ() {
        }

        private void NDZ() {
        }

        /// <summary>
        /// Unlike the neighbouring loaders, YO and KO read properties of A.NK rather than calling
        /// methods on A.CD.
        /// </summary>
        private void CDZ() {
            this.YO.Checked = A.NK.U;
            this.YO.Tag = A.GC.T(0x11a38);
        }

        private void QDZ() {
            this.KO.Checked = A.NK.N;
            this.KO.Tag = A.GC.T(0x11a3c);
        }

        private void ODZ() {
            this.LR.Checked = A.CD.NF();
            this.LR.Tag = A.GC.T(0x11a40);
        }

        private void XDZ() {
            this.NR.Checked = A.CD.CF();
            this.NR.Tag = A.GC.T(0x11a44);
        }

        private void WDZ() {
            this.BD.Checked = A.CD.QF();
            this.BD.Tag = A.GC.T(0x11a48);
        }

        private void GDZ() {
            this.LD.Checked = A.CD.OF();
            this.LD.Tag = A.GC.T(0x11a4c);
        }

        private void JDZ() {
            this.TD.Checked = A.CD.XF();
            this.TD.Tag = A.GC.T(0x11a50);
        }

        private void ADZ() {
            this.PR.Checked = A.CD.WF();
            this.PR.Tag = A.GC.T(0x11a54);
        }

        private void SDZ() {
            this.SR.Checked = A.CD.GF();
            this.SR.Tag = A.GC.T(0x11a58);
        }

        private void PDZ() {
            this.AR.Checked = A.CD.JF();
            this.AR.Tag = A.GC.T(0x11a5c);
        }

        private void MDZ() {
            this.MI.Checked = A.CD.AF();
            this.MI.Tag = A.GC.T(0x11a60);
        }

        private void VKZ() {
            this.ED.Checked = A.CD.SF();
            this.ED.Tag = A.GC.T(0x11a64);
        }

        private void ZKZ() {
            this.ZD.Checked = A.CD.PF();
            this.ZD.Tag = A.GC.T(0x11a68);
        }

        private void EKZ() {
            this.JR.Checked = A.CD.MF();
            this.JR.Tag = A.GC.T(0x11a6c);
        }

        private void TKZ() {
            this.GR.Checked = A.CD.VH();
            this.GR.Tag = A.GC.T(0x11a70);
        }

        private void LKZ() {
            this.WR.Checked = A.CD.ZH();
            this.WR.Tag = A.GC.T(0x11a74);
        }

        private void BKZ() {
            this.VD.Checked = A.CD.EH();
            this.VD.Tag = A.GC.T(0x11a78);
        }

        private void IKZ() {
            this.MR.Checked = A.CD.TH();
            this.MR.Tag = A.GC.T(0x11a7c);
        }

        /// <summary>
        /// Selects the QK item whose text equals the stored double's ToString. Every item is
        /// compared, so the last match wins; with no match, the index stays at the starting
        /// constant. double.ToString follows the current culture, so under a comma-decimal culture
        /// a stored 1.5 matches an item "1,5" but not "1.5".
        /// </summary>
        private void RKZ() {
            this.QK.Tag = A.GC.T(0x11a80);
            double num = A.CD.ZU();
            int num2 = A.GC.T(0x11a84);
            for (int i = A.GC.T(0x11a88); i < this.QK.Items.Count; i += A.GC.T(0x11a8c)) {
                if (num.ToString() == this.QK.Items[i].ToString()) {
                    num2 = i;
                }
            }
            this.QK.SelectedIndex = num2;
        }

        private void DKZ() {
            this.XR.Checked = A.CD.LH();
            this.XR.Tag = A.GC.T(0x11a90);
        }

        private void KKZ() {
            this.OR.Checked = A.CD.BH();
            this.OR.Tag = A.GC.T(0x11a94);
        }

        private void YKZ() {
            this.QR.Checked = A.CD.IH();
            this.QR.Tag = A.GC.T(0x11a98);
        }

        private void FKZ() {
            this.ER.Checked = A.CD.RH();
            this.ER.Tag = A.GC.T(0x11a9c);
        }

        private void HKZ() {
            this.ZR.Checked = A.CD.DH();
            this.ZR.Tag = A.GC.T(0x11aa0);
        }

        /// <summary>
        /// Casts the stored value to decimal for UK.Value and then sets the Tag, like the checkbox
        /// loaders.
        /// </summary>
        private void UKZ() {
            this.UK.Value = (decimal) A.CD.IU();
            this.UK.Tag = A.GC.T(0x11aa4);
        }

        private void NKZ() {
            this.XK.Checked = A.CD.KH();
            this.XK.Tag = A.GC.T(0x11aa8);
        }

        private void CKZ() {
            this.KD.Checked = A.CD.YH();
            this.KD.Tag = A.GC.T(0x11aac);
        }

        private void QKZ() {
            this.DD.Checked = A.CD.FH();
            this.DD.Tag = A.GC.T(0x11ab0);
        }

        private void OKZ() {
        }

        private void XKZ() {
            this.YK.Value = (decimal) A.CD.BU();
            this.YK.Tag = A.GC.T(0x11ab4);
        }

        private void WKZ() {
            this.MK.Checked = A.CD.HH();
            this.MK.Tag = A.GC.T(0x11ab8);
        }

        /// <summary>
        /// Rebuilds SD's items from A.ID.FZ and selects the entry equal to A.CD.JU, ignoring case:
        /// "abc" and "ABC" match, and the last matching index wins. When the list is null or its
        /// count equals the constant, SD stays cleared and SelectedIndex is not assigned.
        /// </summary>
        private void GKZ() {
            this.SD.Tag = A.GC.T(0x11abc);
            this.SD.Items.Clear();
            string s = A.CD.JU();
            int num = A.GC.T(0x11ac0);
            List<string> list = A.ID.FZ();
            if (list != null) {
                if (list.Count != A.GC.T(0x11ac4)) {
                    for (int i = A.GC.T(0x11ac8); i < list.Count; i += A.GC.T(0x11acc)) {
                        this.SD.Items.Add(list[i]);
                        if (list[i].ToUpper() == s.ToUpper()) {
                            num = i;
                        }
                    }
                    this.SD.SelectedIndex = num;
                }
            }
        }

        private void JKZ() {
            this.GD.Value = (decimal) A.CD.RU();
            this.GD.Tag = A.GC.T(0x11ad0);
        }

        private void AKZ() {
            this.QD.Checked = A.CD.QH();
            this.QD.Tag = A.GC.T(0x11ad4);
        }

        private void SKZ() {
            this.XD.Checked = A.CD.OH();
            this.XD.Tag = A.GC.T(0x11ad8);
        }

        private void PKZ() {
            this.YD.Text = A.CD.PU();
            this.YD.Tag = A.GC.T(0x11adc);
        }

        /// <summary>
        /// Works like RKZ, but for CK. When the stored value equals one A.GC.I constant, it is
        /// first swapped for another A.GC.I value, so matching uses the substitute rather than the
        /// stored number.
        /// </summary>
        private void MKZ() {
            this.CK.Tag = A.GC.T(0x11ae0);
            double num = A.CD.EU();
            if (num == A.GC.I(0x11ae4)) {
                num = A.GC.I(0x11aec);
            }
            int num2 = A.GC.T(0x11af4);
            for (int i = A.GC.T(0x11af8); i < this.CK.Items.Count; i += A.GC.T(0x11afc)) {
                if (num.ToString() == this.CK.Items[i].ToString()) {
                    num2 = i;
                }
            }
            this.CK.SelectedIndex = num2;
        }

        private void VYZ() {
            this.ND.Checked = A.CD.XH();
            this.ND.Tag = A.GC.T(0x11b00);
        }

        private void ZYZ() {
            this.EK.Checked = A.CD.WH();
            this.EK.Tag = A.GC.T(0x11b04);
        }

        private void EYZ() {
            this.TK.Checked = A.CD.JH();
            this.TK.Tag = A.GC.T(0x11b08);
        }

        private void TYZ() {
            this.IK.Text = A.CD.SU();
            this.IK.Tag = A.GC.T(0x11b0c);
        }

        /// <summary>
        /// Only one radio button is set here: SK when A.CD.GH is true, otherwise PK. Both get their
        /// Tag first.
        /// </summary>
        private void LYZ() {
            bool flag = A.CD.GH();
            this.SK.Tag = A.GC.T(0x11b10);
            this.PK.Tag = A.GC.T(0x11b14);
            if (flag) {
                this.SK.Checked = A.GC.T(0x11b18) != 0;
            }
            else {
                this.PK.Checked = A.GC.T(0x11b1c) != 0;
            }
        }

        private void BYZ() {
            this.VK.Text = A.CD.ZN();
            this.VK.Tag = A.GC.T(0x11b20);
        }

        /// <summary>
        /// GK's Enabled state comes from A.CD.AH, the same flag DYZ puts into XQ. GK therefore
        /// starts in step with XQ, as GRZ keeps it afterwards.
        /// </summary>
        private void IYZ() {
            this.GK.Text = A.CD.MU();
            this.GK.Tag = A.GC.T(0x11b24);
            if (A.CD.AH()) {
                this.GK.Enabled = A.GC.T(0x11b28) != 0;
            }
            else {
                this.GK.Enabled = A.GC.T(0x11b2c) != 0;
            }
        }

        private void RYZ() {
            this.QQ.Text = A.CD.VN();
            this.QQ.Tag = A.GC.T(0x11b30);
        }

        private void DYZ() {
            this.XQ.Checked = A.CD.AH();
            this.XQ.Tag = A.GC.T(0x11b34);
        }

        /// <summary>
        /// Fills PQ from IFZ's list, then selects the entry whose text equals A.CD.AU exactly, with
        /// case counted. With duplicates the last one wins; with no match, SelectedIndex is not
        /// assigned here.
        /// </summary>
        private void KYZ() {
            this.PQ.Tag = A.GC.T(0x11b38);
            this.PQ.Items.Clear();
            using (List<string>.Enumerator enumerator = this.IFZ().GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    this.PQ.Items.Add(enumerator.Current);
                }
            }
            string str = A.CD.AU();
            for (int i = A.GC.T(0x11b3c); i < this.PQ.Items.Count; i += A.GC.T(0x11b40)) {
                if (this.PQ.Items[i].ToString() == str) {
                    this.PQ.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// ReportDetailCheckBoxes gets ten checkboxes in a fixed order, KR through LR, including YO
        /// and KO, whose visibility LDZ may change.
        /// </summary>
        private void YYZ() {
            List<CheckBox> list = new List<CheckBox> { this.KR, this.DR, this.RR, this.YR, this.FR, this.BR, this.IR, this.YO, this.KO, this.LR };
            this.ReportDetailCheckBoxes = list;
        }

        /// <summary>
        /// ReportSummaryCheckBoxes gets seventeen checkboxes in a fixed order, from BD through QR.
        /// </summary>
        private void FYZ() {
            List<CheckBox> list = new List<CheckBox> { this.BD, this.LD, this.TD, this.PR, this.SR, this.AR, this.MI, this.ED, this.ZD, this.JR, this.GR, this.WR, this.VD, this.MR, this.XR, this.OR, this.QR };
            this.ReportSummaryCheckBoxes = list;
        }
    }
}
