using System.Collections.Generic;
using System.IO;
using System.Text;

namespace A
{
    /// <summary>
    /// Writing of the message, trace and error logs (KB).
    /// </summary>
    public static class LogFile
    {
        /// <summary>
        /// Adds the text at the end of the file, creating the file and its folder when missing.
        /// </summary>
        public static void Append(string fileName, StringBuilder text)
        {
            string folder = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            File.AppendAllText(fileName, text.ToString());
        }

        /// <summary>
        /// When the file is larger than maxSize bytes, its oldest lines are dropped until the rest
        /// fits, so the newest entries stay. A missing file is left alone.
        /// </summary>
        public static void LimitSize(string fileName, long maxSize)
        {
            if (!File.Exists(fileName))
                return;
            if (new FileInfo(fileName).Length <= maxSize)
                return;
            List<string> lines = new List<string>(File.ReadAllLines(fileName));
            long size = 0;
            int first = lines.Count;
            while (first > 0 && size + Encoding.UTF8.GetByteCount(lines[first - 1] + "\r\n") <= maxSize)
            {
                first--;
                size += Encoding.UTF8.GetByteCount(lines[first] + "\r\n");
            }
            File.WriteAllLines(fileName, lines.GetRange(first, lines.Count - first));
        }
    }
}
