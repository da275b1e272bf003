using System;
using System.Globalization;

namespace DragonIIDHA
{
    public sealed partial class RawFileReader
    {
        /// <summary>
        /// A data point line holds at least two numbers, such as a time and a signal, separated by
        /// tabs, commas, semicolons or spaces, and nothing else.
        /// </summary>
        public static bool RawDataLineValid(string line)
        {
            if (string.IsNullOrWhiteSpace(line)) return false;
            string[] fields = line.Split(new char[] { '\t', ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length < 2) return false;
            foreach (string field in fields)
            {
                double value;
                if (!double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return false;
            }
            return true;
        }
    }
}
