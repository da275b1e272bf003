/*
 * Gives typed access to application settings stored in INI files, through four static classes that
 * each map properties onto keys of one section. Every getter and setter calls IniFile.Read or
 * IniFile.Write on each use, with nothing cached, so a value is read from disk again every time it
 * is asked for. CONFIG, AUTOSAVE and DIA work on the file at MAIN.INIPath, while LOG works on
 * whatever file its own HoldingFilePath names. Flags are stored as the text True or False, and
 * getters turn missing, unparsable or out-of-range text into fixed defaults. Key names come from
 * enum member names, so the enums and the stored files must change together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Dragon;
using A;

namespace Dragon
{
    namespace Settings
    {
        #region CONFIG
        /// <summary>
        /// Holds general settings under the section "CONFIG". Each property reads MAIN.INIPath
        /// again at every access, so a path changed elsewhere takes effect on the next get or set.
        /// </summary>
        public static class CONFIG
        {
            #region Private
            /// <summary>
            /// The getters compare against this text with ==, which is ordinal and case-sensitive,
            /// so stored "true" or "TRUE" reads as false.
            /// </summary>
            private const string TRUE_STRING = "True";
            private const string FALSE_STRING = "False";
            /// <summary>
            /// Set once by the static constructor before any member is used; every CONFIG property
            /// passes it to IniFile as the section name.
            /// </summary>
            private static string Section;
            /// <summary>
            /// These three limits drive the range check in the
            /// RetentionIndex_AlternativeCompRISearchWindow setter and are exposed read-only
            /// through the Active properties.
            /// </summary>
            private static double AlternativeCompRISearchWindowMin = 0;
            private static double AlternativeCompRISearchWindowMax = 100;
            private static double AlternativeCompRISearchWindowDefault = 10;
            /// <summary>
            /// Each member's ToString() is the literal INI key, so renaming a member changes the
            /// key and leaves the value stored under the old name unread.
            /// </summary>
            private enum EK
            {
                AutoLoad,
                IsCelsius,
                AutoCalc,
                EnableAlternativeCompIdentifications,
                Ref_File,
                Mode,
                IBPDefinition,
                FBPDefinition,
                AlternativeCompRISearchWindow,
            }
            #endregion

            #region Public
            #region Properties
            #region Active

            /// <summary>
            /// Read-only view of AlternativeCompRISearchWindowMin, the lowest value the window
            /// setter accepts; 0 itself is allowed.
            /// </summary>
            public static double RetentionIndex_AlternativeCompRISearchWindow_Min
            {
                get { return AlternativeCompRISearchWindowMin; }
            }
            /// <summary>
            /// Read-only view of AlternativeCompRISearchWindowMax; the setter accepts values up to
            /// and including 100.
            /// </summary>
            public static double RetentionIndex_AlternativeCompRISearchWindow_Max
            {
                get { return AlternativeCompRISearchWindowMax; }
            }
            /// <summary>
            /// Read-only view of the value used when the window key is missing, unparsable, NaN or
            /// out of range.
            /// </summary>
            public static double RetentionIndex_AlternativeCompRISearchWindow_Default
            {
                get { return AlternativeCompRISearchWindowDefault; }
            }

            #endregion

            #region Fixed
            #region Boolean
            /// <summary>
            /// Stored under the key AutoLoad; a missing key, an empty value or any text other than
            /// exactly "True" reads as false.
            /// </summary>
            public static bool AutoLoad
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.AutoLoad.ToString());
                    // Example: stored "True" gives true; stored "true", "1" or nothing gives
                    // false.
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    // Writes the same constants the getter compares against, so a value set here
                    // always reads back the same.
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.AutoLoad.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.AutoLoad.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// Same True/False pattern as AutoLoad, stored under the key
            /// EnableAlternativeCompIdentifications; when it is absent, the result is false.
            /// </summary>
            public static bool EnableAlternativeCompIdentifications
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.EnableAlternativeCompIdentifications.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.EnableAlternativeCompIdentifications.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.EnableAlternativeCompIdentifications.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// The property name differs from its key: the flag is stored under IsCelsius, which is
            /// the name to look for in the file.
            /// </summary>
            public static bool TemperatureGradient_Celsius
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.IsCelsius.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.IsCelsius.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.IsCelsius.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// Same True/False pattern, stored under the key AutoCalc; absent means false.
            /// </summary>
            public static bool AutoCalc
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.AutoCalc.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.AutoCalc.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, Section, EK.AutoCalc.ToString(), FALSE_STRING);
                    }
                }
            }
            #endregion
            #region String
            /// <summary>
            /// Passes the text through unchanged under the key Ref_File: no default, no check that
            /// the path exists, and whatever IniFile.Read returns for a missing key is returned as
            /// is.
            /// </summary>
            public static string ReferenceFilePath
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.Ref_File.ToString());
                    return value;
                }
                set
                {
                    string path = MAIN.INIPath;
                    IniFile.Write(path, Section, EK.Ref_File.ToString(), value);
                }
            }
            /// <summary>
            /// Stored under the key Mode; an empty or missing value reads as "N".
            /// </summary>
            public static string Mode
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.Mode.ToString());
                    if (string.IsNullOrEmpty(value))
                        return "N";
                    else
                        return value;
                }
                set
                {
                    string path = MAIN.INIPath;
                    // Null or empty input is replaced by "N" before writing, so the key never
                    // holds empty text and matches what the getter would report anyway.
                    if (string.IsNullOrEmpty(value))
                        value = "N";
                    IniFile.Write(path, Section, EK.Mode.ToString(), value);
                }
            }
            #endregion
            #region Number
            /// <summary>
            /// Returns a value in the range above 0 up to 10000 inclusive; anything missing,
            /// unparsable or outside that range gives 900.
            /// </summary>
            public static double RetentionIndex_IBP_Min
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.IBPDefinition.ToString());
                    // A missing key or empty text goes straight to the default without parsing.
                    if (string.IsNullOrEmpty(value)) return 900;
                    if (!string.IsNullOrEmpty(value))
                    {
                        double _converted = 900;
                        // The TryParse result is not checked, but on failure TryParse sets
                        // _converted to 0, and the range test below then turns it into 900.
                        // NumberStyles.Number accepts a sign, thousands separators and a decimal
                        // point but no exponent, so "1,050.5" gives 1050.5 while "1e3" fails and
                        // gives 900.
                        double.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _converted);
                        // Examples: "0" gives 900, "10000" gives 10000, "10000.1" gives 900, "-5"
                        // gives 900.
                        if (_converted <= 0 || _converted > 10000)
                            return 900;
                        else
                            return _converted;
                    }
                    return 0;
                }
                set
                {
                    double val_value = value;
                    string path = MAIN.INIPath;
                    // The NaN test is needed because every comparison with NaN is false, so NaN
                    // would otherwise pass the range test below and be written as the text "NaN".
                    if (Double.IsNaN(val_value))
                    {
                        IniFile.Write(path, Section, EK.IBPDefinition.ToString(), "900");
                    }
                    else
                    {
                        // The getter applies the same range, 0 exclusive to 10000 inclusive, and
                        // the same invariant culture, so any value written here reads back
                        // unchanged.
                        if (val_value <= 0 || val_value > 10000)
                            IniFile.Write(path, Section, EK.IBPDefinition.ToString(), "900");
                        else
                            IniFile.Write(path, Section, EK.IBPDefinition.ToString(), val_value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            /// <summary>
            /// Same scheme as RetentionIndex_IBP_Min, with 1200 as the default and the same range
            /// above 0 up to 10000.
            /// </summary>
            public static double RetentionIndex_FBP_Max
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.FBPDefinition.ToString());
                    if (string.IsNullOrEmpty(value)) return 1200;
                    if (!string.IsNullOrEmpty(value))
                    {
                        double _converted = 1200;
                        // A failed parse leaves _converted at 0, so "abc" gives 0 and then 1200
                        // through the range test.
                        double.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _converted);
                        if (_converted <= 0 || _converted > 10000)
                            return 1200;
                        else
                            return _converted;
                    }
                    return 0;
                }
                set
                {
                    double val_value = value;
                    string path = MAIN.INIPath;
                    // NaN is caught here for the same reason as in the IBP setter: it would pass
                    // the range test.
                    if (Double.IsNaN(val_value))
                    {
                        IniFile.Write(path, Section, EK.FBPDefinition.ToString(), "1200");
                    }
                    else
                    {
                        // Positive infinity fails the upper bound and negative infinity fails the
                        // lower one, so both store "1200".
                        if (val_value <= 0 || val_value > 10000)
                            IniFile.Write(path, Section, EK.FBPDefinition.ToString(), "1200");
                        else
                            IniFile.Write(path, Section, EK.FBPDefinition.ToString(), val_value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            /// <summary>
            /// Unlike the IBP and FBP getters, this getter does not check the range on read, so the
            /// Min and Max limits only apply when the value is set through this class.
            /// </summary>
            public static double RetentionIndex_AlternativeCompRISearchWindow
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, EK.AlternativeCompRISearchWindow.ToString());
                    // A missing or empty key returns AlternativeCompRISearchWindowDefault, 10.
                    if (string.IsNullOrEmpty(value)) return AlternativeCompRISearchWindowDefault;
                    if (!string.IsNullOrEmpty(value))
                    {
                        double _converted = 10;
                        // Only a failed parse falls back to the default; a parsed value is
                        // returned unclamped, so "250" written into the file by hand reads back as
                        // 250.
                        if (double.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _converted) == false)
                            return AlternativeCompRISearchWindowDefault;
                        return _converted;
                    }
                    return AlternativeCompRISearchWindowDefault;
                }
                set
                {
                    double val_value = value;
                    string path = MAIN.INIPath;
                    // NaN is caught first because it would pass both comparisons below.
                    if (Double.IsNaN(val_value))
                    {
                        IniFile.Write(path, Section, EK.AlternativeCompRISearchWindow.ToString(), AlternativeCompRISearchWindowDefault.ToString());
                    }
                    else
                    {
                        // Both bounds are inclusive: 0 and 100 are stored, 100.5 or -1 stores the
                        // default. The default is formatted with the current culture, but 10 has
                        // no fractional part, so it is written as "10" either way.
                        if (val_value < AlternativeCompRISearchWindowMin || val_value > AlternativeCompRISearchWindowMax)
                            IniFile.Write(path, Section, EK.AlternativeCompRISearchWindow.ToString(), AlternativeCompRISearchWindowDefault.ToString());
                        else
                            IniFile.Write(path, Section, EK.AlternativeCompRISearchWindow.ToString(), val_value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            #endregion
            #endregion
            #endregion

            #region Constructor
            /// <summary>
            /// The runtime runs a static constructor before the first access to any CONFIG member,
            /// so Section is never null when a property reaches IniFile.
            /// </summary>
            static CONFIG()
            {
                Section = nameof(CONFIG);
            }
            #endregion
            #endregion
        }
        #endregion
        #region AUTOSAVE
        /// <summary>
        /// Holds save-related settings from MAIN.INIPath. The fixed properties use the "AUTOSAVE"
        /// section, while the folder and name readers take the section from the caller.
        /// </summary>
        public static class AUTOSAVE
        {
            #region Private
            private const string TRUE_STRING = "True";
            private const string FALSE_STRING = "False";
            /// <summary>
            /// Only the fixed properties use this section; MRU_ADD and the section-taking readers
            /// do not.
            /// </summary>
            private static string Section = nameof(AUTOSAVE);
            /// <summary>
            /// These key names are read from a section that the caller supplies, not from Section.
            /// </summary>
            private enum EK
            {
                Name,
                ReferenceFolder,
                ReportFolder,
                ResultFolder,
                CDFFolder,
            }
            /// <summary>
            /// Keys of the AUTOSAVE section itself, covering both the True/False flags and the two
            /// integer settings MRULimit and SaveType.
            /// </summary>
            private enum BK
            {
                CreateDayFolders,
                SaveAllToCDFFolder,
                CreateAutomatedSampleReportDHA,
                CreateAutomatedSampleReportPDF,
                CreateHoldingFileWithResults,
                MRULimit,
                SaveType,
            }
            #endregion

            #region Public
            #region MRU
            /// <summary>
            /// Returns every line of the file at MAIN.INIPath, unfiltered and in file order, or
            /// null when the path is empty, the file is missing or reading throws. success is true
            /// only when the list is returned.
            /// </summary>
            public static List<string> MRU(ref bool success)
            {
                // Cleared first so that each early return and the catch below leave it false for
                // the caller.
                success = false;
                string _path_mru = MAIN.INIPath;
                if (string.IsNullOrEmpty(_path_mru)) return null;
                // The existence check turns a missing file into a null result with success false
                // instead of an exception.
                if (File.Exists(_path_mru) == false) return null;
                List<string> _list = new List<string>();
                try
                {
                    // This replaces the empty list created above. Read errors such as a locked
                    // file are caught below and reported as null.
                    _list = File.ReadAllLines(_path_mru).ToList();
                    success = true;
                    return _list;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Records a path in the file at MAIN.INIPath; null or empty input is ignored without
            /// writing.
            /// </summary>
            public static void MRU_ADD(string path)
            {
                if (string.IsNullOrEmpty(path)) return;
                string _path_mru = MAIN.INIPath;
                // The path itself is used as the section name, with a null key and value. The
                // effect depends on how IniFile.Write passes the nulls on.
                IniFile.Write(_path_mru, path, null, null);
            }
            #endregion

            #region Properties
            /// <summary>
            /// Reads the key Name from the section the caller names, returning whatever
            /// IniFile.Read gives back, with no default.
            /// </summary>
            public static string UserName(string section)
            {
                string _path_mru = MAIN.INIPath;
                string _value = IniFile.Read(_path_mru, section, EK.Name.ToString());
                return _value;
            }
            /// <summary>
            /// Same lookup as UserName, but for the key ReferenceFolder in the caller's section; no
            /// default or path check is applied.
            /// </summary>
            public static string ReferenceFolder(string section)
            {
                string path = MAIN.INIPath;
                string value = IniFile.Read(path, section, EK.ReferenceFolder.ToString());
                return value;
            }
            /// <summary>
            /// Reads the key ReportFolder from the caller's section as is.
            /// </summary>
            public static string ReportFolder(string section)
            {
                string path = MAIN.INIPath;
                string value = IniFile.Read(path, section, EK.ReportFolder.ToString());
                return value;
            }
            /// <summary>
            /// Reads the key ResultFolder from the caller's section as is.
            /// </summary>
            public static string ResultFolder(string section)
            {
                string path = MAIN.INIPath;
                string value = IniFile.Read(path, section, EK.ResultFolder.ToString());
                return value;
            }
            /// <summary>
            /// Reads the key CDFFolder from the caller's section as is.
            /// </summary>
            public static string CDFFolder(string section)
            {
                string path = MAIN.INIPath;
                string value = IniFile.Read(path, section, EK.CDFFolder.ToString());
                return value;
            }
            #endregion


            #region PROPERTIES FIXED
            #region BOOLEAN
            /// <summary>
            /// True/False flag under the AUTOSAVE section; anything other than exactly "True",
            /// including a missing key, reads as false.
            /// </summary>
            public static bool CreateDayFolders
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.CreateDayFolders.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    // The path is fetched once before the branch, unlike the CONFIG setters, but
                    // both branches write to the same file.
                    string path = MAIN.INIPath;
                    if (value)
                    {
                        IniFile.Write(path, Section, BK.CreateDayFolders.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.CreateDayFolders.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// Same flag pattern, stored under the key SaveAllToCDFFolder.
            /// </summary>
            public static bool SaveAllToCDFFolder
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.SaveAllToCDFFolder.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    string path = MAIN.INIPath;
                    if (value)
                    {
                        IniFile.Write(path, Section, BK.SaveAllToCDFFolder.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.SaveAllToCDFFolder.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// The key is CreateAutomatedSampleReportDHA, without the underscore the property name
            /// has.
            /// </summary>
            public static bool CreateAutomatedSampleReport_DHA
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.CreateAutomatedSampleReportDHA.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    string path = MAIN.INIPath;
                    if (value)
                    {
                        IniFile.Write(path, Section, BK.CreateAutomatedSampleReportDHA.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.CreateAutomatedSampleReportDHA.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// The key is CreateAutomatedSampleReportPDF, without the underscore the property name
            /// has.
            /// </summary>
            public static bool CreateAutomatedSampleReport_PDF
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.CreateAutomatedSampleReportPDF.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    string path = MAIN.INIPath;
                    if (value)
                    {
                        IniFile.Write(path, Section, BK.CreateAutomatedSampleReportPDF.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.CreateAutomatedSampleReportPDF.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// Stored under the key CreateHoldingFileWithResults, which is longer than the property
            /// name.
            /// </summary>
            public static bool HoldingFileWithResults
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.CreateHoldingFileWithResults.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    string path = MAIN.INIPath;
                    if (value)
                    {
                        IniFile.Write(path, Section, BK.CreateHoldingFileWithResults.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.CreateHoldingFileWithResults.ToString(), FALSE_STRING);
                    }
                }
            }
            #endregion

            #region NUMBER
            /// <summary>
            /// Returns 10 when the key is empty or unparsable; a parsed value is not range-checked,
            /// so "0" or "-3" comes back as stored.
            /// </summary>
            public static int MRUListLimit
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.MRULimit.ToString());
                    // A null from IniFile.Read skips this test, but int.TryParse fails on null, so
                    // the result is still 10.
                    if (value == "")
                    {
                        return 10;
                    }
                    else
                    {
                        // NumberStyles.Number lets "1,000" parse as 1000 and "10.0" as 10, while
                        // "10.5" fails and gives 10.
                        if (int.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out int val_value))
                        {
                            return val_value;
                        }
                        else
                        {
                            return 10;
                        }
                    }
                }
                // The setter writes any int as its text with no bounds, so the getter returns
                // exactly what was set.
                set
                {
                    int? value_val = value;
                    string path = MAIN.INIPath;
                    if (value_val == null)
                    {
                        IniFile.Write(path, Section, BK.MRULimit.ToString(), "10");
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.MRULimit.ToString(), value.ToString());
                    }
                }
            }
            /// <summary>
            /// Integer stored under the key SaveType; empty or unparsable text gives 0, and parsed
            /// values are returned unchecked.
            /// </summary>
            public static int SaveType
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, Section, BK.SaveType.ToString());
                    if (value == "")
                    {
                        return 0;
                    }
                    else
                    {
                        // Uses the same parsing rules as MRUListLimit: "2" gives 2, "2.0" gives 2,
                        // "x" gives 0.
                        if (int.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out int val_value))
                        {
                            return val_value;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
                // Writes the int as its text with no range check.
                set
                {
                    int? value_val = value;
                    string path = MAIN.INIPath;
                    if (value_val == null)
                    {
                        IniFile.Write(path, Section, BK.SaveType.ToString(), "0");
                    }
                    else
                    {
                        IniFile.Write(path, Section, BK.SaveType.ToString(), value.ToString());
                    }
                }
            }
            #endregion
            #endregion

            #endregion
        }
        #endregion
        #region LOG
        /// <summary>
        /// Reads and writes the "LOG" section of the file named by HoldingFilePath rather than
        /// MAIN.INIPath, so HoldingFilePath has to be assigned before Path or Name do anything.
        /// </summary>
        public static class LOG
        {
            #region Private
            #region Fields
            private static string Section = nameof(LOG);
            #endregion
            #region Properties
            /// <summary>
            /// Shared by every LOG property. While it is empty, both getters return an empty string
            /// and both setters discard their value.
            /// </summary>
            public static string HoldingFilePath { get; set; } = string.Empty;
            #endregion
            private enum EK
            {
                File_Path,
                Name,
                Peak_Count,
                References_Count,
            }
            #endregion

            #region Public
            #region Properties
            #region Strings
            /// <summary>
            /// Stored under the key File_Path in the holding file.
            /// </summary>
            public static string Path
            {
                get
                {
                    // This guard keeps IniFile from being called with an empty file path before
                    // a holding file has been chosen.
                    if (string.IsNullOrEmpty(HoldingFilePath)) return string.Empty;
                    string path = HoldingFilePath;
                    string value = IniFile.Read(path, Section, EK.File_Path.ToString());
                    return value;
                }
                set
                {
                    // With no holding file chosen, the assignment is dropped silently, and nothing
                    // reports that the value was not stored.
                    if (string.IsNullOrEmpty(HoldingFilePath)) return;
                    string path = HoldingFilePath;
                    string val_value = value;
                    IniFile.Write(path, Section, EK.File_Path.ToString(), val_value);
                }
            }
            /// <summary>
            /// Stored under the key Name in the holding file, with the same empty-path guards as
            /// Path.
            /// </summary>
            public static string Name
            {
                get
                {
                    if (string.IsNullOrEmpty(HoldingFilePath)) return string.Empty;
                    string path = HoldingFilePath;
                    string value = IniFile.Read(path, Section, EK.Name.ToString());
                    return value;
                }
                set
                {
                    // As in Path, a write made before HoldingFilePath is set is discarded.
                    if (string.IsNullOrEmpty(HoldingFilePath)) return;
                    string path = HoldingFilePath;
                    string val_value = value;
                    IniFile.Write(path, Section, EK.Name.ToString(), val_value);
                }
            }
            #endregion
            #endregion
            #endregion
        }
        #endregion
        #region DIA
        /// <summary>
        /// Holds diagnostic log switches and size limits under the fixed section "System" of
        /// MAIN.INIPath; this section name is a literal string rather than the class name.
        /// </summary>
        public static class DIA
        {
            #region Private
            private const string TRUE_STRING = "True";
            private const string FALSE_STRING = "False";
            /// <summary>
            /// Default size limit used by all three size getters and setters; it is a uint, and the
            /// compiler widens it to long where it is returned.
            /// </summary>
            private static uint DefaultLogMaxKB = 1024;
            private enum EK
            {
                EnableErrorLog,
                EnableTraceLog,
                EnableMessageLog,
                ErrorLogMaxKB,
                TraceLogMaxKB,
                MessageLogMaxKB,
            }
            #endregion

            #region Properties
            #region Fixed
            #region Boolean
            /// <summary>
            /// True/False flag stored under EnableErrorLog in the "System" section; absent or other
            /// text means false.
            /// </summary>
            public static bool ErrorLog
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, "System", EK.EnableErrorLog.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, "System", EK.EnableErrorLog.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, "System", EK.EnableErrorLog.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// Same flag pattern, stored under the key EnableTraceLog.
            /// </summary>
            public static bool TraceLog
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, "System", EK.EnableTraceLog.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, "System", EK.EnableTraceLog.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, "System", EK.EnableTraceLog.ToString(), FALSE_STRING);
                    }
                }
            }
            /// <summary>
            /// Same flag pattern, stored under the key EnableMessageLog.
            /// </summary>
            public static bool MessageLog
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, "System", EK.EnableMessageLog.ToString());
                    return value == TRUE_STRING ? true : false;
                }
                set
                {
                    if (value)
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, "System", EK.EnableMessageLog.ToString(), TRUE_STRING);
                    }
                    else
                    {
                        string path = MAIN.INIPath;
                        IniFile.Write(path, "System", EK.EnableMessageLog.ToString(), FALSE_STRING);
                    }
                }
            }
            #endregion
            #region Number
            /// <summary>
            /// Reads the key ErrorLogMaxKB: an empty value gives 1024, and a parsed value is kept
            /// only when it is strictly between 0 and Int32.MaxValue.
            /// </summary>
            public static long ErrorLogMax
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, "System", EK.ErrorLogMaxKB.ToString());
                    if (value == "")
                    {
                        return DefaultLogMaxKB;
                    }
                    else
                    {
                        if (long.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out long _converted))
                        {
                            // Both bounds are exclusive: "500" gives 500, while "0", "-1" and
                            // "2147483647" give 1024.
                            if (_converted > 0 && _converted < Int32.MaxValue)
                                return _converted;
                            else
                                return DefaultLogMaxKB;
                        }
                        else
                        {
                            // When parsing fails, TryParse has set _converted to 0, so unparsable
                            // text, and a null from IniFile.Read, makes this getter return 0.
                            return _converted;
                        }
                    }
                }
                set
                {
                    string path = MAIN.INIPath;
                    long? _value = value;
                    if (_value == null)
                    {
                        IniFile.Write(path, "System", EK.ErrorLogMaxKB.ToString(), DefaultLogMaxKB.ToString());
                    }
                    else
                    {
                        // The write range is 0 to Int32.MaxValue inclusive, while the getter
                        // accepts only 1 to Int32.MaxValue minus 1. So setting 0 stores "0", which
                        // then reads back as 1024.
                        if (value > Int32.MaxValue || value < 0)
                        {
                            IniFile.Write(path, "System", EK.ErrorLogMaxKB.ToString(), DefaultLogMaxKB.ToString());
                        }
                        else
                        {
                            IniFile.Write(path, "System", EK.ErrorLogMaxKB.ToString(), value.ToString());
                        }
                    }
                }
            }
            /// <summary>
            /// Same parsing and ranges as ErrorLogMax, using the key TraceLogMaxKB.
            /// </summary>
            public static long TraceLogMax
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, "System", EK.TraceLogMaxKB.ToString());
                    if (value == "")
                    {
                        return DefaultLogMaxKB;
                    }
                    else
                    {
                        if (long.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out long _converted))
                        {
                            if (_converted > 0 && _converted < Int32.MaxValue)
                                return _converted;
                            else
                                return DefaultLogMaxKB;
                        }
                        else
                        {
                            // As in ErrorLogMax, unparsable text returns the 0 left by TryParse.
                            return _converted;
                        }
                    }
                }
                set
                {
                    string path = MAIN.INIPath;
                    long? _value = value;
                    if (_value == null)
                    {
                        IniFile.Write(path, "System", EK.TraceLogMaxKB.ToString(), DefaultLogMaxKB.ToString());
                    }
                    else
                    {
                        // Negative values or values above Int32.MaxValue store 1024; 0 is stored
                        // but reads back as 1024.
                        if (value > Int32.MaxValue || value < 0)
                        {
                            IniFile.Write(path, "System", EK.TraceLogMaxKB.ToString(), DefaultLogMaxKB.ToString());
                        }
                        else
                        {
                            IniFile.Write(path, "System", EK.TraceLogMaxKB.ToString(), value.ToString());
                        }
                    }
                }
            }
            /// <summary>
            /// Same parsing and ranges as ErrorLogMax, stored under the key MessageLogMaxKB even
            /// though the property is named MesageLogMax.
            /// </summary>
            public static long MesageLogMax
            {
                get
                {
                    string path = MAIN.INIPath;
                    string value = IniFile.Read(path, "System", EK.MessageLogMaxKB.ToString());
                    if (value == "")
                    {
                        return DefaultLogMaxKB;
                    }
                    else
                    {
                        if (long.TryParse(value, System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out long _converted))
                        {
                            if (_converted > 0 && _converted < Int32.MaxValue)
                                return _converted;
                            else
                                return DefaultLogMaxKB;
                        }
                        else
                        {
                            // Unparsable text returns the 0 left by TryParse, as in the other two
                            // size getters.
                            return _converted;
                        }
                    }
                }
                set
                {
                    string path = MAIN.INIPath;
                    long? _value = value;
                    if (_value == null)
                    {
                        IniFile.Write(path, "System", EK.MessageLogMaxKB.ToString(), DefaultLogMaxKB.ToString());
                    }
                    else
                    {
                        if (value > Int32.MaxValue || value < 0)
                        {
                            // Out-of-range input stores the text of DefaultLogMaxKB, "1024".
                            IniFile.Write(path, "System", EK.MessageLogMaxKB.ToString(), DefaultLogMaxKB.ToString());
                        }
                        else
                        {
                            IniFile.Write(path, "System", EK.MessageLogMaxKB.ToString(), value.ToString());
                        }
                    }
                }
            }
            #endregion
            #endregion
            #endregion
        }
        #endregion
    }
}
