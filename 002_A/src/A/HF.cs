using System;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// File name rules and path builders under their short names. Those that DataFileNameExtensionLib
    /// holds hand on to it; the file kind checks and the paths it has no counterpart for throw
    /// NotSupportedException, since their extensions and rules are not in this source.
    /// </summary>
    public static class HF
    {
        public static string FormulaFileExtension => DataFileNameExtensionLib.FormulaFileExtension;

        /// <summary>
        /// The report file path of the current sample.
        /// </summary>
        public static string Y()
        {
            return DataFileNameExtensionLib.GetReportFileNameMyIMP();
        }

        /// <summary>
        /// The formula set file path in the formula folder.
        /// </summary>
        public static string H()
        {
            return DataFileNameExtensionLib.GetHoldingFileNameMyIMP();
        }

        /// <summary>
        /// The chart image path for one image of an image set.
        /// </summary>
        public static string U(int imageNumber, int imageSetId)
        {
            return DataFileNameExtensionLib.GetAppIconFilePath(imageNumber, imageSetId);
        }

        /// <summary>
        /// The result file path for the sample in the reference's results folder.
        /// </summary>
        public static string Q(NU sample, QU reference)
        {
            return DataFileNameExtensionLib.GetResultFileNameIMP(sample, reference);
        }

        public static string R(NU sample, QU reference)
        {
            throw NotInSource(nameof(R));
        }

        /// <summary>
        /// True for a name without invalid file name characters.
        /// </summary>
        public static bool RZ(string fileName)
        {
            return DataFileNameExtensionLib.IsStringValidFileName(fileName);
        }

        /// <summary>
        /// True for a path without invalid path characters.
        /// </summary>
        public static bool DZ(string directory)
        {
            return DataFileNameExtensionLib.IsStringValidFolderPath(directory);
        }

        /// <summary>
        /// The check of a file extension typed by the user.
        /// </summary>
        public static bool KZ(string extension)
        {
            throw NotInSource(nameof(KZ));
        }

        public static string F()
        {
            throw NotInSource(nameof(F));
        }

        public static string S()
        {
            throw NotInSource(nameof(S));
        }

        public static string W(NU sample)
        {
            throw NotInSource(nameof(W));
        }

        public static string G(NU sample)
        {
            throw NotInSource(nameof(G));
        }

        public static string B(NU sample, QU reference)
        {
            throw NotInSource(nameof(B));
        }

        public static string C(NU sample, QU reference, VD.ZI kind)
        {
            throw NotInSource(nameof(C));
        }

        public static bool P(string fileName)
        {
            throw NotInSource(nameof(P));
        }

        public static bool VZ(string fileName)
        {
            throw NotInSource(nameof(VZ));
        }

        public static bool ZZ(string fileName)
        {
            throw NotInSource(nameof(ZZ));
        }

        public static bool TZ(string fileName)
        {
            throw NotInSource(nameof(TZ));
        }

        public static bool LZ(string fileName)
        {
            throw NotInSource(nameof(LZ));
        }

        public static bool BZ(string fileName)
        {
            throw NotInSource(nameof(BZ));
        }

        public static bool IZ(string fileName)
        {
            throw NotInSource(nameof(IZ));
        }

        public static bool M(string fileName)
        {
            throw NotInSource(nameof(M));
        }

        public static bool EZ(string fileName)
        {
            throw NotInSource(nameof(EZ));
        }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The file rule HF." + name + " is not in this source.");
        }
    }
}
