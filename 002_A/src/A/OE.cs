using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Lists the formulas in YF.FormulaFolder (files named by formula name plus
    /// HF.FormulaFileExtension) with a check box each. OK hands the checked names back in
    /// FormulaNamesSelected; Cancel or closing the window leaves it null.
    /// </summary>
    public sealed class OE : Form
    {
        private CheckedListBox formulaList;
        private Button okButton;
        private Button cancelButton;
        private List<string> formulaNamesSelected;

        public OE()
        {
            this.formulaList = new CheckedListBox();
            this.okButton = new Button();
            this.cancelButton = new Button();

            this.formulaList.CheckOnClick = true;
            this.formulaList.Sorted = true;
            this.formulaList.SetBounds(12, 12, 300, 260);

            this.okButton.Text = "OK";
            this.okButton.SetBounds(156, 284, 75, 23);
            this.okButton.Click += new EventHandler(this.OnOkClick);

            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.SetBounds(237, 284, 75, 23);

            this.Text = RB.MessageBoxTitle;
            this.ClientSize = new System.Drawing.Size(324, 319);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.formulaList);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Load += new EventHandler(this.OnFormLoad);
        }

        /// <summary>
        /// The checked formula names after OK; null until OK is pressed.
        /// </summary>
        public List<string> FormulaNamesSelected
        {
            get { return this.formulaNamesSelected; }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            string folder = YF.FormulaFolder;
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return;
            string extension = HF.FormulaFileExtension;
            foreach (string file in Directory.GetFiles(folder, "*" + extension))
            {
                string name = Path.GetFileName(file);
                // The search pattern also matches longer extensions that start the same way.
                if (!name.EndsWith(extension, StringComparison.OrdinalIgnoreCase)) continue;
                this.formulaList.Items.Add(name.Substring(0, name.Length - extension.Length));
            }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            List<string> selected = new List<string>();
            foreach (object item in this.formulaList.CheckedItems)
            {
                selected.Add((string)item);
            }
            this.formulaNamesSelected = selected;
            this.DialogResult = DialogResult.OK;
        }
    }
}
