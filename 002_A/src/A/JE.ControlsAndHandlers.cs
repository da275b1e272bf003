/*
 * Holds the standard-peaks form's control fields, along with the small routines and event handlers
 * that act on them. Each of the thirty standards has a check box, a retention-time box and a
 * window box. CY points the longer field names at these controls, and the handlers pass each
 * control's event to one shared routine, with that standard's own controls as arguments. OF and XF
 * turn the input and ordering checks into a true-or-false answer plus a message for the caller to
 * show. GE supplies the exact-name test that WF runs against the compound library, and SY and PY
 * show or hide whole columns of controls at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
    // The controls VH (JE.StandardPeaks.Designer.cs) creates and JE.cs/JE.StandardPeaks.cs use, and the handlers VH wires.
    public sealed partial class JE : Form
    {
        /// <summary>
        /// Component container that Dispose releases when disposing is true. Dispose checks it for
        /// null first, so a form that never assigns it still disposes normally.
        /// </summary>
        private IContainer Y;
        private Button F;
        private Button H;
        private Label U;
        /// <summary>
        /// The group box that GF, JF and SY scan. Only its direct children are examined, so a
        /// control moved into a nested panel inside it drops out of all three.
        /// </summary>
        private GroupBox N;
        private Label TI;
        private TextBox LI;
        private TextBox BI;
        private TextBox II;
        private TextBox DI;
        private TextBox KI;
        private TextBox YI;
        private TextBox FI;
        private TextBox HI;
        private TextBox NI;
        private TextBox CI;
        private TextBox QI;
        private TextBox OI;
        private TextBox XI;
        private TextBox WI;
        private TextBox HB;
        private TextBox UB;
        private TextBox NB;
        private TextBox CB;
        private TextBox QB;
        private TextBox OB;
        private TextBox XB;
        private TextBox WB;
        private TextBox GB;
        private TextBox JB;
        private TextBox AB;
        private TextBox SB;
        private TextBox PB;
        private TextBox MB;
        private TextBox VI;
        private TextBox ZI;
        private Label EI;
        private Label BT;
        private Label IT;
        private CheckBox DT;
        private CheckBox KT;
        private CheckBox YT;
        private CheckBox FT;
        private CheckBox HT;
        private CheckBox UT;
        private CheckBox NT;
        private CheckBox CT;
        private CheckBox QT;
        private CheckBox OT;
        private CheckBox XT;
        private CheckBox WT;
        private CheckBox GT;
        private CheckBox JT;
        private Label AT;
        private Label ST;
        private Label PT;
        private Label MT;
        private Label VL;
        private Label ZL;
        private Label EL;
        private Label TL;
        private Label LL;
        private Label BL;
        /// <summary>
        /// This label has the same name as the type IL. Inside JE the simple name IL means this
        /// field, not the grid-column class.
        /// </summary>
        private Label IL;
        private Label RL;
        private Label DL;
        private Label KL;
        private TextBox YL;
        private Label FL;
        private TextBox HL;
        private Label UL;
        private TextBox NL;
        private Label CL;
        private TextBox QL;
        private Label OL;
        private TextBox XL;
        private Label WL;
        private TextBox GL;
        private Label JL;
        private TextBox AL;
        private Label SL;
        private TextBox PL;
        private Label ML;
        private TextBox VB;
        private Label ZB;
        private TextBox EB;
        private Label TB;
        private TextBox LB;
        private Label BB;
        private TextBox IB;
        private Label RB;
        private TextBox DB;
        private Label KB;
        private TextBox YB;
        private Label FB;
        private Label VT;
        private TextBox ZT;
        private CheckBox ET;
        private Label TT;
        private CheckBox YE;
        private CheckBox FE;
        private CheckBox HE;
        private CheckBox UE;
        private CheckBox NE;
        private CheckBox CE;
        private CheckBox QE;
        private CheckBox OE;
        private CheckBox XE;
        private CheckBox WE;
        private CheckBox bv;
        private CheckBox bw;
        private CheckBox AE;
        private CheckBox SE;
        private CheckBox PE;
        private Label XZ;
        private Label WZ;
        private Label GZ;
        private Label JZ;
        private Label AZ;
        private Label SZ;
        private Label PZ;
        private Label MZ;
        private Label VE;
        private Label ZE;
        private Label EE;
        private Label TE;
        private Label LE;
        private Label BE;
        private Label IE;
        private Label RE;
        private Label DE;
        private TextBox C;
        private Label Q;
        private TextBox O;
        private Label X;
        private TextBox W;
        private Label G;
        private TextBox J;
        private Label A;
        private TextBox S;
        private Label P;
        private TextBox M;
        private Label VZ;
        private TextBox ZZ;
        private Label EZ;
        private TextBox TZ;
        private Label LZ;
        private TextBox BZ;
        private Label IZ;
        private TextBox RZ;
        private Label DZ;
        private TextBox KZ;
        private Label YZ;
        private TextBox FZ;
        private Label HZ;
        private TextBox UZ;
        private Label NZ;
        private TextBox CZ;
        private Label QZ;
        private TextBox OZ;
        /// <summary>
        /// Error provider whose per-control text GF and JF read. A box counts as invalid while
        /// GetError returns a non-empty string for it.
        /// </summary>
        private ErrorProvider KE;
        private Label ME;
        private Button LT;
        private Label SI;
        private Label AI;
        private Label JI;
        private Label GI;

        /// <summary>
        /// Matches a library entry against the compound name V (see WF).
        /// </summary>
        private sealed class GE
        {
            /// <summary>
            /// Name to look for. WF creates one GE per peak and sets this to the peak's Name before
            /// calling FindIndex.
            /// </summary>
            public string V;

            public bool Z(string name)
            {
                // Plain string equality, which is ordinal and case-sensitive. "LS Mw" and "ls mw"
                // therefore differ, and a trailing space makes a name count as missing. A null V
                // matches only a null library entry.
                return name == V;
            }
        }

        /// <summary>
        /// Points the names JE.Designer.cs works with at the controls VH created: the standards'
        /// retention-time and window boxes in the order NF lists them, the instruction and
        /// peak-window labels and the advanced button.
        /// </summary>
        private void CY()
        {
            // The numbers in these names follow NF's order of standards. Retention boxes run
            // c14TextBox (OZ, the first standard) to c43TextBox (YL, the last). Window boxes run
            // c10 to c13 and then c14i to c39i, so ZI pairs with OZ and LI with YL. CY must run
            // after VH has created the controls, otherwise every alias here is copied as null.
            c14TextBox = OZ;
            c15TextBox = CZ;
            c16TextBox = UZ;
            c17TextBox = FZ;
            c18TextBox = KZ;
            c19TextBox = RZ;
            c20TextBox = BZ;
            c21TextBox = TZ;
            c22TextBox = ZZ;
            c23TextBox = M;
            c24TextBox = S;
            c25TextBox = J;
            c26TextBox = W;
            c27TextBox = O;
            c28TextBox = C;
            c29TextBox = ZT;
            c30TextBox = YB;
            c31TextBox = DB;
            c32TextBox = IB;
            c33TextBox = LB;
            c34TextBox = EB;
            c35TextBox = VB;
            c36TextBox = PL;
            c37TextBox = AL;
            c38TextBox = GL;
            c39TextBox = XL;
            c40TextBox = QL;
            c41TextBox = NL;
            c42TextBox = HL;
            c43TextBox = YL;
            c10TextBox = ZI;
            c11TextBox = VI;
            c12TextBox = MB;
            c13TextBox = PB;
            c14iTextBox = SB;
            c15iTextBox = AB;
            c16iTextBox = JB;
            c17iTextBox = GB;
            c18iTextBox = WB;
            c19iTextBox = XB;
            c20iTextBox = OB;
            c21iTextBox = QB;
            c22iTextBox = CB;
            c23iTextBox = NB;
            c24iTextBox = UB;
            c25iTextBox = HB;
            c26iTextBox = WI;
            c27iTextBox = XI;
            c28iTextBox = OI;
            c29iTextBox = QI;
            c30iTextBox = CI;
            c31iTextBox = NI;
            c32iTextBox = HI;
            c33iTextBox = FI;
            c34iTextBox = YI;
            c35iTextBox = KI;
            c36iTextBox = DI;
            c37iTextBox = II;
            c38iTextBox = BI;
            c39iTextBox = LI;
            instructionsLabel = ME;
            minimumPeakWindowLabel = JI;
            maximumPeakWindowLabel = GI;
            button3 = LT;
        }

        /// <summary>
        /// Shows or hides the standards' check boxes.
        /// </summary>
        private void SY(bool visible)
        {
            // Only check boxes that are direct children of N change. A check box elsewhere on the
            // form, or nested deeper inside N, keeps its visibility.
            foreach (Control ctr in N.Controls)
            {
                if (ctr is CheckBox)
                    ctr.Visible = visible;
            }
        }

        /// <summary>
        /// Shows or hides the standards' window boxes.
        /// </summary>
        private void PY(bool visible)
        {
            // Lists the thirty window boxes in NF's order, from ZI for the first standard through
            // LI for the last. The retention-time boxes and the labels are not in the array, so
            // they stay visible when the windows are hidden.
            foreach (TextBox window in new[] { ZI, VI, MB, PB, SB, AB, JB, GB, WB, XB, OB, QB, CB, NB, UB, HB, WI, XI, OI, QI, CI, NI, HI, FI, YI, KI, DI, II, BI, LI })
                window.Visible = visible;
        }

        /// <summary>
        /// True when a box checked by GF or JF shows an input error; message then says so.
        /// </summary>
        private bool OF(ref string message)
        {
            // An error in either group of boxes is enough, so false comes back only when GF and JF
            // both find none. message is written only on the true path, so text the caller placed
            // there earlier survives a pass.
            if (!GF() && !JF())
                return false;
            message = "Some entries are not valid. Correct the marked boxes.";
            return true;
        }

        /// <summary>
        /// True when the retention times do not rise from one standard to the next; the boxes
        /// out of order are marked red and message says so.
        /// </summary>
        private bool XF(ref string message)
        {
            // FF runs before the values are gathered. AF then calls YF once for every adjacent
            // pair that does not rise, so every offending pair is marked, not just the first.
            FF();
            if (!AF(MF()))
                return false;
            message = "Retention times must rise from one standard to the next. The boxes out of order are marked red.";
            return true;
        }

        /// <summary>
        /// An unticked standard's boxes go back to a neutral state.
        /// </summary>
        private void ClearWhenUnticked(CheckBox box, TextBox retentionTime, TextBox window)
        {
            // Ticking a box leaves both text boxes as they are; only the unticked state reaches
            // HF. The retention-time box is reset before the window box.
            if (box.Checked)
                return;
            HF(retentionTime);
            HF(window);
        }

        /// <summary>
        /// These four forward the load, OK, cancel and advanced events to the handlers defined
        /// under their longer names, so the same handlers run whichever name an event was wired to.
        /// </summary>
        private void PI(object sender, EventArgs e) => JE_Load(sender, e);

        private void VR(object sender, EventArgs e) => okButton_Click(sender, e);

        private void MI(object sender, EventArgs e) => cancelButton_Click(sender, e);

        private void ZR(object sender, EventArgs e) => advanced_Click(sender, e);

        /// <summary>
        /// One handler per standard, in NF's order, each passing that standard's check box,
        /// retention box and window box. FK covers the first standard (PE, OZ, ZI, "Std. Mw (Total
        /// RI)") and NY the last (DT, YL, LI, "LS Mz+1"). Keep these triples the same as the ones
        /// NF uses, or unticking one standard clears another standard's boxes.
        /// </summary>
        private void FK(object sender, EventArgs e) => ClearWhenUnticked(PE, OZ, ZI);
        private void HK(object sender, EventArgs e) => ClearWhenUnticked(SE, CZ, VI);
        private void UK(object sender, EventArgs e) => ClearWhenUnticked(AE, UZ, MB);
        private void NK(object sender, EventArgs e) => ClearWhenUnticked(bw, FZ, PB);
        private void CK(object sender, EventArgs e) => ClearWhenUnticked(bv, KZ, SB);
        private void QK(object sender, EventArgs e) => ClearWhenUnticked(WE, RZ, AB);
        private void OK(object sender, EventArgs e) => ClearWhenUnticked(XE, BZ, JB);
        private void XK(object sender, EventArgs e) => ClearWhenUnticked(OE, TZ, GB);
        private void WK(object sender, EventArgs e) => ClearWhenUnticked(QE, ZZ, WB);
        private void GK(object sender, EventArgs e) => ClearWhenUnticked(CE, M, XB);
        private void JK(object sender, EventArgs e) => ClearWhenUnticked(NE, S, OB);
        private void AK(object sender, EventArgs e) => ClearWhenUnticked(UE, J, QB);
        private void SK(object sender, EventArgs e) => ClearWhenUnticked(HE, W, CB);
        private void PK(object sender, EventArgs e) => ClearWhenUnticked(FE, O, NB);
        private void MK(object sender, EventArgs e) => ClearWhenUnticked(YE, C, UB);
        private void VY(object sender, EventArgs e) => ClearWhenUnticked(ET, ZT, HB);
        private void ZY(object sender, EventArgs e) => ClearWhenUnticked(JT, YB, WI);
        private void EY(object sender, EventArgs e) => ClearWhenUnticked(GT, DB, XI);
        private void TY(object sender, EventArgs e) => ClearWhenUnticked(WT, IB, OI);
        private void LY(object sender, EventArgs e) => ClearWhenUnticked(XT, LB, QI);
        private void BY(object sender, EventArgs e) => ClearWhenUnticked(OT, EB, CI);
        private void IY(object sender, EventArgs e) => ClearWhenUnticked(QT, VB, NI);
        private void RY(object sender, EventArgs e) => ClearWhenUnticked(CT, PL, HI);
        private void DY(object sender, EventArgs e) => ClearWhenUnticked(NT, AL, FI);
        private void KY(object sender, EventArgs e) => ClearWhenUnticked(UT, GL, YI);
        private void YY(object sender, EventArgs e) => ClearWhenUnticked(HT, XL, KI);
        private void FY(object sender, EventArgs e) => ClearWhenUnticked(FT, QL, DI);
        private void HY(object sender, EventArgs e) => ClearWhenUnticked(YT, NL, II);
        private void UY(object sender, EventArgs e) => ClearWhenUnticked(KT, HL, BI);
        private void NY(object sender, EventArgs e) => ClearWhenUnticked(DT, YL, LI);
        /// <summary>
        /// One handler per retention-time box, in NF's order from OZ to YL, each passing its own
        /// box to DF.
        /// </summary>
        private void ER(object sender, EventArgs e) => DF(OZ);
        private void TR(object sender, EventArgs e) => DF(CZ);
        private void LR(object sender, EventArgs e) => DF(UZ);
        private void BR(object sender, EventArgs e) => DF(FZ);
        private void IR(object sender, EventArgs e) => DF(KZ);
        private void RR(object sender, EventArgs e) => DF(RZ);
        private void DR(object sender, EventArgs e) => DF(BZ);
        private void KR(object sender, EventArgs e) => DF(TZ);
        private void YR(object sender, EventArgs e) => DF(ZZ);
        private void FR(object sender, EventArgs e) => DF(M);
        private void HR(object sender, EventArgs e) => DF(S);
        private void UR(object sender, EventArgs e) => DF(J);
        private void NR(object sender, EventArgs e) => DF(W);
        private void CR(object sender, EventArgs e) => DF(O);
        private void QR(object sender, EventArgs e) => DF(C);
        private void OR(object sender, EventArgs e) => DF(ZT);
        private void XR(object sender, EventArgs e) => DF(YB);
        private void WR(object sender, EventArgs e) => DF(DB);
        private void GR(object sender, EventArgs e) => DF(IB);
        private void JR(object sender, EventArgs e) => DF(LB);
        private void AR(object sender, EventArgs e) => DF(EB);
        private void SR(object sender, EventArgs e) => DF(VB);
        private void PR(object sender, EventArgs e) => DF(PL);
        private void MR(object sender, EventArgs e) => DF(AL);
        /// <summary>
        /// VD here, and CD further down, are also type names in this namespace. As methods of JE
        /// they hide those types inside the class, which is why WF must write global::A.CD to reach
        /// the compound list.
        /// </summary>
        private void VD(object sender, EventArgs e) => DF(GL);
        private void ZD(object sender, EventArgs e) => DF(XL);
        private void ED(object sender, EventArgs e) => DF(QL);
        private void TD(object sender, EventArgs e) => DF(NL);
        private void LD(object sender, EventArgs e) => DF(HL);
        private void BD(object sender, EventArgs e) => DF(YL);
        /// <summary>
        /// One handler per window box, from ZI to LI in NF's order, each passing its own box to KF.
        /// The window for the first standard is ZI and for the last is LI, matching the pairs in
        /// the check-box handlers above.
        /// </summary>
        private void ID(object sender, EventArgs e) => KF(ZI);
        private void DD(object sender, EventArgs e) => KF(VI);
        private void KD(object sender, EventArgs e) => KF(MB);
        private void YD(object sender, EventArgs e) => KF(PB);
        private void FD(object sender, EventArgs e) => KF(SB);
        private void HD(object sender, EventArgs e) => KF(AB);
        private void UD(object sender, EventArgs e) => KF(JB);
        private void ND(object sender, EventArgs e) => KF(GB);
        private void CD(object sender, EventArgs e) => KF(WB);
        private void QD(object sender, EventArgs e) => KF(XB);
        private void OD(object sender, EventArgs e) => KF(OB);
        private void XD(object sender, EventArgs e) => KF(QB);
        private void WD(object sender, EventArgs e) => KF(CB);
        private void GD(object sender, EventArgs e) => KF(NB);
        private void JD(object sender, EventArgs e) => KF(UB);
        private void AD(object sender, EventArgs e) => KF(HB);
        private void SD(object sender, EventArgs e) => KF(WI);
        private void PD(object sender, EventArgs e) => KF(XI);
        private void MD(object sender, EventArgs e) => KF(OI);
        private void VK(object sender, EventArgs e) => KF(QI);
        private void ZK(object sender, EventArgs e) => KF(CI);
        private void EK(object sender, EventArgs e) => KF(NI);
        private void TK(object sender, EventArgs e) => KF(HI);
        private void LK(object sender, EventArgs e) => KF(FI);
        private void BK(object sender, EventArgs e) => KF(YI);
        /// <summary>
        /// This method also hides the settings class IK inside JE, so code in this form must reach
        /// that class through a qualified name such as global::A.IK.
        /// </summary>
        private void IK(object sender, EventArgs e) => KF(KI);
        private void RK(object sender, EventArgs e) => KF(DI);
        private void DK(object sender, EventArgs e) => KF(II);
        private void KK(object sender, EventArgs e) => KF(BI);
        private void YK(object sender, EventArgs e) => KF(LI);
    }
}
