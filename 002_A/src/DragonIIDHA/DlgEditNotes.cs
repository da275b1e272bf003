/*
 * Edits a library's notes in a dialog. On load, the form registers with LibraryData, fills the
 * text box from the stored notes, enables editing only when a library exists, then draws itself.
 * Typing colours the save button as unsaved; saving trims the text, writes it through LibraryData
 * and restores the clean colour. _loading keeps the unsaved colour off while the stored note is
 * being loaded.
 */
using System;
using System.Windows.Forms;
using DragonII;

namespace DragonIIDHA
{
    public sealed partial class DlgEditNotes : Form
    {
        // Form is loading its data
        private bool _loading;
        public DlgEditNotes()
        {
            InitializeComponents();
        }
        private void DlgEditNotesLoad(object sender, EventArgs e)
        {
            // Set before LoadNote so the TextChanged raised by filling the box does not colour the
            // save button as unsaved.
            _loading = true;
            LibraryData.FormReference(this);
            LoadNote();
            EnableControls();
            FormDrawer.DrawForm(this);
            _loading = false;
        }
        private void BtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Whitespace-only text trims to empty, so it asks for confirmation and is then saved
            // as an empty string.
            var tempValue = txrbMessage.Text.Trim();
            if (string.IsNullOrEmpty(tempValue))
            {
                var tempQuestion = Messages.NotesMessageQuestion;
                // For an empty note the question is shown; unless the answer is Yes, nothing is
                // saved and the save colour is left unchanged.
                DialogResult result = MessageBox.Show(tempQuestion, global.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes) return;
            }
            LibraryData.SaveNotes(tempValue);
            btnSave.BackColor = global.CleanColor;
            MessageBox.Show(Messages.LibraryEditNotesMessageSaved, global.MessageBoxTitle,MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        void TxrbMessageTextChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            btnSave.BackColor = global.SaveChangesColor;
        }
        private void LoadNote()
        {
            var tempNote = this.GetNote();
            txrbMessage.Text = tempNote;
        }
        private void EnableControls()
        {
            // get library value
            var directoryValue = LibraryData.ExistLibrary();
            txrbMessage.Enabled = directoryValue;
            btnSave.Enabled = directoryValue;
        }
        private string GetNote()
        {
            // Note to load from library
            string tempValue = string.Empty;
            // Without a library the box stays empty and GetNotes is not called.
            if (LibraryData.ExistLibrary() == false) return tempValue;
            tempValue = LibraryData.GetNotes();
            return tempValue;
        }
    }
}
