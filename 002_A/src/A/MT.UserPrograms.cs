/*
 * Holds part of the MT form's behaviour: validation checks over tagged controls, text and option
 * change handlers, and routines that load or reset the form for one numeric id. MZZ chains several
 * checks that each unbox control Tag values to int and compare them with values from GC.T, and WZZ
 * stores the combined result in N. Most change handlers return at once while the field T is true.
 * The loaders STZ through ELZ assign T around their calls to QLZ and WLZ, so T decides whether
 * those handlers act during a load. QLZ looks up the id in the list from VZ.Z() and then either
 * resets the controls or calls OLZ with the matching entry.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    public sealed partial class MT : System.Windows.Forms.Form
    {
        /// <summary>
        /// N takes MZZ's result, and a true result ends the method before ME's colour is reset and
        /// before RZZ and BQZ run. The early return therefore leaves the colour exactly as it was.
        /// </summary>
        private void WZZ() {
            this.N = MZZ();
            if (this.N) return;
            ME.BackColor = global::A.RB.DefaultButtonColor;
            RZZ(Color.White);
            BQZ();
        }

        /// <summary>
        /// The selected index is read before DVZ runs and written back only when it is above the
        /// GC.T value. N is then assigned from a lookup instead of from MZZ, and ME's colour is
        /// reset before BQZ runs.
        /// </summary>
        private void GZZ()
        {
            int index = YL.SelectedIndex;
            DVZ();
            if (index > global::A.GC.T(69188)) YL.SelectedIndex = index;
            this.N = global::A.GC.T(69192) != 0;
            ME.BackColor = global::A.RB.DefaultButtonColor;
            BQZ();
        }

        /// <summary>
        /// Tests ten radio buttons in a fixed order, XT first and KT last, and returns the paired
        /// lookup as a bool at the first Tag that matches. When no Tag matches, the final lookup
        /// decides. Each Tag must hold a boxed int: unboxing a null Tag throws
        /// NullReferenceException and any other type throws InvalidCastException.
        /// </summary>
        private bool JZZ() {
            System.Windows.Forms.RadioButton radioButton = new System.Windows.Forms.RadioButton();
            radioButton = XT; 
            if ((int)radioButton.Tag == global::A.GC.T(69196)) return global::A.GC.T(69200) != 0;
            radioButton = OT;
            if ((int)radioButton.Tag == global::A.GC.T(69204)) return global::A.GC.T(69208) != 0;
            radioButton = QT;
            if ((int)radioButton.Tag == global::A.GC.T(69212)) return global::A.GC.T(69216) != 0;
            radioButton = CT;
            if ((int)radioButton.Tag == global::A.GC.T(69220)) return global::A.GC.T(69224) != 0;
            radioButton = NT;
            if ((int)radioButton.Tag == global::A.GC.T(69228)) return global::A.GC.T(69232) != 0;
            radioButton = UT;
            if ((int)radioButton.Tag == global::A.GC.T(69236)) return global::A.GC.T(69240) != 0;
            radioButton = HT;
            if ((int)radioButton.Tag == global::A.GC.T(69244)) return global::A.GC.T(69248) != 0;
            radioButton = FT;
            if ((int)radioButton.Tag == global::A.GC.T(69252)) return global::A.GC.T(69256) != 0;
            radioButton = YT;
            if ((int)radioButton.Tag == global::A.GC.T(69260)) return global::A.GC.T(69264) != 0;
            radioButton = KT;
            if ((int)radioButton.Tag == global::A.GC.T(69268)) return global::A.GC.T(69272) != 0;
            return global::A.GC.T(69276) != 0;
        }

        /// <summary>
        /// Follows the same first-match pattern as JZZ over the two check boxes ZT and ET, with a
        /// final lookup when neither matches.
        /// </summary>
        private bool AZZ() {
            System.Windows.Forms.CheckBox checkBox = new System.Windows.Forms.CheckBox();
            checkBox = ZT;
            if ((int)checkBox.Tag == global::A.GC.T(69280)) return global::A.GC.T(69284) != 0;
            checkBox = ET;
            if ((int)checkBox.Tag == global::A.GC.T(69288)) return global::A.GC.T(69292) != 0;
            return global::A.GC.T(69296) != 0;
        }

        /// <summary>
        /// Follows the same first-match pattern over IT, BT and LT.
        /// </summary>
        private bool SZZ() {
            System.Windows.Forms.CheckBox checkBox = new System.Windows.Forms.CheckBox();
            checkBox = IT;
            if ((int)checkBox.Tag == global::A.GC.T(69300)) return global::A.GC.T(69304) != 0;
            checkBox = BT;
            if ((int)checkBox.Tag == global::A.GC.T(69308)) return global::A.GC.T(69312) != 0;
            checkBox = LT;
            if ((int)checkBox.Tag == global::A.GC.T(69316)) return global::A.GC.T(69320) != 0;
            return global::A.GC.T(69324) != 0;
        }

        /// <summary>
        /// Tag belongs to Control, so these four controls can be of mixed types. Each still needs
        /// an int in its Tag for the unboxing to succeed.
        /// </summary>
        private bool PZZ()
        {
            if ((int)ct.Tag == global::A.GC.T(69328)) return global::A.GC.T(69332) != 0;
            if ((int)this.VL.Tag == global::A.GC.T(69336)) return global::A.GC.T(69340) != 0;
            if ((int)this.GT.Tag == global::A.GC.T(69344)) return global::A.GC.T(69348) != 0;
            if ((int)IU.Tag == global::A.GC.T(69352)) return global::A.GC.T(69356) != 0;
            return global::A.GC.T(69360) != 0;
        }

        /// <summary>
        /// The checks run in a fixed order, text boxes (EEZ) first, and the first one that returns
        /// true ends the chain. Later checks are then never evaluated, so their Tags are not
        /// unboxed and cannot throw. Reordering these lines changes which invalid Tag can raise an
        /// exception.
        /// </summary>
        private bool MZZ() {
            if (EEZ()) return global::A.GC.T(69364) != 0;
            if (JZZ()) return global::A.GC.T(69368) != 0;
            if (AZZ()) return global::A.GC.T(69372) != 0;
            if (SZZ()) return global::A.GC.T(69376) != 0;
            if (PZZ()) return global::A.GC.T(69380) != 0;
            return global::A.GC.T(69384) != 0;
        }

        /// <summary>
        /// Starts from a lookup value and adds a lookup increment for each of DL, cq, BL and EL
        /// whose WZ error text is longer than the given bound. The total depends only on error
        /// texts, never on the boxes' contents.
        /// </summary>
        private int VEZ() {
            int num = global::A.GC.T(69388);
            System.Windows.Forms.TextBox textBox = this.DL;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69392)) num = num + global::A.GC.T(69396);
            textBox = cq;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69400)) num = num + global::A.GC.T(69404);
            textBox = BL;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69408)) num = num + global::A.GC.T(69412);
            textBox = EL;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69416)) num = num + global::A.GC.T(69420);
            return num;
        }

        /// <summary>
        /// The result depends only on whether NL.Text is null or empty.
        /// </summary>
        private bool ZEZ()
        {
            if (string.IsNullOrEmpty(this.NL.Text)) return global::A.GC.T(69424) != 0;
            return global::A.GC.T(69428) != 0;
        }

        /// <summary>
        /// Runs the same first-match Tag test over the four text boxes that VEZ and IEZ scan.
        /// </summary>
        private bool EEZ()
        {
            if ((int)this.DL.Tag == global::A.GC.T(69432)) return global::A.GC.T(69436) != 0;
            if ((int)cq.Tag == global::A.GC.T(69440)) return global::A.GC.T(69444) != 0;
            if ((int)BL.Tag == global::A.GC.T(69448)) return global::A.GC.T(69452) != 0;
            if ((int)EL.Tag == global::A.GC.T(69456)) return global::A.GC.T(69460) != 0;
            return global::A.GC.T(69464) != 0;
        }

        /// <summary>
        /// Runs its checks in order and writes a message through the ref parameter at the first one
        /// that applies. The order is empty text, then CD.QN with the text placed between two
        /// message parts, then the IEZ count against a bound. If no check applies, message is never
        /// assigned, so the caller's own value comes back unchanged.
        /// </summary>
        private bool TEZ(string text, ref string message)
        {
            if (string.IsNullOrEmpty(text))
            {
                message = global::A.WC.E(68429);
                return global::A.GC.T(69468) != 0;
            }
            if (global::A.CD.QN(text))
            {
                message = string.Concat(new string[]
                {
                    global::A.WC.E(67412),
                    text,
                    global::A.WC.E(67803)
                });
                return global::A.GC.T(69472) != 0;
            }
            if (this.IEZ() > global::A.GC.T(69476))
            {
                message = global::A.WC.E(68494);
                return global::A.GC.T(69480) != 0;
            }
            // IEZ is called again here and rescans all four boxes. Nothing between the two calls
            // changes their state.
            int num = this.IEZ();
            if (num > global::A.GC.T(69484))
            {
                // Equality is tested before the greater-than test. A count equal to the first
                // value gets the fixed message, while a count above the second bound gets the
                // count itself put in front of the message text.
                if (num == global::A.GC.T(69488))
                {
                    message = global::A.WC.E(68619);
                    return global::A.GC.T(69492) != 0;
                }
                if (num > global::A.GC.T(69496))
                {
                    message = num.ToString() + global::A.WC.E(68775);
                    return global::A.GC.T(69500) != 0;
                }
            }
            return global::A.GC.T(69504) != 0;
        }

        /// <summary>
        /// Unlike TEZ, message is cleared first, so a pass returns with message empty. Both failure
        /// paths build the same message around the given text.
        /// </summary>
        private bool LEZ(string text, ref string message)
        {
            message = string.Empty;
            int num = global::A.GC.T(69508);
            num = global::A.CD.NN(text);
            if (num == global::A.GC.T(69512))
            {
                message = global::A.WC.E(68925) + text + global::A.WC.E(68948);
                return global::A.GC.T(69516) != 0;
            }
            string numberText = global::A.WC.E(66959) + num.ToString();
            // The record that CD.HN returns for the text is judged by CD.ON, and its outcome is
            // the second way to fail.
            TB.EB record = global::A.CD.HN(text);
            if (global::A.CD.ON(record))
            {
                message = global::A.WC.E(68925) + text + global::A.WC.E(68948);
                return global::A.GC.T(69520) != 0;
            }
            return global::A.GC.T(69524) != 0;
        }

        /// <summary>
        /// The &amp;&amp; test skips the text comparison entirely unless YL holds more items than
        /// the bound. Both sides go through ToUpper, so "abc" and "ABC" compare equal, using the
        /// current culture's casing rules.
        /// </summary>
        private bool BEZ()
        {
            if (YL.Items.Count > global::A.GC.T(69528) && YL.Text.ToUpper() == this.NL.Text.ToUpper()) return global::A.GC.T(69532) != 0;
            return global::A.GC.T(69536) != 0;
        }

        /// <summary>
        /// For each of the four boxes, the conditional operator chooses the test. When the box has
        /// error text longer than the bound, a fixed lookup is used no matter what the box
        /// contains. Otherwise the box is counted by whether its Text length equals a lookup value.
        /// Each box that qualifies adds one lookup increment to the starting value.
        /// </summary>
        private int IEZ()
        {
            int num = global::A.GC.T(69540);
            System.Windows.Forms.TextBox textBox = this.DL;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69544) ? global::A.GC.T(69552) != 0 : textBox.Text.Length == global::A.GC.T(69548)) num = num + global::A.GC.T(69556);
            textBox = cq;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69560) ? global::A.GC.T(69568) != 0 : textBox.Text.Length == global::A.GC.T(69564)) num = num + global::A.GC.T(69572);
            textBox = BL;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69576) ? global::A.GC.T(69584) != 0 : textBox.Text.Length == global::A.GC.T(69580)) num = num + global::A.GC.T(69588);
            textBox = EL;
            if (WZ.GetError(textBox).Length > global::A.GC.T(69592) ? global::A.GC.T(69600) != 0 : textBox.Text.Length == global::A.GC.T(69596)) num = num + global::A.GC.T(69604);
            return num;
        }

        /// <summary>
        /// The starting folder is chosen as follows. An existing path is used as given, a missing
        /// path falls back to ApplicationPaths.AppIniPath, and an empty or null path uses ApplicationPaths.AppDirectory.
        /// </summary>
        private string REZ(string path)
        {
            if ((string.IsNullOrEmpty(path) ? 1 : 0) == global::A.GC.T(69608))
            {
                if (Directory.Exists(path)) OL.SelectedPath = path;
                if ((Directory.Exists(path) ? 1 : 0) == global::A.GC.T(69612)) OL.SelectedPath = global::A.ApplicationPaths.AppIniPath;
            }
            if (string.IsNullOrEmpty(path)) OL.SelectedPath = global::A.ApplicationPaths.AppDirectory;
            // ShowDialog blocks until OL closes. Its result, cast to int, picks what is returned:
            // either the path argument unchanged, which may be null or empty, or OL.SelectedPath.
            System.Windows.Forms.DialogResult dialogResult = OL.ShowDialog();
            if (((int)dialogResult == global::A.GC.T(69616) ? 1 : 0) == global::A.GC.T(69620)) return path;
            return OL.SelectedPath;
        }

        /// <summary>
        /// While T is true the box is left alone. Otherwise FF.U decides whether XH's error is
        /// cleared through MLZ or set through VBZ with this message.
        /// </summary>
        private void DEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = XH;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69086);
            if (global::A.FF.U(text))
            {
                MLZ(textBox);
                return;
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// The initial lookup value of id is always overwritten, because int.TryParse writes 0 to
        /// its out argument when parsing fails. For example, a VU.Text of "12" gives 12 and "abc"
        /// gives 0. QLZ writes the loaded id into VU.Text, so this check runs against the most
        /// recently loaded id. Any path that does not reach MLZ ends in VBZ.
        /// </summary>
        private void KEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = NH;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69187);
            int id = global::A.GC.T(69624);
            bool flag = int.TryParse(VU.Text, out id);
            if ((string.IsNullOrEmpty(text) ? 1 : 0) == global::A.GC.T(69628))
            {
                if ((global::A.RZ.K(text, id) ? 1 : 0) == global::A.GC.T(69632))
                {
                    MLZ(textBox);
                    return;
                }
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// Follows the same steps as KEZ for HH, using RZ.Y with the id parsed from VU.Text.
        /// </summary>
        private void YEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = HH;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69353);
            int id = global::A.GC.T(69636);
            bool flag = int.TryParse(VU.Text, out id);
            if ((string.IsNullOrEmpty(text) ? 1 : 0) == global::A.GC.T(69640))
            {
                if ((global::A.RZ.Y(text, id) ? 1 : 0) == global::A.GC.T(69644))
                {
                    MLZ(textBox);
                    return;
                }
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// Empty text clears the error straight away without calling HF.KZ, so a blank YY is always
        /// accepted. UEZ, CEZ and OEZ use this same message key.
        /// </summary>
        private void FEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = YY;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69519);
            if (string.IsNullOrEmpty(text))
            {
                MLZ(textBox);
                return;
            }
            if (global::A.HF.KZ(text))
            {
                MLZ(textBox);
                return;
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// NY is never validated, and each change clears its error through MLZ unless T is true.
        /// </summary>
        private void HEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = NY;
            string text = textBox.Text;
            MLZ(textBox);
        }

        /// <summary>
        /// Follows the same blank-or-HF.KZ rule as FEZ, applied to PY.
        /// </summary>
        private void UEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = PY;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69519);
            if (string.IsNullOrEmpty(text))
            {
                MLZ(textBox); return;
            }
            if (global::A.HF.KZ(text))
            {
                MLZ(textBox); return;
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// EF's error is always cleared, with no test.
        /// </summary>
        private void NEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = EF;
            string text = textBox.Text;
            MLZ(textBox);
        }

        /// <summary>
        /// Follows the same blank-or-HF.KZ rule, applied to UF.
        /// </summary>
        private void CEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = UF;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69519);
            if (string.IsNullOrEmpty(text))
            {
                MLZ(textBox);
                return;
            }
            if (global::A.HF.KZ(text))
            {
                MLZ(textBox);
                return;
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// OF's error is always cleared, with no test.
        /// </summary>
        private void QEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = OF;
            string text = textBox.Text;
            MLZ(textBox);
        }

        /// <summary>
        /// Follows the same blank-or-HF.KZ rule, applied to ZH.
        /// </summary>
        private void OEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = ZH;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(69519);
            if (string.IsNullOrEmpty(text))
            {
                MLZ(textBox);
                return;
            }
            if (global::A.HF.KZ(text))
            {
                MLZ(textBox);
                return;
            }
            VBZ(textBox, errorMessage);
        }

        /// <summary>
        /// BH's error is always cleared, with no test.
        /// </summary>
        private void XEZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.TextBox textBox = BH;
            string text = textBox.Text;
            MLZ(textBox);
        }

        /// <summary>
        /// JLZ runs before the T test, so it is called with the button and its own lookup value
        /// even while a load has T set. Only PLZ is skipped in that case. Every radio handler below
        /// uses this same order, each with a different button and lookup.
        /// </summary>
        private void WEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = GY;
            JLZ(radioButton, global::A.GC.T(69648));
            if (T) return;
            PLZ(radioButton);
        }

        private void GEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = WY;
            JLZ(radioButton, global::A.GC.T(69652));
            if (T) return;
            PLZ(radioButton);
        }

        private void JEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = XY;
            JLZ(radioButton, global::A.GC.T(69656));
            if (T) return;
            PLZ(radioButton);
        }

        private void AEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = OY;
            JLZ(radioButton, global::A.GC.T(69660));
            if (T) return;
            PLZ(radioButton);
        }

        private void SEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = UY;
            JLZ(radioButton, global::A.GC.T(69664));
            if (T) return;
            PLZ(radioButton);
        }

        private void PEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = QY;
            JLZ(radioButton, global::A.GC.T(69668));
            if (T) return;
            PLZ(radioButton);
        }

        private void MEZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = CY;
            JLZ(radioButton, global::A.GC.T(69672));
            if (T) return;
            PLZ(radioButton);
        }

        /// <summary>
        /// Moving the T test above JLZ would stop JLZ from running during loads, unlike in the
        /// other radio handlers.
        /// </summary>
        private void VTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.KF;
            JLZ(radioButton, global::A.GC.T(69676));
            if (T) return;
            PLZ(radioButton);
        }

        private void ZTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = DF;
            JLZ(radioButton, global::A.GC.T(69680));
            if (T) return;
            PLZ(radioButton);
        }

        private void ETZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = IF;
            JLZ(radioButton, global::A.GC.T(69684));
            if (T) return;
            PLZ(radioButton);
        }

        private void TTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = BF;
            JLZ(radioButton, global::A.GC.T(69688));
            if (T) return;
            PLZ(radioButton);
        }

        private void LTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = ZF;
            JLZ(radioButton, global::A.GC.T(69692));
            if (T) return;
            PLZ(radioButton);
        }

        private void BTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.LF;
            JLZ(radioButton, global::A.GC.T(69696));
            if (T) return;
            PLZ(radioButton);
        }

        private void ITZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.TF;
            JLZ(radioButton, global::A.GC.T(69700));
            if (T) return;
            PLZ(radioButton);
        }

        private void RTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.SF;
            JLZ(radioButton, global::A.GC.T(69704));
            if (T) return;
            PLZ(radioButton);
        }

        private void DTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = AF;
            JLZ(radioButton, global::A.GC.T(69708));
            if (T) return;
            PLZ(radioButton);
        }

        private void KTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.JF;
            JLZ(radioButton, global::A.GC.T(69712));
            if (T) return;
            PLZ(radioButton);
        }

        private void YTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.GF;
            JLZ(radioButton, global::A.GC.T(69716));
            if (T) return;
            PLZ(radioButton);
        }

        private void FTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.QF;
            JLZ(radioButton, global::A.GC.T(69720));
            if (T) return;
            PLZ(radioButton);
        }

        private void HTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = WF;
            JLZ(radioButton, global::A.GC.T(69724));
            if (T) return;
            PLZ(radioButton);
        }

        private void UTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = this.XF;
            JLZ(radioButton, global::A.GC.T(69728));
            if (T) return;
            PLZ(radioButton);
        }

        private void NTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = FH;
            JLZ(radioButton, global::A.GC.T(69732));
            if (T) return;
            PLZ(radioButton);
        }

        private void CTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = YH;
            JLZ(radioButton, global::A.GC.T(69736));
            if (T) return;
            PLZ(radioButton);
        }

        private void QTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = KH;
            JLZ(radioButton, global::A.GC.T(69740));
            if (T) return;
            PLZ(radioButton);
        }

        private void OTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = DH;
            JLZ(radioButton, global::A.GC.T(69744));
            if (T) return;
            PLZ(radioButton);
        }

        private void XTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = LH;
            JLZ(radioButton, global::A.GC.T(69748));
            if (T) return;
            PLZ(radioButton);
        }

        private void WTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = RH;
            JLZ(radioButton, global::A.GC.T(69752));
            if (T) return;
            PLZ(radioButton);
        }

        /// <summary>
        /// The last radio handler keeps the same order: JLZ first, then PLZ only while T is false.
        /// </summary>
        private void GTZ(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = IH;
            JLZ(radioButton, global::A.GC.T(69756));
            if (T) return;
            PLZ(radioButton);
        }
        private void JTZ(object sender, System.EventArgs e) {}
        private void ATZ(object sender, System.EventArgs e) {}

        /// <summary>
        /// VY.Enabled and T are assigned before QLZ and assigned again after WLZ, so the handlers
        /// in this file see the first T value during the load. QLZ also assigns T in its reset
        /// branch, which means WLZ runs with QLZ's final T value rather than this method's first
        /// one. With no finally block, an exception from QLZ or WLZ leaves T as it was set at the
        /// start.
        /// </summary>
        private void STZ(object sender, System.EventArgs e)
        {
            VY.Enabled = global::A.GC.T(69760) != 0;
            T = global::A.GC.T(69764) != 0;
            int index = global::A.GC.T(69768);
            QLZ(index);
            WLZ(PH, index);
            T = global::A.GC.T(69772) != 0;
        }

        /// <summary>
        /// Works the same way as STZ but passes SH to WLZ. The six loaders use PH, SH, AH, JH, GH
        /// and WH, the same order HLZ uses for its switch cases.
        /// </summary>
        private void PTZ(object sender, System.EventArgs e)
        {
            VY.Enabled = global::A.GC.T(69776) != 0;
            T = global::A.GC.T(69780) != 0;
            int index = global::A.GC.T(69784);
            QLZ(index);
            WLZ(SH, index);
            T = global::A.GC.T(69788) != 0;
        }

        private void MTZ(object sender, System.EventArgs e)
        {
            VY.Enabled = global::A.GC.T(69792) != 0;
            T = global::A.GC.T(69796) != 0;
            int index = global::A.GC.T(69800);
            QLZ(index);
            WLZ(this.AH, index);
            T = global::A.GC.T(69804) != 0;
        }

        private void VLZ(object sender, System.EventArgs e)
        {
            VY.Enabled = global::A.GC.T(69808) != 0;
            T = global::A.GC.T(69812) != 0;
            int index = global::A.GC.T(69816);
            QLZ(index);
            WLZ(this.JH, index);
            T = global::A.GC.T(69820) != 0;
        }

        private void ZLZ(object sender, System.EventArgs e)
        {
            VY.Enabled = global::A.GC.T(69824) != 0;
            T = global::A.GC.T(69828) != 0;
            int index = global::A.GC.T(69832);
            QLZ(index);
            WLZ(this.GH, index);
            T = global::A.GC.T(69836) != 0;
        }

        private void ELZ(object sender, System.EventArgs e)
        {
            VY.Enabled = global::A.GC.T(69840) != 0;
            T = global::A.GC.T(69844) != 0;
            int index = global::A.GC.T(69848);
            QLZ(index);
            WLZ(this.WH, index);
            T = global::A.GC.T(69852) != 0;
        }

        /// <summary>
        /// When XH.Text names an existing file, its folder is passed to ID.I as the start, so
        /// "folder\a.txt" gives "folder". Otherwise null is passed. ID.I sets selectedPath and flag
        /// through ref, and flag decides whether XH.Text is replaced or the method returns with XH
        /// untouched.
        /// </summary>
        private void TLZ(object sender, System.EventArgs e)
        {
            bool flag = global::A.GC.T(69856) != 0;
            string selectedPath = null;
            string text = XH.Text;
            if (File.Exists(text))
            {
                string directoryName = Path.GetDirectoryName(text);
                global::A.ID.I((VD.ZI)global::A.GC.T(69860), ref selectedPath, ref flag, directoryName);
            }
            else
            {
                global::A.ID.I((VD.ZI)global::A.GC.T(69864), ref selectedPath, ref flag, null);
            }
            if ((flag ? 1 : 0) == global::A.GC.T(69868)) return;
            XH.Text = selectedPath;
        }

        /// <summary>
        /// Resets the check boxes through CLZ and the radio buttons through NLZ, then calls XLZ and
        /// GLZ, in that order.
        /// </summary>
        private void LLZ(object sender, System.EventArgs e)
        {
            this.CLZ();
            this.NLZ();
            this.XLZ();
            this.GLZ();
        }

        private void BLZ(object sender, System.EventArgs e)
        {
            this.YBZ();
        }

        private void ILZ(object sender, System.EventArgs e)
        {
            this.FBZ();
        }

        /// <summary>
        /// Unlike the radio handlers, the T test comes first here, so SLZ is not reached at all
        /// while T is true. DLZ, KLZ and YLZ follow the same order.
        /// </summary>
        private void RLZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.CheckBox checkBox = ZY;
            SLZ(checkBox);
        }

        private void DLZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.CheckBox checkBox = BY;
            SLZ(checkBox);
        }

        private void KLZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.CheckBox checkBox = TU;
            SLZ(checkBox);
        }

        private void YLZ(object sender, System.EventArgs e)
        {
            if (T) return;
            System.Windows.Forms.CheckBox checkBox = BU;
            SLZ(checkBox);
        }

        /// <summary>
        /// Y and VY.Enabled are assigned before the labels are filled and the Tags are assigned.
        /// QLZ also calls ULZ on both of its branches, so the Tags are assigned again whenever an
        /// id is loaded.
        /// </summary>
        private void FLZ()
        {
            Y = global::A.GC.T(69872) != 0;
            VY.Enabled = global::A.GC.T(69876) != 0;
            this.HLZ();
            this.ULZ();
        }

        /// <summary>
        /// The six labels get default texts before the list is read. A null or empty list, an entry
        /// whose OZ name is blank, or an offset with no entry therefore leaves the default in
        /// place.
        /// </summary>
        private void HLZ()
        {
            PH.Text = global::A.WC.E(69596);
            SH.Text = global::A.WC.E(69649);
            this.AH.Text = global::A.WC.E(69702);
            this.JH.Text = global::A.WC.E(69755);
            this.GH.Text = global::A.WC.E(69808);
            this.WH.Text = global::A.WC.E(69861);
            List<ZZ> list = global::A.VZ.Z();
            if (list == null) return;
            if (list.Count == global::A.GC.T(69880)) return;
            foreach (ZZ current in list)
            {
                ZZ entry = current;
                int idNumber = entry.IDNumber;
                string fileName = entry.FileName;
                string text = global::A.ID.OZ(fileName);
                if (string.IsNullOrEmpty(text)) continue;
                int num = idNumber;
                // The case is chosen by IDNumber minus the base lookup: offsets 0 to 5 map to PH,
                // SH, AH, JH, GH and WH, and other offsets are ignored. An entry whose IDNumber is
                // the base plus 2 sets AH.Text. When two entries share an offset, the later one
                // wins.
                switch (num - global::A.GC.T(69884))
                {
                    case 0: PH.Text = text; break;
                    case 1: SH.Text = text; break;
                    case 2: this.AH.Text = text; break;
                    case 3: this.JH.Text = text; break;
                    case 4: this.GH.Text = text; break;
                    case 5: this.WH.Text = text; break;
                }
            }
        }

        /// <summary>
        /// Each Tag gets a boxed int, which is what the (int) unboxing casts elsewhere in this form
        /// need. The boxes are listed in pairs such as YY with NY, which matches the handler pairs
        /// above.
        /// </summary>
        private void ULZ()
        {
            XH.Tag = global::A.GC.T(69888);
            NH.Tag = global::A.GC.T(69892);
            HH.Tag = global::A.GC.T(69896);
            ZY.Tag = global::A.GC.T(69900);
            BY.Tag = global::A.GC.T(69904);
            TU.Tag = global::A.GC.T(69908);
            BU.Tag = global::A.GC.T(69912);
            GY.Tag = global::A.GC.T(69916);
            WY.Tag = global::A.GC.T(69920);
            XY.Tag = global::A.GC.T(69924);
            OY.Tag = global::A.GC.T(69928);
            UY.Tag = global::A.GC.T(69932);
            QY.Tag = global::A.GC.T(69936);
            CY.Tag = global::A.GC.T(69940);
            YY.Tag = global::A.GC.T(69944);
            NY.Tag = global::A.GC.T(69948);
            this.KF.Tag = global::A.GC.T(69952);
            DF.Tag = global::A.GC.T(69956);
            IF.Tag = global::A.GC.T(69960);
            BF.Tag = global::A.GC.T(69964);
            ZF.Tag = global::A.GC.T(69968);
            this.LF.Tag = global::A.GC.T(69972);
            this.TF.Tag = global::A.GC.T(69976);
            PY.Tag = global::A.GC.T(69980);
            EF.Tag = global::A.GC.T(69984);
            this.SF.Tag = global::A.GC.T(69988);
            AF.Tag = global::A.GC.T(69992);
            this.JF.Tag = global::A.GC.T(69996);
            this.GF.Tag = global::A.GC.T(70000);
            this.QF.Tag = global::A.GC.T(70004);
            WF.Tag = global::A.GC.T(70008);
            this.XF.Tag = global::A.GC.T(70012);
            UF.Tag = global::A.GC.T(70016);
            this.OF.Tag = global::A.GC.T(70020);
            FH.Tag = global::A.GC.T(70024);
            YH.Tag = global::A.GC.T(70028);
            KH.Tag = global::A.GC.T(70032);
            DH.Tag = global::A.GC.T(70036);
            LH.Tag = global::A.GC.T(70040);
            RH.Tag = global::A.GC.T(70044);
            IH.Tag = global::A.GC.T(70048);
            ZH.Tag = global::A.GC.T(70052);
            BH.Tag = global::A.GC.T(70056);
        }

        /// <summary>
        /// Sets every radio button handled above from its own lookup. Setting Checked raises
        /// CheckedChanged only when the value actually changes, so any handlers attached to these
        /// buttons run during this method. QLZ assigns T around this call.
        /// </summary>
        private void NLZ()
        {
            GY.Checked = global::A.GC.T(70060) != 0;
            WY.Checked = global::A.GC.T(70064) != 0;
            XY.Checked = global::A.GC.T(70068) != 0;
            OY.Checked = global::A.GC.T(70072) != 0;
            UY.Checked = global::A.GC.T(70076) != 0;
            QY.Checked = global::A.GC.T(70080) != 0;
            CY.Checked = global::A.GC.T(70084) != 0;
            this.KF.Checked = global::A.GC.T(70088) != 0;
            DF.Checked = global::A.GC.T(70092) != 0;
            IF.Checked = global::A.GC.T(70096) != 0;
            BF.Checked = global::A.GC.T(70100) != 0;
            ZF.Checked = global::A.GC.T(70104) != 0;
            this.LF.Checked = global::A.GC.T(70108) != 0;
            this.TF.Checked = global::A.GC.T(70112) != 0;
            this.SF.Checked = global::A.GC.T(70116) != 0;
            AF.Checked = global::A.GC.T(70120) != 0;
            this.JF.Checked = global::A.GC.T(70124) != 0;
            this.GF.Checked = global::A.GC.T(70128) != 0;
            this.QF.Checked = global::A.GC.T(70132) != 0;
            WF.Checked = global::A.GC.T(70136) != 0;
            this.XF.Checked = global::A.GC.T(70140) != 0;
            FH.Checked = global::A.GC.T(70144) != 0;
            YH.Checked = global::A.GC.T(70148) != 0;
            KH.Checked = global::A.GC.T(70152) != 0;
            DH.Checked = global::A.GC.T(70156) != 0;
            LH.Checked = global::A.GC.T(70160) != 0;
            RH.Checked = global::A.GC.T(70164) != 0;
            IH.Checked = global::A.GC.T(70168) != 0;
        }

        /// <summary>
        /// Covers ZY, BY and BU. TU, which has its own handler in KLZ, is not assigned here.
        /// </summary>
        private void CLZ()
        {
            ZY.Checked = global::A.GC.T(70172) != 0;
            BY.Checked = global::A.GC.T(70176) != 0;
            BU.Checked = global::A.GC.T(70180) != 0;
        }

        /// <summary>
        /// The finder's V carries the id into the finder.Z predicate, and the id's text goes into
        /// VU, where KEZ and YEZ parse it. DBZ runs first whenever F is true. Unlike HLZ, there is
        /// no null check before FindIndex, so VZ.Z() must return a list here. FindIndex returns -1
        /// when no entry matches.
        /// </summary>
        private void QLZ(int id)
        {
            ST finder = new ST();
            finder.V = id;
            VU.Text = finder.V.ToString();
            if (F) DBZ();
            List<ZZ> list = global::A.VZ.Z();
            int num = global::A.GC.T(70184);
            num = list.FindIndex(new Predicate<ZZ>(finder.Z));
            // One branch resets the radio buttons, check boxes and Tags, with T assigned around
            // the resets. The other branch reassigns the Tags and then passes the found entry to
            // OLZ.
            if (num == global::A.GC.T(70188))
            {
                T = global::A.GC.T(70192) != 0;
                this.NLZ();
                this.CLZ();
                this.XLZ();
                this.ULZ();
                T = global::A.GC.T(70196) != 0;
            }
            else
            {
                this.ULZ();
                this.OLZ(list[num]);
            }
            // IY's selection is set to the same lookup value on both branches, after either the
            // reset or OLZ has run.
            IY.SelectedIndex = global::A.GC.T(70200);
        }
    }
}
