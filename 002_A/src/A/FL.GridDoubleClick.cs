using System.IO;
using System.Windows.Forms;

namespace A
{
    public sealed partial class FL : Form
    {
        /// <summary>
        /// Opens the data file of the double-clicked row as the sample (as the component grid's
        /// double-click does) and closes the dialog.
        /// </summary>
        private void dgvSCR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            object path = dgvSCR.Rows[e.RowIndex].Cells[(int)Column.Path].Value;
            if (path == null || !File.Exists(path.ToString()))
                return;
            CD.TI(path.ToString(), false);
            Close();
        }
    }
}
