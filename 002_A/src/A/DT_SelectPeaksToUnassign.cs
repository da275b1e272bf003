using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// Lists the user-assigned peaks with a check box each. OK hands the checked peaks back in
    /// PeaksToUnassign; Cancel or closing the window leaves it null, so nothing is unassigned.
    /// </summary>
    public sealed class DT_SelectPeaksToUnassign : CheckedListDialog
    {
        private List<Peak> userAssignedPeaks;
        private List<Peak> peaksToUnassign;

        /// <summary>
        /// The peaks offered for unassignment, shown by name and retention time in list order.
        /// </summary>
        public List<Peak> UserAssignedPeaks
        {
            get { return this.userAssignedPeaks; }
            set
            {
                this.userAssignedPeaks = value;
                this.CheckedList.Items.Clear();
                if (value == null) return;
                foreach (Peak peak in value)
                {
                    this.CheckedList.Items.Add(peak.Name + " (" + peak.RetentionTime.ToString() + ")");
                }
            }
        }

        /// <summary>
        /// The checked peaks after OK, in list order; null until OK is pressed.
        /// </summary>
        public List<Peak> PeaksToUnassign
        {
            get { return this.peaksToUnassign; }
        }

        protected override void TakeChecked()
        {
            List<Peak> selected = new List<Peak>();
            foreach (int index in this.CheckedList.CheckedIndices)
            {
                selected.Add(this.userAssignedPeaks[index]);
            }
            this.peaksToUnassign = selected;
        }
    }
}
