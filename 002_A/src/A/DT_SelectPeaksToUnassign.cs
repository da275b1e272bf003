using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Lists the user-assigned peaks with a check box each. OK hands the checked peaks back in
    /// PeaksToUnassign; Cancel or closing the window leaves it null, so nothing is unassigned.
    /// </summary>
    public sealed class DT_SelectPeaksToUnassign : Form
    {
        private CheckedListBox peakList;
        private Button okButton;
        private Button cancelButton;
        private List<UU> userAssignedPeaks;
        private List<UU> peaksToUnassign;

        public DT_SelectPeaksToUnassign()
        {
            this.peakList = new CheckedListBox();
            this.okButton = new Button();
            this.cancelButton = new Button();

            this.peakList.CheckOnClick = true;
            this.peakList.SetBounds(12, 12, 300, 260);

            this.okButton.Text = "OK";
            this.okButton.SetBounds(156, 284, 75, 23);
            this.okButton.Click += new EventHandler(this.OnOkClick);

            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.SetBounds(237, 284, 75, 23);

            this.Text = RB.MessageBoxTitle;
            this.ClientSize = new System.Drawing.Size(324, 319);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.peakList);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
        }

        /// <summary>
        /// The peaks offered for unassignment, shown by name and retention time in list order.
        /// </summary>
        public List<UU> UserAssignedPeaks
        {
            get { return this.userAssignedPeaks; }
            set
            {
                this.userAssignedPeaks = value;
                this.peakList.Items.Clear();
                if (value == null) return;
                foreach (UU peak in value)
                {
                    this.peakList.Items.Add(peak.Name + " (" + peak.RetentionTime.ToString() + ")");
                }
            }
        }

        /// <summary>
        /// The checked peaks after OK, in list order; null until OK is pressed.
        /// </summary>
        public List<UU> PeaksToUnassign
        {
            get { return this.peaksToUnassign; }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            List<UU> selected = new List<UU>();
            foreach (int index in this.peakList.CheckedIndices)
            {
                selected.Add(this.userAssignedPeaks[index]);
            }
            this.peaksToUnassign = selected;
            this.DialogResult = DialogResult.OK;
        }
    }
}
