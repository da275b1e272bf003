using ADragonApp.DI;
namespace A
{
    /// <summary>
    /// Plain holder of a variable's number, name, value type and element with no validation, so the
    /// numbers start at 0 and the strings at null until they are set.
    /// </summary>
    public sealed class Variable
    {
        public Variable()
        {
            
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int variableNumber;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int valueType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string element;
        public int VariableNumber
        {
            get => this.variableNumber;
            set => this.variableNumber = value;
        }
        public string Name
        {
            get => this.name;
            set => this.name = value;
        }
        public int ValueType
        {
            get => valueType;
            set => valueType = value;
        }
        public string Element
        {
            get => element;
            set => element = value;
        }
    }
    /// <summary>
    /// Holds no state: every method is static and reads the owner through UE.LB() or NZ.Z() at call
    /// time, so results follow whatever owner those return at that moment.
    /// </summary>
    public  sealed class KF
    {
        public KF()
        {
        }
        public static void V(string formulaName, VD.TI formulaType)
        {
            if (string.IsNullOrEmpty(formulaName)) return;
            // Owner starts null, so a type other than the two formula types falls through to the
            // null exit below.
            MELNETEC.DHAObject owner = null;
            if (formulaType == VD.TI.AdjustmentFormula) owner = UE.LB();
            if (formulaType == VD.TI.VHAFormula) owner = NZ.Z();
            if (formulaType == VD.TI.UnitProperty) return;
            if (owner == null) return;
            if (string.IsNullOrEmpty(formulaName)) return;
            if (I(formulaName, formulaType)) return;
            MELNETEC.FormulaItem item = new MELNETEC.FormulaItem();
            item.Name = formulaName;
            owner.Formulas.Add(item, null, null);
        }
        public static void Z(string formulaName, VD.TI formulaType)
        {
            if (string.IsNullOrEmpty(formulaName)) return;
            MELNETEC.DHAObject owner = null;
            if (formulaType == VD.TI.AdjustmentFormula) owner = UE.LB();
            if (formulaType == VD.TI.VHAFormula) owner = NZ.Z();
            if (formulaType == VD.TI.UnitProperty) return;
            if (owner == null) return;
            if (owner.Formulas == null) return;
            if (I(formulaName, formulaType) == false) return;
            int count = owner.Formulas.Get_Count();
            if (count == 0) return;
            MELNETEC.FormulaItem item = null;
            // Indices run from Count down to 1, matching the one-based Get_Item and Remove.
            // Example: with three items and a match at index 2, items 3 then 2 are read and item 2
            // is removed.
            for (int i = count; i > 0; i--)
            {
                
                // Null items and empty names are skipped before T is applied to the stored name.
                item = owner.Formulas.Get_Item(i);
                if (item == null) continue;
                if (string.IsNullOrEmpty(item.Name)) continue;
                // T either returns the stored name unchanged, rebuilds it from the text before its
                // first dot plus the extension, or returns empty, and the comparison uses that
                // result.
                string itemName = T(item.Name);
                if (itemName.ToUpper() == formulaName.ToUpper())
                {
                    owner.Formulas.Remove(i);
                    // Stopping after the first removal leaves any later duplicate in place and
                    // avoids reading indices the removal has just shifted.
                    break;
                }
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when the type is UnitProperty, the owner is
        /// missing or the collection is empty; otherwise it returns a list that can still be empty
        /// when no name passes L. The list follows the collection order from index 1 upward.
        /// </summary>
        public static System.Collections.Generic.List<string> E(VD.TI formulaType)
        {
            MELNETEC.DHAObject owner = null;
            if (formulaType == VD.TI.AdjustmentFormula) owner = UE.LB();
            if (formulaType == VD.TI.VHAFormula) owner = NZ.Z();
            // Only AdjustmentFormula and VHAFormula give an owner; with none loaded there are no
            // names, as in V and Z.
            if (formulaType == VD.TI.UnitProperty) return null; 
            if (owner == null) return null;
            int count = owner.Formulas.Get_Count();
            if (count == 0) return null; 
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            // The collection is one-based, as in Z and I.
            for (int index = 1; index <= count; index++)
            {
                MELNETEC.FormulaItem item = (MELNETEC.FormulaItem)owner.Formulas.Get_Item(index);
                if (string.IsNullOrEmpty(item.Name) == false)
                {
                    string fileName = T(item.Name); 
                    // Only names whose last three characters are .VH, in any case, reach the list.
                    if (L(fileName) == false) continue;
                    // Replace is case-sensitive and removes every occurrence, not just the final
                    // suffix, so a suffix whose case differs from HF.FormulaFileExtension stays in
                    // the listed name.
                    string shortName = fileName.Replace(HF.FormulaFileExtension, "");
                    names.Add(shortName);
                }
            }
            return names;
        }
        /// <summary>
        /// Normalises a stored formula path. Empty input gives empty. A path already ending with
        /// HF.FormulaFileExtension (case-sensitive) comes back whole, directory included. Any other
        /// path keeps everything before its first dot and gains the extension.
        /// </summary>
        public static string T(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty; 
            string extension = HF.FormulaFileExtension; 
            if (path.EndsWith(extension)) return path; 
            // The backslash position only decides the empty result: a path whose last backslash is
            // its first character, such as \a.b, gives empty, while a path with no backslash gets
            // -1 and carries on.
            int slashIndex = 0; 
            slashIndex = path.LastIndexOf("\\"); 
            if (slashIndex == 0) return string.Empty; 
            // Example: C:\F\mix.old becomes C:\F\mix plus the extension. The cut is at the first
            // dot anywhere, so a dotted folder name shortens the result. A path with no dot makes
            // Substring throw ArgumentOutOfRangeException.
            string baseName = path.Substring(0, path.IndexOf(".")); 
            return (baseName + extension); 
        }
        /// <summary>
        /// True only for strings longer than three characters whose last three, upper-cased, are
        /// .VH: a.vh and X.Vh pass, while .vh on its own, an empty string and null fail.
        /// </summary>
        public static bool L(string fileName)
        {
            if (fileName == null) return false;
            if (fileName.Length > 3) {
                if (fileName.Substring(fileName.Length - 3).ToUpper() == ".VH") {
                    return true;
                }
            }
            return false;
        } 
        /// <summary>
        /// Tells whether there is nothing to work with: true for UnitProperty, a missing owner or
        /// zero items, and false only when the owner holds at least one item.
        /// </summary>
        public static bool B(VD.TI formulaType)
        {
            MELNETEC.DHAObject owner = null;
            if (formulaType == VD.TI.AdjustmentFormula) owner = UE.LB();
            if (formulaType == VD.TI.VHAFormula) owner = NZ.Z();
            if (formulaType == VD.TI.UnitProperty) return true;
            // An owner that can't be resolved still answers true, so callers cannot tell an absent
            // owner from an empty one.
            if (owner == null) return true;
            int count = owner.Formulas.Get_Count();
            if (count > 0) return false;
            return true;
        }
        /// <summary>
        /// Reports whether any stored item's T-normalised name equals formulaName, ignoring case
        /// through ToUpper. The scan runs from Count down to 1 and stops at the first hit. An empty
        /// name, UnitProperty, a missing owner, a null collection or zero items all give false.
        /// </summary>
        public static bool I(string formulaName, VD.TI formulaType)
        {
            if (string.IsNullOrEmpty(formulaName)) return false;
            MELNETEC.DHAObject owner = null;
            if (formulaType == VD.TI.AdjustmentFormula) owner = UE.LB();
            if (formulaType == VD.TI.VHAFormula) owner = NZ.Z();
            if (formulaType == VD.TI.UnitProperty) return false; 
            if (owner == null) return false;
            if (owner.Formulas == null) return false;
            int count = owner.Formulas.Get_Count();
            if (count == 0) return false;
            MELNETEC.FormulaItem item = null;
            for (int i = count; i > 0; i--)
            {
                
                item = owner.Formulas.Get_Item(i);
                if (item == null) continue;
                if (string.IsNullOrEmpty(item.Name)) continue;
                string itemName = T(item.Name);
                // ToUpper uses the current culture on both sides, so both strings are folded the
                // same way before the ordinal == comparison.
                if (itemName.ToUpper() == formulaName.ToUpper()) return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Static fields get their values once, when the type is first initialised, from
    /// Application.StartupPath. Each setter replaces one value for the whole process. Changing
    /// AppDirectory later moves no other path, because each was built from StartupPath directly,
    /// not from appDirectory.
    /// </summary>
    public  sealed class ApplicationPaths 
    {
        public ApplicationPaths()
        {
        }
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string appDirectory = System.Windows.Forms.Application.StartupPath;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string appIniPath = System.Windows.Forms.Application.StartupPath + "\\App.ini";

		/// <summary>
		/// Component, controller and output-format ini files sit at fixed subfolders below the
		/// startup folder.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string d8612IniPath = System.Windows.Forms.Application.StartupPath + "\\Components\\MetersValveRegs\\8612.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string vuvIniPath = System.Windows.Forms.Application.StartupPath + "\\Components\\MetersValveRegs\\VUV.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string vhaPmiConfigPath = System.Windows.Forms.Application.StartupPath + "\\Components\\Controllers\\VHAPMI.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string vhaFormulasConfigPath = System.Windows.Forms.Application.StartupPath + "\\Components\\Controllers\\VHAFormulas.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string csvOutputIniFilePath = System.Windows.Forms.Application.StartupPath + "\\OutputFormats\\Native_CSV.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string tabOutputIniFilePath = System.Windows.Forms.Application.StartupPath + "\\OutputFormats\\Native_TAB.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string masterComponentLibraryPath = System.Windows.Forms.Application.StartupPath + "\\Components\\MetersValveRegs\\DataBase.dat";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string masterComponentLibraryRestorePath = System.Windows.Forms.Application.StartupPath + "\\Program Files\\Dragon II DHA\\Components\\MetersValveRegs\\DataBase.dat";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string unknownComponentDefaultsPath = System.Windows.Forms.Application.StartupPath + "\\Components\\Miscellaneous\\Components.dat";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string unknownComponentDefaultsRestorePath = System.Windows.Forms.Application.StartupPath + "\\Program Files\\Dragon II DHA\\Components\\Miscellaneous\\Components.dat";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string debugDirectory = System.Windows.Forms.Application.StartupPath + "\\Debug";

		/// <summary>
		/// Reads HoldingFolderName from another class while this type initialises, so that value
		/// must be available by then.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultHoldingFolder = System.Windows.Forms.Application.StartupPath + "\\Samples\\" + DragonHoldingFileFunctions.HoldingFolderName ;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultLocationReferencesFolder = System.Windows.Forms.Application.StartupPath + "\\Samples\\Reference";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultLocationSamplesFolder = System.Windows.Forms.Application.StartupPath + "\\Backup";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultLocationReportsFolder = System.Windows.Forms.Application.StartupPath + "\\Backup\\Reports";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultLocationResultsFolder = System.Windows.Forms.Application.StartupPath + "\\Backup\\Results";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultVhaReportsFolder = System.Windows.Forms.Application.StartupPath + "\\Backup\\VHAReports";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultReportsFolder = System.Windows.Forms.Application.StartupPath + "\\Program Files\\Dragon II DHA\\Samples\\Reports";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultResultsFolder = System.Windows.Forms.Application.StartupPath + "\\Program Files\\Dragon II DHA\\Samples\\Results";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string defaultValuePairFileName = System.Windows.Forms.Application.StartupPath + "MasterDataFile.mdf";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string formulaFolder = System.Windows.Forms.Application.StartupPath + "\\Formulas";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string helpFolder = System.Windows.Forms.Application.StartupPath + "\\Help";

		/// <summary>
		/// The three help entries are bare file names with no folder, unlike the paths around them,
		/// while HelpFolder holds a folder on its own.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string helpFileName ="_Your_2013_Dragon_II_Help_File_2014-03-03.chm";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string helpFileIni = "help.ini";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string clientChm = "DDII_1.9_Help_June_2012.chm";

		/// <summary>
		/// The temp folder and all log files are built from StartupPath with a Debug segment, so
		/// setting DebugDirectory does not move any of them.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string tempFolder = System.Windows.Forms.Application.StartupPath + "\\Debug\\~TEMP.DHA";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string errorLogFile = System.Windows.Forms.Application.StartupPath + "\\Debug\\ErrorLog.txt";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string traceLogFile = System.Windows.Forms.Application.StartupPath + "\\Debug\\Dragon_II_Trace_Log.txt";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string messageLogFile = System.Windows.Forms.Application.StartupPath + "\\Debug\\Dragon_II_Message_Log.txt";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string supportLogFile = System.Windows.Forms.Application.StartupPath + "\\Debug\\Dragon_II_Support_Log.txt";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string commonLogFile = System.Windows.Forms.Application.StartupPath + "\\Debug\\Dragon_II_Common_Log.txt";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string changeLogFile = System.Windows.Forms.Application.StartupPath + "\\_ChangeLogs\\ChangeLog_2019-06-20.txt";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string applicationIcon = System.Windows.Forms.Application.StartupPath + "\\Images\\Dragon_II_Mouse_Over_Icon_Blue.ico";

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static string destroyLicenseKeyDoc = System.Windows.Forms.Application.StartupPath + "\\License and Copyright Files\\SoftDog Software UnLocking SD Card  _Sentinel SuperPro_ Hardware Key -- Destroy Warning.rtf";
		/// <summary>
		/// Each property below just gets or sets its field with no validation, so a setter accepts
		/// null or empty text and the change is seen by every later reader.
		/// </summary>
		public static string AppDirectory
		{
			get => appDirectory;
			set => appDirectory = value;
		}
		public static string AppIniPath
		{
			get => appIniPath;
			set => appIniPath = value;
		}
		public static string D8612IniPath
		{
			get => d8612IniPath;
			set => d8612IniPath = value;
		}
		public static string VUVIniPath
		{
			get => vuvIniPath;
			set => vuvIniPath = value;
		}
		public static string VHAPMIConfigPath
		{
			get => vhaPmiConfigPath;
			set => vhaPmiConfigPath = value;
		}
		public static string VHAFormulasConfigPath
		{
			get => vhaFormulasConfigPath;
			set => vhaFormulasConfigPath = value;
		}
		public static string CSVOutputIniFilePath
		{
			get => csvOutputIniFilePath; 
			set => csvOutputIniFilePath = value;
		}
		public static string TABOutputIniFilePath
		{
			get => tabOutputIniFilePath;
			set => tabOutputIniFilePath= value;
		}
		public static string MasterComponentLibraryPath
		{
			get => masterComponentLibraryPath;
			set => masterComponentLibraryPath = value;
		}
		public static string MasterComponentLibraryRestorePath
		{
			get => masterComponentLibraryRestorePath;
			set => masterComponentLibraryRestorePath = value;
		}
		public static string UnknownComponentDefaultsPath
		{
			get => unknownComponentDefaultsPath;
			set => unknownComponentDefaultsPath = value;
		}
		public static string UnknownComponentDefaultsRestorePath
		{
			get => unknownComponentDefaultsRestorePath;
			set => unknownComponentDefaultsRestorePath = value;
		}
		public static string DebugDirectory
		{
			get => debugDirectory;
			set => debugDirectory = value;
		}
		public static string DefaultHoldingFolder
		{
			get => defaultHoldingFolder;
			set => defaultHoldingFolder = value;
		}
		public static string DefaultLocationReferencesFolder
		{
			get => defaultLocationReferencesFolder;
			set => defaultLocationReferencesFolder = value;
		}
		public static string DefaultLocationSamplesFolder
		{
			get => defaultLocationSamplesFolder;
			set => defaultLocationSamplesFolder = value;
		}
		public static string DefaultLocationReportsFolder
		{
			get => defaultLocationReportsFolder;
			set => defaultLocationReportsFolder = value;
		}
		public static string DefaultLocationResultsFolder
		{
			get => defaultLocationResultsFolder;
			set => defaultLocationResultsFolder = value;
		}
		public static string DefaultVHAReportsFolder
		{
			get => defaultVhaReportsFolder;
			set => defaultVhaReportsFolder = value;
		}
		public static string DefaultReportsFolder
		{
			get => defaultReportsFolder;
			set => defaultReportsFolder = value;
		}
		public static string DefaultResultsFolder
		{
			get => defaultResultsFolder;
			set => defaultResultsFolder = value;
		}
		public static string DefaultValuePairFileName
		{
			get => defaultValuePairFileName;
			set => defaultValuePairFileName = value;
		}
		public static string FormulaFolder
		{
			get => formulaFolder;
			set => formulaFolder = value;
		}
		public static string HelpFolder
		{
			get => helpFolder;
			set => helpFolder = value;
		}
		public static string HelpFileName
		{
			get => helpFileName;
			set => helpFileName = value;
		}
		public static string HelpFileIni
		{
			get => helpFileIni;
			set => helpFileIni = value;
		}
		public static string ClientCHM
		{
			get => clientChm;
			set => clientChm = value;
		}
		public static string TempFolder
		{
			get => tempFolder;
			set => tempFolder = value;
		}
		public static string ErrorLogFile
		{
			get => errorLogFile;
			set => errorLogFile= value;
		}
		public static string TraceLogFile
		{
			get => traceLogFile;
			set => traceLogFile = value;
		}
		public static string MessageLogFile
		{
			get => messageLogFile;
			set => messageLogFile = value;
		}
		public static string SupportLogFile
		{
			get => supportLogFile;
			set => supportLogFile = value;
		}
		public static string CommonLogFile
		{
			get => commonLogFile;
			set => commonLogFile = value;
		}
		public static string ChangeLogFile
		{
			get => changeLogFile;
			set => changeLogFile = value;
		}
		public static string ApplicationIcon
		{
			get => applicationIcon;
			set => applicationIcon = value;
		}
		public static string DestroyLicenseKeyDoc
		{
			get => destroyLicenseKeyDoc;
			set => destroyLicenseKeyDoc = value;
		}

        /// <summary>
        /// Reads the paths through the properties at call time, so values changed by their setters
        /// are returned. A format other than CSV or TAB gives an empty string.
        /// </summary>
        public static string YZ(VD.ZI outputFormat)
        {
            string path = string.Empty;
            if (outputFormat == VD.ZI.CSV) path = CSVOutputIniFilePath;
            if (outputFormat == VD.ZI.TAB) path = TABOutputIniFilePath;
            return path;
        }
    }
}
