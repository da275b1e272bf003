/*
 * Both handlers ignore their sender and arguments and call UpdatePeak17Visibility, so either event
 * recomputes the same state.
 */
using System;
using System.Windows.Forms;

namespace A
{
    public sealed partial class JT : Form
    {
        private void WE(object sender, EventArgs e) => UpdatePeak17Visibility();

        private void XE(object sender, EventArgs e) => UpdatePeak17Visibility();
    }
}
