/*
 * Stores and reads the settings of numbered entries in an INI file through IniFile, one section
 * per entry. Section(i) builds the section name from WC.E(158107) plus the index and keeps it in a
 * single static field that every property reads. It must therefore be called before any property,
 * and it selects the entry for all later calls from any caller. Each get or set passes ID.LZ() as
 * the file argument and the Key member's name as the key, so nothing is cached and every access
 * goes to the file. The integer and boolean properties map unreadable or out-of-range text to
 * fixed defaults.
 */
using System.Linq;

namespace A
{
    public sealed class ExternalAppSettings
    {
        #region Declarations
        /// <summary>
        /// Each member's name, through ToString(), is the key text in the file, so renaming a
        /// member orphans values already stored under the old name; member order and numeric values
        /// play no part.
        /// </summary>
        enum Key
        {
            FileName,
            ItemText,
            IDName,
            Param1_FileExt,
            Param1_OtherText,
            Param2_FileExt,
            Param2_OtherText,
            Param3_FileExt,
            Param3_OtherText,
            Param4_FileExt,
            Param4_OtherText,
            IDNumber,
            Param1_ParamType,
            Param2_ParamType,
            Param3_ParamType,
            Param4_ParamType,
            AppEnabled,
            RunAfterReport,
            CopyCSVorTXTtoLIMS,
            SavePDF
        }

        /// <summary>
        /// Shared by every caller: the section chosen by the most recent Section or Reset call.
        /// Until one of them runs it is null, and every property then passes null as the section.
        /// </summary>
        private static string _section;
        #endregion

        /// <summary>
        /// Holds no state; every member is static, so all instances share the one selected section.
        /// </summary>
        public ExternalAppSettings()
        {

        }

        static string _Section
        {
            get { return _section; }
            set { _section = value; }
        }

        /// <summary>
        /// Builds the section name used by every property: for example, i = 2 stores the text of
        /// WC.E(158107) followed by "2".
        /// </summary>
        public static void Section(int i)
        {
            _Section = WC.E(158107) + i.ToString();
        }

        /// <summary>
        /// Also selects section i as a side effect, so property calls made afterwards go to the
        /// section that was just cleared.
        /// </summary>
        public static void Reset(int i)
        {
            Section(i);
            // ID.LZ() is evaluated on each call, so the file changed is whatever it returns at
            // that moment.
            string file = ID.LZ();
            // A null key makes WritePrivateProfileString delete the whole section together with
            // all its keys.
            IniFile.Write(file, _Section, null, null);
        }

