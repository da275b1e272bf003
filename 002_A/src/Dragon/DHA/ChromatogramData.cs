using System.Collections.Generic;

namespace Dragon.DHA
{
    /// <summary>
    /// The chromatogram read last by ChromatogramReader. The points are shared, so every instance
    /// shows the same trace.
    /// </summary>
    public sealed class ChromatogramData
    {
        private static List<double> times = new List<double>();
        private static List<double> values = new List<double>();

        public int PointCount
        {
            get => times.Count;
        }

        public List<double> Times
        {
            get => times;
        }

        public List<double> Values
        {
            get => values;
        }

        internal static void Clear()
        {
            times = new List<double>();
            values = new List<double>();
        }

        internal static void Add(double time, double value)
        {
            times.Add(time);
            values.Add(value);
        }
    }
}
