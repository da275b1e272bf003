using System.Collections.Generic;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XE : Form
    {
        /// <summary>
        /// Lists every output field.
        /// </summary>
        private void A()
        {
            sourceListBox.Items.Clear();
            foreach (string field in global::A.XL.A())
                sourceListBox.Items.Add(field);
        }

        /// <summary>
        /// Lists the fields stored as chosen for this report type (the state XL.C writes for the
        /// chosen fields).
        /// </summary>
        private void S()
        {
            selectedListBox.Items.Clear();
            List<string> fields = global::A.XL.S(_settings, (byte)global::A.GC.T(95464));
            if (fields == null)
                return;
            foreach (string field in fields)
                selectedListBox.Items.Add(field);
        }
    }
}
