/*
 * String and char constants for reading and writing the holding file: the tag lines that open and
 * close its sections, the prefixes of its value lines, the field separator of peak lines and its
 * error texts. Each is a const, so the compiler copies its value into every assembly that uses it,
 * and a changed value reaches those assemblies only when they are rebuilt. Files written with an
 * old tag or prefix do not match a new one.
 */
namespace ADragonApp.DI
{
    /// <summary>
    /// Section tags, line prefixes and error texts of the holding file.
    /// </summary>
    public static class SharedConstants
    {
        // A section opens with its tag line and closes with TAG_HOLDING_FILE_END.
        public const string TAG_HOLDING_FILE_START = "[HOLDING FILE]";
        /// <summary>
        /// The master library, library and peak sections share one end tag, so a section is known
        /// only by the tag line that opened it.
        /// </summary>
        public const string TAG_HOLDING_FILE_MASTER_START = "[MASTER LIBRARY]";
        public const string TAG_HOLDING_FILE_LIBRARY_START = "[LIBRARY]";
        public const string TAG_HOLDING_FILE_PEAK_START = "[PEAKS]";
        public const string TAG_HOLDING_FILE_END = "[END]";

        // A value line is its prefix followed by the value.
        public const string TAG_HOLDING_FILE_FILENAME = "FileName=";
        /// <summary>
        /// Each prefix includes its '=', so in "PeakCount=12" the value is "12", the text after the
        /// ten-character prefix.
        /// </summary>
        public const string TAG_HOLDING_FILE_DATAFILEPATH = "DataFilePath=";
        public const string TAG_HOLDING_FILE_SAMPLENAME = "SampleName=";
        public const string TAG_HOLDING_FILE_PEAKCOUNT = "PeakCount=";
        public const string TAG_HOLDING_FILE_LIBRARY_COUNT = "LibraryCount=";

        /// <summary>
        /// Separates the seven fields of a peak line.
        /// </summary>
        public const char SEPERATE_COMMA_CHAR = ',';

        /// <summary>
        /// Error texts that judge the holding file by itself or against its data file, without
        /// naming a sample.
        /// </summary>
        public const string ERROR_FILE_PATH_REQUIRED = "A holding file name is required.";
        public const string ERROR_FILE_PATH_INVALID = "The holding file does not exist.";
        public const string ERROR_FILE_CONTENT_CANNOT_OPEN = "The holding file cannot be read.";
        public const string ERROL_FILE_CONTENT_INVALID = "The holding file is empty.";
        public const string ERROR_FILE_CONTENT_REQUIRED = "The holding file has no master library section.";
        public const string ERROR_DATAFILE_PATH_REQUIRED = "The data file name is missing.";
        public const string ERROR_HOLDING_FILE_DATA_FILE_PATH_MISMATCH = "The holding file belongs to another data file.";
        public const string ERROR_FILE_INVALID_DATAFILE = "The data file does not exist.";
        public const string ERROR_HOLDING_FILE_SAMPLENAME = "The sample name is missing.";
        public const string ERROR_HOLDING_FILE_SAMPLENAME_MISMATCH = "The holding file belongs to another sample.";
        public const string ERROR_HOLDING_FILE_DATAPATH_MISMATCH = "The holding file belongs to a data file in another folder.";
        public const string ERROR_FILE_INVALID_PEAK_COUNT = "The count in the holding file is missing.";
        public const string ERROR_FILE_PEAK_COUNT_MISMATCH = "The count in the holding file does not match.";

        /// <summary>
        /// Sample-side forms of nine of the texts above; this group has no form for a missing,
        /// absent, unreadable or empty holding file.
        /// </summary>
        public const string ERROR_EDIT_FILE_CONTENT_REQUIRED = "The holding file has no header section.";
        public const string ERROR_EDIT_DATAFILE_PATH_REQUIRED = "The data file name of the sample is missing.";
        public const string ERROR_EDIT_HOLDING_FILE_DATA_FILE_PATH_MISMATCH = "The holding file belongs to another data file than the sample.";
        public const string ERROR_EDIT_FILE_INVALID_DATAFILE = "The data file of the sample does not exist.";
        public const string ERROR_EDIT_HOLDING_FILE_DATAPATH_MISMATCH = "The holding file belongs to a data file in another folder than the sample.";
        public const string ERROR_EDIT_HOLDING_FILE_SAMPLENAME = "The sample name of the sample is missing.";
        public const string ERROR_EDIT_HOLDING_FILE_SAMPLENAME_MISMATCH = "The holding file belongs to another sample than the one loaded.";
        public const string ERROR_EDIT_FILE_INVALID_PEAK_COUNT = "The peak count in the holding file is missing.";
        public const string ERROR_EDIT_FILE_PEAK_COUNT_MISMATCH = "The peak count in the holding file does not match the sample.";
    }
}
