using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    // Controls and state the options form uses but does not declare, and the members its parts
    // call that no part holds.
    public sealed partial class MT : Form
    {
        private IContainer S;
        private CheckBox XE, VE, TE;
        private TextBox JE, MZ, EE, OZ, FE;
        private Button BZ;
        private Label JZ;
        private ToolTip SE;
        private TabControl DU => tabControlOptions;

        /// <summary>
        /// T: controls are being loaded (handlers ignore events). The others mark pending changes
        /// of their groups, as R, K, F, H and the rest do.
        /// </summary>
        private bool T, I, B, D, Y, U, L, G, W;

        /// <summary>
        /// Sets the method-default boxes' enabled state for the method file the loader selected in
        /// GL, the same way KW does when the user picks one.
        /// </summary>
        private void LJ()
        {
            if (this.GL.Text.ToUpper() == global::A.WC.E(0x16ef))
                this.BJ(global::A.GC.T(0x10168) != 0);
            else
                this.BJ(global::A.GC.T(0x10170) != 0);
        }

        /// <summary>
        /// Re-validates the boxes JJ counts that have a validator, so the count sees current text.
        /// </summary>
        private void TJ()
        {
            this.CX(this, EventArgs.Empty);
            this.QX(this, EventArgs.Empty);
            this.WX(this, EventArgs.Empty);
        }

        /// <summary>
        /// Re-validates the two boxes MP counts.
        /// </summary>
        private void JP()
        {
            this.RS(this, EventArgs.Empty);
            this.DS(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks an analysis folder box as edited with the Tag value EZZ saves it under, and
        /// clears its error mark until the next save checks it again.
        /// </summary>
        private void ZZZ(TextBox textBox)
        {
            if (this.T)
                return;
            this.LQZ(textBox);
            if (textBox == this.DL) textBox.Tag = global::A.GC.T(68460);
            if (textBox == this.cq) textBox.Tag = global::A.GC.T(68476);
            if (textBox == this.BL) textBox.Tag = global::A.GC.T(68492);
            if (textBox == this.EL) textBox.Tag = global::A.GC.T(68508);
            this.ME.BackColor = global::A.RB.SaveChangesColor;
            this.N = true;
            this.BQZ();
        }

        /// <summary>
        /// Creates the fileset named in the report box, then reloads the list with it selected.
        /// </summary>
        private void BZZ(string filesetName)
        {
            bool created = false;
            this.DZZ(filesetName, ref created);
            if (!created)
                return;
            this.AVZ();
            this.YL.SelectedItem = filesetName;
        }

        /// <summary>
        /// Saves the folders of the selected analysis fileset under the report name.
        /// </summary>
        private void IZZ(string filesetName, string reportName)
        {
            this.EZZ(reportName);
            this.YL.SelectedItem = filesetName;
        }

        /// <summary>
        /// Adds the fileset to the store; created tells whether it was added. A refusal shows the
        /// store's message.
        /// </summary>
        private void DZZ(string filesetName, ref bool created)
        {
            string message = string.Empty;
            global::A.TB.EB entry = new global::A.TB.EB();
            entry.Name = filesetName;
            global::A.CD.GN(global::A.CD.CN(), entry, ref message, ref created);
            if (!created && !string.IsNullOrEmpty(message))
                MessageBox.Show(message, global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// True when VU shows no program number, so the apply step cannot pick an entry.
        /// </summary>
        private bool UBZ() => string.IsNullOrEmpty(this.VU.Text.Trim());

        /// <summary>
        /// Tells the user to choose a program before applying.
        /// </summary>
        private void LBZ() => MessageBox.Show("Choose the program to apply first.", global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

        /// <summary>
        /// Saves the global source sheet group (same flow as ZHZ for the second group): errors
        /// first, then the X flag, then the save steps.
        /// </summary>
        private void ONZ()
        {
            foreach (TextBox box in new[] { VC, UQ, YN, CN, NN, HN, UN, XC, PC, QC, VQ, TQ, RQ, NQ, TC, DC, RC, BC, IC, AC, GC, NC, ZC, RO, BO, XO })
            {
                if (this.WZ.GetError(box).Length > 0)
                {
                    this.FNZ();
                    return;
                }
            }
            if (!this.X)
                return;
            this.HNZ();
            this.UNZ();
            this.NNZ();
            this.CNZ();
            this.GN.BackColor = global::A.RB.DefaultButtonColor;
            this.X = false;
            this.QNZ(Color.White);
            this.BQZ();
        }

        /// <summary>
        /// Column visibilities changed: the main window rebuilds its dashboard tabs.
        /// </summary>
        private void YQZ() => global::A.CD.ND();

        /// <summary>
        /// Result settings changed: the main window redraws its result views.
        /// </summary>
        private void UQZ() => global::A.CD.JT();
    }
}
