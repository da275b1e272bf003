using System;
using System.IO;
using MELNETEC;

namespace MELNETECExample
{
    /// <summary>
    /// Opens the ANDI chromatogram (.cdf) named on the command line, prints its sample name, point
    /// count and peaks, saves it as a .dha file beside it, opens that and prints the same figures.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: MELNETECExample.exe <chromatogram.cdf>");
                return 2;
            }
            string dhaFile = Path.ChangeExtension(Path.GetFullPath(args[0]), ".dha");
            DHAObject sample = new DHAObject();
            if (Print(args[0], sample.OpenFile(Path.GetFullPath(args[0]), false), sample) != 0) return 1;
            Console.WriteLine("SaveDHAFile " + dhaFile + ": " + sample.SaveDHAFile(dhaFile));
            DHAObject saved = new DHAObject();
            return Print(dhaFile, saved.OpenFile(dhaFile, true), saved);
        }

        private static int Print(string file, int result, DHAObject dha)
        {
            Console.WriteLine("OpenFile " + file + ": " + result);
            if (result != 0) return result;
            Console.WriteLine("  sample " + dha.SampleName + ", " + dha.PointCount + " points, " + dha.PeakCount + " peaks");
            for (int i = 1; i <= dha.Peaks.Get_Count(); i++)
            {
                PeakItem peak = dha.Peaks.Get_Item(i);
                Console.WriteLine("  {0,2} {1,-20} time {2:0.0000} min  area {3:0.###}  height {4:0.###}", i, peak.Name, peak.Time, peak.Area, peak.Height);
            }
            return 0;
        }
    }
}
