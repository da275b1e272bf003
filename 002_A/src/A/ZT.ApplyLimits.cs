using System;
using System.Windows.Forms;

namespace A
{
	public sealed partial class ZT : Form
	{
		/// <summary>
		/// Accepted edits are applied as the upper and lower limits and written to the sample's
		/// companion file; limits that fail the check keep the form open.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			if (changed)
			{
				if (!NormalUpperLowerLimit())
				{
					MessageBox.Show("The limits are not valid.", RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				CD.SetPrimaryValue(UpperValue());
				CD.SetSecondaryValue(LowerValue());
				SaveLimits();
			}
			Close();
		}
	}
}
