/*
 * Exposes the application's settings as read-only static properties. Each property reads its key
 * from the ini file through IniFile on every access, with no caching, so edits to the file show up
 * on the next read. Keys come from either the GENERAL or the OPENLABCDS section. Flags become
 * on/off values, numbers fall back to fixed defaults, and text values are returned unchanged.
 */
using System;
using System.Globalization;

namespace DHAAutoRun.INI
{
    class IniSettings
    {
        /// <summary>
        /// keys used in the ini file on the left side of the equals sign, for instance 
        /// EnableLogging=1
        /// </summary>
        private enum Keys
        {
            /// <summary>
            /// Each member's name, via ToString, is the exact key text looked up, so renaming a
            /// member changes which ini key is read.
            /// </summary>
            EnableLogging,
            RunDHA,
            CleanAIAFolders,
            TimeDelaySecs,
            UserAppID,
            DragonExe,
            CDS_Type,
            CDFExtension,
            ReferenceFile,
            Printer,
            ProcessingMode,
        };

        /// <summary>
        /// Used when TimeDelaySecs is missing or is not a valid integer.
        /// </summary>
        private static int _defaultTimeDelay = 1;
        /// <summary>
        /// Used when UserAppID is missing or cannot be parsed.
        /// </summary>
        private static int _defaultUserAppID = 0;

        public static bool EnableLogging
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "GENERAL", Keys.EnableLogging.ToString());
                // Only the exact text "1" turns logging on; "0", "true", an empty value or a
                // missing key all read as false.
                if (value == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool RunDHA
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                // Read from OPENLABCDS, unlike EnableLogging, which sits under GENERAL.
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.RunDHA.ToString());
                if (value == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool CleanAIAFolders
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.CleanAIAFolders.ToString());
                if (value == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static int TimeDelaySecs
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.TimeDelaySecs.ToString());
                // Empty means the key is absent, because ReadValue passes an empty default, so the
                // one-second default applies.
                if (value == "")
                {
                    return _defaultTimeDelay;
                }
                else
                {
                    Int32 val;
                    // NumberStyles.Any with the invariant culture accepts thousands separators and
                    // surrounding whitespace, so "1,000" gives 1000, while text such as "abc"
                    // fails and falls back to 1.
                    if (Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                    {
                        return val;
                    }
                    else
                    {
                        return _defaultTimeDelay;
                    }
                }
            }
        }

        public static int UserAppID
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                // Same parsing as TimeDelaySecs, but the fallback is 0; no range is enforced here.
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.UserAppID.ToString());
                if (value == "")
                {
                    return _defaultUserAppID;
                }
                else
                {
                    Int32 val;
                    if (Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                    {
                        return val;
                    }
                    else
                    {
                        return _defaultUserAppID;
                    }
                }
            }
        }

        public static string CDS_Type
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "GENERAL", Keys.CDS_Type.ToString());
                // Returned as written, with no case change or validation; an absent key gives an
                // empty string.
                return value;
            }
        }

        public static string DragonExe
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                // Lives in GENERAL beside CDS_Type, not in OPENLABCDS.
                string value = IniFile.ReadValue(filePath, "GENERAL", Keys.DragonExe.ToString());
                return value;
            }
        }

        public static string CDFExtension
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.CDFExtension.ToString());
                return value;
            }
        }

        public static string ReferenceFile
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.ReferenceFile.ToString());
                return value;
            }
        }

        public static string Printer
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.Printer.ToString());
                return value;
            }
        }

        public static string ProcessingMode
        {
            get
            {
                var filePath = IniFile.IniFilePath;
                // Returned unchanged, so callers must deal with letter case and empty values
                // themselves.
                string value = IniFile.ReadValue(filePath, "OPENLABCDS", Keys.ProcessingMode.ToString());
                return value;
            }
        }
    }   
}
