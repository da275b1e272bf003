using System.Windows.Forms;

namespace DragonIIDHA
{
    public sealed partial class History
    {
        /// <summary>
        /// A double click on a cell copies the whole grid, with its headers, to the clipboard.
        /// </summary>
        private void DgvHistoryCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CopyGridToClipboard();
        }
    }
}
