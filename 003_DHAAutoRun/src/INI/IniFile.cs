/*
 * Thin static wrapper over the kernel32 private-profile functions for reading, writing and
 * deleting ini entries. Every call takes the file path explicitly, and IniFilePath supplies the
 * one next to the executable.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// file contains classes used to create a simple wrapper around Windows OS ini file reading functions
/// </summary>
namespace DHAAutoRun.INI
{
    public class IniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultText, StringBuilder builder, int size, string filePath);
        /// <summary>
        /// Recomputed on each access from the executable's folder, so settings are always looked
        /// for beside the running program.
        /// </summary>
        public static string IniFilePath { get { return Application.StartupPath + "\\DHAAutoRun.ini"; } }

        public static void WriteValue(string iniFilePath, string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, iniFilePath);
        }

        public static string ReadValue(string iniFilePath, string section, string key)
        {
            // Holds 255 characters, so longer values come back truncated; a missing key or section
            // yields the empty default.
            var builder = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", builder, 255, iniFilePath);
            return builder.ToString();
        }

        public static void DeleteKey(string iniFilePath, string section, string key)
        {
            // A null value makes the Win32 call remove the key.
            WritePrivateProfileString(section, key, null, iniFilePath);
        }

        public static void DeleteSection(string iniFilePath, string section)
        {
            // A null key removes the whole section.
            WritePrivateProfileString(section, null, null, iniFilePath);
        }
    }
}
