/*
 * Looks up one numeric setting by key in a text file whose path comes from ID.RZ().
 * ReadSettingValue reads the file line by line and passes the first trimmed line that starts with
 * the key to ParseValue. ParseValue takes the text after a separator from WC.E(1970) and parses it
 * as a double.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace A
{
    public sealed partial class O
    {
        public O()
        {
            return;
        }

        private static double ReadSettingValue(string key)
        {
            string settingsPath;
            settingsPath = ID.RZ();
            if (string.IsNullOrEmpty(settingsPath))
            {
                return GC.I(2592);
            }
            else if ((File.Exists(settingsPath) ? 1 : 0) == GC.T(2600))
            {
                return GC.I(2604);
            }
            string line;
            double value;
            StreamReader reader;
            value = GC.I(2612);
            reader = new StreamReader(settingsPath);
            while (!((line = reader.ReadLine()) == null))
            {
                string trimmed;
                trimmed = line.Trim();
                // This is a prefix test on the trimmed line. A key that is the start of a longer
                // key also matches that line, and only the first matching line in the file is
                // used.
                if (!trimmed.StartsWith(key))
                {
                    continue;
                }
                value = ParseValue(trimmed);
                break;
            }
            reader.Close();
            reader.Dispose();
            reader = null;
            return value;
        }

        private static double ParseValue(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                return GC.I(2620);
            }
            string separator;
            separator = WC.E(1970);
            int index;
            index = line.IndexOf(separator);
            if (index < GC.T(2628))
            {
                return GC.I(2632);
            }
            string valueText;
            valueText = line.Substring(index + GC.T(2640), line.Length - index - GC.T(2644));
            double result;
            result = GC.I(2648);
            // The bool returned by TryParse is ignored. On a parse failure TryParse sets result to
            // 0, so the GC.I(2648) start value is overwritten in every case.
            double.TryParse(valueText.Trim(), out result);
            return result;
        }
    }
}
