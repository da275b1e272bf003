using System.Globalization;
using RawFileReader = DragonIIDHA.RawFileReader;

namespace Dragon.DHA
{
    /// <summary>
    /// Reads the data-point section of a raw file into ChromatogramData.
    /// </summary>
    public static class ChromatogramReader
    {
        private static readonly char[] Separators = { '\t', ' ', ';', ',' };

        /// <summary>
        /// Each valid data line gives one point: its first two numbers are the time and the value.
        /// success is true only when at least one point was read; the previous trace is cleared
        /// first either way.
        /// </summary>
        public static void Read(string rawFileName, ref bool success)
        {
            success = false;
            ChromatogramData.Clear();

            RawFileReader reader = new RawFileReader(rawFileName);
            if (!RawFileReader.RawFileProcessed || RawFileReader.RawFileContents == null)
                return;

            int header = RawFileReader.GetDataPointsHeaderLine();
            int start = RawFileReader.GetDataPointsValidStartLine(header);
            int end = RawFileReader.GetDataPointsEndLine();
            if (end > RawFileReader.RawFileContents.Count)
                end = RawFileReader.RawFileContents.Count;

            for (int i = start; i < end; i++)
            {
                string line = RawFileReader.RawFileContents[i];
                if (!RawFileReader.RawDataLineValid(line))
                    continue;

                string[] fields = line.Split(Separators, System.StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length < 2)
                    continue;

                double time, value;
                if (!double.TryParse(fields[0], NumberStyles.Float, CultureInfo.InvariantCulture, out time))
                    continue;
                if (!double.TryParse(fields[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    continue;

                ChromatogramData.Add(time, value);
            }

            success = new ChromatogramData().PointCount > 0;
        }
    }
}
