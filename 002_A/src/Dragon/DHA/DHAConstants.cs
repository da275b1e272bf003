namespace Dragon.DHA
{
    /// <summary>
    /// Texts and fixed values of the DHA analysis pipeline: log lines, the result-row field
    /// separator and the report-name markers.
    /// </summary>
    public static class DHAConstants
    {
        public const string LogDebugStart = "DHA analysis started.";
        public const string LogDebugEnd = "DHA analysis ended.";
        public const string CorruptedRawFile = "The raw file cannot be read or is corrupted:";
        public const string NoHeaderInfoCollected = "NoHeaderInfoCollected";
        public const string WriteResults = "Writing the results.";
        public const string AddDataPixelImages = "Adding the chromatogram images.";
        public const string RestoreDatabase = "Restoring the component library.";
        public const string CreateExcel = "Creating the result files.";
        public const string WriteExcelReport = "Writing the report.";

        /// <summary>
        /// The report is written beside the raw file, with this part of its name replaced by
        /// ChromatogramAnalyzed.
        /// </summary>
        public const string ChromatogramRaw = "_raw";
        public const string ChromatogramAnalyzed = "_analyzed";

        public const string InformationHeader = "Analysis information";
        public const string CarbonPrefix = "C";
        public const int CarbonNumberOffset = 1;

        /// <summary>
        /// Fields of one component result row (ComponentResult) are separated by tabs.
        /// </summary>
        public const string FieldSeparator = "\t";
        public const string UnknownCategory = "Unknown";

        /// <summary>
        /// The user setting that IsSettingEnabled reads.
        /// </summary>
        public const int SettingIndex = 0;

        /// <summary>
        /// A value that is not known is NaN, which IsMissingValue recognises.
        /// </summary>
        public const double DefaultValue = double.NaN;
    }
}
