namespace A
{
    /// <summary>
    /// Short names for IniFile: T reads a value, E writes one.
    /// </summary>
    public static class OK
    {
        public static string T(string file, string section, string key)
        {
            return IniFile.Read(file, section, key);
        }

        public static void E(string file, string section, string key, string value)
        {
            IniFile.Write(file, section, key, value);
        }
    }
}
