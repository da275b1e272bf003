/*
 * A Windows Forms dialog with a tab control, an editable DataGridView and several numeric text
 * boxes. The constructor fixes the height, builds the controls through XQZ, applies styles and
 * locks the minimum size. Load sets the guard flags, records the width and removes tab pages
 * depending on X.G() and ML.V. Validation handlers parse typed text as doubles and check it
 * against bounds from GC.I, passing the control to QG when it passes and to OG with a WC.E text
 * when it fails. Closing runs the follow-up calls whose flags are set, between two ID.F calls, and
 * formWidth set in Load is what Resize and RestoreSizeAndPosition restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public sealed partial class MT : Form
    {
        /// <summary>
        /// Order matters here: formHeight is set before XQZ builds the form, and MinimumSize is
        /// read only after XQZ and ApplyControlStyles, so whatever size the form has after
        /// construction becomes the smallest size the user can drag it to.
        /// </summary>
        public MT()
        {
            formHeight = global::A.GC.T(88844);
            components = null;
            XQZ();
            this.DoubleBuffered = global::A.GC.T(88848) != 0;
            ApplyControlStyles();
            MinimumSize = Size;
        }

        /// <summary>
        /// Hidden from debugger variable windows so only the property below appears there; it holds
        /// the list the property exposes without copying it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<SF> _unknownsPhysicalProperties;

        /// <summary>
        /// Has no access modifier, so it is private to MT; the getter and setter pass the same list
        /// instance straight through.
        /// </summary>
        List<SF> UnknownsPhysicalProperties
        {
            get { return _unknownsPhysicalProperties; }
            set { _unknownsPhysicalProperties = value; }
        }

        /// <summary>
        /// Backing list for ReportDetailCheckBoxes, hidden from the debugger in the same way as the
        /// field above.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<CheckBox> _ReportDetailCheckBoxes;

        /// <summary>
        /// Private pass-through property; callers that change the returned list change the field's
        /// list.
        /// </summary>
        List<CheckBox> ReportDetailCheckBoxes
        {
            get { return _ReportDetailCheckBoxes; }
            set { _ReportDetailCheckBoxes = value; }
        }

        /// <summary>
        /// Backing list for ReportSummaryCheckBoxes, also hidden from debugger views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<CheckBox> _ReportSummaryCheckBoxes;

        /// <summary>
        /// Private pass-through property over _ReportSummaryCheckBoxes, with no checks on the value
        /// assigned.
        /// </summary>
        List<CheckBox> ReportSummaryCheckBoxes
        {
            get { return _ReportSummaryCheckBoxes; }
            set { _ReportSummaryCheckBoxes = value; }
        }

        /// <summary>
        /// Runs the setup sequence. Guard flags are set first so handlers that test them see known
        /// values while the setup calls run. formWidth records the width the form has now, which
        /// Resize and RestoreSizeAndPosition later restore.
        /// </summary>
        void MT_Load(object sender, EventArgs e)
        {
            bypassCheckBoxEvents = global::A.GC.T(65228) != 0;
            bypassGridEvents = global::A.GC.T(65232) != 0;
            bypassTextEvents = global::A.GC.T(65236) != 0;
            loadStarted = global::A.GC.T(65240) != 0;
            formWidth = Width;
            labelSimulationChanged.Visible = global::A.GC.T(65244) != 0;
            labelSimulationChanged.BackColor = global::A.RB.SaveChangesColor;
            // CD.YD receives the whole form before the five setup calls that follow, so anything
            // those calls depend on from it is already in place.
            global::A.CD.YD(this);
            QW();
            KS();
            DVZ();
            LDZ();
            FLZ();
            // tabPageHidden is removed on every load, whatever the later conditions decide.
            tabControlOptions.TabPages.Remove(tabPageHidden);
            // When X.G() is false the choice rests on a single flag from GC.T; when it is true,
            // the integer value of ML.V is compared with a looked-up value. Either way, a true
            // result removes both unit tabs together.
            if (!global::A.X.G() ? global::A.GC.T(65252) != 0 : (int)global::A.ML.V == global::A.GC.T(65248)) {
                tabControlOptions.TabPages.Remove(tabPageUnitSetWindow);
                tabControlOptions.TabPages.Remove(tabPageUnitConversion);
            }
            // Same two-way pattern: the equality of ML.V with one looked-up value becomes 0 or 1
            // and is compared with another, so the extra tab is either removed or prepared by WNZ
            // and then selected by its key from WC.E.
            if (!global::A.X.G() ? global::A.GC.T(65264) != 0 : ((int)global::A.ML.V == global::A.GC.T(65256) ? 1 : 0) == global::A.GC.T(65260)) {
                tabControlOptions.TabPages.Remove(tabPageExtra);
            } else {
                WNZ();
                tabControlOptions.SelectedTab = tabControlOptions.TabPages[global::A.WC.E(62948)];
            }
            // bypassCheckBoxEvents is assigned again after all setup, so the validators that test
            // it can behave differently from how they did during loading.
            bypassCheckBoxEvents = global::A.GC.T(65268) != 0;
            global::A.ML.Y(this);
        }

        /// <summary>
        /// Returns at once if an earlier handler already cancelled the close. Otherwise the
        /// follow-up calls run in a fixed order, each only when its flag is set, and two ID.F calls
        /// with separate looked-up flags surround them.
        /// </summary>
        void MT_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.Cancel)) return;
            global::A.ID.F(this, global::A.GC.T(65272) != 0, null);
            if (visibilitiesChanged) YQZ();
            if (bypassCalculationsBest) FQZ();
            if (bypassCalculationsGood) HQZ();
            if (this.bypassCalculationsBetter) UQZ();
            if ((bypassCalculationsFinest)) NQZ();
            global::A.ID.F(this, global::A.GC.T(65276) != 0, null);
        }

        /// <summary>
        /// Reacts only when the key code, read as an integer, equals a looked-up value; KQZ builds
        /// the value that JK.V receives along with the form.
        /// </summary>
        void MT_KeyDown(object sender, KeyEventArgs e)
        {
            if (((int)(e.KeyCode)) == global::A.GC.T(65280)) {
                var info = KQZ();
                global::A.JK.V(this, info);
            }
        }

        /// <summary>
        /// Undoes width changes only. The result of comparing Width with formWidth becomes 0 or 1
        /// and is tested against a looked-up value, and in the matching case Width is reset to
        /// formWidth while Height is left alone. Layout is suspended around the reset so the change
        /// is applied in one pass.
        /// </summary>
        void MT_Resize(object sender, EventArgs e)
        {
            // Dragon doesn't support horizontal resizing.
            this.SuspendLayout();
            if ((Width == formWidth ? 1 : 0) == global::A.GC.T(65284)) Width = formWidth;
            this.ResumeLayout();
        }

        /// <summary>
        /// Restores the recorded size and places the form. With a main form at Left 100 and 1000
        /// pixels wide and this form 600 wide, the 400-pixel difference is divided, as integers, by
        /// the looked-up divisor and added to 100. Top is aligned with the main form. If there is
        /// no main form, only Top is set and Left keeps its current value.
        /// </summary>
        void RestoreSizeAndPosition(object sender, EventArgs e)
        {
            Width = formWidth;
            Height = formHeight;
            if ((global::A.CD.MainForm != null)) {
                Left = global::A.CD.MainForm.Left + ((global::A.CD.MainForm.Width - Width) / global::A.GC.T(65288));
                Top = global::A.CD.MainForm.Top;
            } else {
                Top = global::A.GC.T(65292);
            }
        }
        /// <summary>
        /// Casts a looked-up integer to ControlStyles, so several style bits can be set or cleared
        /// together with the single bool that follows.
        /// </summary>
        void ApplyControlStyles()
        {
            SetStyle((ControlStyles)global::A.GC.T(65296), global::A.GC.T(65300) != 0);
        }
        /// <summary>
        /// Returns early when the row or column index is below its looked-up threshold or when the
        /// cell is read-only, so edit mode is forced only on editable cells.
        /// </summary>
        void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex < global::A.GC.T(65304))) return;
            if ((e.ColumnIndex < global::A.GC.T(65308))) return;
            if ((IZ[e.ColumnIndex, e.RowIndex].ReadOnly)) return;
            // Force the cell into editing mode in case the user starts to type in an editing character.
            var started = IZ.BeginEdit(global::A.GC.T(65312) != 0);
        }

        /// <summary>
        /// Works on the grid's current cell, not on e.RowIndex and e.ColumnIndex. Setting e.Cancel
        /// keeps focus in the cell until the text is accepted.
        /// </summary>
        void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // If there hasn't been an edit to a cell of the grid then there is no current cell yet.
            // So just exit.
            if (((IZ.IsCurrentCellDirty ? 1 : 0) == global::A.GC.T(65316))) return;
            // i is the row and j the column; the grid's cell indexer below takes the column first.
            var i = IZ.CurrentCell.RowIndex;
            var j = IZ.CurrentCell.ColumnIndex;
            // Check for a reasonable choice before allowing the edit to terminate.
            if (j == global::A.GC.T(65320) || j == global::A.GC.T(65324) || j == global::A.GC.T(65328) || j == global::A.GC.T(65332) ? global::A.GC.T(65340) != 0 : j == global::A.GC.T(65336)) {
                // convert the FormattedValue in the grid to a number - don't allow non-numerics
                var ok = global::A.GC.T(65344) != 0;
                double t1;
                // TryParse uses the current culture, and on failure it sets t1 to 0.
                ok = double.TryParse(IZ[j, i].EditedFormattedValue.ToString(), out t1);
                if ((ok ? 1 : 0) == global::A.GC.T(65348)) e.Cancel = global::A.GC.T(65352) != 0;
                // This check runs even after a failed parse, and then tests 0 against the bound. A
                // parsed NaN makes the inner comparison false, so it is treated as outside the
                // bound.
                if (((!(t1 <= global::A.GC.I(65356))) ? 1 : 0) == global::A.GC.T(65364)) e.Cancel = global::A.GC.T(65368) != 0;
            } else {
                // For all other columns only check for valid doubles.
                var ok = global::A.GC.T(65372) != 0;
                double t1;
                ok = double.TryParse(IZ[j, i].EditedFormattedValue.ToString(), out t1);
                if ((ok ? 1 : 0) == global::A.GC.T(65376)) e.Cancel = global::A.GC.T(65380) != 0;
            }
        }

        /// <summary>
        /// Marks the edited cell with the edit color and then hands the whole grid to QG.
        /// </summary>
        void Grid_CellEdited(object sender, DataGridViewCellEventArgs e)
        {
            IZ.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = global::A.ID.GridGoodEditColor;
            QG(IZ);
        }

        /// <summary>
        /// Returns when the row count equals a looked-up value. Otherwise it sets the button state
        /// and the grid's ReadOnly from flags, then runs CW and NW in that order.
        /// </summary>
        void EnableGridEditing(object sender, EventArgs e)
        {
            if ((IZ.Rows.Count == global::A.GC.T(65460))) return;
            buttonEditGrid.Enabled = global::A.GC.T(65464) != 0;
            IZ.ReadOnly = global::A.GC.T(65468) != 0;
            CW();
            NW();
        }

        /// <summary>
        /// Clears the search text and resets the search check box from a looked-up flag.
        /// </summary>
        void ClearSearch(object sender, EventArgs e)
        {
            textBoxSearch.Text = string.Empty;
            checkBoxSearch.Checked = global::A.GC.T(65508) != 0;
        }

        void ActionButton_Click(object sender, EventArgs e)
        {
            XJ();
        }

        void Grid_Activate(object sender, EventArgs e)
        {
            global::A.ID.B(IZ);
        }

        /// <summary>
        /// Skipped while bypassCheckBoxEvents is set. Text is passed to QG only when ID.M accepts
        /// it, it parses, and the bound test passes. Every other path, including text that fails to
        /// parse, falls through to OG with the error text from WC.E.
        /// </summary>
        void LowerLimit_Validate(object sender, EventArgs e)
        {
            if ((bypassCheckBoxEvents)) return;
            var tb = textBoxLowerLimit;
            var rv = tb.Text;
            var en = global::A.WC.E(62961);
            if (global::A.ID.M(rv)) {
                double t1 = global::A.GC.I(65512);
                if (double.TryParse(rv, out t1)) {
                    // A parsed NaN makes t1 >= bound false, so it yields 1 here and is handled the
                    // same as a value below the bound.
                    if ((!(t1 >= global::A.GC.I(65520)) ? 1 : 0) == global::A.GC.T(65528)) {
                        QG(tb);
                        return;
                    }
                }
            }
            OG(tb, en);
        }

        void SearchText_Changed(object sender, EventArgs e)
        {
            // The tooltip is set to the full search text, so text too long for the box can still
            // be read.
            toolTipOptions.SetToolTip(textBoxSearch, textBoxSearch.Text);
        }

        /// <summary>
        /// Follows the same pass-or-fail flow as LowerLimit_Validate, but on failure it also sets
        /// checkBoxFactor1 from a looked-up flag before OG runs.
        /// </summary>
        void Factor1_Validate(object sender, EventArgs e)
        {
            if ((bypassCheckBoxEvents)) return;
            var tb = textBoxFactor1;
            var rv = tb.Text;
            var en = global::A.WC.E(63171);
            if (global::A.ID.M(rv)) {
                double t1 = global::A.GC.I(65536);
                if (double.TryParse(rv, out t1)) {
                    // If t1 is not above the first bound, which includes NaN, the result is a
                    // looked-up flag; otherwise t1 must also be below the second bound to pass.
                    if (!(t1 > global::A.GC.I(65544)) ? global::A.GC.T(65560) != 0 : t1 < global::A.GC.I(65552)) {
                        QG(tb);
                        return;
                    }
                }
            }
            checkBoxFactor1.Checked = global::A.GC.T(65564) != 0;
            OG(tb, en);
        }

        /// <summary>
        /// Same as Factor1_Validate, applied to textBoxFactor2 and checkBoxFactor2 with its own
        /// bounds and error text.
        /// </summary>
        void Factor2_Validate(object sender, EventArgs e)
        {
            if ((bypassCheckBoxEvents)) return;
            var tb = textBoxFactor2;
            var rv = tb.Text;
            var en = global::A.WC.E(63351);
            if (global::A.ID.M(rv)) {
                double t1 = global::A.GC.I(65568);
                if (double.TryParse(rv, out t1)) {
                    // Same two-step range test as Factor1: values not above the lower bound depend
                    // on a flag, and the rest must be below the upper bound.
                    if (!(t1 > global::A.GC.I(65576)) ? global::A.GC.T(65592) != 0 : t1 < global::A.GC.I(65584)) {
                        QG(tb);
                        return;
                    }
                }
            }
            checkBoxFactor2.Checked = global::A.GC.T(65596) != 0;
            OG(tb, en);
        }

        /// <summary>
        /// Like the other factor validators, but failure only calls OG and changes no check box.
        /// </summary>
        void Factor3_Validate(object sender, EventArgs e)
        {
            if ((bypassCheckBoxEvents)) return;
            var tb = textBoxFactor3;
            var rv = tb.Text;
            var en = global::A.WC.E(63533);
            if (global::A.ID.M(rv)) {
                double t1 = global::A.GC.I(65600);
                if (double.TryParse(rv, out t1)) {
                    // Values not above the first bound, NaN included, take a looked-up flag. For
                    // larger values, whether t1 exceeds the second bound becomes 0 or 1 and is
                    // compared with another looked-up value.
                    if (!(t1 > global::A.GC.I(65608)) ? global::A.GC.T(65628) != 0 : (!(t1 <= global::A.GC.I(65616)) ? 1 : 0) == global::A.GC.T(65624)) {
                        QG(tb);
                        return;
                    }
                }
            }
            OG(tb, en);
        }

        /// <summary>
        /// Tested first by the three factor validators and LowerLimit_Validate, which return
        /// without checking while it is set. MT_Load assigns it twice.
        /// </summary>
        private bool bypassCheckBoxEvents;
        private bool bypassGridEvents;
        private bool bypassTextEvents;
        /// <summary>
        /// Each of these flags, when set, makes MT_FormClosing run its matching follow-up call.
        /// </summary>
        private bool visibilitiesChanged;
        private bool R;
        private bool bypassCalculationsBest;
        private bool K;
        private bool bypassCalculationsGood;
        private bool F;
        private bool H;
        private bool bypassCalculationsBetter;
        private bool N;
        private bool C;
        private bool Q;
        private bool O;
        private bool X;
        private bool bypassCalculationsFinest;
        private bool loadStarted;
        /// <summary>
        /// formWidth is recorded in MT_Load and restored by MT_Resize and RestoreSizeAndPosition.
        /// formHeight is set in the constructor and used only by RestoreSizeAndPosition.
        /// </summary>
        private int formWidth;
        private int formHeight;
        private IContainer components;
        private TabPage tabPageUnitSetWindow;
        private TabPage M;
        private TabPage VZ;
        private TabPage tabPageUnitConversion;
        private TabPage EZ;
        private GroupBox TZ;
        private Button LZ;
        private Button buttonEditGrid;
        /// <summary>
        /// The grid every grid handler above works on. It is public, so code outside the form can
        /// reach it too.
        /// </summary>
        public DataGridView IZ;
        private DataGridViewTextBoxColumn RZ;
        private DataGridViewTextBoxColumn DZ;
        private DataGridViewTextBoxColumn KZ;
        private DataGridViewTextBoxColumn YZ;
        private DataGridViewTextBoxColumn FZ;
        private DataGridViewTextBoxColumn HZ;
        private DataGridViewTextBoxColumn UZ;
        private DataGridViewTextBoxColumn NZ;
        internal Button CZ;
        internal Button QZ;
        /// <summary>
        /// Read by LowerLimit_Validate, which passes this box itself to QG or OG.
        /// </summary>
        private TextBox textBoxLowerLimit;
        private Label XZ;
        private ErrorProvider WZ;
        internal Button GZ;
        private Label labelSimulationChanged;
        private CheckBox AZ;
        private GroupBox SZ;
        private Label PZ;
        /// <summary>
        /// Each factor text box pairs with the check box that follows it, and on invalid input the
        /// validator also sets that check box; textBoxFactor3 has no such pair.
        /// </summary>
        private TextBox textBoxFactor1;
        private CheckBox checkBoxFactor1;
        private ComboBox ZE;
        private TextBox textBoxFactor2;
        private CheckBox checkBoxFactor2;
        private Label LE;
        private TextBox BE;
        private Label IE;
        private Label RE;
        private TextBox DE;
        private Label KE;
        private Label YE;
        private TextBox textBoxFactor3;
        private Label HE;
        private GroupBox UE;
        private GroupBox NE;
        private CheckBox CE;
        private CheckBox QE;
        private CheckBox OE;
        private CheckBox checkBoxSearch;
        private Button WE;
        private Button GE;
        /// <summary>
        /// Cleared by ClearSearch; SearchText_Changed copies its text into toolTipOptions.
        /// </summary>
        private TextBox textBoxSearch;
        private Label AE;
        private ToolTip toolTipOptions;
        internal Button PE;
        internal Button ME;
        internal GroupBox VT;
        internal CheckBox ZT;
        internal CheckBox ET;
        internal GroupBox TT;
        internal CheckBox LT;
        internal CheckBox BT;
        internal CheckBox IT;
        internal GroupBox DT;
        internal RadioButton KT;
        internal RadioButton YT;
        internal RadioButton FT;
        internal RadioButton HT;
        internal RadioButton UT;
        internal RadioButton NT;
        internal RadioButton CT;
        internal RadioButton QT;
        internal RadioButton OT;
        internal RadioButton XT;
        internal GroupBox WT;
        internal CheckBox GT;
        internal Button JT;
        internal TextBox cq;
        internal Label cr;
        internal Label cs;
        internal NumericUpDown ct;
        internal CheckBox VL;
        internal Button ZL;
        internal TextBox EL;
        internal Label TL;
        internal Button LL;
        internal TextBox BL;
        internal Label IL;
        internal Button RL;
        internal TextBox DL;
        internal Label KL;
        internal ListBox YL;
        internal Label FL;
        internal GroupBox HL;
        internal Button UL;
        internal TextBox NL;
        internal Button CL;
        internal Button QL;
        private FolderBrowserDialog OL;
        private GroupBox XL;
        private Label WL;
        private ComboBox GL;
        internal GroupBox JL;
        internal Label AL;
        internal Label SL;
        internal Label PL;
        internal Label ML;
        internal Label VB;
        internal Label ZB;
        internal Label EB;
        internal Label TB;
        internal GroupBox LB;
        internal Label BB;
        internal Label IB;
        internal Label RB;
        internal Label DB;
        internal Label KB;
        internal Label YB;
        internal Label FB;
        internal Label HB;
        internal GroupBox UB;
        internal CheckBox NB;
        internal CheckBox CB;
        internal CheckBox QB;
        private GroupBox OB;
        internal CheckBox XB;
        internal CheckBox WB;
        internal Label GB;
        internal Label JB;
        private NumericUpDown AB;
        internal Label SB;
        private ComboBox PB;
        internal Label MB;
        internal Label VI;
        internal Label ZI;
        internal Label EI;
        internal Label TI;
        internal Label LI;
        internal Label BI;
        internal Label II;
        internal Label DI;
        internal Label KI;
        internal Label YI;
        private GroupBox FI;
        internal CheckBox HI;
        private TextBox NI;
        private TextBox CI;
        internal Label QI;
        internal Label OI;
        internal CheckBox XI;
        private ColorDialog WI;
        internal Button GI;
        internal Label JI;
        internal Label AI;
        private SplitContainer SI;
        private GroupBox PI;
        private CheckBox MI;
        private GroupBox VR;
        private CheckBox ZR;
        private CheckBox ER;
        private GroupBox TR;
        private CheckBox LR;
        private CheckBox BR;
        private CheckBox IR;
        private CheckBox RR;
        private CheckBox DR;
        private CheckBox KR;
        private CheckBox YR;
        private CheckBox FR;
        internal Button HR;
        private GroupBox UR;
        private CheckBox NR;
        private CheckBox CR;
        private CheckBox QR;
        private CheckBox OR;
        private CheckBox XR;
        private CheckBox WR;
        private CheckBox GR;
        private CheckBox JR;
        private CheckBox AR;
        private CheckBox SR;
        private CheckBox PR;
        private CheckBox MR;
        private CheckBox VD;
        private CheckBox ZD;
        private CheckBox ED;
        private CheckBox TD;
        private CheckBox LD;
        private CheckBox BD;
        private GroupBox ID;
        private CheckBox DD;
        private CheckBox KD;
        private TextBox YD;
        private Label FD;
        private Label HD;
        private Label UD;
        private CheckBox ND;
        private Button CD;
        private CheckBox QD;
        private Button OD;
        private CheckBox XD;
        private GroupBox WD;
        private NumericUpDown GD;
        private Label JD;
        private Label AD;
        private ComboBox SD;
        private Button PD;
        private Button MD;
        private TextBox VK;
        private Label ZK;
        private CheckBox EK;
        private CheckBox TK;
        private Button LK;
        private Button BK;
        private TextBox IK;
        private Label RK;
        private Button DK;
        private Button KK;
        private NumericUpDown YK;
        private Label FK;
        private Label HK;
        private NumericUpDown UK;
        private Label NK;
        private ComboBox CK;
        private ComboBox QK;
        private Label OK;
        private CheckBox XK;
        private Label WK;
        private TextBox GK;
        private Label JK;
        private Label AK;
        private RadioButton SK;
        private RadioButton PK;
        private CheckBox MK;
        internal GroupBox VY;
        internal CheckBox ZY;
        internal Button EY;
        internal Label TY;
        internal TextBox LY;
        internal CheckBox BY;
        internal TabControl IY;
        internal TabPage RY;
        internal GroupBox DY;
        internal Label KY;
        internal TextBox YY;
        internal Label FY;
        internal GroupBox HY;
        internal RadioButton UY;
        internal TextBox NY;
        internal RadioButton CY;
        internal RadioButton QY;
        internal RadioButton OY;
        internal RadioButton XY;
        internal RadioButton WY;
        internal RadioButton GY;
        internal TabPage JY;
        internal GroupBox AY;
        internal Label SY;
        internal TextBox PY;
        internal Label MY;
        internal GroupBox VF;
        internal RadioButton ZF;
        internal TextBox EF;
        internal RadioButton TF;
        internal RadioButton LF;
        internal RadioButton BF;
        internal RadioButton IF;
        internal RadioButton DF;
        internal RadioButton KF;
        internal TabPage YF;
        internal GroupBox FF;
        internal Label HF;
        internal TextBox UF;
        internal Label NF;
        internal GroupBox CF;
        internal RadioButton QF;
        internal TextBox OF;
        internal RadioButton XF;
        internal RadioButton WF;
        internal RadioButton GF;
        internal RadioButton JF;
        internal RadioButton AF;
        internal RadioButton SF;
        internal TabPage PF;
        internal GroupBox MF;
        internal Label VH;
        internal TextBox ZH;
        internal Label EH;
        internal GroupBox TH;
        internal RadioButton LH;
        internal TextBox BH;
        internal RadioButton IH;
        internal RadioButton RH;
        internal RadioButton DH;
        internal RadioButton KH;
        internal RadioButton YH;
        internal RadioButton FH;
        internal TextBox HH;
        internal Label UH;
        internal TextBox NH;
        internal Label CH;
        internal Button QH;
        internal Label OH;
        internal TextBox XH;
        internal Button WH;
        internal Button GH;
        internal Button JH;
        internal Button AH;
        internal Button SH;
        internal Button PH;
        internal Button MH;
        private Label VU;
        private Label ZU;
        internal Button EU;
        internal CheckBox TU;
        private CheckBox LU;
        internal CheckBox BU;
        internal CheckBox IU;
        private CheckBox RU;
        /// <summary>
        /// MT_Load removes tabPageHidden from this control every time and may remove the unit and
        /// extra pages too, so the set of tabs at run time can be smaller than the set of fields.
        /// </summary>
        private TabControl tabControlOptions;
        private TabPage tabPageHidden;
        internal Button YU;
        internal TextBox FU;
        internal Label HU;
        internal CheckBox UU;
        internal CheckBox NU;
        internal CheckBox CU;
        internal Label QU;
        internal Label OU;
        private NumericUpDown XU;
        internal CheckBox WU;
        internal Button GU;
        internal TextBox JU;
        internal Label AU;
        internal Button SU;
        internal TextBox PU;
        internal Label MU;
        internal Button VN;
        internal TextBox ZN;
        internal Label EN;
        internal Button TN;
        internal TextBox LN;
        internal Label BN;
        internal CheckBox IN;
        internal Button RN;
        /// <summary>
        /// Either removed in MT_Load or prepared by WNZ, depending on X.G() and ML.V.
        /// </summary>
        private TabPage tabPageExtra;
        private GroupBox KN;
        private TextBox YN;
        private Label FN;
        private TextBox HN;
        private TextBox UN;
        private TextBox NN;
        private TextBox CN;
        private Label QN;
        private Label ON;
        private Label XN;
        private Label WN;
        internal Button GN;
        private GroupBox JN;
        private GroupBox AN;
        private Label SN;
        private Button PN;
        private Button MN;
        private TextBox VC;
        private TextBox ZC;
        private Label EC;
        private TextBox TC;
        private Label LC;
        private TextBox BC;
        private TextBox IC;
        private TextBox RC;
        private TextBox DC;
        private Label YC;
        private Label FC;
        private Label HC;
        private Label UC;
        private TextBox NC;
        private Label CC;
        private TextBox QC;
        private Label OC;
        private TextBox XC;
        private Label WC;
        private TextBox GC;
        private Label JC;
        private TextBox AC;
        private Label SC;
        private TextBox PC;
        private Label MC;
        private TextBox VQ;
        private Label ZQ;
        private GroupBox EQ;
        private TextBox TQ;
        private Label LQ;
        private ComboBox BQ;
        private Label IQ;
        private TextBox RQ;
        private Label DQ;
        private CheckBox KQ;
        private Label YQ;
        private Button FQ;
        private Button HQ;
        private TextBox UQ;
        private TextBox NQ;
        private Label CQ;
        private TextBox QQ;
        private Label OQ;
        private CheckBox XQ;
        private CheckBox WQ;
        private TextBox GQ;
        private Label JQ;
        private TextBox AQ;
        private Label SQ;
        private ComboBox PQ;
        private Label MQ;
        private CheckBox VO;
        private Label ZO;
        private NumericUpDown EO;
        private SplitContainer TO;
        private GroupBox LO;
        private TextBox BO;
        private Label IO;
        private TextBox RO;
        private Label DO;
        private CheckBox KO;
        private CheckBox YO;
        private Button FO;
        private CheckBox HO;
        private Label UO;
        private TextBox NO;
        private CheckBox CO;
        private GroupBox QO;
        private CheckBox OO;
        private TextBox XO;
        private Label WO;
    }
}
