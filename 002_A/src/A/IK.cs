using System.Collections.Generic;
using Dragon.Settings;

namespace A
{
    /// <summary>
    /// Short names for the AUTOSAVE settings: the save options and the database entries, each
    /// entry being a section "DBn" of the settings file with its name and four folders. Reads go
    /// through AUTOSAVE; the entry writes use the same file and the same key names it reads.
    /// </summary>
    public static class IK
    {
        public static bool U { get => AUTOSAVE.CreateDayFolders; set => AUTOSAVE.CreateDayFolders = value; }

        public static bool N { get => AUTOSAVE.SaveAllToCDFFolder; set => AUTOSAVE.SaveAllToCDFFolder = value; }

        public static bool C { get => AUTOSAVE.CreateAutomatedSampleReport_DHA; set => AUTOSAVE.CreateAutomatedSampleReport_DHA = value; }

        public static bool Q { get => AUTOSAVE.CreateAutomatedSampleReport_PDF; set => AUTOSAVE.CreateAutomatedSampleReport_PDF = value; }

        public static bool O { get => AUTOSAVE.HoldingFileWithResults; set => AUTOSAVE.HoldingFileWithResults = value; }

        /// <summary>
        /// The file name format choice.
        /// </summary>
        public static int W { get => AUTOSAVE.SaveType; set => AUTOSAVE.SaveType = value; }

        /// <summary>
        /// How many recent files are kept.
        /// </summary>
        public static int X { get => AUTOSAVE.MRUListLimit; set => AUTOSAVE.MRUListLimit = value; }

        public static int Max_Files_Number => AUTOSAVE.MRUListLimit;

        public static string Get_DataBase_Name(string section)
        {
            return AUTOSAVE.UserName(section);
        }

        public static string Get_Data_Base_Snapshot_Path(string section)
        {
            return AUTOSAVE.ReferenceFolder(section);
        }

        public static string Get_Data_Base_CDF_Path(string section)
        {
            return AUTOSAVE.CDFFolder(section);
        }

        public static string Get_Data_Base_Report_Path(string section)
        {
            return AUTOSAVE.ReportFolder(section);
        }

        public static string Get_Data_Base_Result_Path(string section)
        {
            return AUTOSAVE.ResultFolder(section);
        }

        /// <summary>
        /// saved is set to whether the value reads back as written.
        /// </summary>
        public static void Save_DataBase_Name(string section, string value, ref bool saved)
        {
            Write(section, "Name", value);
            saved = AUTOSAVE.UserName(section) == (value ?? string.Empty);
        }

        public static void Save_Data_Base_Snapshot_Path(string section, string value, ref bool saved)
        {
            Write(section, "ReferenceFolder", value);
            saved = AUTOSAVE.ReferenceFolder(section) == (value ?? string.Empty);
        }

        public static void Save_Data_Base_CDF_Path(string section, string value, ref bool saved)
        {
            Write(section, "CDFFolder", value);
            saved = AUTOSAVE.CDFFolder(section) == (value ?? string.Empty);
        }

        public static void Save_Data_Base_Report_Path(string section, string value, ref bool saved)
        {
            Write(section, "ReportFolder", value);
            saved = AUTOSAVE.ReportFolder(section) == (value ?? string.Empty);
        }

        public static void Save_Data_Base_Result_Path(string section, string value, ref bool saved)
        {
            Write(section, "ResultFolder", value);
            saved = AUTOSAVE.ResultFolder(section) == (value ?? string.Empty);
        }

        /// <summary>
        /// The reference folder of an entry, as the options form names it.
        /// </summary>
        public static void D(string section, string value, ref bool saved)
        {
            Save_Data_Base_Snapshot_Path(section, value, ref saved);
        }

        public static void K(string section, string value, ref bool saved)
        {
            Save_Data_Base_CDF_Path(section, value, ref saved);
        }

        public static void Y(string section, string value, ref bool saved)
        {
            Save_Data_Base_Report_Path(section, value, ref saved);
        }

        public static void F(string section, string value, ref bool saved)
        {
            Save_Data_Base_Result_Path(section, value, ref saved);
        }

        /// <summary>
        /// Removes the whole section of an entry.
        /// </summary>
        public static void Delete_Data_Base(string section)
        {
            IniFile.Write(global::Dragon.MAIN.INIPath, section, null, null);
        }

        /// <summary>
        /// Returns the section headers of the settings file without their opening bracket, so
        /// "[DB7]" comes back as "DB7]". error is set, and null returned, when the file cannot be
        /// read.
        /// </summary>
        public static List<string> Extract_Com_Ini_Sections(ref bool error)
        {
            bool success = false;
            List<string> lines = AUTOSAVE.MRU(ref success);
            error = !success;
            if (!success) return null;
            List<string> sections = new List<string>();
            foreach (string line in lines)
            {
                string text = line.Trim();
                if (text.StartsWith("[")) sections.Add(text.Substring(1));
            }
            return sections;
        }

        private static void Write(string section, string key, string value)
        {
            IniFile.Write(global::Dragon.MAIN.INIPath, section, key, value);
        }
    }
}