        public static string FilePath
        {
            get
            {
                string f = ID.LZ();
                // Comes back as an empty string when the key or section is missing, because
                // IniFile.Read passes an empty default.
                string c = IniFile.Read(f, _Section, Key.FileName.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                // Writing null removes the key rather than storing an empty entry, since
                // WritePrivateProfileString deletes a key whose value is null.
                IniFile.Write(f, _Section, Key.FileName.ToString(), value);
            }
        }

        public static string ItemText
        {
            get
            {
                string f = ID.LZ();
                // Follows the same pattern as FilePath: a missing key reads as empty, and text
                // longer than IniFile.Read's buffer comes back truncated.
                string c = IniFile.Read(f, _Section, Key.ItemText.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.ItemText.ToString(), value);
            }
        }

        public static string IDName
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.IDName.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.IDName.ToString(), value);
            }
        }

        /// <summary>
        /// The four ParamN_FileExt and ParamN_OtherText pairs differ only in their Key member, so
        /// each N has its own pair of keys inside the selected section.
        /// </summary>
        public static string Param1_FileExt
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param1_FileExt.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param1_FileExt.ToString(), value);
            }
        }

        public static string Param1_OtherText
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param1_OtherText.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param1_OtherText.ToString(), value);
            }
        }

        public static string Param2_FileExt
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param2_FileExt.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param2_FileExt.ToString(), value);
            }
        }

        public static string Param2_OtherText
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param2_OtherText.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param2_OtherText.ToString(), value);
            }
        }
        public static string Param3_FileExt
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param3_FileExt.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param3_FileExt.ToString(), value);
            }
        }

        public static string Param3_OtherText
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param3_OtherText.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param3_OtherText.ToString(), value);
            }
        }

        /// <summary>
        /// Param4 is the last of the four parameter slots; each slot also has its own ParamType
        /// key, which the integer properties below read.
        /// </summary>
        public static string Param4_FileExt
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param4_FileExt.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param4_FileExt.ToString(), value);
            }
        }

        public static string Param4_OtherText
        {
            get
            {
                string f = ID.LZ();
                string c = IniFile.Read(f, _Section, Key.Param4_OtherText.ToString());
                return c;
            }
            set
            {
                string f = ID.LZ();
                IniFile.Write(f, _Section, Key.Param4_OtherText.ToString(), value);
            }
        }

        /// <summary>
        /// The getter and setter treat bad values differently: the getter maps them to 1, and the
        /// setter refuses to write them.
        /// </summary>
        public static int IDNumber
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.IDNumber.ToString());
                // A missing key reads as empty, so an entry that was never set yields 1.
                if (s == "") { return 1; }
                int i;
                // NumberStyles.Any with the invariant culture also accepts surrounding spaces, a
                // sign and thousands separators. For example, " 2 " gives 2, while "1,000" parses
                // to 1000 and falls back to 1 below. Text that does not parse also gives 1.
                if (int.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i))
                {
                    if (i >= 1 && i <= 3) { return i; }
                    else { return 1; }
                }
                else
                {
                    return 1;
                }
            }
            set
            {
                int? _value = value;
                if (_value == null) { return; }
                string f = ID.LZ();
                // Values outside 1 to 3 are dropped silently: nothing is written and the stored
                // text stays as it was. For example, setting 5 leaves a stored 2 in place.
                if (_value < 1 || _value > 3) { return; }
                IniFile.Write(f, _Section, Key.IDNumber.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Keeps an integer from 0 to 6 under parameter 1's ParamType key, with 0 as the read
        /// fallback.
        /// </summary>
        public static int Param1_ParamType
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.Param1_ParamType.ToString());
                if (s == "") { return 0; }
                int i;
                if (int.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i))
                {
                    // For example, "6" gives 6, while "7", "-1", an empty value or text that does
                    // not parse all give 0.
                    if (i >= 0 && i <= 6) { return i; }
                    else { return 0; }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                int? _value = value;
                if (_value == null)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param1_ParamType.ToString(), WC.E(65176));
                }
                else if (_value < 0 || _value > 6)
                {
                    string f = ID.LZ();
                    // Unlike IDNumber, an out-of-range value is not ignored here. It overwrites
                    // the key with WC.E(65176), the same text the boolean setters write for false,
                    // so setting 9 replaces a stored 4, and the getter then decides what that text
                    // reads as.
                    IniFile.Write(f, _Section, Key.Param1_ParamType.ToString(), WC.E(65176));
                }
                else { string f = ID.LZ(); IniFile.Write(f, _Section, Key.Param1_ParamType.ToString(), value.ToString()); }
            }
        }

        /// <summary>
        /// Follows the same range, fallback and write rules as Param1_ParamType, applied to the
        /// second parameter's key.
        /// </summary>
        public static int Param2_ParamType
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.Param2_ParamType.ToString());
                if (s == "") { return 0; }
                int i;
                if (int.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i))
                {
                    if (i >= 0 && i <= 6) { return i; }
                    else { return 0; }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                int? _value = value;
                if (_value == null)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param2_ParamType.ToString(), WC.E(65176));
                }
                else if (_value < 0 || _value > 6)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param2_ParamType.ToString(), WC.E(65176));
                }
                else { string f = ID.LZ(); IniFile.Write(f, _Section, Key.Param2_ParamType.ToString(), value.ToString()); }
            }
        }

        /// <summary>
        /// Follows the same rules as Param1_ParamType, applied to the third parameter's key.
        /// </summary>
        public static int Param3_ParamType
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.Param3_ParamType.ToString());
                if (s == "") { return 0; }
                int i;
                if (int.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i))
                {
                    if (i >= 0 && i <= 6) { return i; }
                    else { return 0; }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                int? _value = value;
                if (_value == null)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param3_ParamType.ToString(), WC.E(65176));
                }
                else if (_value < 0 || _value > 6)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param3_ParamType.ToString(), WC.E(65176));
                }
                else { string f = ID.LZ(); IniFile.Write(f, _Section, Key.Param3_ParamType.ToString(), value.ToString()); }
            }
        }

        /// <summary>
        /// Follows the same rules as Param1_ParamType, applied to the fourth parameter's key.
        /// </summary>
        public static int Param4_ParamType
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.Param4_ParamType.ToString());
                if (s == "") { return 0; }
                int i;
                if (int.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i))
                {
                    if (i >= 0 && i <= 6) { return i; }
                    else { return 0; }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                int? _value = value;
                if (_value == null)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param4_ParamType.ToString(), WC.E(65176));
                }
                else if (_value < 0 || _value > 6)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.Param4_ParamType.ToString(), WC.E(65176));
                }
                else { string f = ID.LZ(); IniFile.Write(f, _Section, Key.Param4_ParamType.ToString(), value.ToString()); }
            }
        }

        public static bool AppEnabled
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.AppEnabled.ToString());
                // True only when the stored text equals WC.E(140314) exactly, by ordinal,
                // case-sensitive string ==. A missing key, empty text or any other text reads as
                // false.
                if (s == WC.E(140314)) { return true; }
                else { return false; }
            }
            set
            {
                // On true it writes the text the getter tests for; on false it writes WC.E(65176)
                // rather than deleting the key.
                if (value == true)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.AppEnabled.ToString(), WC.E(140314));
                }
                else
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.AppEnabled.ToString(), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Uses the same true/false encoding in the file as AppEnabled.
        /// </summary>
        public static bool RunAfterReport
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.RunAfterReport.ToString());
                if (s == WC.E(140314)) { return true; }
                else { return false; }
            }
            set
            {
                if (value == true)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.RunAfterReport.ToString(), WC.E(140314));
                }
                else
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.RunAfterReport.ToString(), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Uses the same true/false encoding in the file as AppEnabled.
        /// </summary>
        public static bool CopyCSVorTXTtoLIMS
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.CopyCSVorTXTtoLIMS.ToString());
                if (s == WC.E(140314)) { return true; }
                else { return false; }
            }
            set
            {
                if (value == true)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.CopyCSVorTXTtoLIMS.ToString(), WC.E(140314));
                }
                else
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.CopyCSVorTXTtoLIMS.ToString(), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Uses the same true/false encoding as AppEnabled, under its own key.
        /// </summary>
        public static bool SavePDF
        {
            get
            {
                string f = ID.LZ();
                string s = IniFile.Read(f, _Section, Key.SavePDF.ToString());
                if (s == WC.E(140314)) { return true; }
                else { return false; }
            }
            set
            {
                if (value == true)
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.SavePDF.ToString(), WC.E(140314));
                }
                else
                {
                    string f = ID.LZ();
                    IniFile.Write(f, _Section, Key.SavePDF.ToString(), WC.E(65176));
                }
            }
        }
    }
}
