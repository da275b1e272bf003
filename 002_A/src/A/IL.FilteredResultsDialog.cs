using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The dialog CD.ShowFilteredComponentResults opens: the component results of one group type
    /// and carbon number, in the concentration units chosen, listed in a grid.
    /// </summary>
    public sealed partial class IL
    {
        private readonly DataGridView grid = new DataGridView();

        public IL()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            Controls.Add(grid);
            Load += (sender, e) => grid.DataSource = FilteredResults;
        }

        public VD.EI ComponentTypeSelected { get; set; }

        public int CarbonNumber { get; set; }

        public VD.LI ConcentrationUnits { get; set; }

        public List<BasicComponentResult> FilteredResults { get; set; }
    }
}
