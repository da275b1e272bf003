namespace A
{
    using System.Diagnostics;
    using System.Drawing;

    /// <summary>
    /// This class defines GUI related colors.
    /// </summary>
    public static partial class RB
    {
        /// <summary>
        /// This is the tool tip color for n-paraffins which have
        /// been found, but haven't been identified.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color unIdentifiedNormalParaffinColor =
            Color.Gray;

        /// <summary>
        /// This is the color used to determine whether or not an
        /// identified normal paraffin is from a standard or sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color identifiedNormalParaffinReferenceColor =
            Color.LightPink;

        /// <summary>
        /// This is the color used to determine whether or not an
        /// identified normal paraffin is from a standard or sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color identifiedNormalParaffinSampleColor =
            Color.LightGreen;

        /// <summary>
        /// This is the color used when highlighting the active
        /// line in the peak resolution grid.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color defaultGridHighlightColor =
            Color.LightBlue;

        /// <summary>
        /// This is the color used to indicate that changes made
        /// to a test's results can be applied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color applyChangesColor =
            Color.Turquoise;

        /// <summary>
        /// This is the color used to indicate that changes made
        /// to a test's need to be saved.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color saveChangesColor =
            Color.Turquoise;

        /// <summary>
        /// This is the color used for all buttons when there
        /// are not any changes needing to be saved or applied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color defaultButtonColor =
            SystemColors.Control;

        /// <summary>
        /// This is the color used to indicate that a viewer
        /// contains unsaved changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color dirtyColor =
            Color.Turquoise;

        /// <summary>
        /// This is the color used to indicate that a
        /// viewer should not be new or modified.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color cleanColor =
            Color.LightGray;

        /// <summary>
        /// This is the color used to indicate that a number entered into a
        /// textbox control is within the allowed range
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color goodTextBoxBackColor =
            Color.LightGreen;

        /// <summary>
        /// This is the color used to indicate that a number entered into a
        /// textbox control is outside of the allowed range
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color badTextBoxBackColor =
            Color.Red;

        /// <summary>
        /// This is the title for all message box prompts
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string messageBoxTitle = "Dragon";

        /// <summary>
        /// These ten fields are public and writable and start empty, so any caller can change them
        /// at run time and every other reader sees the change at once.
        /// </summary>
        public static string DisplayText1 = "";

        public static string DisplayText2 = "";

        public static string DisplayText3 = "";

        public static string DisplayText4 = "";

        public static string DisplayText5 = "";

        public static string DisplayText6 = "";

        public static string DisplayText7 = "";

        public static string DisplayText8 = "";

        public static string DisplayText9 = "";

        public static string DisplayText10 = "";

        /// <summary>
        /// Gets or sets the tool tip color for n-paraffins which
        /// have been found in the sample, but haven't been identified.
        /// </summary>
        /// <value>
        /// The gray background color.
        /// </value>
        public static Color UnIdentifiedNormalParaffinColor
        {
            // Each property here only reads or writes its static backing field. A value set once
            // lasts for the rest of the process and is seen by every form that reads it
            // afterwards.
            get { return unIdentifiedNormalParaffinColor; }
            set { unIdentifiedNormalParaffinColor = value; }
        }

        /// <summary>
        /// Gets or sets the color used for identified normal paraffin
        /// that came from a standard run.
        /// </summary>
        /// <value>
        /// The color light pink.
        /// </value>
        public static Color IdentifiedNormalParaffinReferenceColor
        {
            // The reference colour and the sample colour must stay distinct. The pair is how the
            // user tells a standard run from a sample run.
            get { return identifiedNormalParaffinReferenceColor; }
            set { identifiedNormalParaffinReferenceColor = value; }
        }

        /// <summary>
        /// Gets or sets the color used for identified normal paraffin
        /// that came from a sample run.
        /// </summary>
        /// <value>
        /// The color light green.
        /// </value>
        public static Color IdentifiedNormalParaffinSampleColor
        {
            // This starts as the same light green as GoodTextBoxBackColor. If either is changed,
            // the other does not follow.
            get { return identifiedNormalParaffinSampleColor; }
            set { identifiedNormalParaffinSampleColor = value; }
        }

        /// <summary>
        /// Gets or sets the color of the default grid highlight.
        /// </summary>
        /// <value>
        /// The color of the default grid highlight.
        /// </value>
        public static Color DefaultGridHighlightColor
        {
            // The setter takes any Color with no checks, so a transparent or empty colour will
            // simply be used as it is.
            get { return defaultGridHighlightColor; }
            set { defaultGridHighlightColor = value; }
        }

        /// <summary>
        /// Gets or sets the default apply changes color.
        /// </summary>
        /// <value>
        /// The default apply changes color.
        /// </value>
        public static Color ApplyChangesColor
        {
            // Apply, save and dirty all start as the same turquoise. Changing one of them leaves
            // the other two as they were.
            get { return applyChangesColor; }
            set { applyChangesColor = value; }
        }

        /// <summary>
        /// Gets or sets the default save changes color.
        /// </summary>
        /// <value>
        /// The default save changes color.
        /// </value>
        public static Color SaveChangesColor
        {
            // This defaults to the same value as ApplyChangesColor. Buttons that use both cannot
            // be told apart until one of the two is changed.
            get { return saveChangesColor; }
            set { saveChangesColor = value; }
        }

        /// <summary>
        /// Gets or sets the default button color.
        /// </summary>
        /// <value>
        /// The default button color.
        /// </value>
        public static Color DefaultButtonColor
        {
            // The default is SystemColors.Control, so idle buttons follow the Windows theme rather
            // than a fixed colour.
            get { return defaultButtonColor; }
            set { defaultButtonColor = value; }
        }

        /// <summary>
        /// Gets or sets the color used to indicate that an object is dirty.
        /// </summary>
        /// <value>
        /// The dirty color.
        /// </value>
        public static Color DirtyColor
        {
            // Views that mark unsaved state read this colour. Its pair is CleanColor.
            get { return dirtyColor; }
            set { dirtyColor = value; }
        }

        /// <summary>
        /// Gets or sets the color used to indicate that an object is clean.
        /// </summary>
        /// <value>
        /// The clean color.
        /// </value>
        public static Color CleanColor
        {
            // This should differ from DirtyColor, or clean and dirty views will look the same.
            get { return cleanColor; }
            set { cleanColor = value; }
        }

        /// <summary>
        /// Gets or sets the color used to indicate that a number entered into a
        ///  textbox control is within the allowed range
        /// </summary>
        /// <value>
        /// The good text box back color.
        /// </value>
        public static Color GoodTextBoxBackColor
        {
            // The textbox colours are independent values and nothing enforces a contrast between
            // good and bad.
            get { return goodTextBoxBackColor; }
            set { goodTextBoxBackColor = value; }
        }

        /// <summary>
        /// Gets or sets the color used to indicate that a number entered into a
        ///  textbox control is outside of the allowed range
        /// </summary>
        /// <value>
        /// The bad text box back color.
        /// </value>
        public static Color BadTextBoxBackColor
        {
            // This is used when a number falls outside the allowed range, and should stand out
            // against GoodTextBoxBackColor.
            get { return badTextBoxBackColor; }
            set { badTextBoxBackColor = value; }
        }

        /// <summary>
        /// KB.ErrorPeaksIdentified and KB.DisplayMessageBox use this title for their dialogs,
        /// whatever title the caller passed.
        /// </summary>
        public static string MessageBoxTitle
        {
            get { return messageBoxTitle; }
            set { messageBoxTitle = value; }
        }
    }
}
