using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Lists the formulas in ApplicationPaths.FormulaFolder (files named by formula name plus
    /// HF.FormulaFileExtension) with a check box each. OK hands the checked names back in
    /// FormulaNamesSelected; Cancel or closing the window leaves it null.
    /// </summary>
    public sealed class OE : CheckedListDialog
    {
        private List<string> formulaNamesSelected;

        public OE()
        {
            this.CheckedList.Sorted = true;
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
            string folder = ApplicationPaths.FormulaFolder;
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return;
            string extension = HF.FormulaFileExtension;
            foreach (string file in Directory.GetFiles(folder, "*" + extension))
            {
                string name = Path.GetFileName(file);
                // The search pattern also matches longer extensions that start the same way.
                if (!name.EndsWith(extension, StringComparison.OrdinalIgnoreCase)) continue;
                this.CheckedList.Items.Add(name.Substring(0, name.Length - extension.Length));
            }
        }

        protected override void TakeChecked()
        {
            List<string> selected = new List<string>();
            foreach (object item in this.CheckedList.CheckedItems)
            {
                selected.Add((string)item);
            }
            this.formulaNamesSelected = selected;
        }
    }
}
