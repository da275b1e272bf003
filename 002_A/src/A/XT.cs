/*
 * Main window of the program. The constructor builds the controls with FRZ, stores itself in the
 * static V and as MainForm on CD, X and FB, calls FB.ET and adds eleven handlers to FB's events
 * before running LP. Load runs OA then XA, and Shown runs a modal DL dialog before GA. Every
 * activation runs fifteen methods in a fixed order. Public flags carry sample, reference,
 * chart-label and chart-sync state, and the UN and NN setters copy their values onto the radio
 * buttons and the scroll bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : Form
    {
        /// <summary>
        /// Static, so each new XT replaces the earlier one when its constructor runs.
        /// </summary>
        private static XT V;

        /// <summary>
        /// Starts from a GC.T lookup and is set to true once a resize begins (A_ResizeBegin).
        /// </summary>
        private bool Z = global::A.GC.T(58496) != 0;
        /// <summary>
        /// E is the backing store for NN.
        /// </summary>
        private int E, T, L;
        private double B, I, R;
        private string D;
        private System.Drawing.Point K, Y;
        /// <summary>
        /// Backing store for UN; its starting value is a GC.T lookup cast to VD.WB, and assigning
        /// it here does not touch the radio buttons.
        /// </summary>
        private global::VD.WB F = (global::VD.WB)global::A.GC.T(58500);
        private List<TabPage> H, U;

        // Public properties
        public bool SampleIsDirty { get; set; } = false;
        public bool IsNewReference { get; set; } = false;
        public bool DHAFileIsOpenedForViewing { get; set; } = false;

        /// <summary>
        /// NLS clears this flag and IsEditingReference1 both before and after the CD.ZB call.
        /// </summary>
        public bool EditReference { get; set; } = false;
        public bool IsEditingReference1 { get; set; } = false;
        public bool Reference1IsActiveReference { get; set; } = false;
        public bool Reference2IsActiveReference { get; set; } = false;

        public bool ShowPeakLabels { get; set; } = false;
        public bool ShowPeakRTs { get; set; } = false;
        public bool ShowPeakRIs { get; set; } = false;
        public bool ShowDashboard { get; set; } = false;
        public bool SyncChartsByRT { get; set; } = false;
        public bool SyncChartsByRI { get; set; } = false;
        public bool SyncChartsByOffset { get; set; } = false;
        private bool ApplyChartFilters { get; set; } = false;
        private bool ApplyComponentResultsGridFilters { get; set; } = false;

        public bool ValidateNormalParaffinDataEntryRT { get; set; } = false;

        /// <summary>
        /// No initializer, so this stays null until assigned.
        /// </summary>
        public List<ComponentInfo> UIReferenceComponents { get; set; }
        public List<Peak> UIReferenceNormalParaffins { get; set; }

        private IContainer RZ = null;
        private MenuStrip DZ;
        private SplitContainer KZ;
        private Panel YZ, FZ, HZ;
        private Button UZ, NZ;
        private Label CZ;
        private Button QZ, OZ;
        internal Button XZ, WZ, GZ, JZ, AZ;
        private Label SZ;
        internal Button PZ;
        private ToolTip MZ;
        internal Button VE, ZE, EE, TE, LE, BE, IE, RE, DE;
        private Button KE, YE;
        internal Button FE, HE, UE;
        private ToolStripMenuItem NE, CE, QE, OE;
        internal Button XE, WE, GE, JE, AE, SE, PE;
        public TableLayoutPanel ME;
        private ToolStripMenuItem VT, ZT, bz, ca, cb, cc;
        public Steema.TeeChart.TChart cd, ce, cf;
        private TabPage cg, ch, ci, cj, ck;
        private SplitContainer cl;
        internal Button cm, cn, co, WT, GT;
        private ContextMenuStrip JT;
        private ToolStripMenuItem AT, ST;
        private Button PT, MT;
        internal Button VL;
        private Button ZL, EL;
        private ComboBox TL, LL;
        internal Button BL;
        private Label IL;
        private ComboBox RL;
        private Label DL;
        private ToolStripMenuItem KL, YL, FL, HL, UL, NL, CL;
        private Label QL;
        public DataGridView OL;
        private ToolStripMenuItem XL;
        private ToolStripSeparator WL, GL, JL;
        public DataGridView AL;
        private ToolStripMenuItem SL, PL;
        private ToolStripSeparator ML;
        private ToolStripMenuItem VB;
        private SplitContainer ZB;
        private Label EB;
        internal Button TB, LB, BB, IB, RB, DB, KB;
        public TabControl YB;
        public DataGridView FB;
        internal Button HB, UB, NB, CB;
        private GroupBox QB;
        private RadioButton OB, XB;
        private GroupBox WB, GB;
        private Label JB, AB;
        private SplitContainer SB;
        public DataGridView PB;
        private Label MB;
        public DataGridView VI;
        private Label ZI, EI;
        public DataGridView TI;
        internal Button LI, BI;
        private TableLayoutPanel II;
        internal Button DI;
        private TableLayoutPanel KI;
        internal Button YI, FI;
        private ToolStripMenuItem HI, NI, CI;
        internal Button QI;
        public Label OI;
        internal Button XI;
        private Label WI;
        private ToolStripMenuItem GI;
        private ToolStripSeparator JI;
        private ToolStripMenuItem AI, SI, PI;
        private Steema.TeeChart.Styles.FastLine MI, VR, ZR;
        private TabControl ER;
        private TabPage TR, LR, BR;
        internal Button IR;
        public DataGridView RR;
        private DataGridViewTextBoxColumn DR, KR, YR, FR;
        private Label HR, UR;
        public DataGridView NR;
        private DataGridViewTextBoxColumn CR, QR, OR, XR, WR;
        public DataGridView GR;
        private Label JR, AR, SR, PR, MR;
        private GroupBox VD;
        private Label ZD, ED, TD, LD;
        public DataGridView BD;
        private DataGridViewTextBoxColumn ID, DD, KD;
        private Label YD, FD, HD, UD, ND, CD, QD, OD, XD, WD, GD, JD;
        private GroupBox AD, SD;
        private Label PD, MD, VK, ZK, EK, TK, LK;
        private DataGridViewTextBoxColumn BK, IK, RK, DK, KK, YK, FK, HK, UK, NK, CK;
        private Label QK;
        public DataGridView OK;
        private DataGridViewTextBoxColumn XK, WK, GK;
        private Label JK;
        public DataGridView AK;
        private DataGridViewTextBoxColumn SK, PK, MK;
        internal Button VY, ZY, EY;
        private ToolStripMenuItem TY;
        private GroupBox LY;
        public DataGridView BY;
        internal Button IY;
        private ToolStripMenuItem RY, DY, KY, YY, FY, HY;
        private Button UY;
        private ToolStripMenuItem NY, CY, QY;
        private ToolStripSeparator OY;
        private ToolStripMenuItem XY, WY, GY, JY;
        private Button AY;
        private Label SY, PY, MY, VF, ZF, EF;
        private DataGridViewTextBoxColumn TF, LF, BF;
        private ToolStripMenuItem IF, DF, KF, YF, FF, HF, UF, NF, CF;
        private DataGridViewTextBoxColumn QF, OF, XF, WF, GF, JF, AF, SF, PF, MF;
        private DataGridViewTextBoxColumn VH, ZH, EH, TH, LH, BH, IH, RH, DH, KH;
        private DataGridViewTextBoxColumn YH, FH, HH, UH, NH, CH, QH, OH, XH, WH;
        private ToolStripMenuItem GH, JH, AH;
        private ToolStripSeparator SH;
        private Button PH;
        private VScrollBar MH;
        private Button VU;
        private CheckBox ZU, EU, TU, LU, BU;
        private ToolStripMenuItem IU, RU, DU, KU;
        private TabPage YU;
        public DataGridView FU;
        private DataGridViewTextBoxColumn HU, UU, NU;
        internal Button CU;
        private TabPage QU;
        public DataGridView OU;
        internal Button XU, WU, GU, JU;
        private DataGridViewTextBoxColumn AU, SU, PU, MU, VN, ZN, EN, TN;
        private Button LN;
        private RadioButton BN;
        private ToolStripMenuItem IN, RN;
        private ToolStripSeparator DN;
        private ToolStripMenuItem KN;
        private ToolStripSeparator YN;
        private ToolStripMenuItem FN;

        /// <summary>
        /// FRZ runs first, so the controls exist before the events are wired and before MinimumSize
        /// reads Size.
        /// </summary>
        public XT()
        {
            FRZ();
            V = this;
            global::A.CD.MainForm = this;
            global::A.X.MainForm = this;
            global::A.FB.MainForm = this;
            // FB.ET is called before any handler is added to FB's events.
            global::A.FB.ET();
            // Handlers are added with +=, so building a second XT adds a second set next to the
            // first.
            global::A.FB.FE += HW;
            global::A.FB.HE += UW;
            global::A.FB.CE += QW;
            global::A.FB.QE += OW;
            global::A.FB.OE += XW;
            global::A.FB.XE += WW;
            global::A.FB.WE += GW;
            global::A.FB.GE += JW;
            global::A.FB.JE += AW;
            global::A.FB.AE += SW;
            global::A.FB.SE += PW;
            LP();
            // Taken after FRZ and LP have run, this locks the current size as the minimum, so the
            // window can't be made smaller than it opens.
            this.MinimumSize = Size;
        }

        /// <summary>
        /// Nothing is cached: each read calls FZZ again.
        /// </summary>
        public List<Peak> HN
        {
            get
            {
                return FZZ();
            }
        }

        /// <summary>
        /// The setter stores the value and then compares its integer form with two GC.T constants.
        /// A match checks OB or XB. A value matching neither changes neither radio button.
        /// </summary>
        public global::VD.WB UN
        {
            get
            {
                return F;
            }
            set
            {
                F = value;
                if ((int)F == global::A.GC.T(28796)) OB.Checked = global::A.GC.T(28800) != 0;
                if ((int)F == global::A.GC.T(28804)) XB.Checked = global::A.GC.T(28808) != 0;
            }
        }

        /// <summary>
        /// The setter writes E before MH.Value. A value outside MH's Minimum..Maximum makes the
        /// scroll bar throw ArgumentOutOfRangeException, and by then E already holds the new value.
        /// </summary>
        public int NN
        {
            get
            {
                return E;
            }
            set
            {
                E = value;
                MH.Value = value;
            }
        }

        /// <summary>
        /// OA runs before XA on load.
        /// </summary>
        private void A_Load(object sender, EventArgs e)
        {
            OA();
            XA();
        }
        /// <summary>
        /// TK.H gets one of two WC.E strings, chosen by which of two GC.T constants ML.V equals. If
        /// it equals neither, TK.H stays as it was. KB.R runs in every case, and e.Cancel is never
        /// set, so closing always goes on.
        /// </summary>
        private void A_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((int)global::A.ML.V == global::A.GC.T(28860))
                global::A.TK.H = global::A.WC.E(27688);
            if ((int)global::A.ML.V == global::A.GC.T(28864))
                global::A.TK.H = global::A.WC.E(27728);
            global::A.KB.R(global::A.WC.E(27735), global::A.GC.T(28868) != 0);
        }

        private void A_ResizeBegin(object sender, EventArgs e)
        {
            this.Z = true;
        }

        /// <summary>
        /// Only the key whose code equals the GC.T constant reaches JK.V, which gets this form and
        /// the result of KRZ.
        /// </summary>
        private void A_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == global::A.GC.T(29084))
                global::A.JK.V(this, KRZ());
        }

        /// <summary>
        /// Once the window is up (after the splash), GA takes the step of the run mode: the
        /// automated run's loads, or the auto-load of the reference.
        /// </summary>
        private void A_Shown(object sender, EventArgs e)
        {
            // ShowDialog(this) blocks until the dialog closes, so GA runs only after that.
            new global::A.DL().ShowDialog(this);
            GA();
        }

        /// <summary>
        /// These fifteen calls run again each time the form is activated, in this order, including
        /// on every return from another window or dialog.
        /// </summary>
        private void A_Activated(object sender, EventArgs e)
        {
            EM();
            TM();
            LM();
            BM();
            IM();
            RM();
            DM();
            UM();
            NM();
            CM();
            QM();
            OM();
            XM();
            GM();
            WM();
        }

        /// <summary>
        /// Closing NE's dropdown first keeps the menu from staying open while the work below runs.
        /// </summary>
        private void NLS(object sender, EventArgs e)
        {
            this.NE.DropDown.Close();

            EditReference = false;
            IsEditingReference1 = false;
            // WS(false) and WS(true) bracket the CD.ZB call. If ZB throws, WS(true) is never
            // reached.
            WS(false);
            global::A.CD.ZB(null, null, false);
            WS(true);

            // The flags are cleared a second time when either CD.OY or CD.QY returns true, so a
            // value set while ZB ran is kept only when both return false.
            if (global::A.CD.OY() || global::A.CD.QY())
            {
                EditReference = false;
                IsEditingReference1 = false;
            }
        }
    }
}
