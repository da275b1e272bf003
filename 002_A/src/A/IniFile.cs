/*
 * Wraps the Win32 kernel32 profile functions so callers can write and read single string values in
 * an INI file by section and key.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace A
{
    public static class IniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder buffer, int size, string filePath);

        public static void Write(string file, string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, file);
        }

        public static string Read(string file, string section, string key)
        {
            // Missing keys return the empty default, and values longer than 254 characters come
            // back truncated to fit this 255-character buffer.
            StringBuilder sb = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", sb, 255, file);
            return sb.ToString();
        }
    }
}
