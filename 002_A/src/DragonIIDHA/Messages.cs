/*
 * Compile-time constant strings, several of them fragments with a leading or trailing space so
 * they can be joined to a name into one caption or prompt.
 */
namespace DragonIIDHA
{
    /// <summary>
    /// Texts of the history, notes and user-program forms.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// The prompt asks for confirmation because saving an empty note replaces the earlier one.
        /// </summary>
        public const string NotesMessageQuestion = "The note is empty. Save it and clear the earlier note?";
        public const string LibraryEditNotesMessageSaved = "The library notes have been saved.";
        public const string ButtonClose = "Close";
        public const string FormHistoryTitle = "History";
        public const string GridTitleComponentType = "Type";
        public const string GridTitleVariable = "Variable";
        public const string GridTitleValue = "Value";
        public const string GridTitleAcentricFactorRen2000 = "Acentric factor (Ren 2000)";
        public const string GridAcentricFactorVasquezBeggs = "Acentric factor (Vasquez-Beggs)";
        public const string GridTitleCriticalTemperature = "Critical temperature (K)";
        public const string GridTitleCriticalPressure = "Critical pressure (psi)";
        public const string GridTitleDiameter = "Diameter";
        public const string HistoryViewXlabelParaffins = "Paraffin C";
        /// <summary>
        /// The leading space lets this suffix follow a name, as the other history suffixes below
        /// do.
        /// </summary>
        public const string HistoryViewYlabelParaffins = " history";
        /// <summary>
        /// The trailing space keeps this prefix apart from the name after it, as in HeaderOthers.
        /// </summary>
        public const string HeaderH2S = "H2S ";
        public const string HistoryViewHeaderH2SFugitivity = " fugacity history";
        public const string HeaderOthers = "Component ";
        public const string HistoryViewOtherComponentstHistory = " history";
        public const string HistoryViewOilTestMolecularWeight = " oil test molecular weight history";
        public const string HistoryViewOilTestGramsMole = " oil test grams per mole history";
        public const string HistoryViewSGSFConcentrationHistory = " SGS concentration history";
        public const string HistoryViewSGSMethodHistory = " SGS method history";
        public const string HistoryViewSGSOilMixedHistory = " SGS oil mixed weight history";
        public const string GridClipBoardMessage = "The grid has been copied to the clipboard.";
        /// <summary>
        /// Message1 and Message2 go on either side of the program name, so the name P gives "Delete
        /// user program P?".
        /// </summary>
        public const string DeleteMainInfoMessage1 = "Delete user program ";
        public const string DeleteMainInfoMessage2 = "?";
        /// <summary>
        /// {0} is a composite format placeholder, filled by string.Format with one argument.
        /// </summary>
        public const string ClearSection = "Clear user program {0}?";
    }
}
