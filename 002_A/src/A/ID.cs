/*
 * Collects static helpers for the WinForms UI: shared grid and button colours, open and save
 * dialogs that check the chosen file by type, small file-system and conversion utilities,
 * settings-path and assembly lookups, and gas-type resolution from response factors. The dialog
 * helpers report back through ref parameters. They clear the success flag first and set it only
 * after a type-specific check passes. When a check fails they pass a WC.E text to KB.B with the
 * error icon. The colours live in private static fields behind public properties, so a setter
 * changes what every later reader in the process sees. The two GetGasType overloads build on the
 * response-factor lookups, and the TI overload branches on the method held by a new QU or NU
 * instance.
 */
using MELNETEC;
using DragonIIDHA;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static VD;

namespace A
{
    public static partial class ID
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable view so each colour shows once,
        /// through its property. Each value is static and shared by every caller until a setter
        /// replaces it, and the setters accept any Color without checks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color _buttonActiveColor = Color.White;

        /// <summary>
        /// Active (Not clicked) Button Color
        /// </summary>
        public static Color ButtonActiveColor
        {
            get { return ID._buttonActiveColor; }
            set { ID._buttonActiveColor = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color _buttonInactiveColor = Color.Gray;
        /// <summary>
        /// InActive (Clicked) Button Color
        /// </summary>
        public static Color ButtonInactiveColor
        {
            get { return ID._buttonInactiveColor; }
            set { ID._buttonInactiveColor = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color _gridReadOnlyColor = Color.WhiteSmoke;
        /// <summary>
        /// Grid ReadOnly Color
        /// </summary>
        public static Color GridReadOnlyColor {
            get { return ID._gridReadOnlyColor; }
            set { ID._gridReadOnlyColor = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color _gridWriteColor = Color.White;
        /// <summary>
        /// Grid Write Color
        /// </summary>
        public static Color GridWriteColor {
            get { return ID._gridWriteColor; }
            set { ID._gridWriteColor = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color _gridGoodEditColor = Color.PaleTurquoise;
        /// <summary>
        /// Grid Good Edit Color
        /// </summary>
        public static Color GridGoodEditColor {
            get { return ID._gridGoodEditColor; }
            set { ID._gridGoodEditColor = value; }
        }
        /// <summary>
        /// Copies every cell of the grid, with header text, to the clipboard and then passes a WC.E
        /// text to KB.B with the information icon.
        /// </summary>
        public static void ExportGridToClipboard(DataGridView dgv)
        {
            // An empty grid returns before the clipboard or selection is touched, so no message
            // follows either.
            if (dgv.Rows.Count == 0)
                return;

            // This copy mode stays set on the grid after the method returns.
            dgv.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;

            // SelectAll depends on MultiSelect, so it is forced on for the copy and the caller's
            // setting is put back right after.
            bool prevMultiSelect = dgv.MultiSelect;
            dgv.MultiSelect = true;

            dgv.SelectAll();
            // SetDataObject without the copy flag keeps the data on the clipboard only while the
            // process runs.
            Clipboard.SetDataObject(dgv.GetClipboardContent());

            dgv.MultiSelect = prevMultiSelect;

            KB.B(WC.E(28709), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
        }

        /// <summary>
        /// Shows one open-file dialog for fileType and reports the chosen path and whether it
        /// passed that type's check. fileName and succeed are reset first, so a cancel leaves an
        /// empty name and false.
        /// </summary>
        public static void HandleOpenFileDialog(ZI fileType, ref string fileName, ref bool succeed, string directory = null)
        {
            fileName = "";
            succeed = false;

            DialogResult returnResult = DialogResult.None;

            string fileFilter = null;
            // An existing directory is kept, and a missing one is blanked so the fallback folders
            // below are used instead.
            if (string.IsNullOrEmpty(directory) == false)
            {
                if (Directory.Exists(directory) == false)
                    directory = string.Empty;
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                #region 設定Filter
                // Picks the filter for the type. Formulation gets an empty filter, and a ZI value
                // not listed here leaves the filter null.
                if (fileType == ZI.GC3)
                    fileFilter = RB.U;

                if (fileType == ZI.GC8)
                    fileFilter = RB.H;

                if (fileType == ZI.GC12)
                    fileFilter = RB.N;

                if (fileType == ZI.ASTM3606)
                    fileFilter = RB.C;

                if (fileType == ZI.ASTM5134)
                    fileFilter = RB.Q;

                if (fileType == ZI.ASTM6729)
                    fileFilter = RB.X;

                if (fileType == ZI.USBCard)
                    fileFilter = RB.W;

                if (fileType == ZI.CSMode)
                    fileFilter = RB.G;

                if (fileType == ZI.DHAScript)
                    fileFilter = RB.J;

                if (fileType == ZI.Formulation)
                    fileFilter = "";
                #endregion

                openFileDialog.Filter = fileFilter;
                openFileDialog.FileName = "";


                //第一次開啟視窗的預設路徑
                if (string.IsNullOrEmpty(directory) == false)
                {
                    // The three conditions exclude each other, so the dialog is shown exactly
                    // once. An existing directory wins; otherwise Formulation starts in
                    // ApplicationPaths.FormulaFolder and every other type in
                    // ApplicationPaths.AppDirectory.
                    openFileDialog.InitialDirectory = directory;
                    returnResult = openFileDialog.ShowDialog();
                }

                //如果目錄不曾設定過或是被刪除，則使用應用程式運行目錄
                if (string.IsNullOrEmpty(directory) == true && (fileType == ZI.Formulation) == false)
                {
                    openFileDialog.InitialDirectory = ApplicationPaths.AppDirectory;
                    returnResult = openFileDialog.ShowDialog();
                }
                //新加目錄設置
                if (string.IsNullOrEmpty(directory) == true && (fileType == ZI.Formulation))
                {
                    openFileDialog.InitialDirectory = (ApplicationPaths.FormulaFolder);
                    returnResult = openFileDialog.ShowDialog();
                }

                // Any result other than OK, such as Cancel, returns with fileName empty and
                // succeed false.
                if (returnResult == DialogResult.OK)
                    fileName = openFileDialog.FileName;

                if (returnResult != DialogResult.OK)
                {
                    return;
                }

                // Each pair joins the fileType test and the type's HF or KF check with the
                // non-short-circuit &. So every listed check runs on the chosen path whatever
                // fileType is, and it runs twice; only the fileType comparison decides which
                // result counts. A failed check passes a type-specific WC.E text to KB.B and
                // leaves succeed false.
                if (fileType == ZI.GC3 & HF.P(fileName))
                    succeed = true;
                if (fileType == ZI.GC3 & HF.P(fileName) == false)
                    KB.B(WC.E(140381), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.GC8 & HF.VZ(fileName))
                    succeed = true;
                if (fileType == ZI.GC8 & HF.VZ(fileName) == false)
                    KB.B(WC.E(140440), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.ASTM3606 & HF.ZZ(fileName))
                    succeed = true;
                if (fileType == ZI.ASTM3606 & HF.ZZ(fileName) == false)
                    KB.B(WC.E(140499), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.GC12 & KF.L(fileName))
                    succeed = true;
                if (fileType == ZI.GC12 & KF.L(fileName) == false)
                    KB.B(WC.E(140558), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.ASTM6729 & HF.TZ(fileName))
                    succeed = true;
                if (fileType == ZI.ASTM6729 & HF.TZ(fileName) == false)
                    KB.B(WC.E(140625), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.USBCard & HF.LZ(fileName))
                    succeed = true;
                if (fileType == ZI.USBCard & HF.LZ(fileName) == false)
                    KB.B(WC.E(140684), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.ASTM5134 & HF.BZ(fileName))
                    succeed = true;
                if (fileType == ZI.ASTM5134 & HF.BZ(fileName) == false)
                    KB.B(WC.E(140743), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.CSMode & HF.IZ(fileName))
                    succeed = true;
                if (fileType == ZI.CSMode & HF.IZ(fileName) == false)
                    KB.B(WC.E(140802), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                if (fileType == ZI.DHAScript & HF.M(fileName))
                    succeed = true;
                if (fileType == ZI.DHAScript & HF.M(fileName) == false)
                    KB.B(WC.E(140861), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);

                // Formulation files have no check and are accepted as soon as the dialog returns
                // OK.
                if (fileType == ZI.Formulation)
                    succeed = true;

            }
            return;
        }

        /// <summary>
        /// The incoming fileName seeds the dialog's name and folder. It is replaced only when a
        /// non-empty name is confirmed, and succeeded turns true only if HF.VZ accepts that name,
        /// the same check HandleOpenFileDialog applies to GC8.
        /// </summary>
        public static void HandleSaveFileDialogAnalysisMethod(ref string fileName, ref bool succeeded, string fileFilter)
        {
            succeeded = false;
            DialogResult result = DialogResult.None;

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = fileFilter;
                saveFileDialog.FileName = Path.GetFileName(fileName);
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                result = saveFileDialog.ShowDialog();

                // Cancel leaves fileName as the caller passed it and succeeded false.
                if (result == DialogResult.Cancel)
                    return;

                // An exception from the check is caught here and answered with a separate WC.E
                // text, leaving succeeded false. The dialog setup above sits outside this try.
                try
                {
                    if (string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        return;
                    }

                    fileName = saveFileDialog.FileName;

                    if (HF.VZ(fileName))
                        succeeded = true;

                    if (HF.VZ(fileName) == false)
                        KB.B(WC.E(140440), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                }
                catch (Exception)
                {
                    KB.B(WC.E(140920), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                }
            }
        }

        /// <summary>
        /// Same flow as the other save helpers, validated with HF.ZZ and the same error text that
        /// HandleOpenFileDialog uses for ASTM3606.
        /// </summary>
        public static void HandleSaveFileDialog3606(ref string fileName, ref bool succeed, string fileFilter)
        {
            succeed = false;
            DialogResult result = DialogResult.None;

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {

                saveFileDialog.Filter = fileFilter;
                saveFileDialog.FileName = Path.GetFileName(fileName);

                // InitialDirectory is set only for a non-empty name; with an empty one the dialog
                // keeps its default folder.
                if (string.IsNullOrEmpty(fileName) == false)
                    saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);

                result = saveFileDialog.ShowDialog();

                if (result == DialogResult.Cancel)
                    return;

                if (string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    return;
                }


                fileName = saveFileDialog.FileName;
                if (HF.ZZ(fileName))
                    succeed = true;

                if (HF.ZZ(fileName) == false)
                    KB.B(WC.E(140499), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
        }

        /// <summary>
        /// Save variant validated with HF.EZ and its own WC.E text, which differ from the HF.BZ
        /// check HandleOpenFileDialog uses for ASTM5134.
        /// </summary>
        public static void HandleSaveFileDialog5134(ref string fileName, ref bool succeed, string fileFilter)
        {
            succeed = false;
            DialogResult result = DialogResult.None;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = fileFilter;
                saveFileDialog.FileName = Path.GetFileName(fileName);
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                result = saveFileDialog.ShowDialog();

                if (result == DialogResult.Cancel){
                    return;
                }
                if (string.IsNullOrEmpty(saveFileDialog.FileName))
                    return;

                fileName = saveFileDialog.FileName;
                if (HF.EZ(fileName))
                    succeed = true;

                if (HF.EZ(fileName) == false)
                    KB.B(WC.E(141068), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
        }

        /// <summary>
        /// Validated with HF.IZ and the same text that HandleOpenFileDialog uses for CSMode.
        /// </summary>
        public static void HandleSaveFileDialogMode(ref string fileName, ref bool succeed, string fileFilter)
        {
            succeed = false;
            DialogResult result = DialogResult.None;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = fileFilter;
                saveFileDialog.FileName = Path.GetFileName(fileName);
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                result = saveFileDialog.ShowDialog();

                if (result == DialogResult.Cancel){
                    return;
                }
                if (string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    return;
                }

                fileName = saveFileDialog.FileName;

                if (HF.IZ(fileName))
                    succeed = true;

                if (HF.IZ(fileName) == false)
                    KB.B(WC.E(140802), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
        }

        /// <summary>
        /// Switches the form between the wait cursor and the default one. When ML.V is 0 or
        /// ZP.SimulationObserver nothing changes, so a cursor set by an earlier call stays as it
        /// was.
        /// </summary>
        public static void HandleCursor(Form self, bool on, string msg = null)
        {
            if (ML.V == 0 || ML.V == ZP.SimulationObserver)
                return;

            if (on == true)
            {
                self.Cursor = Cursors.WaitCursor;
            }

            if (on == false)
            {
                self.Cursor = Cursors.Default;
            }
        }

        public static void HandleWriteLineToFile(string log)
        {
        }

        public static void HandleLogFile(string log)
        {
        }

        public static void HandleErrorLog(string log)
        {
        }

        /// <summary>
        /// Writes each record followed by a line break, so the file ends with a newline and an
        /// empty list yields an empty file. An existing file is overwritten, and the folder must
        /// already exist; HandleCreateDirectory can create it.
        /// </summary>
        public static void HandleWriteAllRecordToFile(string fullFileName, List<string> records)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string str in records)
            {
                sb.AppendLine(str);
            }
            File.WriteAllText(fullFileName, sb.ToString());
        }

        public static void HandleRecordFiled(DHAObject dhaObject)
        {
        }

        /// <summary>
        /// Creates the folder that would hold fullFileName, including any missing parents. succeed
        /// reports whether that folder exists afterwards, so a folder that was already there also
        /// gives true.
        /// </summary>
        public static void HandleCreateDirectory(string fullFileName, ref bool succeed)
        {
            succeed = false;
            try
            {
                string directory = Path.GetDirectoryName(fullFileName);
                Directory.CreateDirectory(directory);
                succeed = Directory.Exists(directory);
            }
            catch (Exception ex)
            {
                // Any failure, for example a bare file name whose directory part is empty, is
                // written to the console and leaves succeed false.
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Deletes rather than replaces each character from Path.GetInvalidFileNameChars, so
        /// "a:b?.txt" becomes "ab.txt". Path separators are in that set, so a full path collapses
        /// into one name.
        /// </summary>
        public static void RemoveInvalidFileNameChars(ref string fileName)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            foreach (char c in invalidChars)
            {
                fileName = fileName.Replace(c.ToString(), "");
            }
        }

        /// <summary>
        /// Rotates the image 90 degrees clockwise and writes it back to the same path. A missing
        /// file is ignored.
        /// </summary>
        public static void RotateImageFile(string fullFileName)
        {
            if (File.Exists(fullFileName) == false)
                return;

            // Loading from an in-memory copy of the bytes keeps GDI+ from holding the file open,
            // which lets Save overwrite the same path. The stream outlives the bitmap because of
            // the using order.
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(fullFileName)))
            using (Bitmap bitmap = new Bitmap(stream))
            {
                bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                bitmap.Save(fullFileName);
            }
        }

        /// <summary>
        /// Blocks the calling thread for whole seconds, and negative values return at once. 0
        /// passes Thread.Sleep(0), which only gives up the rest of the time slice. On the UI thread
        /// the form stops responding for the whole wait.
        /// </summary>
        public static void HandleSleep(int seconds)
        {
            if (seconds < 0)
                return;

            Thread.Sleep(seconds * 1000);
        }

        #region DataType transform

        /// <summary>
        /// Walks any enumerable through dynamic dispatch and keeps the smallest element; {3, 1.5,
        /// 2} keeps 3, then 1.5. The null test short-circuits the first comparison, and each
        /// element must compare with and convert to double? at run time.
        /// </summary>
        public static double GetMinDoubleValue(dynamic values)
        {
            double? min = null;
            foreach (dynamic d in values)
            {
                if (min == null || d < min)
                {
                    min = d;
                }
            }
            return (double)min;
        }

        public static int GetMaxMethodNameLength()
        {
            return 60;
        }

        /// <summary>
        /// Collapses CD.BU() to two values: 0 stays 0, and any other result, such as 2 or -1,
        /// becomes 1. GetGCVersion appends the same CD.BU() value to its text.
        /// </summary>
        public static int GetTemperatureType()
        {
            int tmp = CD.BU();
            if (tmp == 0)
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Counts the characters after the first WC.E(30179) marker as length minus index minus
        /// one. A seven-character string with the marker at index 3 gives 3, and a marker at the
        /// very end gives 0. Null, empty and marker-free strings also give 0.
        /// </summary>
        public static int GetStringDecimalPointAfterDigits(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;

            if (!str.Contains(WC.E(30179)))
                return 0;

            int length = str.Length;
            int decimalPoint = str.IndexOf(WC.E(30179));

            return (length - decimalPoint - 1);
        }

        /// <summary>
        /// True when the collection is null or holds no items, false otherwise.
        /// </summary>
        public static bool HandleIfCalibList(ICollection targetList)
        {
            if (targetList == null || targetList.Count == 0)
                return true;
            return false;
        }
        #endregion

        #region IsTypeByConverting

        /// <summary>
        /// Rejects null and empty first, then defers to double.TryParse under the current culture,
        /// so the accepted decimal separator follows the thread's culture.
        /// </summary>
        public static bool IsDouble(string str)
        {
            if (str == null)
                return false;

            if (str.Length == 0)
                return false;

            double tmp;
            return double.TryParse(str, out tmp);
        }

        /// <summary>
        /// Same shape as IsDouble with int.TryParse, so values outside the Int32 range, such as
        /// 2147483648, give false.
        /// </summary>
        public static bool IsInt(string str)
        {
            if (str == null)
                return false;

            if (str.Length == 0)
                return false;

            int tmp;
            return int.TryParse(str, out tmp);
        }

        /// <summary>
        /// Every character must be a Unicode decimal digit, so signs and separators fail: "12"
        /// gives true, while "-12" and "1.5" give false. An empty string has no characters to fail
        /// All, so it gives true.
        /// </summary>
        public static bool IsNumeric(string s)
        {
            return s.All(char.IsDigit);
        }

        /// <summary>
        /// Tries the two WC.E formats in order, as exact matches under the invariant culture. On
        /// the first hit, strDateTimefix holds the date rewritten in the first format, so input in
        /// either format comes back in one form. Otherwise strDateTimefix stays empty and false is
        /// returned.
        /// </summary>
        public static bool IsDateTime(string str, out string strDateTimefix)
        {
            strDateTimefix = string.Empty;
            string[] formats = { WC.E(7934), WC.E(141127) };
            foreach (string format in formats)
            {
                DateTime parsedDate;
                if (DateTime.TryParseExact(str, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedDate))
                {
                    strDateTimefix = parsedDate.ToString(WC.E(7934));
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region AppSetting
        /// <summary>
        /// True when the process's base directory begins with the WC.E(141162) prefix. The
        /// comparison is case-sensitive and uses the current culture.
        /// </summary>
        public static bool IsDHAConfigFile()
        {
            string runDir = AppDomain.CurrentDomain.BaseDirectory;
            if (runDir.StartsWith(WC.E(141162)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// A missing ini file is passed to KB.B with the error icon and yields an empty string, so
        /// callers must treat an empty result as absent.
        /// </summary>
        public static string GetAppSettingFilePath()
        {
            if (File.Exists(ApplicationPaths.AppIniPath) == false)
            {
                KB.B(WC.E(141167), RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                return string.Empty;
            }

            return ApplicationPaths.AppIniPath;
        }

        /// <summary>
        /// Same existence test as GetAppSettingFilePath but with no message: a missing file yields
        /// an empty string.
        /// </summary>
        public static string GetD8612AppSettingFilePath()
        {
            if (File.Exists(ApplicationPaths.D8612IniPath) == false)
            {
                return string.Empty;
            }

            return ApplicationPaths.D8612IniPath;
        }

        /// <summary>
        /// Silent existence test like the D8612 lookup, returning an empty string when the file is
        /// absent.
        /// </summary>
        public static string GetVUVAppSettingFilePath()
        {
            if (File.Exists(ApplicationPaths.VUVIniPath) == false)
            {
                return string.Empty;
            }

            return ApplicationPaths.VUVIniPath;
        }

        /// <summary>
        /// Returns the configured path without checking that the file exists, unlike the lookups
        /// above.
        /// </summary>
        public static string GetAppVHAPMIConfigFilePath()
        {
            return ApplicationPaths.VHAPMIConfigPath;
        }

        public static string GetAppVHAFormulaFilePath()
        {
            return ApplicationPaths.VHAFormulasConfigPath;
        }


        /// <summary>
        /// Leading folder parts are removed one at a time until no path separator remains.
        /// </summary>
        public static string GetAppVHAFileName(string fullName)
        {
            // Names without the WC.E(24435) ending come back unchanged.
            if (fullName.EndsWith(WC.E(24435)) == false)
                return fullName;

            string filePath = fullName;
            while (true)
            {
                // IndexOfAny returns -1 when no separator is left, and the +1 turns that into
                // Substring(0), so the check below ends the loop. For example, "a/b/c.x" becomes
                // "b/c.x" and then "c.x", which is returned.
                filePath = filePath.Substring(filePath.IndexOfAny(new[] { '\\', '/' }) + 1);

                if (filePath.IndexOfAny(new[] { '\\', '/' }) < 0)
                {
                    return filePath;
                }
            }
        }

        /// <summary>
        /// Last write time in local time, formatted with WC.E(141256). A null, empty or missing
        /// path gives an empty string. GetFileUpdateDate does the same with the default
        /// current-culture format.
        /// </summary>
        public static string GetFileLastTime(string fullFolderPathAndFileName)
        {
            if (string.IsNullOrEmpty(fullFolderPathAndFileName))
                return string.Empty;

            if (File.Exists(fullFolderPathAndFileName) == false)
            {
                return string.Empty;
            }

            return File.GetLastWriteTime(fullFolderPathAndFileName).ToString(WC.E(141256));
        }

        /// <summary>
        /// Collects the non-empty installed printer names. When none are found it returns null
        /// rather than an empty list, so callers must check for null.
        /// </summary>
        public static List<string> GetPrintersList()
        {
            List<string> tmp = new List<string>();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string printer = PrinterSettings.InstalledPrinters[i];
                if (string.IsNullOrEmpty(printer) == false)
                    tmp.Add(printer);
            }

            if (tmp.Count == 0)
                return null;

            return tmp;
        }
        public static string GetFileUpdateDate(string fullFolderPathAndFileName)
        {
            if (string.IsNullOrEmpty(fullFolderPathAndFileName))
                return string.Empty;

            if (File.Exists(fullFolderPathAndFileName) == false)
            {
                return string.Empty;
            }

            return File.GetLastWriteTime(fullFolderPathAndFileName).ToString();
        }

        private static string[] GetCommandLineArgs()
        {
            return Environment.GetCommandLineArgs();
        }

        public static string GetDecDllFile()
        {
            return string.Empty;
        }

        /// <summary>
        /// Joins a WC.E prefix and the integer from CD.BU(); a result of 2 appends "2".
        /// </summary>
        public static string GetGCVersion()
        {
            return WC.E(10585) + CD.BU().ToString();
        }

        public static string GetModeHVersion()
        {
            return WC.E(113438);
        }

        /// <summary>
        /// Null or empty gives an empty string; otherwise the part after the last directory
        /// separator.
        /// </summary>
        public static string GetFileName(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
                return string.Empty;
            else
                return Path.GetFileName(fullPath);
        }

        /// <summary>
        /// An empty path gives an empty string. The path comes back unchanged when newExtension is
        /// empty or HF.KZ rejects it. Otherwise Path.ChangeExtension swaps the extension and adds
        /// the dot if newExtension lacks one.
        /// </summary>
        public static string ChangeFileExtension(string fullPath, string newExtension)
        {
            if (string.IsNullOrEmpty(fullPath))
                return string.Empty;

            if (string.IsNullOrEmpty(newExtension))
                return fullPath;

            if (HF.KZ(newExtension) == false)
                return fullPath;

            return System.IO.Path.ChangeExtension(fullPath, newExtension);
        }

        /// <summary>
        /// Returns the simple name of the assembly that defines U, not a version number.
        /// </summary>
        public static string GetAppVersion()
        {
            return typeof(U).Assembly.GetName().Name;
        }

        /// <summary>
        /// The four-part major.minor.build.revision version of that same assembly.
        /// </summary>
        public static string GetAppVersionWithDetail()
        {
            return typeof(U).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// FileVersion from the running executable's version resource, read again on each call.
        /// </summary>
        public static string GetProcessVersion()
        {
            return FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion.ToString();
        }

        /// <summary>
        /// This and the next three getters each read the version resource of the assembly
        /// containing ID on every call and return one of its fields.
        /// </summary>
        public static string GetAssemblyProduct()
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            return fvInfo.ProductName;
        }
        public static string GetAssemblyVersion()
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            return fvInfo.ProductVersion;
        }

        public static string GetAssemblyCompany()
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            return fvInfo.CompanyName;
        }

        public static string GetAssemblyCopyright()
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            return fvInfo.LegalCopyright;
        }

        /// <summary>
        /// Maps each listed EI member to its FB colour; any other value falls through to
        /// FB.UnknownColor.
        /// </summary>
        public static Color GetHydroCarborateColor(EI HydrocarborateType)
        {
            if (HydrocarborateType == EI.Paraffin)
                return FB.ParaffinColor;
            else if (HydrocarborateType == EI.Iso)
                return FB.IsoparaffinColor;
            else if (HydrocarborateType == EI.Aromatic)
                return FB.AromaticColor;
            else if (HydrocarborateType == EI.Naphthene)
                return FB.NaphtheneColor;
            else if (HydrocarborateType == EI.Olefin)
                return FB.OlefinColor;
            else if (HydrocarborateType == EI.Oxygenate)
                return FB.OxygenateColor;
            else if (HydrocarborateType == EI.Plus)
                return FB.PlusColor;
            else
                return FB.UnknownColor;
        }

        /// <summary>
        /// Replaces only the alpha channel with value and keeps red, green and blue, so 128 makes
        /// the colour half transparent. Color.FromArgb throws ArgumentException for a value outside
        /// 0 to 255.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, int value)
        {
            return Color.FromArgb(value, color.R, color.G, color.B);
        }

        /// <summary>
        /// Reads the int as a Win32 COLORREF laid out 0x00BBGGRR, so 255 gives pure red and
        /// 0xFF0000 gives pure blue. Negative input and any conversion error both give black, and
        /// the error also goes to the console.
        /// </summary>
        public static Color GetColorFromRGB(int rgbForeColor)
        {
            if (rgbForeColor < 0)
                return Color.Black;

            try
            {
                return ColorTranslator.FromWin32(rgbForeColor);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return Color.Black;
            }
        }

        /// <summary>
        /// Null or empty text gives black; otherwise VE turns the text into an EI value and the
        /// enum overload picks the colour.
        /// </summary>
        public static Color GetHydroCarborateColor(string _hydrocarborate)
        {
            if (string.IsNullOrEmpty(_hydrocarborate))
                return Color.Black;

            EI hydroType = VE(_hydrocarborate);
            Color color = GetHydroCarborateColor(hydroType);

            return color;
        }

        /// <summary>
        /// Each read builds a new 8-point bold sans-serif Font, so two reads return different
        /// instances.
        /// </summary>
        public static Font SmallFont
        {
            get
            {
                Font f = new Font(FontFamily.GenericSansSerif, 8, (FontStyle.Bold));
                return f;
            }
        }

        /// <summary>
        /// Same pattern at 4.01 points.
        /// </summary>
        public static Font RedFont
        {
            get
            {
                Font f = new Font(FontFamily.GenericSansSerif, 4.01F, (FontStyle.Bold));
                return f;
            }
        }
        /// <summary>
        /// Scales by 13.55 / 0.75 and adds an offset of 2092, so 0 gives 2092 and 100 gives about
        /// 3898.67. NaN passes through.
        /// </summary>
        public static double ConvertFromWattoDaltons(double wattValue)
        {
            if (double.IsNaN(wattValue))
                return double.NaN;

            return ((wattValue * 13.55) / (0.75)) + 2092;
        }

        /// <summary>
        /// The inverse of ConvertFromWattoDaltons. Example: 3898.67 gives
        /// (3898.67 - 2092) * 0.75 / 13.55 = 100. NaN passes through unchanged.
        /// </summary>
        public static double ConvertFromDaltonsToWatt(double daltonsValue)
        {
            if (double.IsNaN(daltonsValue))
                return double.NaN;

            return ((daltonsValue - 2092) * 0.75) / 13.55;
        }

        /// <summary>
        /// Reads the response factor of the entry whose upper-cased Group equals WC.E(14993), from
        /// a new QU for Helium_Hydrogen or a new NU for Nitrogen_Hydrogen. A null list and any
        /// other TI value give NaN; an empty list or no matching entry gives 0.0. GetGasType(TI)
        /// treats 0 as the gas being absent and any other value, NaN included, as present.
        /// </summary>
        public static double GetResponseFactorByMethodGasType(TI methodGasType)
        {
            if (methodGasType == TI.Helium_Hydrogen)
            {
                QU analysis = new QU();
                if (analysis.U == null)
                    return double.NaN;

                if (analysis.U.Count == 0)
                    return 0.0;

                // Only the first matching entry is used.
                int idx = analysis.U.FindIndex(a => a.Group.ToUpper() == WC.E(14993));
                if (idx >= 0)
                {
                    if (double.IsNaN(analysis.U[idx].ResponseFactor))
                        return double.NaN;

                    return analysis.U[idx].ResponseFactor;
                }
                else
                    return 0.0;
            }

            else if (methodGasType == TI.Nitrogen_Hydrogen)
            {
                NU analysis = new NU();
                if (analysis.U == null)
                    return double.NaN;

                if (analysis.U.Count == 0)
                    return 0.0;

                int idx = analysis.U.FindIndex(a => a.Group.ToUpper() == WC.E(14993));
                if (idx >= 0)
                {
                    if (double.IsNaN(analysis.U[idx].ResponseFactor))
                        return double.NaN;

                    return analysis.U[idx].ResponseFactor;
                }
                else
                    return 0.0;
            }
            else
                return double.NaN;
        }

        /// <summary>
        /// Same lookup as GetResponseFactorByMethodGasType but keyed on WC.E(15023); GetGasType()
        /// reads that group's factor as normal_h2.
        /// </summary>
        public static double GetResponseFactorByMethodGasType2(TI methodGasType)
        {
            if (methodGasType == TI.Helium_Hydrogen)
            {
                QU analysis = new QU();
                if (analysis.U == null)
                    return double.NaN;

                if (analysis.U.Count == 0)
                    return 0.0;

                int idx = analysis.U.FindIndex(a => a.Group.ToUpper() == WC.E(15023));
                if (idx >= 0)
                {
                    if (double.IsNaN(analysis.U[idx].ResponseFactor))
                        return double.NaN;

                    return analysis.U[idx].ResponseFactor;
                }
                else
                    return 0.0;
            }

            else if (methodGasType == TI.Nitrogen_Hydrogen)
            {
                NU analysis = new NU();
                if (analysis.U == null)
                    return double.NaN;

                if (analysis.U.Count == 0)
                    return 0.0;

                int idx = analysis.U.FindIndex(a => a.Group.ToUpper() == WC.E(15023));
                if (idx >= 0)
                {
                    if (double.IsNaN(analysis.U[idx].ResponseFactor))
                        return double.NaN;

                    return analysis.U[idx].ResponseFactor;
                }
                else
                    return 0.0;
            }
            else
                return double.NaN;
        }

        /// <summary>
        /// Extension method that returns a new List filled with each item's Clone result. Whether
        /// the copies are deep depends on T, and a null list throws from Select.
        /// </summary>
        public static IList<T> CloneIList<T>(this IList<T> list) where T : ICloneable
        {
            return list.Select(item => (T)item.Clone()).ToList();
        }

        /// <summary>
        /// Starts from CD.YN() and refines only a Mixed2GasModel result, using the factors of the
        /// WC.E(14993) and WC.E(15023) groups from CD.EN(). Any other result, and a null list, is
        /// returned unchanged.
        /// </summary>
        public static VD.WB GetGasType()
        {
            WB gasType = WB.NoneGasAtAll;
            gasType = CD.YN();

            if (gasType == WB.Mixed2GasModel)
            {
                // Both start as NaN, and NaN compares unequal to 0, so a group missing from the
                // list counts as non-zero in the tests below.
                double normal_he = double.NaN;
                double normal_h2 = double.NaN;

                List<ComponentInfo> methods = CD.EN();
                if (methods == null)
                    return WB.Mixed2GasModel;

                foreach (var method in methods)
                {
                    // Group is matched exactly here, without the upper-casing the response-factor
                    // lookups apply.
                    if (method.Group == WC.E(14993))
                        normal_he = method.ResponseFactor;

                    if (method.Group == WC.E(15023))
                        normal_h2 = method.ResponseFactor;

                    // The scan stops once both factors hold numbers. Until then a NaN factor keeps
                    // it going, and a later matching entry overwrites an earlier one.
                    if (double.IsNaN(normal_he) == false && double.IsNaN(normal_h2) == false)
                        break;
                }

                // The four tests cover every zero/non-zero pair, so exactly one applies. A helium
                // factor of 0 with hydrogen 1.2 gives Helium_ForwardErrorMode, and both 0 give
                // Hydrogen_ARGON.
                if (normal_he != 0 && normal_h2 != 0)
                    gasType = WB.Mixed2GasModel;

                if (normal_he == 0 && normal_h2 != 0)
                    gasType = WB.Helium_ForwardErrorMode;

                if (normal_he != 0 && normal_h2 == 0)
                    gasType = WB.Hydrogen_ForwardErrorMode;

                if (normal_he == 0 && normal_h2 == 0)
                    gasType = WB.Hydrogen_ARGON;
            }

            return gasType;
        }

        /// <summary>
        /// Fetches both factors for methodGasType, then decides by the method stored in a new NU or
        /// QU. For each carrier's two recognised methods the outcome is the same. Helium 0 with
        /// hydrogen non-zero gives Helium_ForwardErrorMode, and the reverse gives
        /// Hydrogen_ForwardErrorMode. Every other pair, both 0 included, gives Mixed2GasModel,
        /// unlike the Hydrogen_ARGON of the parameterless overload. Any other method or TI value
        /// gives NoneGasAtAll.
        /// </summary>
        public static WB GetGasType(TI methodGasType)
        {
            double heliumUTCD = GetResponseFactorByMethodGasType(methodGasType);
            double hydrogenUTCD = GetResponseFactorByMethodGasType2(methodGasType);

            switch (methodGasType)
            {
                case TI.Nitrogen_Hydrogen:
                    NU nitrogen = new NU();

                    if (nitrogen.DHAObj.Method == MELNETEC.DHAObject.Methods.Nitrogen_CarrierOmitted)
                    {
                        if (heliumUTCD == 0 && hydrogenUTCD != 0)
                            return WB.Helium_ForwardErrorMode;

                        if (heliumUTCD != 0 && hydrogenUTCD == 0)
                            return WB.Hydrogen_ForwardErrorMode;

                        return WB.Mixed2GasModel;
                    }

                    if (nitrogen.DHAObj.Method == MELNETEC.DHAObject.Methods.Nitrogen_Hydrogen)
                    {
                        if (heliumUTCD != 0 && hydrogenUTCD == 0)
                            return WB.Hydrogen_ForwardErrorMode;

                        if (heliumUTCD == 0 && hydrogenUTCD != 0)
                            return WB.Helium_ForwardErrorMode;

                        return WB.Mixed2GasModel;
                    }

                    return WB.NoneGasAtAll;

                case TI.Helium_Hydrogen:
                    QU helium = new QU();

                    // A null DHAObj skips both method tests and gives NoneGasAtAll.
                    if (helium.DHAObj != null)
                    {
                        if (helium.DHAObj.Method == MELNETEC.DHAObject.Methods.Helium_CarrierOmitted)
                        {
                            if (heliumUTCD == 0 && hydrogenUTCD != 0)
                                return WB.Helium_ForwardErrorMode;

                            if (heliumUTCD != 0 && hydrogenUTCD == 0)
                                return WB.Hydrogen_ForwardErrorMode;

                            return WB.Mixed2GasModel;
                        }

                        if (helium.DHAObj.Method == MELNETEC.DHAObject.Methods.Helium_Hydrogen)
                        {
                            if (heliumUTCD != 0 && hydrogenUTCD == 0)
                                return WB.Hydrogen_ForwardErrorMode;

                            if (heliumUTCD == 0 && hydrogenUTCD != 0)
                                return WB.Helium_ForwardErrorMode;

                            return WB.Mixed2GasModel;
                        }
                    }

                    return WB.NoneGasAtAll;

                default:
                    return WB.NoneGasAtAll;
            }
        }

        /// <summary>
        /// Upper-cases the name before testing its ending, so matching ignores case on the
        /// file-name side. The second and third WC.E suffixes map to GC8, and everything else, null
        /// or empty names included, maps to GC3.
        /// </summary>
        public static ZI GetOutputFileType(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return (ZI.GC3);

            else if (fileName.ToUpper().EndsWith(WC.E(141267)))
                return (ZI.GC3);

            else if (fileName.ToUpper().EndsWith(WC.E(141276)))
                return (ZI.GC8);

            else if (fileName.ToUpper().EndsWith(WC.E(141285)))
                return (ZI.GC8);

            else
                return (ZI.GC3);
        }

        /// <summary>
        /// Orders entries by key length, longest first. OrderByDescending is stable, so keys of
        /// equal length keep the dictionary's enumeration order: "ab", "abcd", "a" come out as
        /// "abcd", "ab", "a". The ordering is deferred and runs again each time the result is
        /// enumerated.
        /// </summary>
        public static IOrderedEnumerable<KeyValuePair<string, double>> SortDict(Dictionary<string, double> myList)
        {
            return myList.OrderByDescending(m => m.Key.Length);
        }
        #endregion
    }
}
