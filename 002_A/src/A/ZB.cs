using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The holding folder name, and the peak data exports and imports of the sample. The holding
    /// folder name is the one DragonHoldingFileFunctions holds; the layouts of the peak data files
    /// are not in this source, so reading or writing them throws NotSupportedException.
    /// </summary>
    public static class ZB
    {
        /// <summary>
        /// One peak position read back from an exported file.
        /// </summary>
        public sealed class VB
        {
            public double PeakRT { get; set; }

            public string PeakName { get; set; }

            public string PeakGroup { get; set; }

            public string ComponentName { get; set; }
        }

        public static string HoldingFolderName => global::ADragonApp.DI.DragonHoldingFileFunctions.HoldingFolderName;

        /// <summary>
        /// Writes the peak data of the sample to an export file.
        /// </summary>
        public static void K(string fileName, NU sample, QU reference, ref bool saved)
        {
            throw NotInSource(nameof(K));
        }

        /// <summary>
        /// Reads the peak positions of an exported peak data file.
        /// </summary>
        public static List<VB> G(string fileName, ref bool error)
        {
            throw NotInSource(nameof(G));
        }

        /// <summary>
        /// Writes the peak data of the sample to a text file.
        /// </summary>
        public static void Y(string fileName, NU sample, ref bool saved)
        {
            throw NotInSource(nameof(Y));
        }

        /// <summary>
        /// True when the header of a peak data text file has a problem; message tells which.
        /// </summary>
        public static bool N(NU sample, string fileName, ref string message)
        {
            throw NotInSource(nameof(N));
        }

        /// <summary>
        /// True when the sample part of a peak data text file has a problem; message tells which.
        /// </summary>
        public static bool C(string fileName, ref string message)
        {
            throw NotInSource(nameof(C));
        }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The file layout of ZB." + name + " is not in this source.");
        }
    }
}
