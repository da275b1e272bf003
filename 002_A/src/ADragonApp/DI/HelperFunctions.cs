using System.IO;

namespace ADragonApp.DI
{
    public static class HelperFunctions
    {
        public static class FileFunctions
        {
            /// <summary>
            /// The folder of the data file.
            /// </summary>
            public static string getDataFilePath(string fileName)
            {
                if (string.IsNullOrEmpty(fileName))
                    return string.Empty;

                return Path.GetDirectoryName(fileName);
            }

            public static bool IsValidFile(string fileName)
            {
                return File.Exists(fileName);
            }
        }

        public static class NumericalFunctions
        {
            /// <summary>
            /// Uses the invariant culture, as the holding file writes its numbers in it.
            /// </summary>
            public static bool isNumeric(string text)
            {
                double value;
                return double.TryParse(text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out value);
            }
        }
    }
}
