using System.IO;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace Dragon.DHA
{
    public static class ChartPlotter
    {
        /// <summary>
        /// Replaces the chart's series with one line through the points of ChromatogramData and
        /// titles the chart with the file name.
        /// </summary>
        public static void Plot(TChart chart, Enumerators.GraphTypeEnum graphType, string fileName, Enumerators.PlotModeEnum plotMode)
        {
            if (chart == null)
                return;

            ChromatogramData chromatogram = new ChromatogramData();

            FastLine line = new FastLine();
            line.Add(chromatogram.Times.ToArray(), chromatogram.Values.ToArray());

            chart.Series.Clear();
            chart.Series.Add(line);
            chart.Header.Text = Path.GetFileName(fileName);
            chart.Refresh();
        }
    }
}
