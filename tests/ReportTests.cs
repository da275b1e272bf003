/*
 * Checks two effects of CD's members on files: resetting the change log leaves its file empty, and
 * exporting the active chart writes an image and puts its path on the clipboard as a file drop.
 * Shared static settings are swapped in and then restored in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using A;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Reports, export, options and logs of the DHA program, where no hidden-value table stops
    /// them.
    /// </summary>
    public class ReportTests
    {
        [Fact]
        public void ChangeLogResetEmptiesItsFile()
        {
            string file = Path.GetTempFileName();
            // The static log path is kept aside and restored, so other tests use the real one.
            string before = ApplicationPaths.ChangeLogFile;
            try
            {
                File.WriteAllText(file, "peak assigned");
                ApplicationPaths.ChangeLogFile = file;
                CD.CB();
                // The file still exists and is only emptied.
                Assert.Equal(string.Empty, File.ReadAllText(file));
            }
            finally
            {
                ApplicationPaths.ChangeLogFile = before;
                File.Delete(file);
            }
        }

        [Fact]
        public void ChartImageAsClipboardFileIsWrittenAndCopied()
        {
            string file = Path.Combine(Path.GetTempPath(), "w14-chart.png");
            Steema.TeeChart.TChart chart = new Steema.TeeChart.TChart { Width = 120, Height = 80 };
            // This chart becomes the active one that CD exports, and it is cleared afterwards.
            FB.ActiveChart = chart;
            try
            {
                CD.KB(file, Path.GetTempPath());
                Assert.True(File.Exists(file));
                Assert.Equal(new[] { file }, Clipboard.GetFileDropList().Cast<string>());
            }
            finally
            {
                FB.ActiveChart = null;
                File.Delete(file);
            }
        }
    }
}
