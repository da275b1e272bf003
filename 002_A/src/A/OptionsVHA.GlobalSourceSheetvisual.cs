/*
 * Keeps the options form's text boxes, check boxes, the BQ combo box and the EO numeric control in
 * step with the settings held on ZK. WNZ runs one loader per control: it copies a ZK value into
 * the control and stores an int marker from GC.T in the control's Tag. The savers HNZ, UNZ, NNZ
 * and CNZ copy a control back into ZK only when its Tag equals a given GC.T value, then reset the
 * Tag, and several of them also set the form's G flag. FNZ collects the error texts that WZ holds
 * for seventeen boxes into one numbered message box, while QNZ and XNZ repaint the text boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace A
{
    public sealed partial class MT : Form
    {

        #region " <= Form-Specific Events"

        /// <summary>
        /// Gathers the error text WZ reports through GetError for each listed box into one message,
        /// and shows it only if at least one block has changed count away from the value tested at
        /// the end.
        /// </summary>
        void FNZ()
        {

            // The heading from WC.E is followed by a blank line, and each entry appended below
            // also ends with two line breaks, so entries appear as separate paragraphs.
            string message = global::A.WC.E(75416) + Environment.NewLine + Environment.NewLine;
            // count has two jobs: it decides whether the dialog appears, and its running value is
            // written in front of each entry as that entry's number.
            int count = global::A.GC.T(74308);
            var box = VC;
            // An entry is added only when the error text is longer than the GC.T threshold. Every
            // block below repeats this test on a different box with its own threshold and its own
            // increment.
            if (WZ.GetError(box).Length > global::A.GC.T(74312))
            {
                count += global::A.GC.T(74316);
                // Concatenating with a string turns the int count into text, so the entry reads as
                // the number, then the WC.E separator, then the error text.
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = UQ;
            if (WZ.GetError(box).Length > global::A.GC.T(74348))
            {
                count += global::A.GC.T(74352);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = YN;
            if (WZ.GetError(box).Length > global::A.GC.T(74384))
            {
                count += global::A.GC.T(74388);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = CN;
            if (WZ.GetError(box).Length > global::A.GC.T(74420))
            {
                count += global::A.GC.T(74424);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = NN;
            if (WZ.GetError(box).Length > global::A.GC.T(74456))
            {
                count += global::A.GC.T(74460);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = HN;
            if (WZ.GetError(box).Length > global::A.GC.T(74492))
            {
                count += global::A.GC.T(74496);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = UN;
            if (WZ.GetError(box).Length > global::A.GC.T(74528))
            {
                count += global::A.GC.T(74532);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            // The order of these blocks sets the order of entries in the message, so moving or
            // removing one changes the numbers shown on the entries after it.
            box = XC;
            if (WZ.GetError(box).Length > global::A.GC.T(74564))
            {
                count += global::A.GC.T(74568);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = PC;
            if (WZ.GetError(box).Length > global::A.GC.T(74600))
            {
                count += global::A.GC.T(74604);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = QC;
            if (WZ.GetError(box).Length > global::A.GC.T(74636))
            {
                count += global::A.GC.T(74640);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = VQ;
            if (WZ.GetError(box).Length > global::A.GC.T(74672))
            {
                count += global::A.GC.T(74676);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = TQ;
            if (WZ.GetError(box).Length > global::A.GC.T(74708))
            {
                count += global::A.GC.T(74712);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = RQ;
            if (WZ.GetError(box).Length > global::A.GC.T(74744))
            {
                count += global::A.GC.T(74748);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = NQ;
            if (WZ.GetError(box).Length > global::A.GC.T(74780))
            {
                count += global::A.GC.T(74784);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = RO;
            if (WZ.GetError(box).Length > global::A.GC.T(74816))
            {
                count += global::A.GC.T(74820);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = BO;
            if (WZ.GetError(box).Length > global::A.GC.T(74852))
            {
                count += global::A.GC.T(74856);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }
            box = XO;
            if (WZ.GetError(box).Length > global::A.GC.T(74888))
            {
                count += global::A.GC.T(74892);
                message += count + global::A.WC.E(65368) + WZ.GetError(box) + Environment.NewLine + Environment.NewLine;
            }

            // If count equals this GC.T value, the method returns before any dialog is shown and
            // the text built so far is discarded.
            if (count == global::A.GC.T(74924))
                return;

            // The buttons and icon are GC.T values cast to the WinForms enums, and the caption is
            // the shared RB.MessageBoxTitle.
            DialogResult ret = MessageBox.Show(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(74928), (MessageBoxIcon)global::A.GC.T(74932));

        }
        /// <summary>
        /// Writes edited text boxes back into ZK. Each block compares the box's Tag with a GC.T
        /// value. Text settings are copied as they are; numeric ones are copied only after a
        /// successful parse. On success the Tag is reset and the box is painted RB.CleanColor.
        /// </summary>
        void HNZ()
        {

            var box = VC;
            // The (int) cast unboxes Tag, so this line throws if Tag holds null or anything other
            // than a boxed int. The loaders in the second region store an int here.
            if ((int)box.Tag == global::A.GC.T(74936))
            {
                global::A.ZK.AZ = box.Text;
                box.Tag = global::A.GC.T(74940);
                box.BackColor = global::A.RB.CleanColor;
            }
            box = UQ;
            if ((int)box.Tag == global::A.GC.T(74944))
            {
                global::A.ZK.SZ = box.Text;
                box.Tag = global::A.GC.T(74948);
                box.BackColor = global::A.RB.CleanColor;
            }
            box = YN;
            if ((int)box.Tag == global::A.GC.T(74952))
            {
                double value;
                // double.TryParse uses the current culture, as ToString does in the loaders. For
                // example, 2.5 shown as "2,5" under a comma-decimal culture parses back to 2.5. If
                // parsing fails, ZK.S is left as it was and the box keeps its Tag and colour, so a
                // later call tries it again.
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.S = value;
                    box.Tag = global::A.GC.T(74956);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = CN;
            if ((int)box.Tag == global::A.GC.T(74960))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.P = value;
                    box.Tag = global::A.GC.T(74964);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = NN;
            if ((int)box.Tag == global::A.GC.T(74968))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.M = value;
                    box.Tag = global::A.GC.T(74972);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = HN;
            if ((int)box.Tag == global::A.GC.T(74976))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.VZ = value;
                    box.Tag = global::A.GC.T(74980);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = UN;
            if ((int)box.Tag == global::A.GC.T(74984))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.ZZ = value;
                    box.Tag = global::A.GC.T(74988);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = XC;
            if ((int)box.Tag == global::A.GC.T(74992))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.EZ = value;
                    box.Tag = global::A.GC.T(74996);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = PC;
            if ((int)box.Tag == global::A.GC.T(75000))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.TZ = value;
                    box.Tag = global::A.GC.T(75004);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = QC;
            if ((int)box.Tag == global::A.GC.T(75008))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.LZ = value;
                    box.Tag = global::A.GC.T(75012);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = VQ;
            if ((int)box.Tag == global::A.GC.T(75016))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.IZ = value;
                    box.Tag = global::A.GC.T(75020);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = TC;
            if ((int)box.Tag == global::A.GC.T(75024))
            {
                global::A.ZK.UZ = box.Text;
                box.Tag = global::A.GC.T(75028);
                box.BackColor = global::A.RB.CleanColor;
                // From this box onward, storing a value also sets G from a GC.T value. None of the
                // boxes handled above this one touch G.
                G = global::A.GC.T(75032) != 0;
            }
            box = DC;
            if ((int)box.Tag == global::A.GC.T(75036))
            {
                global::A.ZK.NZ = box.Text;
                box.Tag = global::A.GC.T(75040);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75044) != 0;
            }
            box = RC;
            if ((int)box.Tag == global::A.GC.T(75048))
            {
                global::A.ZK.CZ = box.Text;
                box.Tag = global::A.GC.T(75052);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75056) != 0;
            }
            box = BC;
            if ((int)box.Tag == global::A.GC.T(75060))
            {
                global::A.ZK.QZ = box.Text;
                box.Tag = global::A.GC.T(75064);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75068) != 0;
            }
            box = IC;
            if ((int)box.Tag == global::A.GC.T(75072))
            {
                global::A.ZK.OZ = box.Text;
                box.Tag = global::A.GC.T(75076);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75080) != 0;
            }
            box = AC;
            if ((int)box.Tag == global::A.GC.T(75084))
            {
                global::A.ZK.XZ = box.Text;
                box.Tag = global::A.GC.T(75088);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75092) != 0;
            }
            // Inside MT, an unqualified GC binds to this control field of the form. That is why
            // the constant lookups in this file reach the class through global::A.GC.
            box = GC;
            if ((int)box.Tag == global::A.GC.T(75096))
            {
                global::A.ZK.WZ = box.Text;
                box.Tag = global::A.GC.T(75100);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75104) != 0;
            }
            box = NC;
            if ((int)box.Tag == global::A.GC.T(75108))
            {
                global::A.ZK.GZ = box.Text;
                box.Tag = global::A.GC.T(75112);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75116) != 0;
            }
            box = ZC;
            if ((int)box.Tag == global::A.GC.T(75120))
            {
                global::A.ZK.JZ = box.Text;
                box.Tag = global::A.GC.T(75124);
                box.BackColor = global::A.RB.CleanColor;
                G = global::A.GC.T(75128) != 0;
            }
            box = TQ;
            // TQ and RQ parse as doubles like the earlier numeric boxes, but unlike those boxes
            // they also set G when a value is stored.
            if ((int)box.Tag == global::A.GC.T(75132))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.YZ = value;
                    box.Tag = global::A.GC.T(75136);
                    box.BackColor = global::A.RB.CleanColor;
                    G = global::A.GC.T(75140) != 0;
                }
            }
            box = RQ;
            if ((int)box.Tag == global::A.GC.T(75144))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.KZ = value;
                    box.Tag = global::A.GC.T(75148);
                    box.BackColor = global::A.RB.CleanColor;
                    G = global::A.GC.T(75152) != 0;
                }
            }
            box = NQ;
            if ((int)box.Tag == global::A.GC.T(75156))
            {
                int value;
                // NQ is the only box parsed as an int, so text such as "3.0" or "1e3" fails to
                // parse and leaves ZK.PZ unchanged.
                if (int.TryParse(box.Text, out value))
                {
                    global::A.ZK.PZ = value;
                    box.Tag = global::A.GC.T(75160);
                    box.BackColor = global::A.RB.CleanColor;
                }
            }
            box = RO;
            if ((int)box.Tag == global::A.GC.T(75164))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.RZ = value;
                    box.Tag = global::A.GC.T(75168);
                    box.BackColor = global::A.RB.CleanColor;
                    // RO, BO and XO store doubles and set G, in the same way as TQ and RQ.
                    G = global::A.GC.T(75172) != 0;
                }
            }
            box = BO;
            if ((int)box.Tag == global::A.GC.T(75176))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.DZ = value;
                    box.Tag = global::A.GC.T(75180);
                    box.BackColor = global::A.RB.CleanColor;
                    G = global::A.GC.T(75184) != 0;
                }
            }
            box = XO;
            if ((int)box.Tag == global::A.GC.T(75188))
            {
                double value;
                if (double.TryParse(box.Text, out value))
                {
                    global::A.ZK.HZ = value;
                    box.Tag = global::A.GC.T(75192);
                    box.BackColor = global::A.RB.CleanColor;
                    G = global::A.GC.T(75196) != 0;
                }
            }

        }
        /// <summary>
        /// Saves the BQ combo box into the bool ZK.VE by comparing its upper-cased text with two
        /// WC.E strings, each of which assigns its own GC.T-derived value.
        /// </summary>
        void UNZ()
        {

            var box = BQ;
            if ((int)box.Tag == global::A.GC.T(75200))
            {
                // ToUpper uses the current culture. Text that matches neither string leaves ZK.VE
                // as it was, yet G is still set below.
                if (BQ.Text.ToUpper() == global::A.WC.E(56860))
                    global::A.ZK.VE = global::A.GC.T(75204) != 0;
                if (BQ.Text.ToUpper() == global::A.WC.E(56855))
                    global::A.ZK.VE = global::A.GC.T(75208) != 0;
                G = global::A.GC.T(75212) != 0;
            }
            // Unlike the other savers, this method resets the Tag outside the if, so the reset
            // happens whether or not the marker matched.
            box.Tag = global::A.GC.T(75216);
        }
        /// <summary>
        /// Copies the Checked state of five check boxes into ZK booleans, each only when its Tag
        /// matches. KQ and VO are the only ones here that also set G.
        /// </summary>
        void NNZ()
        {

            var box = KQ;
            if ((int)box.Tag == global::A.GC.T(75220))
            {
                // The value is stored without any parsing, so a check box whose Tag matches is
                // always saved.
                global::A.ZK.ZE = box.Checked;
                box.Tag = global::A.GC.T(75224);
                G = global::A.GC.T(75228) != 0;
            }
            box = WQ;
            if ((int)box.Tag == global::A.GC.T(75232))
            {
                global::A.ZK.EE = box.Checked;
                box.Tag = global::A.GC.T(75236);
            }
            box = VO;
            if ((int)box.Tag == global::A.GC.T(75240))
            {
                global::A.ZK.TE = box.Checked;
                box.Tag = global::A.GC.T(75244);
                G = global::A.GC.T(75248) != 0;
            }
            box = CO;
            if ((int)box.Tag == global::A.GC.T(75252))
            {
                global::A.ZK.LE = box.Checked;
                box.Tag = global::A.GC.T(75256);
            }
            box = OO;
            if ((int)box.Tag == global::A.GC.T(75260))
            {
                global::A.ZK.BE = box.Checked;
                box.Tag = global::A.GC.T(75264);
            }

        }
        /// <summary>
        /// Saves the decimal Value of EO into the int setting ZK.MZ when its Tag matches.
        /// </summary>
        void CNZ()
        {

            if ((int)EO.Tag == global::A.GC.T(75268))
            {
                // The explicit decimal-to-int cast truncates toward zero, so a Value of 12.9 would
                // be stored as 12. A value outside the int range would throw OverflowException.
                global::A.ZK.MZ = (int)EO.Value;
                EO.Tag = global::A.GC.T(75272);
            }

        }
        /// <summary>
        /// Paints the given BackColor on all 26 text boxes that the loaders and HNZ handle. The
        /// check boxes, BQ and EO keep their current colours.
        /// </summary>
        void QNZ(Color color)
        {
            VC.BackColor = color;
            UQ.BackColor = color;
            YN.BackColor = color;
            CN.BackColor = color;
            NN.BackColor = color;
            HN.BackColor = color;
            UN.BackColor = color;
            XC.BackColor = color;
            PC.BackColor = color;
            QC.BackColor = color;
            VQ.BackColor = color;
            TQ.BackColor = color;
            RQ.BackColor = color;
            NQ.BackColor = color;
            TC.BackColor = color;
            DC.BackColor = color;
            RC.BackColor = color;
            BC.BackColor = color;
            IC.BackColor = color;
            AC.BackColor = color;
            GC.BackColor = color;
            NC.BackColor = color;
            ZC.BackColor = color;
            RO.BackColor = color;
            BO.BackColor = color;
            XO.BackColor = color;
        }


        #endregion

        #region " <= Common & Useful Methods"

        /// <summary>
        /// Returns the form to the stored settings. WNZ reloads every control from ZK, then the GN
        /// button gets RB.DefaultButtonColor, every text box is painted white, and BQZ runs last.
        /// </summary>
        void XNZ()
        {

            WNZ();
            // WNZ has already assigned X. This later assignment decides the value X holds when XNZ
            // returns.
            X = global::A.GC.T(75308) != 0;
            GN.BackColor = global::A.RB.DefaultButtonColor;
            // White replaces any RB.CleanColor that HNZ left on saved boxes, and any other colour
            // left from earlier edits.
            QNZ(Color.White);
            BQZ();

        }
        /// <summary>
        /// Sets X and W, then loads every control from ZK. Each loader called here touches one
        /// control: it writes the value and then stores a GC.T marker in that control's Tag, which
        /// is the value the savers later compare.
        /// </summary>
        void WNZ()
        {

            X = global::A.GC.T(75312) != 0;
            W = global::A.GC.T(75316) != 0;
            GNZ();
            JNZ();
            ANZ();
            SNZ();
            PNZ();
            MNZ();
            VCZ();
            ZCZ();
            ECZ();
            TCZ();
            BCZ();
            ICZ();
            RCZ();
            DCZ();
            KCZ();
            YCZ();
            FCZ();
            HCZ();
            UCZ();
            NCZ();
            CCZ();
            QCZ();
            OCZ();
            XCZ();
            WCZ();
            GCZ();
            JCZ();
            ACZ();
            SCZ();
            PCZ();
            MCZ();
            VQZ();
            ZQZ();

        }
        void GNZ()
        {

            // String settings go straight into Text. Assigning null to a WinForms Text property
            // leaves the box empty rather than throwing.
            VC.Text = global::A.ZK.AZ;
            VC.Tag = global::A.GC.T(75320);

        }
        void JNZ()
        {

            // A null or empty ZK.SZ is displayed as ApplicationPaths.DefaultVHAReportsFolder.
            // ZK.SZ itself is not changed here.
            string folder = global::A.ZK.SZ;
            if (string.IsNullOrEmpty(folder))
                folder = global::A.ApplicationPaths.DefaultVHAReportsFolder;
            UQ.Text = folder;
            UQ.Tag = global::A.GC.T(75324);

        }
        void ANZ()
        {

            // Numeric settings are shown with the default ToString, so HNZ reads them back under
            // the same culture.
            YN.Text = global::A.ZK.S.ToString();
            YN.Tag = global::A.GC.T(75328);

        }
        void SNZ()
        {

            CN.Text = global::A.ZK.P.ToString();
            CN.Tag = global::A.GC.T(75332);

        }
        void PNZ()
        {

            NN.Text = global::A.ZK.M.ToString();
            NN.Tag = global::A.GC.T(75336);

        }
        void MNZ()
        {

            HN.Text = global::A.ZK.VZ.ToString();
            HN.Tag = global::A.GC.T(75340);

        }
        void VCZ()
        {

            UN.Text = global::A.ZK.ZZ.ToString();
            UN.Tag = global::A.GC.T(75344);

        }
        void ZCZ()
        {

            XC.Text = global::A.ZK.EZ.ToString();
            XC.Tag = global::A.GC.T(75348);

        }
        void ECZ()
        {

            PC.Text = global::A.ZK.TZ.ToString();
            PC.Tag = global::A.GC.T(75352);

        }
        void TCZ()
        {

            // Same pattern as the loaders above: show the double from ZK and store the marker that
            // HNZ's QC block checks.
            QC.Text = global::A.ZK.LZ.ToString();
            QC.Tag = global::A.GC.T(75356);

        }
        void LCZ()
        { }
        void BCZ()
        {

            VQ.Text = global::A.ZK.IZ.ToString();
            VQ.Tag = global::A.GC.T(75360);

        }
        void ICZ()
        {

            RO.Text = global::A.ZK.RZ.ToString();
            RO.Tag = global::A.GC.T(75364);

        }
        void RCZ()
        {

            BO.Text = global::A.ZK.DZ.ToString();
            BO.Tag = global::A.GC.T(75368);

        }
        void DCZ()
        {

            // The nine string loaders from here to QCZ fill the boxes that HNZ saves with G set.
            TC.Text = global::A.ZK.UZ;
            TC.Tag = global::A.GC.T(75372);

        }
        void KCZ()
        {

            DC.Text = global::A.ZK.NZ;
            DC.Tag = global::A.GC.T(75376);

        }
        void YCZ()
        {

            RC.Text = global::A.ZK.CZ;
            RC.Tag = global::A.GC.T(75380);

        }
        void FCZ()
        {

            BC.Text = global::A.ZK.QZ;
            BC.Tag = global::A.GC.T(75384);

        }
        void HCZ()
        {

            IC.Text = global::A.ZK.OZ;
            IC.Tag = global::A.GC.T(75388);

        }
        void UCZ()
        {

            AC.Text = global::A.ZK.XZ;
            AC.Tag = global::A.GC.T(75392);

        }
        void NCZ()
        {

            GC.Text = global::A.ZK.WZ;
            GC.Tag = global::A.GC.T(75396);

        }
        void CCZ()
        {

            NC.Text = global::A.ZK.GZ;
            NC.Tag = global::A.GC.T(75400);

        }
        void QCZ()
        {

            ZC.Text = global::A.ZK.JZ;
            ZC.Tag = global::A.GC.T(75404);

        }
        void OCZ()
        {

            TQ.Text = global::A.ZK.YZ.ToString();
            TQ.Tag = global::A.GC.T(75408);

        }
        void XCZ()
        {

            RQ.Text = global::A.ZK.KZ.ToString();
            RQ.Tag = global::A.GC.T(75412);

        }
        /// <summary>
        /// Rebuilds the two entries of BQ and selects one of them according to ZK.VE.
        /// </summary>
        void WCZ()
        {

            // Tag is assigned before the items and selection change, and it is not reset again in
            // this loader.
            BQ.Tag = global::A.GC.T(75416);
            // Clearing the list first keeps repeated reloads through WNZ from adding the same two
            // entries again.
            BQ.Items.Clear();

            BQ.Items.Add(global::A.WC.E(75734));
            BQ.Items.Add(global::A.WC.E(75741));

            bool enabled = global::A.ZK.VE;
            if (enabled)
            {
                // Each branch takes its index from GC.T, so which entry stands for true depends on
                // those values together with the order of the Add calls above.
                BQ.SelectedIndex = global::A.GC.T(75420);
            }
            else
            {
                BQ.SelectedIndex = global::A.GC.T(75424);
            }

        }
        void GCZ()
        {

            // ZK.PZ is an int, so it is shown with no decimal part. int.TryParse in HNZ accepts
            // that text back.
            NQ.Text = global::A.ZK.PZ.ToString();
            NQ.Tag = global::A.GC.T(75428);

        }
        void JCZ()
        {

            // Check-box loaders copy a ZK bool into Checked, and NNZ copies it back.
            KQ.Checked = global::A.ZK.ZE;
            KQ.Tag = global::A.GC.T(75432);

        }
        void ACZ()
        {

            WQ.Checked = global::A.ZK.EE;
            WQ.Tag = global::A.GC.T(75436);

        }
        void SCZ()
        {

            VO.Checked = global::A.ZK.TE;
            VO.Tag = global::A.GC.T(75440);

        }
        void PCZ()
        {

            // Minimum and Maximum are set from ZK.G and ZK.J before Value is assigned, so Value is
            // applied against the new bounds rather than the ones left from before.
            EO.Minimum = (decimal)global::A.ZK.G;
            EO.Maximum = (decimal)global::A.ZK.J;
            // ZK.MZ is widened to decimal here, and CNZ narrows it back to int.
            EO.Value = (decimal)global::A.ZK.MZ;
            EO.Tag = global::A.GC.T(75444);

        }
        void MCZ()
        {

            CO.Checked = global::A.ZK.LE;
            CO.Tag = global::A.GC.T(75448);

        }
        void VQZ()
        {

            // XO is loaded from ZK.HZ. It is the last box both FNZ and HNZ inspect.
            XO.Text = global::A.ZK.HZ.ToString();
            XO.Tag = global::A.GC.T(75452);

        }
        void ZQZ()
        {

            // OO is the last control WNZ loads. Its state returns to ZK.BE through NNZ, which does
            // not set G for it.
            OO.Checked = global::A.ZK.BE;
            OO.Tag = global::A.GC.T(75456);

        }

        #endregion

    }

}
