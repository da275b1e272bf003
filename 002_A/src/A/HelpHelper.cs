using System;
using System.IO;
using System.Windows.Forms;

namespace A
{
    public sealed class HelpHelper
    {
        public HelpHelper()
        {
        }

        /// <summary>
        /// Quietly does nothing when help is missing, the control is null, or no topic is found for
        /// the id.
        /// </summary>
        public static void ShowTopic(Control ctrl, VD.HB topicId)
        {
            /// <summary>
            /// Shows a specific topic from the application context specified help file
            /// </summary>
            /// <param name="topicId">The topic ID refers to the help ID string from the INI file</param>
            /// <param name="ctrl">The extending control</param>


            if (!IsHelpAvailable())
                return;

            if (ctrl == null)
            {
                return;
            }

            string helpfile = GetHelpFile();
            string inifile = GetHelpIniFile();

            // A constructor never returns null, so this check never returns early.
            HelpIniFile helpIni = new HelpIniFile(inifile);
            if (helpIni == null)
            {
                return;
            }
            // The enum member name is used as the key in the index file.
            string topicStr = helpIni.GetTopic(topicId.ToString());
            if (string.IsNullOrEmpty(topicStr))
            {
                return;
            }
            // Opens the topic for the string found in the index, not the raw topic id.
            Help.ShowHelp(ctrl, helpfile, HelpNavigator.Topic, topicStr);
        }

        /// <summary>
        /// Takes the topic string directly and skips the index lookup.
        /// </summary>
        public static void ShowFormTopic(Form form, string topicId)
        {
            /// <summary>
            /// Shows a specific topic from the application context specified help file using the HelpNavigator.Topic as the situation specification
            /// </summary>
            /// <param name="topicId">The topic ID refers to the help ID string</param>
            /// <param name="form">The extending control</param>

            if (form == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(topicId))
            {
                return;
            }
            string helpfile = GetHelpFile();
            if (string.IsNullOrEmpty(helpfile))
            {
                return;
            }
            // Returns quietly when the help file is missing, so callers get no error.
            if (!File.Exists(helpfile))
                return;

            Help.ShowHelp(form, helpfile, HelpNavigator.Topic, topicId);
        }

        /// <summary>
        /// Returns an empty string when the folder or file name is unset, and the callers treat
        /// that as no help.
        /// </summary>
        public static string GetHelpFile()
        {
            /// <summary>
            /// Gets the fully qualified path to the help file
            /// </summary>
            /// <returns>The full path</returns>
            string path = ApplicationPaths.HelpFolder;
            string fileName = ApplicationPaths.HelpFileName;
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            // When ID.TZ() is true, the path is built from the folder and name without checking
            // that the file exists.
            if (ID.TZ())
            {
                return path + "\\" + fileName;
            }


            // OD.Z is used as is when that file exists.
            string full = OD.Z;

            if (File.Exists(full))
            {
                return full;
            }
            else
            {
                // Upper-cases the name and then lower-cases only ".CHM", so "help.chm" becomes
                // "HELP.chm".
                string helpFileNameLower = fileName.ToUpper().Replace(".CHM", ".chm");
                return path + "\\" + helpFileNameLower;
            }

        }

        /// <summary>
        /// Returns the folder and file name joined, or an empty string when either is unset; the
        /// file is not checked here.
        /// </summary>
        public static string GetHelpIniFile()
        {
            /// <summary>
            /// Gets the help INI filename
            /// </summary>
            /// <returns>The full path of the INI file</returns>
            string path = ApplicationPaths.HelpFolder;
            string fileName = ApplicationPaths.HelpFileIni;

            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            return path + "\\" + fileName;

        }

        /// <summary>
        /// Help counts as available only when both paths are set and both files exist.
        /// </summary>
        public static bool IsHelpAvailable()
        {
            /// <summary>
            /// Gets whether the help file and the ini file exist
            /// </summary>
            /// <returns>True if found</returns>

            string helpfile = GetHelpFile();
            string inifile = GetHelpIniFile();
            if (string.IsNullOrEmpty(helpfile))
            {
                return false;
            }
            // check initfile string
            if (string.IsNullOrEmpty(inifile))
            {
                return false;
            }

            // check help file
            if (!File.Exists(helpfile))
            {
                return false;
            }
            // check ini file
            if (!File.Exists(inifile))
            {
                return false;
            }
            return true;
        }
    }
}
