using System;
using System.IO;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Named journal files in the program's debug folder.
    /// </summary>
    internal static class Journal
    {
        /// <summary>
        /// With delete set, the journal's file is removed, so the next entry starts a new file.
        /// Without it the file is kept as it is.
        /// </summary>
        internal static void Reset(string name, bool delete)
        {
            string path = FilePath(name);
            if (path == null) return;
            if (delete && File.Exists(path)) File.Delete(path);
        }

        /// <summary>
        /// Creates the journal's folder and file if needed and writes a start line, preceded by
        /// the date and time when timestamp is set, as the program's other logs write it.
        /// </summary>
        internal static void Initialize(string name, bool timestamp)
        {
            string path = FilePath(name);
            if (path == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string line = name + " started";
            if (timestamp) line = DateTime.Now.ToString(Strings.LOGFILE_DATE) + Strings.COMMA + line;
            File.AppendAllText(path, line + Environment.NewLine);
        }

        /// <summary>
        /// An empty name has no file.
        /// </summary>
        private static string FilePath(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            return Path.Combine(ApplicationPaths.DebugDirectory, name);
        }
    }
}
