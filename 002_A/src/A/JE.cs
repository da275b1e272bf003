/*
 * Part of a Windows Forms dialog that manages thirty boiling-point groups named "BP1" to "BP30".
 * Each group has a checkbox and a text box, and most of them sit inside the container N. Methods
 * here fill the group text boxes from the UINormalParaffins list, and they load calibration values
 * through OK.T from the file whose path ID.LZ returns. They disable checkboxes and text boxes that
 * have nothing to offer, and they check text-box input with the KE error provider. UF turns the
 * checked boxes back into a list of group names, while YF and FF colour and reset matching values
 * in N.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace A
{
    public sealed partial class JE : Form
    {
        /// <summary>
        /// For each item in UINormalParaffins, writes its Window value, rounded to one decimal,
        /// into the text box for its group. For example, Group "bp3" with Window 12.345 puts "12.3"
        /// into MB. The group name is upper-cased and compared for equality, so "BP1" never matches
        /// "BP10". Groups outside BP1 to BP30 change nothing. If two items share a group, the later
        /// one wins, and text boxes whose group has no item keep their current text.
        /// </summary>
        private void AY()
        {
            // A null list or an empty list returns at once, leaving every group text box
            // unchanged.
            if (UINormalParaffins == null)
                return;
            if (UINormalParaffins.Count == 0)
                return;

            foreach (var item in UINormalParaffins)
            {
                // A NaN window is skipped, so its text box keeps its previous text rather than
                // showing "NaN".
                if (double.IsNaN(item.Window) == true)
                    continue;

                if (item.Group.ToUpper() == "BP1")
                    ZI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP2")
                    VI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP3")
                    MB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP4")
                    PB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP5")
                    SB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP6")
                    AB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP7")
                    JB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP8")
                    GB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP9")
                    WB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP10")
                    XB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP11")
                    OB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP12")
                    QB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP13")
                    CB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP14")
                    NB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP15")
                    UB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP16")
                    HB.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP17")
                    WI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP18")
                    XI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP19")
                    OI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP20")
                    QI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP21")
                    CI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP22")
                    NI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP23")
                    HI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP24")
                    FI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP25")
                    YI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP26")
                    KI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP27")
                    DI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP28")
                    II.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP29")
                    BI.Text = item.Window.ToString("0.0");
                if (item.Group.ToUpper() == "BP30")
                    LI.Text = item.Window.ToString("0.0");
            }
        }

        /// <summary>
        /// Disables each group checkbox whose paired text box holds null or empty text. Checkboxes
        /// with text are left as they are, and nothing here ever re-enables a checkbox. The pairing
        /// runs OZ→PE, CZ→SE and so on through YL→DT. These same checkboxes map to BP1 to BP30 in
        /// UF.
        /// </summary>
        private void MY()
        {

            if (string.IsNullOrEmpty(OZ.Text))
                PE.Enabled = false;
            if (string.IsNullOrEmpty(CZ.Text))
                SE.Enabled = false;
            if (string.IsNullOrEmpty(UZ.Text))
                AE.Enabled = false;
            if (string.IsNullOrEmpty(FZ.Text))
                bw.Enabled = false;
            if (string.IsNullOrEmpty(KZ.Text))
                bv.Enabled = false;
            if (string.IsNullOrEmpty(RZ.Text))
                WE.Enabled = false;
            if (string.IsNullOrEmpty(BZ.Text))
                XE.Enabled = false;
            if (string.IsNullOrEmpty(TZ.Text))
                OE.Enabled = false;
            if (string.IsNullOrEmpty(ZZ.Text))
                QE.Enabled = false;

            // The second block continues the same pairing for the remaining groups, from M→CE
            // (BP10) through YL→DT (BP30).
            if (string.IsNullOrEmpty(M.Text))
                CE.Enabled = false;
            if (string.IsNullOrEmpty(S.Text))
                NE.Enabled = false;
            if (string.IsNullOrEmpty(J.Text))
                UE.Enabled = false;
            if (string.IsNullOrEmpty(W.Text))
                HE.Enabled = false;
            if (string.IsNullOrEmpty(O.Text))
                FE.Enabled = false;
            if (string.IsNullOrEmpty(C.Text))
                YE.Enabled = false;
            if (string.IsNullOrEmpty(ZT.Text))
                ET.Enabled = false;
            if (string.IsNullOrEmpty(YB.Text))
                JT.Enabled = false;
            if (string.IsNullOrEmpty(DB.Text))
                GT.Enabled = false;
            if (string.IsNullOrEmpty(IB.Text))
                WT.Enabled = false;
            if (string.IsNullOrEmpty(LB.Text))
                XT.Enabled = false;
            if (string.IsNullOrEmpty(EB.Text))
                OT.Enabled = false;
            if (string.IsNullOrEmpty(VB.Text))
                QT.Enabled = false;
            if (string.IsNullOrEmpty(PL.Text))
                CT.Enabled = false;
            if (string.IsNullOrEmpty(AL.Text))
                NT.Enabled = false;
            if (string.IsNullOrEmpty(GL.Text))
                UT.Enabled = false;
            if (string.IsNullOrEmpty(XL.Text))
                HT.Enabled = false;
            if (string.IsNullOrEmpty(QL.Text))
                FT.Enabled = false;
            if (string.IsNullOrEmpty(NL.Text))
                YT.Enabled = false;
            if (string.IsNullOrEmpty(HL.Text))
                KT.Enabled = false;
            if (string.IsNullOrEmpty(YL.Text))
                DT.Enabled = false;
        }

        /// <summary>
        /// Applies the same thirty text-box-to-checkbox pairs as MY, with the same effect. A
        /// checkbox is disabled when its paired text box is null or empty, and it is never
        /// re-enabled.
        /// </summary>
        private void VF()
        {
            if (string.IsNullOrEmpty(OZ.Text) == true)
                PE.Enabled = false;
            if (string.IsNullOrEmpty(CZ.Text) == true)
                SE.Enabled = false;
            if (string.IsNullOrEmpty(UZ.Text) == true)
                AE.Enabled = false;
            if (string.IsNullOrEmpty(FZ.Text) == true)
                bw.Enabled = false;
            if (string.IsNullOrEmpty(KZ.Text) == true)
                bv.Enabled = false;
            if (string.IsNullOrEmpty(RZ.Text) == true)
                WE.Enabled = false;
            if (string.IsNullOrEmpty(BZ.Text) == true)
                XE.Enabled = false;
            if (string.IsNullOrEmpty(TZ.Text) == true)
                OE.Enabled = false;
            if (string.IsNullOrEmpty(ZZ.Text) == true)
                QE.Enabled = false;

            if (string.IsNullOrEmpty(M.Text) == true)
                CE.Enabled = false;
            if (string.IsNullOrEmpty(S.Text) == true)
                NE.Enabled = false;
            if (string.IsNullOrEmpty(J.Text) == true)
                UE.Enabled = false;
            if (string.IsNullOrEmpty(W.Text) == true)
                HE.Enabled = false;
            if (string.IsNullOrEmpty(O.Text) == true)
                FE.Enabled = false;
            if (string.IsNullOrEmpty(C.Text) == true)
                YE.Enabled = false;
            if (string.IsNullOrEmpty(ZT.Text) == true)
                ET.Enabled = false;
            if (string.IsNullOrEmpty(YB.Text) == true)
                JT.Enabled = false;
            if (string.IsNullOrEmpty(DB.Text) == true)
                GT.Enabled = false;
            if (string.IsNullOrEmpty(IB.Text) == true)
                WT.Enabled = false;
            if (string.IsNullOrEmpty(LB.Text) == true)
                XT.Enabled = false;
            if (string.IsNullOrEmpty(EB.Text) == true)
                OT.Enabled = false;
            if (string.IsNullOrEmpty(VB.Text) == true)
                QT.Enabled = false;
            if (string.IsNullOrEmpty(PL.Text) == true)
                CT.Enabled = false;
            if (string.IsNullOrEmpty(AL.Text) == true)
                NT.Enabled = false;
            if (string.IsNullOrEmpty(GL.Text) == true)
                UT.Enabled = false;
            if (string.IsNullOrEmpty(XL.Text) == true)
                HT.Enabled = false;
            if (string.IsNullOrEmpty(QL.Text) == true)
                FT.Enabled = false;
            if (string.IsNullOrEmpty(NL.Text) == true)
                YT.Enabled = false;
            if (string.IsNullOrEmpty(HL.Text) == true)
                KT.Enabled = false;
            if (string.IsNullOrEmpty(YL.Text) == true)
                DT.Enabled = false;
        }

        /// <summary>
        /// Disables each of the same thirty text boxes whose own text is null or empty. This
        /// differs from MY and VF, which disable the paired checkbox instead. Text boxes that hold
        /// any text, even whitespace, stay as they are.
        /// </summary>
        private void ZF()
        {
            if (string.IsNullOrEmpty(OZ.Text) == true)
                OZ.Enabled = false;
            if (string.IsNullOrEmpty(CZ.Text) == true)
                CZ.Enabled = false;
            if (string.IsNullOrEmpty(UZ.Text) == true)
                UZ.Enabled = false;
            if (string.IsNullOrEmpty(FZ.Text) == true)
                FZ.Enabled = false;
            if (string.IsNullOrEmpty(KZ.Text) == true)
                KZ.Enabled = false;
            if (string.IsNullOrEmpty(RZ.Text) == true)
                RZ.Enabled = false;
            if (string.IsNullOrEmpty(BZ.Text) == true)
                BZ.Enabled = false;
            if (string.IsNullOrEmpty(TZ.Text) == true)
                TZ.Enabled = false;
            if (string.IsNullOrEmpty(ZZ.Text) == true)
                ZZ.Enabled = false;

            if (string.IsNullOrEmpty(M.Text) == true)
                M.Enabled = false;
            if (string.IsNullOrEmpty(S.Text) == true)
                S.Enabled = false;
            if (string.IsNullOrEmpty(J.Text) == true)
                J.Enabled = false;
            if (string.IsNullOrEmpty(W.Text) == true)
                W.Enabled = false;
            if (string.IsNullOrEmpty(O.Text) == true)
                O.Enabled = false;
            if (string.IsNullOrEmpty(C.Text) == true)
                C.Enabled = false;
            if (string.IsNullOrEmpty(ZT.Text) == true)
                ZT.Enabled = false;
            if (string.IsNullOrEmpty(YB.Text) == true)
                YB.Enabled = false;
            if (string.IsNullOrEmpty(DB.Text) == true)
                DB.Enabled = false;
            if (string.IsNullOrEmpty(IB.Text) == true)
                IB.Enabled = false;
            if (string.IsNullOrEmpty(LB.Text) == true)
                LB.Enabled = false;
            if (string.IsNullOrEmpty(EB.Text) == true)
                EB.Enabled = false;
            if (string.IsNullOrEmpty(VB.Text) == true)
                VB.Enabled = false;
            if (string.IsNullOrEmpty(PL.Text) == true)
                PL.Enabled = false;
            if (string.IsNullOrEmpty(AL.Text) == true)
                AL.Enabled = false;
            if (string.IsNullOrEmpty(GL.Text) == true)
                GL.Enabled = false;
            if (string.IsNullOrEmpty(XL.Text) == true)
                XL.Enabled = false;
            if (string.IsNullOrEmpty(QL.Text) == true)
                QL.Enabled = false;
            if (string.IsNullOrEmpty(NL.Text) == true)
                NL.Enabled = false;
            if (string.IsNullOrEmpty(HL.Text) == true)
                HL.Enabled = false;
            if (string.IsNullOrEmpty(YL.Text) == true)
                YL.Enabled = false;
        }

        /// <summary>
        /// Disables every CheckBox that is a direct child of N. Controls lists only direct
        /// children, so checkboxes nested inside a child panel of N are not touched.
        /// </summary>
        private void EF()
        {
            foreach (Control ctr in N.Controls)
            {
                if (ctr is CheckBox)
                    ctr.Enabled = false;
            }
        }

        /// <summary>
        /// Disables every TextBox that is a direct child of N. Text boxes inside nested containers
        /// keep their Enabled state.
        /// </summary>
        private void TF()
        {
            foreach (Control ctr in N.Controls)
            {
                if (ctr is TextBox)
                    ctr.Enabled = false;
            }
        }

        /// <summary>
        /// Fills fifteen calibration text boxes from the "MW1Calibration" section of the file
        /// returned by ID.LZ. Each value comes from one OK.T call with the file path, the section
        /// name and a key. BF fills the same fifteen boxes from "MW2Calibration", so whichever of
        /// the two runs last decides what they show.
        /// </summary>
        private void LF()
        {
            // This local S hides the form's S control, so inside this method S is the file path
            // and not the text box used in MY.
            string S = global::A.ID.LZ();
            // With no path, or a path to a missing file, the method returns before touching any
            // text box, and the previous values stay in place.
            if (string.IsNullOrEmpty(S))
                return;

            if (File.Exists(S) == false)
                return;
            IE.Text = global::A.OK.T(S, "MW1Calibration", "Group1CalibrationValue");
            BE.Text = global::A.OK.T(S, "MW1Calibration", "NaphthaHSize");

            LE.Text = global::A.OK.T(S, "MW1Calibration", "NaphthaBPWeight");

            TE.Text = global::A.OK.T(S, "MW1Calibration", "LowSKWeight");

            EE.Text = global::A.OK.T(S, "MW1Calibration", "HighSKWeight");

            ZE.Text = global::A.OK.T(S, "MW1Calibration", "DieselBPWeight");

            VE.Text = global::A.OK.T(S, "MW1Calibration", "DieselASTMBPWeight");

            MZ.Text = global::A.OK.T(S, "MW1Calibration", "ShortCutBPWeight");

            PZ.Text = global::A.OK.T(S, "MW1Calibration", "ParaffinsWeight");

            SZ.Text = global::A.OK.T(S, "MW1Calibration", "GroupBPWeight");

            AZ.Text = global::A.OK.T(S, "MW1Calibration", "IndividualBPWeight");

            JZ.Text = global::A.OK.T(S, "MW1Calibration", "ParaffinsBPWeight");

            GZ.Text = global::A.OK.T(S, "MW1Calibration", "AsphalteneWeight");

            WZ.Text = global::A.OK.T(S, "MW1Calibration", "VGOWeight");

            XZ.Text = global::A.OK.T(S, "MW1Calibration", "VRWeight");
        }


        /// <summary>
        /// Loads the same fifteen keys as LF, but from the "MW2Calibration" section. It also loads
        /// a sixteenth key, DistillationTime, into VT, which LF does not set.
        /// </summary>
        private void BF()
        {

            // As in LF, the local S hides the form's S control for the rest of the method.
            string S = global::A.ID.LZ();
            if (string.IsNullOrEmpty(S))
                return;

            if (File.Exists(S) == false)
                return;
            IE.Text = global::A.OK.T(S, "MW2Calibration", "Group1CalibrationValue");
            BE.Text = global::A.OK.T(S, "MW2Calibration", "NaphthaHSize");

            LE.Text = global::A.OK.T(S, "MW2Calibration", "NaphthaBPWeight");

            TE.Text = global::A.OK.T(S, "MW2Calibration", "LowSKWeight");

            EE.Text = global::A.OK.T(S, "MW2Calibration", "HighSKWeight");

            ZE.Text = global::A.OK.T(S, "MW2Calibration", "DieselBPWeight");

            VE.Text = global::A.OK.T(S, "MW2Calibration", "DieselASTMBPWeight");

            MZ.Text = global::A.OK.T(S, "MW2Calibration", "ShortCutBPWeight");

            PZ.Text = global::A.OK.T(S, "MW2Calibration", "ParaffinsWeight");

            SZ.Text = global::A.OK.T(S, "MW2Calibration", "GroupBPWeight");

            AZ.Text = global::A.OK.T(S, "MW2Calibration", "IndividualBPWeight");

            JZ.Text = global::A.OK.T(S, "MW2Calibration", "ParaffinsBPWeight");

            GZ.Text = global::A.OK.T(S, "MW2Calibration", "AsphalteneWeight");

            WZ.Text = global::A.OK.T(S, "MW2Calibration", "VGOWeight");

            XZ.Text = global::A.OK.T(S, "MW2Calibration", "VRWeight");

            // Only the MW2 path fills VT with the distillation time. IF reads the same key to
            // build its series of values.
            VT.Text = global::A.OK.T(S, "MW2Calibration", "DistillationTime");
        }


        /// <summary>
        /// Reads DistillationTime from the "MW2Calibration" section and writes fourteen values
        /// above it into KL through AT. The values rise in steps of 0.1, from NResult + 0.1 up to
        /// NResult + 1.4. For example, a stored "12" produces "12.1" in KL, "13" in VL and "13.4"
        /// in AT.
        /// </summary>
        private void IF()
        {
            string S = global::A.ID.LZ();
            if (string.IsNullOrEmpty(S))
                return;

            if (File.Exists(S) == false)
                return;
            // This local N hides the form's N container, so here N is the raw text read from the
            // file.
            string N = global::A.OK.T(S, "MW2Calibration", "DistillationTime");
            double NResult = 60;
            // double.TryParse uses the current culture, so the stored text must match that
            // culture's number format for parsing to succeed.
            bool HasDistillationDate = double.TryParse(N, out NResult);
            // If the stored text does not parse, the method returns and the fourteen text boxes
            // keep their previous contents.
            if (HasDistillationDate == false)
                return;
            KL.Text = (NResult + 0.1).ToString();
            DL.Text = (NResult + 0.2).ToString();
            RL.Text = (NResult + 0.3).ToString();
            IL.Text = (NResult + 0.4).ToString();
            BL.Text = (NResult + 0.5).ToString();
            LL.Text = (NResult + 0.6).ToString();
            TL.Text = (NResult + 0.7).ToString();
            EL.Text = (NResult + 0.8).ToString();
            ZL.Text = (NResult + 0.9).ToString();
            VL.Text = (NResult + 1).ToString();
            MT.Text = (NResult + 1.1).ToString();
            PT.Text = (NResult + 1.2).ToString();
            ST.Text = (NResult + 1.3).ToString();
            AT.Text = (NResult + 1.4).ToString();
        }

        /// <summary>
        /// Sets or clears the KE error icon on one text box based on ID.M alone. Empty text counts
        /// as acceptable: it clears any error and returns before ID.M is called. A true result from
        /// ID.M is treated as invalid and shows "Text is not valid!". A false result clears the
        /// error.
        /// </summary>
        private void DF(TextBox TX)
        {
            if (TX.Text == string.Empty)
            {
                KE.SetError(TX, string.Empty);
                return;
            }


            string S = TX.Text;
            string T = "Text is not valid!";
            bool Isvalid = global::A.ID.M(S);
            if (Isvalid == true)
                KE.SetError(TX, T);
            else
                KE.SetError(TX, string.Empty);

        }

        /// <summary>
        /// Runs three checks on one text box: empty text, ID.M, and the peak-window range. Each
        /// check calls SetError, and each SetError replaces the message set before it. So the error
        /// left showing is decided only by the range check.
        /// </summary>
        private void KF(TextBox TX)
        {
            string S = "Text is not valid!";

            // Empty text sets the "Text is not valid!" message here, but the checks below
            // overwrite that message.
            if (TX.Text == string.Empty)
                KE.SetError(TX, S);
            else
                KE.SetError(TX, string.Empty);

            string Format = TX.Text;
            bool Isvalid = global::A.ID.M(Format);
            // As in DF, a true result from ID.M is treated as invalid text.
            if (Isvalid == true)
                KE.SetError(TX, S);
            else
                KE.SetError(TX, string.Empty);

            double W;
            // If parsing fails, W becomes 0, so empty or non-numeric text is range-checked as
            // zero.
            bool Parse = double.TryParse(TX.Text, out W);

            S = string.Format("Window is not valid! Valid range {0} - {1}", global::A.Peak.MinimumPeakWindow.ToString(), global::A.Peak.MaximumPeakWindow);
            // Both bounds are inclusive. A window equal to MinimumPeakWindow or to
            // MaximumPeakWindow clears the error. A window outside them shows the range message,
            // which names both limits.
            if (W < global::A.Peak.MinimumPeakWindow || W > global::A.Peak.MaximumPeakWindow)
                KE.SetError(TX, S);
            else
                KE.SetError(TX, string.Empty);
        }

        /// <summary>
        /// Turns red every TextBox directly inside N whose parsed number equals Value or Shift
        /// exactly. For example, with Value 12.3, a box holding "12.30" parses to 12.3 and turns
        /// red. Boxes that don't match keep their current colour, so FF is what resets colours
        /// between uses.
        /// </summary>
        private void YF(double Value, double Shift)
        {
            foreach (Control ctr in N.Controls)
            {
                if (ctr is TextBox)
                {
                    double Z = 0;
                    // A failed parse leaves Z at 0, so non-numeric or empty boxes fall into the
                    // zero case below.
                    double.TryParse(ctr.Text, out Z);
                    // Zero is treated as "no value", so it is never highlighted, even when Value
                    // or Shift is 0.
                    if (Z == 0 == false)
                    {
                        // The non-short-circuit | evaluates both comparisons. The comparisons are
                        // exact double equality, so 12.29 never matches 12.3.
                        if (Z == Value | Z == Shift)
                            ctr.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the text colour of every TextBox directly inside N to black, undoing any red that
        /// YF set.
        /// </summary>
        private void FF()
        {
            foreach (Control ctr in N.Controls)
            {
                if (ctr is TextBox)
                {
                    ctr.ForeColor = Color.Black;
                }
            }


        }

        /// <summary>
        /// Returns one text box to a blank state. It empties the text, restores black text colour
        /// and removes any KE error icon set by DF or KF.
        /// </summary>
        private void HF(TextBox TX)
        {
            TX.Text = string.Empty;
            TX.ForeColor = Color.Black;
            KE.SetError(TX, string.Empty);
        }

        /// <summary>
        /// Builds the list of checked group names, in order from BP1 to BP30, using the same
        /// checkbox-to-group mapping that MY relies on. For example, with only PE and CE checked,
        /// the list is ["BP1", "BP10"]. A disabled checkbox still counts here if it is checked.
        /// </summary>
        private List<string> UF()
        {
            var Groups = new List<string>();
            if (PE.Checked)
                Groups.Add("BP1");
            if (SE.Checked)
                Groups.Add("BP2");
            if (AE.Checked)
                Groups.Add("BP3");
            if (bw.Checked)
                Groups.Add("BP4");
            if (bv.Checked)
                Groups.Add("BP5");
            if (WE.Checked)
                Groups.Add("BP6");
            if (XE.Checked)
                Groups.Add("BP7");
            if (OE.Checked)
                Groups.Add("BP8");
            if (QE.Checked)
                Groups.Add("BP9");
            if (CE.Checked)
                Groups.Add("BP10");
            if (NE.Checked)
                Groups.Add("BP11");
            if (UE.Checked)
                Groups.Add("BP12");
            if (HE.Checked)
                Groups.Add("BP13");
            if (FE.Checked)
                Groups.Add("BP14");
            if (YE.Checked)
                Groups.Add("BP15");
            if (ET.Checked)
                Groups.Add("BP16");
            if (JT.Checked)
                Groups.Add("BP17");
            if (GT.Checked)
                Groups.Add("BP18");
            if (WT.Checked)
                Groups.Add("BP19");
            if (XT.Checked)
                Groups.Add("BP20");
            if (OT.Checked)
                Groups.Add("BP21");
            if (QT.Checked)
                Groups.Add("BP22");
            if (CT.Checked)
                Groups.Add("BP23");
            if (NT.Checked)
                Groups.Add("BP24");
            if (UT.Checked)
                Groups.Add("BP25");
            if (HT.Checked)
                Groups.Add("BP26");
            if (FT.Checked)
                Groups.Add("BP27");
            if (YT.Checked)
                Groups.Add("BP28");
            if (KT.Checked)
                Groups.Add("BP29");
            if (DT.Checked)
                Groups.Add("BP30");
            // When no checkbox is checked, the method returns null rather than an empty list, so
            // every caller has to test for null before using the result.
            if (Groups.Count == 0)
                return null;
            return Groups;
        }
    }
}
