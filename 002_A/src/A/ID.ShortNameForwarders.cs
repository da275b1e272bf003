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
    /// them share, and the values and rules written from their callers.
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

        // The settings files, in ID.cs's declaration order (LZ BZ IZ RZ): LZ the program's own,
        // BZ the D8612 one, IZ the VUV one, RZ the PMI factors O reads.
        public static string LZ() { return GetAppSettingFilePath(); }
        public static string BZ() { return GetD8612AppSettingFilePath(); }
        public static string IZ() { return GetVUVAppSettingFilePath(); }
        public static string RZ() { return GetAppVHAPMIConfigFilePath(); }

        /// <summary>
        /// The number format of result percentages: the format prefix and the result decimal
        /// places (GetGCVersion, CZ in ID.cs's declaration order).
        /// </summary>
        public static string CZ() { return GetGCVersion(); }

        /// <summary>
        /// The version line of the About boxes (GZ in ID.cs's declaration order).
        /// </summary>
        public static string GZ() { return GetAppVersionWithDetail(); }

        /// <summary>
        /// The decimal places of results, read on each call.
        /// </summary>
        public static int A() { return CD.BU(); }

        public static bool TZ() { return IsDHAConfigFile(); }

        /// <summary>
        /// The callers check that a column holds a whole number of 0 or more.
        /// </summary>
        public static bool ZZ(string str) { return IsNumeric(str); }

        /// <summary>
        /// The grid font and the chart label font, ID.cs's SmallFont and RedFont (BE, IE in its
        /// declaration order).
        /// </summary>
        public static Font BE { get { return SmallFont; } }
        public static Font IE { get { return RedFont; } }

        // The culture lines of the log header: the user's UI culture, the culture numbers are
        // read and written in, and the culture the program was built for.
        public static string IsoLanguage() { return System.Globalization.CultureInfo.CurrentUICulture.Name; }
        public static string GasLanguage() { return System.Globalization.CultureInfo.CurrentCulture.Name; }
        public static string BuildLanguage() { return System.Globalization.CultureInfo.InstalledUICulture.Name; }

        /// <summary>
        /// The file name part of a path, empty for none.
        /// </summary>
        public static string OZ(string value) { return GetFileName(value); }

        /// <summary>
        /// Degrees Celsius to degrees Fahrenheit. (ID.cs's declaration order would give
        /// ConvertFromWattoDaltons, but ComponentInfo.MT fills a Fahrenheit boiling point with it.)
        /// </summary>
        public static double RE(double boilingPointC) { return boilingPointC * 9.0 / 5.0 + 32.0; }

        /// <summary>
        /// The hydrocarbon class of a component name, by the same naming rules as
        /// GetComponentGroup.
        /// </summary>
        public static VD.EI VE(string name)
        {
            switch (GetComponentGroup(name))
            {
                case DragonIIDHA.DHEnums.ComponentGroup.Paraffin: return VD.EI.Paraffin;
                case DragonIIDHA.DHEnums.ComponentGroup.IsoParaffin: return VD.EI.Iso;
                case DragonIIDHA.DHEnums.ComponentGroup.Aromatic: return VD.EI.Aromatic;
                case DragonIIDHA.DHEnums.ComponentGroup.Naphthene: return VD.EI.Naphthene;
                case DragonIIDHA.DHEnums.ComponentGroup.Olefin: return VD.EI.Olefin;
                case DragonIIDHA.DHEnums.ComponentGroup.Oxygenate: return VD.EI.Oxygenate;
                default: return VD.EI.Unknown;
            }
        }

        public static VD.WB HE() { return GetGasType(); }
        public static VD.WB UE(VD.TI kind) { return GetGasType(kind); }

        /// <summary>
        /// How the sample chart is coloured for the sample file: a DHA file (its extension
        /// ".DHA" in any case, as DHAObject.IsDHAFile tells) in the sample DHA line colour
        /// (ValuesLessThanZero, FB.NegativeSeriesColor), any other sample file in the sample CDF
        /// line colour (ValuesGreaterThanZero, FB.SampleSeriesColor); no name leaves the colour.
        /// </summary>
        public static VD.ZI NE(string sampleName)
        {
            if (string.IsNullOrEmpty(sampleName)) return VD.ZI.NoColoring;
            if (sampleName.ToUpper().EndsWith(".DHA")) return VD.ZI.ValuesLessThanZero;
            return VD.ZI.ValuesGreaterThanZero;
        }

        /// <summary>
        /// Asks whether an existing file may be overwritten; a No answer sets cancelled. A file
        /// that does not exist is not asked about.
        /// </summary>
        public static void O(string fileName, ref bool cancelled)
        {
            cancelled = false;
            if (string.IsNullOrEmpty(fileName) || File.Exists(fileName) == false) return;
            DialogResult answer = MessageBox.Show("The file " + fileName + " already exists. Do you want to replace it?", RB.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            cancelled = answer == DialogResult.No;
        }
    }
}
