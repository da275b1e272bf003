/*
 * Lets the user edit a list of entries, each built from a start value, an end value and one of
 * five radio-button options, and then push that list into the project. The list box items are the
 * working copy: load fills them from CD.ED(), add, remove and clear edit them, and apply turns
 * them back into OF objects for QF.H. The hasChanges flag and the apply button's color track
 * whether there are edits that have not been applied. Editing is blocked whenever any of CD.JY,
 * CD.PY or CD.MY returns true, and the message label then shows one fixed text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using A;
using DragonBaseLib;

namespace DragonIIDHA
{
    /// <summary>
    /// Represents the natural ending form.
    /// </summary>
    public sealed partial class NE : Form
    {
        /// <summary>
        /// hasChanges is set to true by add, remove, clear and reset, and it decides whether Apply
        /// pushes the list or only shows a warning.
        /// </summary>
        private bool isLoading, hasChanges;

        private Label titleLabel;
        private Label startLabel;
        private Label endLabel;

        private ComboBox startComboBox;
        private ComboBox endComboBox;

        private Label listLabel;
        /// <summary>
        /// Each item's text is expected to hold a start and an end separated by '=', because
        /// OverlapsExisting splits it that way.
        /// </summary>
        private ListBox endingsListBox;

        private GroupBox optionGroupBox;

        private RadioButton option5RadioButton;
        private RadioButton option4RadioButton;
        private RadioButton option3RadioButton;
        private RadioButton option2RadioButton;
        private RadioButton option1RadioButton;

        private Button addButton;
        private Button removeButton;
        private Button clearButton;

        private Label messageLabel;

        private Button resetButton;
        private Button closeButton;
        private Button applyButton;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="NE"/> class.
        /// </summary>
        public NE() { InitializeComponent(); }

        #region Events

        /// <summary>
        /// The list is filled from the project before the button states and the message are set,
        /// and hasChanges starts false, so Apply only warns until the user makes an edit.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            isLoading = false;
            hasChanges = false;

            CD.YD(this);

            LoadEndings();
            IZ(startComboBox);
            IZ(endComboBox);

            UpdateButtonStates();
            ShowMessage(VD.MB.E);

            isLoading = false;
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            // This fires even when a child control has focus, because InitializeComponent turns on
            // KeyPreview.
            if (e.KeyCode == Keys.Escape) JK.V(this, VD.HB.C);
        }

        private void AddButton_Click(object sender, EventArgs e) { AddEnding(); }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (endingsListBox.Items.Count == 0) return;
            if (endingsListBox.SelectedIndex == -1) return;

            // Removing an item also drops it from SelectedItems, so the loop walks from the last
            // index down to keep the remaining indices valid. The list box allows several items to
            // be selected, so this can remove more than one.
            for (var index = endingsListBox.SelectedItems.Count - 1; index >= 0; index -= 1)
                { endingsListBox.Items.Remove(endingsListBox.SelectedItems[index]); }

            // Clears the selection so that the next removal needs a fresh choice.
            endingsListBox.SelectedIndex = -1;
            hasChanges = true;

            ShowMessage(VD.MB.E);
            MarkChanged(applyButton);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // The list is only cleared after a Yes answer, and a No leaves both the list and
            // hasChanges untouched.
            var result = MessageBox.Show(WC.E(7978), RB.MessageBoxTitle, MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;

            endingsListBox.Items.Clear();
            hasChanges = true;

            ShowMessage(VD.MB.E);
            MarkChanged(applyButton);
        }

        /// <summary>
        /// Reloads the list from the project, which throws away edits that have not been applied,
        /// and gives the apply button its clean color again.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e) { LoadEndings(); IZ(startComboBox); IZ(endComboBox); hasChanges = true; MarkClean(applyButton); ShowMessage(VD.MB.E); }
        private void CloseButton_Click(object sender, EventArgs e) { Close(); }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            // The two checks exclude each other, so a click either warns or applies, never both.
            if (hasChanges == false)
                MessageBox.Show(WC.E(8065), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (hasChanges == true) { ApplyEndings(); MarkClean(applyButton); ShowMessage(VD.MB.E); }
        }

        #endregion

        #region Methods

        private void LoadEndings()
        {
            // Start a new list.

            endingsListBox.Items.Clear();

            // Get the list of Natural Endings from the project.

            var endings = CD.ED();
            // A null or empty result leaves the list empty, because it was cleared above.
            if (endings == null) return;
            if (endings.Count == 0) return;

            foreach (var ending in endings)
                { endingsListBox.Items.Add(ending); }
        }

        private void UpdateButtonStates()
        {
            // Enable the editing buttons only when the project allows it.

            var enabled = true;
            // If any one of the three checks returns true, all four editing buttons are disabled,
            // while reset and close stay enabled.
            if (CD.JY() == true) enabled = false;
            if (CD.PY() == true) enabled = false;
            if (CD.MY() == true) enabled = false;

            addButton.Enabled = enabled;
            removeButton.Enabled = enabled;
            clearButton.Enabled = enabled;
            applyButton.Enabled = enabled;
        }

        private void ShowMessage(VD.MB messageType)
        {
            // Display a form message to the user.

            var message = GetMessage(messageType);

            // Message types other than these three leave the label unchanged.
            switch (messageType)
            {
                case VD.MB.V:
                    { messageLabel.Text = message; messageLabel.BackColor = RB.ApplyChangesColor; break; }
                case VD.MB.Z:
                    { messageLabel.Text = message; messageLabel.BackColor = RB.ApplyChangesColor; break; }
                case VD.MB.E:
                    { messageLabel.Text = message; messageLabel.BackColor = this.BackColor; break; }
            }
        }

        private void AddEnding()
        {
            // Create a Natural Ending candidate and append it to the list.

            var option = GetSelectedOption();
            // When no radio button is checked, GetSelectedOption returns an empty string, so this
            // check also catches the case where nothing is selected.
            if (String.IsNullOrEmpty(option))
            {
                var message = WC.E(8123);
                KB.B(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, true);
                return;
            }

            // Verify a valid range.

            var startText = startComboBox.Text;
            var endText = endComboBox.Text;

            var start = ComponentInfo.UZ(startText);
            var end = ComponentInfo.UZ(endText);
            // Both empty ranges and reversed ranges are rejected. For example, values of 20 and 20
            // fail here, and so do 30 and 10.
            if (start >= end)
            {
                var message = WC.E(8176);
                KB.B(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, true);
                return;
            }

            // Convert the selected option.

            var optionValue = QF.R(option);
            if (String.IsNullOrEmpty(optionValue))
            {
                var message = WC.E(8368);
                KB.B(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, true);
                return;
            }

            // Check that the new range does not overlap an existing one.

            var ending = QF.I(start, end, optionValue);
            if (OverlapsExisting(startText, endText) == true)
            {
                var message = WC.E(8445);
                KB.B(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, true);
                return;
            }

            // Set text in this form.

            endingsListBox.Items.Add(ending);
            ShowMessage(VD.MB.E);
            MarkChanged(applyButton);

            hasChanges = true;
        }

        private void ApplyEndings()
        {
            // Check to see if this form may be applied to the project.

            if (HasInvalidEndings() == true)
            {
                // Applying is refused while any item fails the same QF.D test that BuildEndings
                // uses to skip items.
                var message = WC.E(8587);
                KB.B(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, true);
                return;
            }

            // This call runs before the list is built, so with an empty list QF.F still runs while
            // QF.H does not.
            QF.F(VD.TI.S);

            // Pull all of the Natural Ending candidates we have, checking for null references, then apply them.

            var endings = BuildEndings();
            if (endings == null) return;
            if (endings.Count == 0) return;

            QF.H(endings, VD.TI.S);
            hasChanges = true;

            // Inform the user we're done.

            KB.B(WC.E(8704), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, true);
        }

        /// <summary>
        /// Only the button's color changes here; callers set hasChanges themselves.
        /// </summary>
        private void MarkChanged(Button button) { button.BackColor = RB.ApplyChangesColor; }
        private void MarkClean(Button button) { button.BackColor = RB.CleanColor; }

        /// <summary>
        /// The radio buttons share one group box, so at most one of them is checked, and the checks
        /// run in the fixed order option 1 to option 5.
        /// </summary>
        private string GetSelectedOption()
        {
            // Return the chosen option from the option buttons.

            if (option1RadioButton.Checked == true) return VD.VI.O.ToString();
            else if (option2RadioButton.Checked) return VD.VI.Y.ToString();
            else if (option3RadioButton.Checked) return VD.VI.Q.ToString();
            else if (option4RadioButton.Checked) return VD.VI.K.ToString();
            else if (option5RadioButton.Checked) return VD.VI.S.ToString();
            else return String.Empty;
        }

        private string GetMessage(VD.MB messageType)
        {
            // Return any message to be displayed to the user.

            var message = String.Empty;

            // These are the same three checks that disable the buttons, so the fixed text shown
            // here matches the disabled state whatever the message type is.
            if (CD.MY() == true || CD.PY() == true || CD.JY() == true)
                return WC.E(8713);

            switch (messageType)
            {
                case VD.MB.V: { message = WC.E(8867); break; }
                case VD.MB.Z: { message = WC.E(8867); break; }
                case VD.MB.E: { message = WC.E(9075); break; }
            }
            return message;
        }

        /// <summary>
        /// Returns null for an empty list and otherwise returns a list that can still be empty when
        /// every item is skipped, so callers check for both cases.
        /// </summary>
        private List<OF> BuildEndings()
        {
            // Iterate over the list, creating Natural Ending candidates.

            if (endingsListBox.Items.Count == 0) return null;

            // Create the Natural Ending candidate collection.

            var endings = new List<OF>();

            for (var index = 0; index < endingsListBox.Items.Count; index += 1)
            {
                var text = endingsListBox.Items[index].ToString();
                // Items that pass QF.D, and items for which QF.Y returns null, are left out
                // without any warning.
                if (QF.D(text) == true) continue;

                OF ending = null;
                ending = QF.Y(text);
                if (ending == null) continue;

                endings.Add(ending);
            }

            return endings;
        }

        /// <summary>
        /// If either text is empty, or the list has no items, this returns false without comparing
        /// anything.
        /// </summary>
        private bool OverlapsExisting(string startText, string endText)
        {
            // Check to see if a Natural Ending candidate falls into another Natural Ending candidate range.

            var overlaps = false;
            if (String.IsNullOrEmpty(startText)) return overlaps;
            if (String.IsNullOrEmpty(endText)) return overlaps;
            if (endingsListBox.Items.Count == 0) return overlaps;

            var start = ComponentInfo.UZ(startText);
            var end = ComponentInfo.UZ(endText);

            foreach (var item in endingsListBox.Items)
            {
                var text = item.ToString();
                // The text before the first '=' is taken as the existing start, and the text after
                // it as the existing end.
                var parts = text.Split(new char[1] { '=' });

                var existingStartText = parts[0];
                var existingEndText = parts[1];

                var existingStart = ComponentInfo.UZ(existingStartText);
                var existingEnd = ComponentInfo.UZ(existingEndText);

                // Ranges that only touch are not counted as overlapping. Against an existing 10 to
                // 20, a new 20 to 30 passes; 15 to 25 fails because its start falls inside; 5 to
                // 30 fails because it contains the existing range; 10 to 12 fails because the
                // starts are equal.
                if (start == existingStart) overlaps = true;
                if (start > existingStart && start < existingEnd) overlaps = true;

                if (end == existingEnd) overlaps = true;
                if (end > existingStart && end < existingEnd) overlaps = true;

                if (existingStart > start && existingEnd < end) overlaps = true;
            }

            return overlaps;
        }

        /// <summary>
        /// Stops at the first item that passes QF.D and returns true; an empty list counts as
        /// valid.
        /// </summary>
        private bool HasInvalidEndings()
        {
            // Detect any invalid Natural Endings.

            if (endingsListBox.Items.Count == 0) return false;

            for (var index = 0; index < endingsListBox.Items.Count; index += 1)
            {
                var text = endingsListBox.Items[index].ToString();

                if (QF.D(text) == true) return true;
            }

            return false;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This frees the designer container only when disposing is true, and then the base
            // form is always disposed.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed at the end. The
        /// MultiExtended selection mode on the list box is what RemoveButton_Click relies on, and
        /// KeyPreview routes Escape to OnFormKeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            // Initialize the components.

            titleLabel = new Label();
            startLabel = new Label();
            endLabel = new Label();
            startComboBox = new ComboBox();
            endComboBox = new ComboBox();
            listLabel = new Label();
            endingsListBox = new ListBox();
            optionGroupBox = new GroupBox();
            option5RadioButton = new RadioButton();
            option4RadioButton = new RadioButton();
            option3RadioButton = new RadioButton();
            option2RadioButton = new RadioButton();
            option1RadioButton = new RadioButton();
            addButton = new Button();
            removeButton = new Button();
            clearButton = new Button();
            messageLabel = new Label();
            resetButton = new Button();
            closeButton = new Button();
            applyButton = new Button();
            optionGroupBox.SuspendLayout();
            SuspendLayout();

            // titleLabel

            titleLabel.Location = new System.Drawing.Point(130, 25);
            titleLabel.Name = WC.E(9140);
            titleLabel.Size = new System.Drawing.Size(210, 17);
            titleLabel.TabIndex = 11;
            titleLabel.Text = WC.E(9153);
            titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // startLabel

            startLabel.AutoSize = true;
            startLabel.Location = new System.Drawing.Point(46, 110);
            startLabel.Name = WC.E(9297);
            startLabel.Size = new System.Drawing.Size(44, 13);
            startLabel.TabIndex = 12;
            startLabel.Text = WC.E(9310);

            // endLabel

            endLabel.AutoSize = true;
            endLabel.Location = new System.Drawing.Point(303, 110);
            endLabel.Name = WC.E(9333);
            endLabel.Size = new System.Drawing.Size(41, 13);
            endLabel.TabIndex = 13;
            endLabel.Text = WC.E(9346);

            // startComboBox

            startComboBox.FormattingEnabled = true;
            startComboBox.Location = new System.Drawing.Point(110, 106);
            startComboBox.Name = WC.E(9365);
            startComboBox.Size = new System.Drawing.Size(121, 21);
            startComboBox.TabIndex = 14;

            // endComboBox

            endComboBox.FormattingEnabled = true;
            endComboBox.Location = new System.Drawing.Point(354, 106);
            endComboBox.Name = WC.E(9392);
            endComboBox.Size = new System.Drawing.Size(121, 21);
            endComboBox.TabIndex = 15;

            // listLabel

            listLabel.AutoSize = true;
            listLabel.Location = new System.Drawing.Point(9, 140);
            listLabel.Name = WC.E(9415);
            listLabel.Size = new System.Drawing.Size(490, 13);
            listLabel.TabIndex = 16;
            listLabel.Text = WC.E(9428);

            // endingsListBox

            endingsListBox.FormattingEnabled = true;
            endingsListBox.Location = new System.Drawing.Point(9, 160);
            endingsListBox.Name = WC.E(9457);
            endingsListBox.SelectionMode = SelectionMode.MultiExtended;
            endingsListBox.Size = new System.Drawing.Size(466, 225);
            endingsListBox.TabIndex = 17;

            // optionGroupBox

            optionGroupBox.Controls.Add(option5RadioButton);
            optionGroupBox.Controls.Add(option4RadioButton);
            optionGroupBox.Controls.Add(option3RadioButton);
            optionGroupBox.Controls.Add(option2RadioButton);
            optionGroupBox.Controls.Add(option1RadioButton);
            optionGroupBox.Location = new System.Drawing.Point(169, 32);
            optionGroupBox.Name = WC.E(9476);
            optionGroupBox.Size = new System.Drawing.Size(306, 61);
            optionGroupBox.TabIndex = 18;
            optionGroupBox.TabStop = false;
            optionGroupBox.Text = WC.E(9495);

            // option5RadioButton

            option5RadioButton.AutoSize = true;
            option5RadioButton.Location = new System.Drawing.Point(231, 31);
            option5RadioButton.Name = WC.E(9530);
            option5RadioButton.Size = new System.Drawing.Size(70, 17);
            option5RadioButton.TabIndex = 4;
            option5RadioButton.TabStop = true;
            option5RadioButton.Text = WC.E(9555);
            option5RadioButton.UseVisualStyleBackColor = true;

            // option4RadioButton

            option4RadioButton.AutoSize = true;
            option4RadioButton.Location = new System.Drawing.Point(231, 11);
            option4RadioButton.Name = WC.E(9574);
            option4RadioButton.Size = new System.Drawing.Size(63, 17);
            option4RadioButton.TabIndex = 3;
            option4RadioButton.TabStop = true;
            option4RadioButton.Text = WC.E(9593);
            option4RadioButton.UseVisualStyleBackColor = true;

            // option3RadioButton

            option3RadioButton.AutoSize = true;
            option3RadioButton.Location = new System.Drawing.Point(110, 31);
            option3RadioButton.Name = WC.E(9606);
            option3RadioButton.Size = new System.Drawing.Size(100, 17);
            option3RadioButton.TabIndex = 2;
            option3RadioButton.TabStop = true;
            option3RadioButton.Text = WC.E(9631);
            option3RadioButton.UseVisualStyleBackColor = true;

            // option2RadioButton

            option2RadioButton.AutoSize = true;
            option2RadioButton.Location = new System.Drawing.Point(110, 11);
            option2RadioButton.Name = WC.E(9650);
            option2RadioButton.Size = new System.Drawing.Size(72, 17);
            option2RadioButton.TabIndex = 1;
            option2RadioButton.TabStop = true;
            option2RadioButton.Text = WC.E(9673);
            option2RadioButton.UseVisualStyleBackColor = true;

            // option1RadioButton

            option1RadioButton.AutoSize = true;
            option1RadioButton.Location = new System.Drawing.Point(6, 11);
            option1RadioButton.Name = WC.E(9690);
            option1RadioButton.Size = new System.Drawing.Size(97, 17);
            option1RadioButton.TabIndex = 0;
            option1RadioButton.TabStop = true;
            option1RadioButton.Text = WC.E(9719);
            option1RadioButton.UseVisualStyleBackColor = true;

            // addButton

            addButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            addButton.BackColor = System.Drawing.Color.LightYellow;
            addButton.Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            addButton.Location = new System.Drawing.Point(358, 391);
            addButton.Name = WC.E(9761);
            addButton.Size = new System.Drawing.Size(117, 23);
            addButton.TabIndex = 20;
            addButton.Text = WC.E(9784);
            addButton.TextImageRelation = TextImageRelation.ImageAboveText;
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += AddButton_Click;

            // removeButton

            removeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            removeButton.BackColor = System.Drawing.Color.LightYellow;
            removeButton.Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            removeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            removeButton.Location = new System.Drawing.Point(239, 391);
            removeButton.Name = WC.E(9803);
            removeButton.Size = new System.Drawing.Size(117, 23);
            removeButton.TabIndex = 21;
            removeButton.Text = WC.E(9832);
            removeButton.TextImageRelation = TextImageRelation.ImageAboveText;
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += RemoveButton_Click;

            // clearButton

            clearButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            clearButton.BackColor = System.Drawing.Color.LightYellow;
            clearButton.Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            clearButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            clearButton.Location = new System.Drawing.Point(120, 391);
            clearButton.Name = WC.E(9857);
            clearButton.Size = new System.Drawing.Size(117, 23);
            clearButton.TabIndex = 22;
            clearButton.Text = WC.E(9894);
            clearButton.TextImageRelation = TextImageRelation.ImageAboveText;
            clearButton.UseVisualStyleBackColor = true;
            clearButton.Click += ClearButton_Click;

            // messageLabel

            messageLabel.BackColor = System.Drawing.Color.LightYellow;
            messageLabel.Location = new System.Drawing.Point(9, 422);
            messageLabel.Name = WC.E(9915);
            messageLabel.Size = new System.Drawing.Size(466, 13);
            messageLabel.TabIndex = 23;
            messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // resetButton

            resetButton.BackColor = System.Drawing.Color.LightYellow;
            resetButton.Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            resetButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            resetButton.Location = new System.Drawing.Point(144, 451);
            resetButton.Name = WC.E(9938);
            resetButton.Size = new System.Drawing.Size(84, 23);
            resetButton.TabIndex = 24;
            resetButton.Text = WC.E(9957);
            resetButton.TextImageRelation = TextImageRelation.ImageAboveText;
            resetButton.UseVisualStyleBackColor = true;
            resetButton.Click += ResetButton_Click;

            // closeButton

            closeButton.BackColor = System.Drawing.Color.LightYellow;
            closeButton.Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            closeButton.Location = new System.Drawing.Point(234, 451);
            closeButton.Name = WC.E(9972);
            closeButton.Size = new System.Drawing.Size(84, 23);
            closeButton.TabIndex = 25;
            closeButton.Text = WC.E(9989);
            closeButton.TextImageRelation = TextImageRelation.ImageAboveText;
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += CloseButton_Click;

            // applyButton

            applyButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            applyButton.BackColor = System.Drawing.Color.LightYellow;
            applyButton.Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            applyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            applyButton.Location = new System.Drawing.Point(372, 451);
            applyButton.Name = WC.E(10002);
            applyButton.Size = new System.Drawing.Size(102, 23);
            applyButton.TabIndex = 26;
            applyButton.Text = WC.E(10017);
            applyButton.TextImageRelation = TextImageRelation.ImageAboveText;
            applyButton.UseVisualStyleBackColor = true;
            applyButton.Click += ApplyButton_Click;

            // NE

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightYellow;
            ClientSize = new System.Drawing.Size(484, 481);
            Controls.Add(applyButton);
            Controls.Add(resetButton);
            Controls.Add(closeButton);
            Controls.Add(messageLabel);
            Controls.Add(clearButton);
            Controls.Add(removeButton);
            Controls.Add(addButton);
            Controls.Add(optionGroupBox);
            Controls.Add(endingsListBox);
            Controls.Add(listLabel);
            Controls.Add(endComboBox);
            Controls.Add(startComboBox);
            Controls.Add(endLabel);
            Controls.Add(startLabel);
            Controls.Add(titleLabel);
            Font = new System.Drawing.Font(WC.E(9744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            Name = WC.E(10026);
            Text = WC.E(10055);
            Load += OnFormLoad;
            KeyDown += OnFormKeyDown;
            optionGroupBox.ResumeLayout(false);
            optionGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
