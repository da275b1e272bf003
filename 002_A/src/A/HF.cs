using System;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// File name rules and path builders under their short names, handed on to
    /// DataFileNameExtensionLib. The file kind checks it has no counterpart for throw
    /// NotSupportedException, since their extensions are not in this source.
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

        /// <summary>
        /// The holding file path of the sample in the reference's holding folder.
        /// </summary>
        public static string R(NU sample, QU reference)
        {
            return DataFileNameExtensionLib.GetHoldingFileNameIMP(sample, reference);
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
        /// The check of a file extension typed by the user: not empty and no invalid file name
        /// characters, as RZ.
        /// </summary>
        public static bool KZ(string extension)
        {
            if (string.IsNullOrEmpty(extension)) return false;
            return extension.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// The default form file path in the reports folder.
        /// </summary>
        public static string F()
        {
            return DataFileNameExtensionLib.GetDefaultFormFilePathMyIMP();
        }

        /// <summary>
        /// The value-pair (summary) file path.
        /// </summary>
        public static string S()
        {
            return DataFileNameExtensionLib.GetDefaultValuePairFileName();
        }

        /// <summary>
        /// The default direct-print file path of the sample in the results folder.
        /// </summary>
        public static string W(NU sample)
        {
            return DataFileNameExtensionLib.GetDefaultDirectPrintFilePathMyIMP(sample);
        }

        /// <summary>
        /// The direct-print file path of the sample in the results folder.
        /// </summary>
        public static string G(NU sample)
        {
            return DataFileNameExtensionLib.GetDirectPrintFilePathMyIMP(sample);
        }

        /// <summary>
        /// The holding file a user program is given.
        /// </summary>
        public static string B(NU sample, QU reference)
        {
            return DataFileNameExtensionLib.GetHoldingFileNameIMP(sample, reference);
        }

        /// <summary>
        /// The file of the given kind for the sample: the holding file for GC8, otherwise the
        /// result file, as ID.GetOutputFileType pairs kinds and extensions.
        /// </summary>
        public static string C(NU sample, QU reference, VD.ZI kind)
        {
            if (kind == VD.ZI.GC8) return DataFileNameExtensionLib.GetHoldingFileNameIMP(sample, reference);
            return DataFileNameExtensionLib.GetResultFileNameIMP(sample, reference);
        }

        /// <summary>
        /// True for a result file name (ID.GetOutputFileType: GC3).
        /// </summary>
        public static bool P(string fileName)
        {
            return DataFileNameExtensionLib.IsThisStringIsValidResultFileName(fileName);
        }

        /// <summary>
        /// True for a formula file name (ID.GetOutputFileType: GC8).
        /// </summary>
        public static bool VZ(string fileName)
        {
            return DataFileNameExtensionLib.IsThisStringIsValidFormulaFileName(fileName);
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
