using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The dialog opened by CD.VL from the main window. Its contents are not in this source, so
    /// creating it throws NotSupportedException.
    /// </summary>
    public sealed class QE : Form
    {
        public QE()
        {
            throw new NotSupportedException("The QE dialog is not in this source.");
        }
    }
}
