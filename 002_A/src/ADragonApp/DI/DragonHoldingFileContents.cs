using System.IO;

namespace ADragonApp.DI
{
    /// <summary>
    /// Reads values from the header section of the holding file at HoldingFilePath.
    /// </summary>
    public static class DragonHoldingFileContents
    {
        public static string HoldingFilePath { get; set; }

        public static string get_HoldingDataFilePath()
        {
            return GetHeaderValue(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH);
        }

        public static string get_HoldingSampleName()
        {
            return GetHeaderValue(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME);
        }

        /// <summary>
        /// The text after the prefix on the first header line that starts with it. Empty when the
        /// file, the header section or the line is missing.
        /// </summary>
        private static string GetHeaderValue(string prefix)
        {
            if (string.IsNullOrEmpty(HoldingFilePath) || File.Exists(HoldingFilePath) == false)
                return string.Empty;

            bool inHeader = false;
            foreach (string line in File.ReadAllLines(HoldingFilePath))
            {
                if (line == SharedConstants.TAG_HOLDING_FILE_START)
                {
                    inHeader = true;
                    continue;
                }

                if (inHeader == false)
                    continue;

                if (line == SharedConstants.TAG_HOLDING_FILE_END)
                    break;

                if (line.StartsWith(prefix))
                    return line.Substring(prefix.Length);
            }

            return string.Empty;
        }
    }
}
