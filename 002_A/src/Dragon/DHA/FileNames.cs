using System.IO;
using A;

namespace Dragon.DHA
{
    /// <summary>
    /// Names of the files the analysis writes and restores.
    /// </summary>
    public static class FileNames
    {
        /// <summary>
        /// The output file goes beside the raw file: "name_ComponentResults.txt" for raw file
        /// "name.ext". Empty when no raw file is known.
        /// </summary>
        public static string GetOutputFileName(Enumerators.OutputFileEnum fileType)
        {
            string rawFileName = global::A.P.RawFileName;
            if (string.IsNullOrEmpty(rawFileName))
                return string.Empty;

            string name = Path.GetFileNameWithoutExtension(rawFileName) + "_" + fileType.ToString() + ".txt";
            return Path.Combine(Path.GetDirectoryName(rawFileName), name);
        }

        /// <summary>
        /// The report file set under key ReportFileName of section DHA in the settings file. Empty
        /// when none is set; the report then goes beside the raw file.
        /// </summary>
        public static string GetReportFileName()
        {
            return IniFile.Read(MAIN.INIPath, "DHA", "ReportFileName");
        }

        /// <summary>
        /// The copy the component library is restored from.
        /// </summary>
        public static string GetLibraryBackupFileName()
        {
            return ApplicationPaths.MasterComponentLibraryRestorePath;
        }
    }
}
