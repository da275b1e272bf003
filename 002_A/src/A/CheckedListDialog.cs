using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The fixed dialog DT_SelectPeaksToUnassign and OE share: a list with a check box each, OK
    /// and Cancel. OK hands the checked entries back through TakeChecked; Cancel or closing the
    /// window takes nothing.
    /// </summary>
    public abstract class CheckedListDialog : Form
    {
        protected readonly CheckedListBox CheckedList = new CheckedListBox();

        protected CheckedListDialog()
        {
            Button okButton = new Button();
            Button cancelButton = new Button();

            this.CheckedList.CheckOnClick = true;
            this.CheckedList.SetBounds(12, 12, 300, 260);

            okButton.Text = "OK";
            okButton.SetBounds(156, 284, 75, 23);
            okButton.Click += new EventHandler(this.OnOkClick);

            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.SetBounds(237, 284, 75, 23);

            this.Text = RB.MessageBoxTitle;
            this.ClientSize = new System.Drawing.Size(324, 319);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            this.Controls.Add(this.CheckedList);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
        }

        protected abstract void TakeChecked();

        private void OnOkClick(object sender, EventArgs e)
        {
            this.TakeChecked();
            this.DialogResult = DialogResult.OK;
        }
    }
}
