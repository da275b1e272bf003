using System;
using System.Globalization;
using System.IO;

namespace A
{
    /// <summary>
    /// The limits kept in the companion file of a data file (the data file's name with the
    /// companion extension): R is the maximum and I the minimum, which D writes with the unit.
    /// The file holds one "key=value" line each for Unit, Maximum and Minimum; a missing file or
    /// key leaves the limit NaN.
    /// </summary>
    public sealed class SL
    {
        public readonly double R = double.NaN;

        public readonly double I = double.NaN;

        public SL(string fileName)
        {
            string path = CompanionFile(fileName);
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.IndexOf('=');
                if (split < 0) continue;
                double value;
                if (!double.TryParse(line.Substring(split + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out value)) continue;
                string key = line.Substring(0, split);
                if (key == "Maximum") R = value;
                if (key == "Minimum") I = value;
            }
        }

        public double get_R()
        {
            return this.R;
        }

        public double get_I()
        {
            return this.I;
        }

        public void D(string fileName, string unit, double maximum, double minimum)
        {
            File.WriteAllLines(CompanionFile(fileName), new[]
            {
                "Unit=" + unit,
                "Maximum=" + maximum.ToString("R", CultureInfo.InvariantCulture),
                "Minimum=" + minimum.ToString("R", CultureInfo.InvariantCulture)
            });
        }

        /// <summary>
        /// The same companion name CD reads the limits from.
        /// </summary>
        private static string CompanionFile(string fileName)
        {
            return Path.ChangeExtension(fileName, WC.E(123303));
        }
    }
}
