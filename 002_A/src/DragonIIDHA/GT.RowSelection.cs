using System;
using System.Windows.Forms;
using A;

namespace DragonIIDHA
{
    public sealed partial class GT
    {
        /// <summary>
        /// Selecting a row offers Delete for an active row and Modify for a deactivated one,
        /// whose Active cell holds the read marker.
        /// </summary>
        private void EditGrid_RowStateChanged(Object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (e.StateChanged != DataGridViewElementStates.Selected) return;
            if (!e.Row.Selected) return;
            object active = e.Row.Cells[(Int32)GridColumnPositions.Active].Value;
            if (active == null) return;
            if (active.ToString().ToUpper() == WC.String_177_Read())
                this.ConfigureSearchFilter(WT.DeletedRowSelected);
            else
                this.ConfigureSearchFilter(WT.ActiveRowSelected);
        }
    }
}
