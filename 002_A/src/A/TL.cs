using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    public sealed partial class TL : Form
    {
        /// <summary>
        /// Fills the grid with the components in the column order StoreSelectedComponent reads
        /// back: RI (four decimals), name, group.
        /// </summary>
        private void S(List<ComponentInfo> components)
        {
            if (components == null)
                return;
            foreach (ComponentInfo component in components)
            {
                int row = componentsDataGrid.Rows.Add();
                componentsDataGrid.Rows[row].Cells[0].Value = component.AverageRI.ToString("F4");
                componentsDataGrid.Rows[row].Cells[1].Value = component.ComponentName;
                componentsDataGrid.Rows[row].Cells[2].Value = component.Group;
            }
        }
    }
}
