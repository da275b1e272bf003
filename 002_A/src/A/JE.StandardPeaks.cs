/*
 * Turns the form's standard-peak rows into Peak objects and checks that input before it is used.
 * Each row is a checkbox, a retention-time text box and a window text box, tied to a fixed group
 * label. NF and CF walk the checked rows in one fixed order, and QF builds each Peak using a name
 * dictionary from PU.I. WF, GF, JF, AF and MF then check the result: which selected names the
 * compound list lacks, whether marked text boxes show an error text, and whether the entered
 * retention times rise strictly. All of them read the same form controls directly, so nothing is
 * cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    public sealed partial class JE : Form
    {
        /// <summary>
        /// Returns one Peak for each checked standard row, in the fixed order of the checks below,
        /// or null when PU.I reports failure or no row is checked. Callers therefore never get an
        /// empty list.
        /// </summary>
        private List<Peak> NF()
        {
            List<Peak> list = new List<Peak>();
            bool flag = false;
            string text = string.Empty;
            // PU.I fills flag by reference; only when it comes back true is the returned
            // dictionary used as the group-to-name lookup for QF.
            Dictionary<string, string> dictionary = PU.I(ref text, ref flag);
            // If the lookup fails, the method gives up before reading any checkbox, so no partial
            // list is built.
            if (!flag)
            {
                return null;
            }
            // Each block pairs a checkbox with its group label, its retention-time box (first text
            // argument) and its window box (second). When adding a row, keep MF's field order in
            // step with this list.
            if (this.PE.Checked)
            {
                list.Add(this.QF("Std. Mw (Total RI)", dictionary, this.OZ.Text, this.ZI.Text));
            }
            if (this.SE.Checked)
            {
                list.Add(this.QF("Std. Mn (Total RI)", dictionary, this.CZ.Text, this.VI.Text));
            }
            if (this.AE.Checked)
            {
                list.Add(this.QF("Std. Mz (Total RI)", dictionary, this.UZ.Text, this.MB.Text));
            }
            if (this.bw.Checked)
            {
                list.Add(this.QF("Std. Mz+1 (Total RI)", dictionary, this.FZ.Text, this.PB.Text));
            }
            if (this.bv.Checked)
            {
                list.Add(this.QF("Std. Mv (Total RI)", dictionary, this.KZ.Text, this.SB.Text));
            }
            if (this.WE.Checked)
            {
                list.Add(this.QF("Std. C3 Mn", dictionary, this.RZ.Text, this.AB.Text));
            }
            if (this.XE.Checked)
            {
                list.Add(this.QF("Std. C3 Mw", dictionary, this.BZ.Text, this.JB.Text));
            }
            if (this.OE.Checked)
            {
                list.Add(this.QF("Std. C3 Mz", dictionary, this.TZ.Text, this.GB.Text));
            }
            if (this.QE.Checked)
            {
                list.Add(this.QF("Std. C3 Mz+1", dictionary, this.ZZ.Text, this.WB.Text));
            }
            if (this.CE.Checked)
            {
                list.Add(this.QF("Std. C3 Mv", dictionary, this.M.Text, this.XB.Text));
            }
            if (this.NE.Checked)
            {
                list.Add(this.QF("Std. C2 Mn", dictionary, this.S.Text, this.OB.Text));
            }
            if (this.UE.Checked)
            {
                list.Add(this.QF("Std. C2 Mw", dictionary, this.J.Text, this.QB.Text));
            }
            if (this.HE.Checked)
            {
                list.Add(this.QF("Std. C2 Mz", dictionary, this.W.Text, this.CB.Text));
            }
            if (this.FE.Checked)
            {
                list.Add(this.QF("Std. C2 Mz+1", dictionary, this.O.Text, this.NB.Text));
            }
            if (this.YE.Checked)
            {
                list.Add(this.QF("Std. C2 Mv", dictionary, this.C.Text, this.UB.Text));
            }
            if (this.ET.Checked)
            {
                list.Add(this.QF("Std. PI Mn", dictionary, this.ZT.Text, this.HB.Text));
            }
            if (this.JT.Checked)
            {
                list.Add(this.QF("Std. Area", dictionary, this.YB.Text, this.WI.Text));
            }
            if (this.GT.Checked)
            {
                list.Add(this.QF("Std. HWe", dictionary, this.DB.Text, this.XI.Text));
            }
            if (this.WT.Checked)
            {
                list.Add(this.QF("Std. HWi", dictionary, this.IB.Text, this.OI.Text));
            }
            if (this.XT.Checked)
            {
                list.Add(this.QF("Std. HW", dictionary, this.LB.Text, this.QI.Text));
            }
            if (this.OT.Checked)
            {
                list.Add(this.QF("IR Std. Mn", dictionary, this.EB.Text, this.CI.Text));
            }
            if (this.QT.Checked)
            {
                list.Add(this.QF("IR Std. Mw", dictionary, this.VB.Text, this.NI.Text));
            }
            if (this.CT.Checked)
            {
                list.Add(this.QF("IR Std. Mz", dictionary, this.PL.Text, this.HI.Text));
            }
            if (this.NT.Checked)
            {
                list.Add(this.QF("IR Std. Mz+1", dictionary, this.AL.Text, this.FI.Text));
            }
            if (this.UT.Checked)
            {
                list.Add(this.QF("IR Std. Mv", dictionary, this.GL.Text, this.YI.Text));
            }
            if (this.HT.Checked)
            {
                list.Add(this.QF("IR Std. Mp", dictionary, this.XL.Text, this.KI.Text));
            }
            if (this.FT.Checked)
            {
                list.Add(this.QF("LS Mn", dictionary, this.QL.Text, this.DI.Text));
            }
            if (this.YT.Checked)
            {
                list.Add(this.QF("LS Mw", dictionary, this.NL.Text, this.II.Text));
            }
            if (this.KT.Checked)
            {
                list.Add(this.QF("LS Mz", dictionary, this.HL.Text, this.BI.Text));
            }
            if (this.DT.Checked)
            {
                list.Add(this.QF("LS Mz+1", dictionary, this.YL.Text, this.LI.Text));
            }
            // No checked rows gives null rather than an empty list; WF and other callers test for
            // null first.
            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }
        /// <summary>
        /// Builds the same list as NF, from the same checkboxes, labels and text boxes in the same
        /// order, with the same null results on a failed lookup or no checked rows.
        /// </summary>
        private List<Peak> CF()
        {
            List<Peak> list = new List<Peak>();
            bool flag = false;
            string text = string.Empty;
            // Fetches the name dictionary again on every call, so a change behind PU.I between
            // calls shows up in the next result.
            Dictionary<string, string> dictionary = PU.I(ref text, ref flag);
            if (!flag)
            {
                return null;
            }
            if (this.PE.Checked)
            {
                list.Add(this.QF("Std. Mw (Total RI)", dictionary, this.OZ.Text, this.ZI.Text));
            }
            if (this.SE.Checked)
            {
                list.Add(this.QF("Std. Mn (Total RI)", dictionary, this.CZ.Text, this.VI.Text));
            }
            if (this.AE.Checked)
            {
                list.Add(this.QF("Std. Mz (Total RI)", dictionary, this.UZ.Text, this.MB.Text));
            }
            if (this.bw.Checked)
            {
                list.Add(this.QF("Std. Mz+1 (Total RI)", dictionary, this.FZ.Text, this.PB.Text));
            }
            if (this.bv.Checked)
            {
                list.Add(this.QF("Std. Mv (Total RI)", dictionary, this.KZ.Text, this.SB.Text));
            }
            if (this.WE.Checked)
            {
                list.Add(this.QF("Std. C3 Mn", dictionary, this.RZ.Text, this.AB.Text));
            }
            if (this.XE.Checked)
            {
                list.Add(this.QF("Std. C3 Mw", dictionary, this.BZ.Text, this.JB.Text));
            }
            if (this.OE.Checked)
            {
                list.Add(this.QF("Std. C3 Mz", dictionary, this.TZ.Text, this.GB.Text));
            }
            if (this.QE.Checked)
            {
                list.Add(this.QF("Std. C3 Mz+1", dictionary, this.ZZ.Text, this.WB.Text));
            }
            if (this.CE.Checked)
            {
                list.Add(this.QF("Std. C3 Mv", dictionary, this.M.Text, this.XB.Text));
            }
            if (this.NE.Checked)
            {
                list.Add(this.QF("Std. C2 Mn", dictionary, this.S.Text, this.OB.Text));
            }
            if (this.UE.Checked)
            {
                list.Add(this.QF("Std. C2 Mw", dictionary, this.J.Text, this.QB.Text));
            }
            if (this.HE.Checked)
            {
                list.Add(this.QF("Std. C2 Mz", dictionary, this.W.Text, this.CB.Text));
            }
            if (this.FE.Checked)
            {
                list.Add(this.QF("Std. C2 Mz+1", dictionary, this.O.Text, this.NB.Text));
            }
            if (this.YE.Checked)
            {
                list.Add(this.QF("Std. C2 Mv", dictionary, this.C.Text, this.UB.Text));
            }
            if (this.ET.Checked)
            {
                list.Add(this.QF("Std. PI Mn", dictionary, this.ZT.Text, this.HB.Text));
            }
            if (this.JT.Checked)
            {
                list.Add(this.QF("Std. Area", dictionary, this.YB.Text, this.WI.Text));
            }
            if (this.GT.Checked)
            {
                list.Add(this.QF("Std. HWe", dictionary, this.DB.Text, this.XI.Text));
            }
            if (this.WT.Checked)
            {
                list.Add(this.QF("Std. HWi", dictionary, this.IB.Text, this.OI.Text));
            }
            if (this.XT.Checked)
            {
                list.Add(this.QF("Std. HW", dictionary, this.LB.Text, this.QI.Text));
            }
            if (this.OT.Checked)
            {
                list.Add(this.QF("IR Std. Mn", dictionary, this.EB.Text, this.CI.Text));
            }
            if (this.QT.Checked)
            {
                list.Add(this.QF("IR Std. Mw", dictionary, this.VB.Text, this.NI.Text));
            }
            if (this.CT.Checked)
            {
                list.Add(this.QF("IR Std. Mz", dictionary, this.PL.Text, this.HI.Text));
            }
            if (this.NT.Checked)
            {
                list.Add(this.QF("IR Std. Mz+1", dictionary, this.AL.Text, this.FI.Text));
            }
            if (this.UT.Checked)
            {
                list.Add(this.QF("IR Std. Mv", dictionary, this.GL.Text, this.YI.Text));
            }
            if (this.HT.Checked)
            {
                list.Add(this.QF("IR Std. Mp", dictionary, this.XL.Text, this.KI.Text));
            }
            if (this.FT.Checked)
            {
                list.Add(this.QF("LS Mn", dictionary, this.QL.Text, this.DI.Text));
            }
            if (this.YT.Checked)
            {
                list.Add(this.QF("LS Mw", dictionary, this.NL.Text, this.II.Text));
            }
            if (this.KT.Checked)
            {
                list.Add(this.QF("LS Mz", dictionary, this.HL.Text, this.BI.Text));
            }
            if (this.DT.Checked)
            {
                list.Add(this.QF("LS Mz+1", dictionary, this.YL.Text, this.LI.Text));
            }
            // As in NF, an empty selection comes back as null.
            if (list.Count == 0)
            {
                return null;
            }
            return list;
        }
        /// <summary>
        /// Builds one user-assigned standard peak entry. The group label selects the compound name
        /// and is also passed to ComponentInfo.OT to set RI.
        /// </summary>
        private Peak QF(string group, Dictionary<string, string> compoundNames, string retentionTimeText, string windowText)
        {
            // Every field is set here, so the result does not depend on any other state of the
            // form.
            Peak result = new Peak();
            double retentionTime = 0.0;
            // On text that does not parse, TryParse leaves retentionTime at 0.0, so a blank or
            // mistyped box gives a peak at time zero rather than an exception.
            bool parsed = double.TryParse(retentionTimeText, out retentionTime);
            double window = 0.0;
            // The window falls back to 0.0 in the same way, for example on an empty box.
            double.TryParse(windowText, out window);
            // The indexer throws KeyNotFoundException if the dictionary from PU.I has no entry for
            // this group label, which stops the whole NF or CF call.
            string compoundName = compoundNames[group];
            result.Name = compoundName;
            result.RI = ComponentInfo.OT(group);
            result.Group = group;
            // User-assigned standards start with zero area and the default width. Only the name,
            // RI, group, retention time and window come from the row.
            result.Area = 0.0;
            result.RetentionTime = retentionTime;
            result.Width = Peak.DefaultPeakWidth;
            result.Window = window;
            result.IsUserAssigned = true;
            return result;
        }
        /// <summary>
        /// Returns true and fills message only when some selected standard's name is not matched in
        /// the list from CD.NU. In every other case, including a failed lookup, an empty compound
        /// list or all names matched, it returns false and leaves message as passed in.
        /// </summary>
        private bool WF(ref string message)
        {
            // Uses NF, so a null here covers both a failed PU.I lookup and no checked rows.
            List<Peak> list = this.NF();
            bool result;
            if (list == null)
            {
                result = false;
            }
            else if (list.Count == 0)
            {
                result = false;
            }
            else
            {
                // A null or empty compound list counts as nothing to report, not as every name
                // missing.
                List<string> compoundList = global::A.CD.NU();
                if (compoundList == null)
                {
                    result = false;
                }
                else if (compoundList.Count == 0)
                {
                    result = false;
                }
                else
                {
                    List<string> list2 = new List<string>();
                    // A fresh matcher is made per peak, and its V is set to the peak's name before
                    // being used as the FindIndex predicate.
                    foreach (Peak current in list)
                    {
                        JE.GE matcher = new JE.GE();
                        matcher.V = current.Name;
                        int index = -1;
                        // FindIndex returns the first index where the predicate holds, or -1 if it
                        // never holds.
                        index = compoundList.FindIndex(new Predicate<string>(matcher.Z));
                        // Names with no match are collected in peak order; a name selected in two
                        // rows and missing is listed twice.
                        if (index == -1)
                        {
                            list2.Add(matcher.V);
                        }
                    }
                    if (list2.Count == 0)
                    {
                        result = false;
                    }
                    else
                    {
                        // The message starts with a heading and a blank line, then gives one
                        // missing name per line. For example, missing names X and Y give the
                        // heading, an empty line, "X" and "Y", each ending with a newline.
                        message = "List of compounds: " + Environment.NewLine + Environment.NewLine;
                        foreach (string current2 in list2)
                        {
                            message = message + current2 + Environment.NewLine;
                        }
                        result = true;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns true as soon as any direct child TextBox of N whose Name ends in "_" has a
        /// non-empty error text from KE. Controls nested inside child containers of N are not
        /// visited.
        /// </summary>
        private bool GF()
        {
            foreach (Control control in this.N.Controls)
            {
                if (control is TextBox)
                {
                    // Only text boxes marked by the trailing underscore take part; all others are
                    // skipped whatever their error state.
                    if (!control.Name.EndsWith("_"))
                    {
                        continue;
                    }
                    // GetError gives an empty string when no error is set, so a Length above zero
                    // means an error is currently shown for that box.
                    if (this.KE.GetError(control).Length > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Works like GF, but only for direct child text boxes of N whose Name ends in "||".
        /// </summary>
        private bool JF()
        {
            foreach (Control control in this.N.Controls)
            {
                if (control is TextBox)
                {
                    if (!control.Name.EndsWith("||"))
                    {
                        continue;
                    }
                    if (this.KE.GetError(control).Length > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Checks that values rise strictly from each entry to the next and returns true if any
        /// adjacent pair breaks that. A list with zero or one value returns false.
        /// </summary>
        private bool AF(List<double> values)
        {
            bool result = false;
            // The loop does not stop at the first bad pair, so YF is called once for each. For [5,
            // 3, 3, 8], the pairs (5,3) and (3,3) each trigger YF and (3,8) does not.
            for (int i = 1; i < values.Count; i++)
            {
                // Equal neighbours count as out of order because of >=, so two standards at the
                // same time are reported.
                if (values[i - 1] >= values[i])
                {
                    this.YF(values[i - 1], values[i]);
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Collects the non-blank retention-time boxes as numbers, in the same row order NF uses,
        /// whether or not each row's checkbox is ticked.
        /// </summary>
        private List<double> MF()
        {
            List<double> list = new List<double>();
            // Blank boxes are skipped without leaving a gap, so the rows on either side of a blank
            // one become neighbours in the list.
            if (this.OZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.OZ.Text));
            }
            if (this.CZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.CZ.Text));
            }
            if (this.UZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.UZ.Text));
            }
            if (this.FZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.FZ.Text));
            }
            if (this.KZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.KZ.Text));
            }
            if (this.RZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.RZ.Text));
            }
            if (this.BZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.BZ.Text));
            }
            if (this.TZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.TZ.Text));
            }
            if (this.ZZ.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.ZZ.Text));
            }
            if (this.M.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.M.Text));
            }
            if (this.S.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.S.Text));
            }
            if (this.J.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.J.Text));
            }
            if (this.W.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.W.Text));
            }
            if (this.O.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.O.Text));
            }
            if (this.C.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.C.Text));
            }
            if (this.ZT.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.ZT.Text));
            }
            if (this.YB.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.YB.Text));
            }
            if (this.DB.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.DB.Text));
            }
            if (this.IB.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.IB.Text));
            }
            if (this.LB.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.LB.Text));
            }
            if (this.EB.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.EB.Text));
            }
            if (this.VB.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.VB.Text));
            }
            if (this.PL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.PL.Text));
            }
            if (this.AL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.AL.Text));
            }
            if (this.GL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.GL.Text));
            }
            if (this.XL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.XL.Text));
            }
            if (this.QL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.QL.Text));
            }
            if (this.NL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.NL.Text));
            }
            if (this.HL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.HL.Text));
            }
            if (this.YL.Text.Length > 0)
            {
                list.Add(Convert.ToDouble(this.YL.Text));
            }
            // The list may be empty when every box is blank.
            return list;
        }

        /// <summary>
        /// Y is released only on an explicit dispose and only if it was created, then the base Form
        /// releases its own components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Y != null)
            {
                this.Y.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
