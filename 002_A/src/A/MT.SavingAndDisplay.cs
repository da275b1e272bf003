/*
 * Moves edits between the form's controls and the stores UE, TK and WK, and loads the appearance
 * values held in WK (colors, flags, a font name and size) back into controls. An edited control is
 * marked through its Tag; the appearance editors also set K, paint GI with SaveChangesColor and
 * call BQZ. The commit methods (SG, ZJ, YP, NP, QP, XP) write only marked controls and then reset
 * their Tag. XJ runs the main commit: it counts error-flagged boxes with JJ and either calls JG or
 * runs EJ, SG, AG and ZJ in that order. The read-back helpers pick NZ or UE based on CD.GY(), and
 * writes to UE go through only when CD.QY() holds.
 */
namespace A
{
    public sealed partial class MT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Commits the same ten text boxes that JJ checks (OZ, JE, MZ, EE, FE, DE, BE, AQ, GQ, NO),
        /// each only when its Tag matches the GC.T marker. A committed box gets a new Tag and
        /// RB.CleanColor. A numeric box whose text fails double.TryParse keeps both its Tag and its
        /// color, so it is retried on the next commit.
        /// </summary>
        private void SG( )
        {
            System.Windows.Forms.TextBox textBox;
            string text = string.Empty;
            textBox = OZ;
            // The Tag is unboxed with an int cast, so every box in this sequence must already hold
            // an int Tag; otherwise the cast throws.
            if ((int)textBox.Tag == global::A.GC.T(66804))
            {
                // TryParse always overwrites this starting value, and leaves it as 0 when parsing
                // fails.
                double value = global::A.GC.I(66808);
                // The parse uses the current culture, so the decimal separator the user types must
                // match that culture.
                if (double.TryParse(textBox.Text, out value))
                {
                    RJ(value);
                    // The Tag is reset even when RJ skips the write because CD.QY() is false, so
                    // in that case the edit is dropped rather than kept pending.
                    textBox.Tag = global::A.GC.T(66816);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = JE;
            if ((int)textBox.Tag == global::A.GC.T(66820))
            {
                // JE is the only free-text box in this sequence: it is trimmed and passed to TK
                // with no parsing, so it never stays marked.
                text = textBox.Text.Trim();
                global::A.TK.set_F(text);
                textBox.Tag = global::A.GC.T(66824);
                textBox.BackColor = global::A.RB.CleanColor;
            }
            textBox = MZ;
            if ((int)textBox.Tag == global::A.GC.T(66828))
            {
                double value = global::A.GC.I(66832);
                if (double.TryParse(textBox.Text, out value))
                {
                    QJ(value);
                    textBox.Tag = global::A.GC.T(66840);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = EE;
            if ((int)textBox.Tag == global::A.GC.T(66844))
            {
                double value = global::A.GC.I(66848);
                if (double.TryParse(textBox.Text, out value))
                {
                    UJ(value);
                    textBox.Tag = global::A.GC.T(66856);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = FE;
            if ((int)textBox.Tag == global::A.GC.T(66860))
            {
                double value = global::A.GC.I(66864);
                if (double.TryParse(textBox.Text, out value))
                {
                    PG(value);
                    textBox.Tag = global::A.GC.T(66872);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = DE;
            if ((int)textBox.Tag == global::A.GC.T(66876))
            {
                double value = global::A.GC.I(66880);
                if (double.TryParse(textBox.Text, out value))
                {
                    MG(value);
                    textBox.Tag = global::A.GC.T(66888);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = BE;
            if ((int)textBox.Tag == global::A.GC.T(66892))
            {
                double value = global::A.GC.I(66896);
                if (double.TryParse(textBox.Text, out value))
                {
                    VJ(value);
                    textBox.Tag = global::A.GC.T(66904);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = AQ;
            if ((int)textBox.Tag == global::A.GC.T(66908))
            {
                double value = global::A.GC.I(66912);
                if (double.TryParse(textBox.Text, out value))
                {
                    // AQ, GQ and NO write to TK directly, with none of the CD.QY() gating that the
                    // UE writes use.
                    global::A.TK.set_U(value);
                    textBox.Tag = global::A.GC.T(66920);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = GQ;
            if ((int)textBox.Tag == global::A.GC.T(66924))
            {
                double value = global::A.GC.I(66928);
                if (double.TryParse(textBox.Text, out value))
                {
                    global::A.TK.set_N(value);
                    textBox.Tag = global::A.GC.T(66936);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = NO;
            if ((int)textBox.Tag == global::A.GC.T(66940))
            {
                double value = global::A.GC.I(66944);
                if (double.TryParse(textBox.Text, out value))
                {
                    global::A.TK.set_C(value);
                    textBox.Tag = global::A.GC.T(66952);
                    textBox.BackColor = global::A.RB.CleanColor;
                    // When CD.QY() is false, the outcome depends only on GC.T(66960). Otherwise B
                    // is set exactly when CD.JY()'s result, as 1 or 0, equals GC.T(66956).
                    if ((!global::A.CD.QY() ? global::A.GC.T(66960) : (global::A.CD.JY() ? 1 : 0) == global::A.GC.T(66956) ? 1 : 0) != 0)
                        B = global::A.GC.T(66964) != 0;
                }
            }
        }

        /// <summary>
        /// PG, MG, VJ, RJ, UJ, QJ, NJ, OJ and the bool setters all follow one pattern: they forward
        /// the value to one UE setter and update B, but only while CD.QY() holds. If it does not
        /// hold, the value is silently ignored.
        /// </summary>
        private void PG( double value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.LE(value);
                B = global::A.GC.T(66968) != 0;
            }
        }

        private void MG( double value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.BE(value);
                B = global::A.GC.T(66972) != 0;
            }
        }

        private void VJ( double value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.IE(value);
                B = global::A.GC.T(66976) != 0;
            }
        }

        /// <summary>
        /// Commits the two combo boxes. ZE's selected index is mapped to a VD.II value and passed
        /// through NJ. GL's text goes through OJ.
        /// </summary>
        private void ZJ( )
        {
            System.Windows.Forms.ComboBox comboBox = ZE;
            if ((int)comboBox.Tag == global::A.GC.T(66980))
            {
                // If the index falls outside the range bounded by GC.T(66984) and GC.T(66988), a
                // fallback VD.II value is sent first. The conditional only yields true for the low
                // side when GC.T(66992) is non-zero.
                if ((comboBox.SelectedIndex < global::A.GC.T(66984) ? global::A.GC.T(66992) : comboBox.SelectedIndex > global::A.GC.T(66988) ? 1 : 0) != 0)
                    NJ((VD.II)global::A.GC.T(66996));
                // These equality tests are separate ifs, not else-ifs, so an index that matches
                // more than one test calls NJ more than once. The last call wins at UE.
                if (comboBox.SelectedIndex == global::A.GC.T(67000))
                    NJ((VD.II)global::A.GC.T(67004));
                if (comboBox.SelectedIndex == global::A.GC.T(67008))
                    NJ((VD.II)global::A.GC.T(67012));
                if (comboBox.SelectedIndex == global::A.GC.T(67016))
                    NJ((VD.II)global::A.GC.T(67020));
                comboBox.Tag = global::A.GC.T(67024);
            }
            comboBox = GL;
            if ((int)comboBox.Tag == global::A.GC.T(67028))
                OJ(comboBox.Text);
            // Unlike ZE, GL's Tag is reset whether or not it was marked.
            comboBox.Tag = global::A.GC.T(67032);
        }

        /// <summary>
        /// Asks SF.X to confirm, using _unknownsPhysicalProperties and the ref flag accepted. If
        /// the returned flag matches GC.T(67040), it leaves without changing anything. Otherwise it
        /// sets BZ.Enabled and IZ.ReadOnly from GC.T values, runs CW and NW, calls CD.FT and
        /// updates B.
        /// </summary>
        private void EJ( )
        {
            bool accepted = global::A.GC.T(67036) != 0;
            global::A.SF.X(_unknownsPhysicalProperties, ref accepted);
            // Converting the bool to 1 or 0 lets it be compared with the int that GC.T returns.
            if ((accepted ? 1 : 0) == global::A.GC.T(67040))
                return;
            BZ.Enabled = global::A.GC.T(67044) != 0;
            IZ.ReadOnly = global::A.GC.T(67048) != 0;
            CW();
            NW();
            global::A.CD.FT();
            B = global::A.GC.T(67052) != 0;
        }

        /// <summary>
        /// Sets the Enabled state of eight controls (FE, DE, BE, EE, MZ, VE, TE, ZE) together, so
        /// they change as one group.
        /// </summary>
        private void BJ( bool enabled )
        {
            FE.Enabled = enabled;
            DE.Enabled = enabled;
            BE.Enabled = enabled;
            EE.Enabled = enabled;
            MZ.Enabled = enabled;
            VE.Enabled = enabled;
            TE.Enabled = enabled;
            ZE.Enabled = enabled;
        }

        /// <summary>
        /// Sets the Enabled state of CE, OE, QE and RU together; three of these are the check boxes
        /// that GJ reads.
        /// </summary>
        private void IJ( bool enabled )
        {
            CE.Enabled = enabled;
            OE.Enabled = enabled;
            QE.Enabled = enabled;
            RU.Enabled = enabled;
        }

        private void RJ( double value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.RE(value);
                B = global::A.GC.T(67204) != 0;
            }
        }

        private void DJ( bool value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.KE(value);
                B = global::A.GC.T(67208) != 0;
            }
        }

        private void KJ( bool value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.DE(value);
                B = global::A.GC.T(67212) != 0;
            }
        }

        private void YJ( bool value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.YE(value);
                B = global::A.GC.T(67216) != 0;
            }
        }

        private void FJ( bool value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.FE(value);
                B = global::A.GC.T(67220) != 0;
            }
        }

        private void HJ( bool value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.HE(value);
                B = global::A.GC.T(67224) != 0;
            }
        }

        private void UJ( double value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.bu(value);
                B = global::A.GC.T(67228) != 0;
            }
        }

        private void NJ( VD.II value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.NE(value);
                B = global::A.GC.T(67232) != 0;
            }
        }

        private void CJ( bool value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.CE(value);
                B = global::A.GC.T(67236) != 0;
            }
        }

        private void QJ( double value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.QE(value);
                B = global::A.GC.T(67240) != 0;
            }
        }

        private void OJ( string value )
        {
            if (global::A.CD.QY())
            {
                global::A.UE.XE(value);
                B = global::A.GC.T(67244) != 0;
            }
        }

        /// <summary>
        /// Main commit. TJ runs first so that JJ counts the errors as they stand after it. If the
        /// error count exceeds GC.T(67248), only JG runs and nothing is committed.
        /// </summary>
        private void XJ( )
        {
            TJ();
            if (JJ() > global::A.GC.T(67248))
                JG();
            else
            {
                // An early return here skips every commit step and leaves R, I, GZ's color and BQZ
                // untouched.
                if ((R ? 1 : 0) == global::A.GC.T(67252))
                    return;
                if ((int)IZ.Tag == global::A.GC.T(67256))
                {
                    // EJ runs before SG, so its confirmation through SF.X comes before any text
                    // box value is written.
                    EJ();
                    // IZ's Tag is reset even when EJ returned early because SF.X did not accept.
                    IZ.Tag = global::A.GC.T(67260);
                }
                // SG, AG and ZJ each check their controls' Tag markers, so calling them when
                // nothing was edited writes nothing.
                SG();
                AG();
                ZJ();
                GZ.BackColor = global::A.RB.DefaultButtonColor;
                R = global::A.GC.T(67264) != 0;
                I = global::A.GC.T(67268) != 0;
                XG(System.Drawing.Color.White);
                BQZ();
            }
        }

        /// <summary>
        /// Resets the same state as the end of XJ (R, GZ's color, XG with white, BQZ) after QW.
        /// Unlike XJ, it runs no error count and no commit step.
        /// </summary>
        private void WJ( )
        {
            QW();
            R = global::A.GC.T(67272) != 0;
            GZ.BackColor = global::A.RB.DefaultButtonColor;
            XG(System.Drawing.Color.White);
            BQZ();
        }

        /// <summary>
        /// Builds a text from the checked boxes in the fixed order OE, QE, CE, so at most three
        /// entries exist. The branches compare the count with GC.T values. With two entries, they
        /// are joined by WC.E(64773). With three, WC.E(3639) goes between the first two and
        /// WC.E(64773) before the last. Any other count returns the empty result.
        /// </summary>
        private string GJ( )
        {
            string result = string.Empty;
            System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
            if (OE.Checked)
                items.Add(global::A.WC.E(34746));
            if (QE.Checked)
                items.Add(global::A.WC.E(34818));
            if (CE.Checked)
                items.Add(global::A.WC.E(34782));
            if (items == null)
                return string.Empty;
            else if (items.Count == global::A.GC.T(67276))
                return string.Empty;
            else if (items.Count == global::A.GC.T(67280))
                return items[global::A.GC.T(67284)];
            else if (items.Count == global::A.GC.T(67288))
                return items[global::A.GC.T(67292)] + global::A.WC.E(64773) + items[global::A.GC.T(67296)];
            else if (items.Count == global::A.GC.T(67300))
                return items[global::A.GC.T(67312)] + global::A.WC.E(3639) + items[global::A.GC.T(67324)] + global::A.WC.E(64773) + items[global::A.GC.T(67336)];
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Counts the text boxes whose WZ error text is longer than a GC.T threshold. It checks the
        /// same ten boxes that SG commits. XJ compares this count with its own limit to choose
        /// between JG and committing.
        /// </summary>
        private int JJ( )
        {
            System.Windows.Forms.TextBox textBox;
            int errorCount = global::A.GC.T(67340);
            textBox = OZ;
            // GetError is given the control, so a box with no error set takes part only through
            // the length of the text it returns.
            if (WZ.GetError(textBox).Length > global::A.GC.T(67344))
                errorCount += global::A.GC.T(67348);
            textBox = FE;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67352))
                errorCount += global::A.GC.T(67356);
            textBox = DE;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67360))
                errorCount += global::A.GC.T(67364);
            textBox = BE;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67368))
                errorCount += global::A.GC.T(67372);
            textBox = EE;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67376))
                errorCount += global::A.GC.T(67380);
            textBox = MZ;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67384))
                errorCount += global::A.GC.T(67388);
            textBox = JE;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67392))
                errorCount += global::A.GC.T(67396);
            textBox = AQ;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67400))
                errorCount += global::A.GC.T(67404);
            textBox = GQ;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67408))
                errorCount += global::A.GC.T(67412);
            textBox = NO;
            if (WZ.GetError(textBox).Length > global::A.GC.T(67416))
                errorCount += global::A.GC.T(67420);
            return errorCount;
        }

        /// <summary>
        /// AJ and the readers after it, down to KA, each return one value. They read from NZ when
        /// CD.GY() holds and from UE otherwise, so callers see either source through the same
        /// method.
        /// </summary>
        private double AJ( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.QE();
            else
                return global::A.UE.ID();
        }

        private bool SJ( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.L();
            else
                return global::A.UE.YB();
        }

        private bool PJ( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.B();
            else
                return global::A.UE.FB();
        }

        private bool MJ( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.I();
            else
                return global::A.UE.HB();
        }

        private bool VA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.K();
            else
                return global::A.UE.UB();
        }

        private double ZA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.UE();
            else
                return global::A.UE.TD();
        }

        private double EA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.NE();
            else
                return global::A.UE.LD();
        }

        private double TA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.CE();
            else
                return global::A.UE.BD();
        }

        private bool LA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.R();
            else
                return global::A.UE.NB();
        }

        private double BA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.XE();
            else
                return global::A.UE.KD();
        }

        /// <summary>
        /// The VD.II value read here is the same enum type that ZJ writes through NJ.
        /// </summary>
        private VD.II IA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.F();
            else
                return global::A.UE.QR();
        }

        private bool RA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.D();
            else
                return global::A.UE.CB();
        }

        private double DA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.OE();
            else
                return global::A.UE.DD();
        }

        private string KA( )
        {
            if (global::A.CD.GY())
                return global::A.NZ.ZT();
            else
                return global::A.UE.JD();
        }

        /// <summary>
        /// The thirteen color-label handlers (YA through AA) share one shape. DP offers the color
        /// dialog for that label, and only a change it reports leads KP to mark the label for
        /// saving.
        /// </summary>
        private void YA( object sender, System.EventArgs e )
        {
            // The starting value is overwritten by DP, which reassigns changed on entry.
            bool changed = global::A.GC.T(67424) != 0;
            System.Windows.Forms.Label label = FB;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void FA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67428) != 0;
            System.Windows.Forms.Label label = KB;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void HA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67432) != 0;
            System.Windows.Forms.Label label = RB;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void UA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67436) != 0;
            System.Windows.Forms.Label label = KI;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void NA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67440) != 0;
            System.Windows.Forms.Label label = II;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void CA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67444) != 0;
            System.Windows.Forms.Label label = LI;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void QA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67448) != 0;
            System.Windows.Forms.Label label = EI;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void OA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67452) != 0;
            System.Windows.Forms.Label label = VI;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void XA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67456) != 0;
            System.Windows.Forms.Label label = EB;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void WA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67460) != 0;
            System.Windows.Forms.Label label = JI;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void GA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67464) != 0;
            System.Windows.Forms.Label label = VB;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void JA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67468) != 0;
            System.Windows.Forms.Label label = PL;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        private void AA( object sender, System.EventArgs e )
        {
            bool changed = global::A.GC.T(67472) != 0;
            System.Windows.Forms.Label label = GB;
            DP(label, ref changed);
            if (changed)
                KP(label);
        }

        /// <summary>
        /// Forwards the event to SP with no guard on T, unlike the check-box handlers below.
        /// </summary>
        private void SA( object sender, System.EventArgs e )
        {
            SP();
        }

        /// <summary>
        /// While T is set, the handler returns without marking the check box, so changes made by
        /// code then are not recorded for saving.
        /// </summary>
        private void PA( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = WB;
            CP(checkBox);
        }

        private void MA( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = XB;
            CP(checkBox);
        }

        private void VS( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = QB;
            CP(checkBox);
        }

        private void ZS( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = CB;
            CP(checkBox);
        }

        private void ES( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = NB;
            CP(checkBox);
        }

        /// <summary>
        /// HI and XI interlock. When HI is checked, XI's Checked and Enabled state and the Enabled
        /// state of CI and NI are set from GC.T values. When HI is unchecked, only the Enabled
        /// states are set. This runs before the T check, so it applies even while T is set.
        /// </summary>
        private void TS( object sender, System.EventArgs e )
        {
            if (HI.Checked)
            {
                XI.Checked = global::A.GC.T(67476) != 0;
                XI.Enabled = global::A.GC.T(67480) != 0;
                CI.Enabled = global::A.GC.T(67484) != 0;
                NI.Enabled = global::A.GC.T(67488) != 0;
            }
            if ((HI.Checked ? 1 : 0) == global::A.GC.T(67492))
            {
                XI.Enabled = global::A.GC.T(67496) != 0;
                CI.Enabled = global::A.GC.T(67500) != 0;
                NI.Enabled = global::A.GC.T(67504) != 0;
            }
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = HI;
            CP(checkBox);
        }

        /// <summary>
        /// Mirror of TS: XI's checked state sets HI's Checked and Enabled values. It also runs
        /// before the T guard.
        /// </summary>
        private void LS( object sender, System.EventArgs e )
        {
            if (XI.Checked)
            {
                HI.Checked = global::A.GC.T(67508) != 0;
                HI.Enabled = global::A.GC.T(67512) != 0;
            }
            if ((XI.Checked ? 1 : 0) == global::A.GC.T(67516))
            {
                HI.Enabled = global::A.GC.T(67520) != 0;
            }
            if (T)
                return;
            System.Windows.Forms.CheckBox checkBox = XI;
            CP(checkBox);
        }

        /// <summary>
        /// A font-name change on PB goes through OP, which marks PB for XP to save.
        /// </summary>
        private void BS( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.ComboBox comboBox = PB;
            OP(comboBox);
        }

        /// <summary>
        /// A change to the AB spinner goes through WP. In the code shown, the font size is not
        /// written to WK by any commit method.
        /// </summary>
        private void IS( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.NumericUpDown upDown = AB;
            WP(upDown);
        }

        /// <summary>
        /// Validates CI's text with ID.M. A valid value goes to HP, which runs LQZ on the box and
        /// marks it for saving. An invalid value goes to UP, which sets the WZ error text
        /// WC.E(65714) and the bad-input color but leaves the Tag and K unchanged.
        /// </summary>
        private void RS( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.TextBox textBox = CI;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(65714);
            if (global::A.ID.M(text))
            {
                HP(textBox);
            }
            else
            {
                UP(textBox, errorMessage);
            }
        }

        /// <summary>
        /// Same validation as RS, for NI, with the error text WC.E(65831).
        /// </summary>
        private void DS( object sender, System.EventArgs e )
        {
            if (T)
                return;
            System.Windows.Forms.TextBox textBox = NI;
            string text = textBox.Text;
            string errorMessage = global::A.WC.E(65831);
            if (global::A.ID.M(text))
            {
                HP(textBox);
            }
            else
            {
                UP(textBox, errorMessage);
            }
        }

        /// <summary>
        /// Reloads every appearance control from WK: thirteen label colors, four check boxes, CI
        /// and NI, the font list and size, then three more check boxes. K and D are reset first, so
        /// the loaded state starts out with no pending changes.
        /// </summary>
        private void KS( )
        {
            K = global::A.GC.T(67524) != 0;
            D = global::A.GC.T(67528) != 0;
            YS();
            FS();
            HS();
            US();
            NS();
            CS();
            QS();
            OS();
            XS();
            WS();
            GS();
            JS();
            AS();
            SS();
            PS();
            MS();
            VP();
            ZP();
            EP();
            TP();
            LP();
            BP();
            IP();
            RP();
        }

        /// <summary>
        /// Each label loader turns the int stored in WK into a color through ID.TE and resets the
        /// label's Tag. YP writes it back with ColorTranslator.ToWin32.
        /// </summary>
        private void YS( )
        {
            FB.BackColor = global::A.ID.TE(global::A.WK.B);
            FB.Tag = global::A.GC.T(67532);
        }

        private void FS( )
        {
            KB.BackColor = global::A.ID.TE(global::A.WK.I);
            KB.Tag = global::A.GC.T(67536);
        }

        private void HS( )
        {
            RB.BackColor = global::A.ID.TE(global::A.WK.R);
            RB.Tag = global::A.GC.T(67540);
        }

        private void US( )
        {
            KI.BackColor = global::A.ID.TE(global::A.WK.D);
            KI.Tag = global::A.GC.T(67544);
        }

        private void NS( )
        {
            II.BackColor = global::A.ID.TE(global::A.WK.K);
            II.Tag = global::A.GC.T(67548);
        }

        private void CS( )
        {
            LI.BackColor = global::A.ID.TE(global::A.WK.Y);
            LI.Tag = global::A.GC.T(67552);
        }

        private void QS( )
        {
            EI.BackColor = global::A.ID.TE(global::A.WK.H);
            EI.Tag = global::A.GC.T(67556);
        }

        private void OS( )
        {
            VI.BackColor = global::A.ID.TE(global::A.WK.F);
            VI.Tag = global::A.GC.T(67560);
        }

        private void XS( )
        {
            EB.BackColor = global::A.ID.TE(global::A.WK.U);
            EB.Tag = global::A.GC.T(67564);
        }

        private void WS( )
        {
            JI.BackColor = global::A.ID.TE(global::A.WK.N);
            JI.Tag = global::A.GC.T(67568);
        }

        private void GS( )
        {
            VB.BackColor = global::A.ID.TE(global::A.WK.C);
            VB.Tag = global::A.GC.T(67572);
        }

        private void JS( )
        {
            PL.BackColor = global::A.ID.TE(global::A.WK.Q);
            PL.Tag = global::A.GC.T(67576);
        }

        private void AS( )
        {
            GB.BackColor = global::A.ID.TE(global::A.WK.O);
            GB.Tag = global::A.GC.T(67580);
        }

        /// <summary>
        /// Check-box loaders copy the WK flag and reset the Tag. The handlers above set that Tag
        /// again when the user changes the box.
        /// </summary>
        private void SS( )
        {
            WB.Checked = global::A.WK.A;
            WB.Tag = global::A.GC.T(67584);
        }

        private void PS( )
        {
            XB.Checked = global::A.WK.S;
            XB.Tag = global::A.GC.T(67588);
        }

        private void MS( )
        {
            HI.Checked = global::A.WK.J;
            HI.Tag = global::A.GC.T(67592);
        }

        private void VP( )
        {
            XI.Checked = global::A.WK.P;
            XI.Tag = global::A.GC.T(67596);
        }

        private void ZP( )
        {
            // CI and NI show WK's int values as text. NP parses them back with int.TryParse.
            CI.Text = global::A.WK.X.ToString();
            CI.Tag = global::A.GC.T(67600);
        }

        private void EP( )
        {
            NI.Text = global::A.WK.W.ToString();
            NI.Tag = global::A.GC.T(67604);
        }

        /// <summary>
        /// Fills PB with the installed font family names and selects the one that matches WK.L,
        /// ignoring case. If several names match, the last one wins. If none matches, the
        /// GC.T(67612) starting index is used.
        /// </summary>
        private void TP( )
        {
            // The Tag is reset before the items are reloaded, so the list starts out unmarked.
            PB.Tag = global::A.GC.T(67608);
            PB.Items.Clear();
            string fontName = global::A.WK.L;
            int selectedIndex = global::A.GC.T(67612);
            // InstalledFontCollection reads the fonts installed on the machine each time, so the
            // list reflects the current system.
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] families = fonts.Families;
            for (int count = families.Length, index = global::A.GC.T(67616); index < count; index += global::A.GC.T(67620))
            {
                PB.Items.Add(families[index].Name);
                if (families[index].Name.ToUpper() == fontName.ToUpper())
                    selectedIndex = index;
            }
            PB.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Sets AB's range from WK before its value, because NumericUpDown.Value throws
        /// ArgumentOutOfRangeException for a value outside Minimum..Maximum.
        /// </summary>
        private void LP( )
        {
            AB.Tag = global::A.GC.T(67624);
            AB.Minimum = global::A.WK.MinimumFontSize;
            AB.Maximum = global::A.WK.MaximumFontSize;
            int fontSize = global::A.WK.G;
            // A stored size above MaximumFontSize is replaced by DefaultFontSize. Example: if the
            // maximum were 72 and WK.G were 90, AB would show the default. The below-minimum side
            // depends on GC.T(67628) being non-zero.
            if ((fontSize < global::A.WK.MinimumFontSize ? global::A.GC.T(67628) : fontSize > global::A.WK.MaximumFontSize ? 1 : 0) != 0)
                fontSize = global::A.WK.DefaultFontSize;
            AB.Value = fontSize;
        }

        private void BP( )
        {
            QB.Checked = global::A.WK.M;
            QB.Tag = global::A.GC.T(67632);
        }

        private void IP( )
        {
            CB.Checked = global::A.WK.VZ;
            CB.Tag = global::A.GC.T(67636);
        }

        private void RP( )
        {
            NB.Checked = global::A.WK.ZZ;
            NB.Tag = global::A.GC.T(67640);
        }

        /// <summary>
        /// Resets changed, shows WI's dialog and compares its result (cast to int) with
        /// GC.T(67648). On a match it copies WI.Color onto the label and sets changed. Any other
        /// result leaves the label's color as it was.
        /// </summary>
        private void DP( System.Windows.Forms.Label label, ref bool changed )
        {
            changed = global::A.GC.T(67644) != 0;
            if (((int)WI.ShowDialog() == global::A.GC.T(67648) ? 1 : 0) == global::A.GC.T(67652))
            {
                label.BackColor = WI.Color;
                changed = global::A.GC.T(67656) != 0;
            }
        }

        /// <summary>
        /// Marks the label for YP, sets K, refreshes through BQZ and paints GI with
        /// SaveChangesColor to show that something is waiting to be saved.
        /// </summary>
        private void KP( System.Windows.Forms.Label label )
        {
            label.Tag = global::A.GC.T(67660);
            K = global::A.GC.T(67664) != 0;
            BQZ();
            GI.BackColor = global::A.RB.SaveChangesColor;
        }

        /// <summary>
        /// Saves every marked color label into its WK field and then resets the Tag. ToWin32 packs
        /// red, green and blue into one int and drops alpha. For example, pure red (255, 0, 0)
        /// gives 255 and pure blue (0, 0, 255) gives 16711680.
        /// </summary>
        private void YP( )
        {
            if ((int)FB.Tag == global::A.GC.T(67668))
            {
                global::A.WK.B = System.Drawing.ColorTranslator.ToWin32(FB.BackColor);
                FB.Tag = global::A.GC.T(67672);
            }
            if ((int)KB.Tag == global::A.GC.T(67676))
            {
                global::A.WK.I = System.Drawing.ColorTranslator.ToWin32(KB.BackColor);
                KB.Tag = global::A.GC.T(67680);
            }
            if ((int)RB.Tag == global::A.GC.T(67684))
            {
                global::A.WK.R = System.Drawing.ColorTranslator.ToWin32(RB.BackColor);
                RB.Tag = global::A.GC.T(67688);
            }
            if ((int)KI.Tag == global::A.GC.T(67692))
            {
                global::A.WK.D = System.Drawing.ColorTranslator.ToWin32(KI.BackColor);
                KI.Tag = global::A.GC.T(67696);
            }
            if ((int)II.Tag == global::A.GC.T(67700))
            {
                global::A.WK.K = System.Drawing.ColorTranslator.ToWin32(II.BackColor);
                II.Tag = global::A.GC.T(67704);
            }
            if ((int)LI.Tag == global::A.GC.T(67708))
            {
                global::A.WK.Y = System.Drawing.ColorTranslator.ToWin32(LI.BackColor);
                LI.Tag = global::A.GC.T(67712);
            }
            if ((int)EI.Tag == global::A.GC.T(67716))
            {
                global::A.WK.H = System.Drawing.ColorTranslator.ToWin32(EI.BackColor);
                EI.Tag = global::A.GC.T(67720);
            }
            if ((int)VI.Tag == global::A.GC.T(67724))
            {
                global::A.WK.F = System.Drawing.ColorTranslator.ToWin32(VI.BackColor);
                VI.Tag = global::A.GC.T(67728);
            }
            if ((int)EB.Tag == global::A.GC.T(67732))
            {
                global::A.WK.U = System.Drawing.ColorTranslator.ToWin32(EB.BackColor);
                EB.Tag = global::A.GC.T(67736);
            }
            if ((int)JI.Tag == global::A.GC.T(67740))
            {
                global::A.WK.N = System.Drawing.ColorTranslator.ToWin32(JI.BackColor);
                JI.Tag = global::A.GC.T(67744);
            }
            if ((int)VB.Tag == global::A.GC.T(67748))
            {
                global::A.WK.C = System.Drawing.ColorTranslator.ToWin32(VB.BackColor);
                VB.Tag = global::A.GC.T(67752);
            }
            if ((int)PL.Tag == global::A.GC.T(67756))
            {
                global::A.WK.Q = System.Drawing.ColorTranslator.ToWin32(PL.BackColor);
                PL.Tag = global::A.GC.T(67760);
            }
            if ((int)GB.Tag == global::A.GC.T(67764))
            {
                global::A.WK.O = System.Drawing.ColorTranslator.ToWin32(GB.BackColor);
                GB.Tag = global::A.GC.T(67768);
            }
        }

        /// <summary>
        /// Sets the same background color on NI and CI, the two boxes validated by RS and DS.
        /// </summary>
        private void FP( System.Drawing.Color color )
        {
            NI.BackColor = color;
            CI.BackColor = color;
        }

        /// <summary>
        /// The text passed ID.M: LQZ is run on the box, then it is marked for NP, GI is painted
        /// with SaveChangesColor, K is set and BQZ refreshes.
        /// </summary>
        private void HP( System.Windows.Forms.TextBox textBox )
        {
            LQZ(textBox);
            textBox.Tag = global::A.GC.T(67772);
            GI.BackColor = global::A.RB.SaveChangesColor;
            K = global::A.GC.T(67776) != 0;
            BQZ();
        }

        /// <summary>
        /// Shows the error beside the box through WZ and colors it. The Tag is left alone, so an
        /// invalid value is never marked for NP.
        /// </summary>
        private void UP( System.Windows.Forms.TextBox textBox, string errorMessage )
        {
            WZ.SetError(textBox, errorMessage);
            textBox.BackColor = global::A.RB.BadTextBoxBackColor;
        }

        /// <summary>
        /// Commits CI and NI into WK when they are marked. Text that int.TryParse rejects leaves
        /// the box marked and colored as it was, and the WK value is unchanged.
        /// </summary>
        private void NP( )
        {
            System.Windows.Forms.TextBox textBox = CI;
            if ((int)textBox.Tag == global::A.GC.T(67780))
            {
                int number = 0;
                if (int.TryParse(textBox.Text, out number))
                {
                    global::A.WK.X = number;
                    textBox.Tag = global::A.GC.T(67784);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
            textBox = NI;
            if ((int)textBox.Tag == global::A.GC.T(67788))
            {
                int number = 0;
                if (int.TryParse(textBox.Text, out number))
                {
                    global::A.WK.W = number;
                    textBox.Tag = global::A.GC.T(67792);
                    textBox.BackColor = global::A.RB.CleanColor;
                }
            }
        }

        /// <summary>
        /// Common marking step for check boxes. It is the same sequence as HP and OP apart from
        /// LQZ.
        /// </summary>
        private void CP( System.Windows.Forms.CheckBox checkBox )
        {
            checkBox.Tag = global::A.GC.T(67796);
            GI.BackColor = global::A.RB.SaveChangesColor;
            K = global::A.GC.T(67800) != 0;
            BQZ();
        }

        /// <summary>
        /// Saves the seven marked check boxes (HI, XI, WB, XB, QB, CB, NB) into their WK flags and
        /// resets each Tag. Unmarked boxes are skipped even if their Checked state differs from WK.
        /// </summary>
        private void QP( )
        {
            System.Windows.Forms.CheckBox checkBox = HI;
            if ((int)checkBox.Tag == global::A.GC.T(67804))
            {
                global::A.WK.J = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67808);
            }
            checkBox = XI;
            if ((int)checkBox.Tag == global::A.GC.T(67812))
            {
                global::A.WK.P = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67816);
            }
            checkBox = WB;
            if ((int)checkBox.Tag == global::A.GC.T(67820))
            {
                global::A.WK.A = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67824);
            }
            checkBox = XB;
            if ((int)checkBox.Tag == global::A.GC.T(67828))
            {
                global::A.WK.S = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67832);
            }
            checkBox = QB;
            if ((int)checkBox.Tag == global::A.GC.T(67836))
            {
                global::A.WK.M = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67840);
            }
            checkBox = CB;
            if ((int)checkBox.Tag == global::A.GC.T(67844))
            {
                global::A.WK.VZ = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67848);
            }
            checkBox = NB;
            if ((int)checkBox.Tag == global::A.GC.T(67852))
            {
                global::A.WK.ZZ = checkBox.Checked;
                checkBox.Tag = global::A.GC.T(67856);
            }
        }

        /// <summary>
        /// Marks the combo box for XP and shows that changes are pending through GI, K and BQZ.
        /// </summary>
        private void OP( System.Windows.Forms.ComboBox comboBox )
        {
            comboBox.Tag = global::A.GC.T(67860);
            GI.BackColor = global::A.RB.SaveChangesColor;
            K = global::A.GC.T(67864) != 0;
            BQZ();
        }

        /// <summary>
        /// Saves PB's text as the font name in WK only when PB is marked. The Tag is reset either
        /// way.
        /// </summary>
        private void XP( )
        {
            System.Windows.Forms.ComboBox comboBox = PB;
            if ((int)comboBox.Tag == global::A.GC.T(67868))
            {
                global::A.WK.L = PB.Text;
            }
            comboBox.Tag = global::A.GC.T(67872);
        }
    }
}
