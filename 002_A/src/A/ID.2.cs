using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNETEC;

namespace A
{
    /// <summary>
    /// The short names the callers use for the helpers of ID.cs, the save dialog that four of
    /// them share, and the values and rules that are not in this source.
    /// </summary>
    public static partial class ID
    {
        public static void B(DataGridView dgv) { ExportGridToClipboard(dgv); }

        /// <summary>
        /// The open dialog of HandleOpenFileDialog; the flag comes back as its callers read it
        /// (CD.FE, VT): true when no file was taken. For the file types it checks, succeeded
        /// tells whether the chosen file passed; for the others a chosen file is taken.
        /// </summary>
        public static void I(VD.ZI fileType, ref string fileName, ref bool cancelled, string directory = null)
        {
            bool succeeded = false;
            HandleOpenFileDialog(fileType, ref fileName, ref succeeded, directory);
            cancelled = !succeeded && (string.IsNullOrEmpty(fileName) || Array.IndexOf(CheckedFileTypes, fileType) >= 0);
        }

        private static readonly VD.ZI[] CheckedFileTypes = { VD.ZI.GC3, VD.ZI.GC8, VD.ZI.GC12, VD.ZI.ASTM3606, VD.ZI.ASTM5134, VD.ZI.ASTM6729, VD.ZI.USBCard, VD.ZI.CSMode, VD.ZI.DHAScript };

        public static void F(Form self, bool on, string msg = null) { HandleCursor(self, on, msg); }

        public static void X(ref string fileName) { RemoveInvalidFileNameChars(ref fileName); }

        public static void G(int seconds) { HandleSleep(seconds); }

        public static void Q(DHAObject dhaObject) { HandleRecordFiled(dhaObject); }

        public static void W(string fullFileName) { RotateImageFile(fullFileName); }

        public static bool P(ICollection targetList) { return HandleIfCalibList(targetList); }

        /// <summary>
        /// The callers parse the text as a double once it passes.
        /// </summary>
        public static bool M(string str) { return IsDouble(str); }

        /// <summary>
        /// True when the text is not a whole number; the callers reject such text.
        /// </summary>
        public static bool VZ(string str) { return !IsInt(str); }

        public static bool EZ(string str, out string strDateTimefix) { return IsDateTime(str, out strDateTimefix); }

        public static List<string> FZ() { return GetPrintersList(); }

        public static string XZ(string fullPath, string newExtension) { return ChangeFileExtension(fullPath, newExtension); }

        public static Color ZE(VD.EI hydrocarborateType) { return GetHydroCarborateColor(hydrocarborateType); }

        public static Color EE(Color color, int value) { return ChangeColorBrightness(color, value); }

        public static Color TE(int rgbForeColor) { return GetColorFromRGB(rgbForeColor); }

        /// <summary>
        /// A folder path as it is stored for a database: the text without surrounding blanks and
        /// without a trailing separator, because readers append the separator themselves.
        /// </summary>
        public static string FixPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            return path.Trim().TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        // R, D, K and Y are the save dialogs of the obfuscated callers: the filter is passed in, a
        // true flag tells the caller to stop, and fileName comes back as chosen.
        public static void R(ref string fileName, ref bool cancelled, string fileFilter) { SaveDialog(ref fileName, ref cancelled, fileFilter); }

        public static void D(ref string fileName, ref bool cancelled, string fileFilter) { SaveDialog(ref fileName, ref cancelled, fileFilter); }

        public static void K(ref string fileName, ref bool cancelled, string fileFilter) { SaveDialog(ref fileName, ref cancelled, fileFilter); }

        public static void Y(ref string fileName, ref bool cancelled, string fileFilter) { SaveDialog(ref fileName, ref cancelled, fileFilter); }

        private static void SaveDialog(ref string fileName, ref bool cancelled, string fileFilter)
        {
            cancelled = true;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = fileFilter;
                if (string.IsNullOrEmpty(fileName) == false)
                {
                    saveFileDialog.FileName = Path.GetFileName(fileName);
                    saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                }
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                if (string.IsNullOrEmpty(saveFileDialog.FileName)) return;
                fileName = saveFileDialog.FileName;
                cancelled = false;
            }
        }

        // Settings files, formats, fonts, texts and rules that only tables outside this source
        // hold.
        public static string LZ() { throw NotInSource("LZ"); }
        public static string IZ() { throw NotInSource("IZ"); }
        public static string BZ() { throw NotInSource("BZ"); }
        public static string RZ() { throw NotInSource("RZ"); }
        public static string CZ() { throw NotInSource("CZ"); }
        public static string GZ() { throw NotInSource("GZ"); }
        public static int A() { throw NotInSource("A"); }
        public static bool TZ() { throw NotInSource("TZ"); }
        public static bool ZZ(string str) { throw NotInSource("ZZ"); }
        public static Font BE { get { throw NotInSource("BE"); } }
        public static Font IE { get { throw NotInSource("IE"); } }
        public static string IsoLanguage() { throw NotInSource("IsoLanguage"); }
        public static string GasLanguage() { throw NotInSource("GasLanguage"); }
        public static string BuildLanguage() { throw NotInSource("BuildLanguage"); }
        public static string OZ(string value) { throw NotInSource("OZ"); }
        public static double RE(double boilingPointC) { throw NotInSource("RE"); }
        public static VD.EI VE(string name) { throw NotInSource("VE"); }
        public static VD.WB HE() { return GetGasType(); }
        public static VD.WB UE(VD.TI kind) { throw NotInSource("UE"); }
        public static VD.ZI NE(string sampleName) { throw NotInSource("NE"); }
        public static void O(string fileName, ref bool cancelled) { throw NotInSource("O"); }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("ID." + name + " is not in this source.");
        }
    }
}
