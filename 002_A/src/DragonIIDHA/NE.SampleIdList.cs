using System.Collections.Generic;
using System.Windows.Forms;
using A;

namespace DragonIIDHA
{
    public sealed partial class NE
    {
        /// <summary>
        /// Lists the ids the loaded sample has, the groups of its peaks named "ID" that carry a
        /// number, once each and in peak order.
        /// </summary>
        private void IZ(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            List<Peak> peaks = new NU().get_F();
            if (peaks == null) return;
            foreach (Peak peak in peaks)
            {
                if (peak.Name == null || peak.Name.ToUpper() != "ID") continue;
                if (ComponentInfo.UZ(peak.Group) < 0) continue;
                if (!comboBox.Items.Contains(peak.Group)) comboBox.Items.Add(peak.Group);
            }
        }
    }
}
