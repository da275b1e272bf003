using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The peak form CD.VL opens from the main window: the peaks of the loaded sample, one row
    /// each, with name, group, retention time and retention index.
    /// </summary>
    public sealed class QE : Form
    {
        public QE()
        {
            Text = "Peak Form";
            Width = 640;
            Height = 480;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Group", "Group");
            grid.Columns.Add("RetentionTime", "Retention Time");
            grid.Columns.Add("RI", "RI");
            List<Peak> peaks = new NU().get_F();
            if (peaks != null)
            {
                foreach (Peak peak in peaks)
                    grid.Rows.Add(peak.Name, peak.Group, peak.RetentionTime, peak.RI);
            }
            Controls.Add(grid);
        }
    }
}
