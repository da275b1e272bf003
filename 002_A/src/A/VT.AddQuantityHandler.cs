using System;
using System.Windows.Forms;

namespace A
{
    public sealed partial class VT : Form
    {
        /// <summary>
        /// Adds the chosen measure as a quantity of the chosen input type; a user-data quantity
        /// takes the typed name. An empty or repeated name adds nothing.
        /// </summary>
        private void VE(object sender, EventArgs e)
        {
            string element = measureComboBox.Text;
            string name = userDataRadioButton.Checked ? userDataNameTextBox.Text : element;
            if (string.IsNullOrEmpty(name) || QuantityExists(name))
                return;
            Variable variable = new Variable();
            variable.VariableNumber = QuantityCount() + 1;
            variable.Name = name;
            variable.ValueType = SelectedInputType();
            variable.Element = element;
            AddVariable(variable);
            MarkChanged();
        }
    }
}
