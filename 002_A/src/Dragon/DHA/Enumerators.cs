namespace Dragon.DHA
{
    /// <summary>
    /// The choices the DHA analysis pipeline passes between its steps.
    /// </summary>
    public sealed class Enumerators
    {
        public enum OutputFileEnum
        {
            ComponentResults,
            GroupResults,
            SummaryReport,
            DetailedReport
        }

        public enum CategoryEnum
        {
            ComponentVariety
        }

        public enum GraphTypeEnum
        {
            ChromatogramGraph
        }

        public enum PlotModeEnum
        {
            Normal
        }

        public enum SearchLibraryEnum
        {
            byFormula,
            byVibrationalSpectra
        }

        /// <summary>
        /// None is the state before any raw file has been loaded.
        /// </summary>
        public enum UIStateEnum
        {
            None,
            DataLoaded
        }
    }
}
