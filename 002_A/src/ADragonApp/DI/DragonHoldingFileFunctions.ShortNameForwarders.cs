using System.Collections.Generic;
using A;

namespace ADragonApp.DI
{
    /// <summary>
    /// The short names Dragon.MainFormProcesses calls on this class. Their flags and results
    /// report errors, where the members they hand on to report validity.
    /// </summary>
    public sealed partial class DragonHoldingFileFunctions
    {
        /// <summary>
        /// Reads the peak lines; isError is set when the file gave no peak.
        /// </summary>
        public static List<HoldingPeak> G(string fileName, ref bool isError)
        {
            bool validFile = false;
            List<HoldingPeak> peaks = getHoldingPeaks(fileName, ref validFile);
            isError = !validFile;
            return peaks;
        }

        /// <summary>
        /// Writes the holding file of the sample.
        /// </summary>
        public static void Y(string fileName, NU sample, ref bool saved)
        {
            SaveDragonHoldingEditResultFile(fileName, ToHoldingFile(sample), ref saved);
        }

        /// <summary>
        /// Writes the holding file of the sample; the reference does not go into the file.
        /// </summary>
        public static void K(string fileName, NU sample, QU reference, ref bool saved)
        {
            SaveDragonHoldingEditResultFile(fileName, ToHoldingFile(sample), ref saved);
        }

        /// <summary>
        /// True when the file's header does not fit the sample; error then lists why.
        /// </summary>
        public static bool N(NU sample, string fileName, ref string error)
        {
            return !EditDragonHoldingFileSaveCheck(ToHoldingFile(sample), fileName, ref error);
        }

        /// <summary>
        /// True when the file does not fit the loaded master library; error then says why.
        /// </summary>
        public static bool C(string fileName, ref string error)
        {
            return !OpenDragonHoldingResultFileFormatCheck(fileName, ref error);
        }

        private static HoldingFile ToHoldingFile(NU sample)
        {
            HoldingFile holdingFile = new HoldingFile();
            holdingFile.Filename = sample.get_Filename();
            holdingFile.SampleName = sample.get_SampleName();
            holdingFile.PeakCount = sample.get_PeakCount();
            return holdingFile;
        }
    }
}
