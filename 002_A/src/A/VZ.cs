namespace A
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Linq;
    using DHA_Analysis;
    using static global::VD;

    /// <summary>
    /// Data structure for user programs
    /// </summary>
    public sealed class ZZ
    {
        /// <summary>
        /// maximum allowed user programs
        /// </summary>
        static private readonly int _maxUserPrograms = GC.T(5308);
        /// <summary>
        /// gets and set batch file name
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Gets and sets menu item text
        /// </summary>
        public string ItemText { get; set; }
        /// <summary>
        /// gets and sets IDName fro user functin ([ComponentEntry]) attribute
        /// </summary>
        public string IDName { get; set; }
        /// <summary>
        /// Gets and sets File extension for Param1
        /// </summary>
        public string Param1FileExtension { get; set; }
        /// <summary>
        /// Gets and sets other text for param1
        /// </summary>
        public string Param1OtherText { get; set; }
        /// <summary>
        /// get sand sets file extension for second parameter
        /// </summary>
        public string Param2FileExtension { get; set; }
        /// <summary>
        /// geta and sets other text for param2
        /// </summary>
        public string Param2OtherText { get; set; }
        /// <summary>
        /// gets and sets file extension for third parameter
        /// </summary>
        public string Param3FileExtension { get; set; }
        /// <summary>
        /// gets and sets other text for third parameter
        /// </summary>
        public string Param3OtherText { get; set; }
        /// <summary>
        /// gets and sets file extension for fourth parameter
        /// </summary>
        public string Param4FileExtension { get; set; }
        /// <summary>
        /// gets and sets other text for 4th parameter
        /// </summary>
        public string Param4OtherText { get; set; }
        /// <summary>
        /// gets and sets ID number for ([ComponentEntry])attribute method
        /// </summary>
        public int IDNumber { get; set; }
        /// <summary>
        /// gets or sets type of param1
        /// </summary>
        public int Param1Type { get; set; }
        /// <summary>
        /// gets and sets the param2 type
        /// </summary>
        public int Param2Type { get; set; }
        /// <summary>
        /// get and sets the param 3 type
        /// </summary>
        public int Param3Type { get; set; }
        /// <summary>
        /// gets and sets  the param4 type
        /// </summary>
        public int Param4Type { get; set; }
        /// <summary>
        /// gets and sets flag to indicate if this is an enalbed program
        /// </summary>
        public bool AppEnabled { get; set; }
        /// <summary>
        /// gets and sets if app needs to be run after DHA report generation
        /// </summary>
        public bool RunAfterReport { get; set; }
        /// <summary>
        /// set if actual DHA report needs to be printed
        /// </summary>
        public bool PrintReport { get; set; }
        /// <summary>
        /// sets if actual DHA report needs to be generated as PDF
        /// </summary>
        public bool SavePDF { get; set; }
        /// <summary>
        /// flag to check if CSV or TXT need to be copied to Dragon LIMS
        /// </summary>
        public bool CopyCSVorTXTtoLIMS { get; set; }
        /// <summary>
        /// maximum allowed user programs
        /// </summary>
        static public int MaxUserPrograms
        {
            // The limit is read once, when the class is first touched, and stays fixed for the
            // rest of the run.
            get { return _maxUserPrograms; }
        }

    }

    /// <summary>
    /// Code to run user function
    /// </summary>
    public sealed partial class RZ
    {
        /// <summary>
        /// Code to run the modules
        /// </summary>
        static public void Z()
        {
            // Ids come back in the order the profiles are listed, so programs run in that order.
            List<int> IDs = GetRunAfterReportIDs();//get IDS of programs that need to be run
            // Null means the profile list was missing or empty; an empty id list means no profile
            // asked to run after the report.
            if (IDs == null) return;
            if (IDs.Count == GC.T(5376)) return;
            foreach (int id in IDs)
            {
                // Each program runs in turn; a failure in one throws out of this loop and the
                // programs after it are skipped.
                V(id);//run teh usee program
            }

        }

        static private void CompileProgram(int ID, string IDNameProgram, ref bool reportGenerated)
        {
        }

        static private void EvaluateProgram(string IDName, ref bool reportGenerated)
        {
        }
        /// <summary>
        /// code to save the report file and copy it to LIMS
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="IDName"></param>
        /// <param name="reportGenerated"></param>
        static private void SaveReportFile(int ID, string IDName, ref bool reportGenerated)
        {
            // The flag is cleared first, so any early return below leaves it reporting that no
            // report was produced.
            reportGenerated = GC.T(5432) != 0;
            // With no target name there is nothing to write, and the flag stays cleared.
            if (string.IsNullOrEmpty(IDName)) return;
            string file_ext = Path.GetExtension(IDName);
            bool reportIsPDF = GC.T(5436) != 0;
            // The copy flag is read before any file work, so it follows the profile as it stood
            // when this call began.
            bool CopytoLIMS = RZ.U(ID);
            // The extension is compared in upper case, so a target's extension is matched whatever
            // its case in the name.
            if (file_ext.ToUpper() == WC.E(5543)) reportIsPDF = GC.T(5440) != 0;
            // Another profile may have written a file of the same name, so it is removed to keep a
            // stale copy from passing the existence check below.
            if (File.Exists(IDName)) File.Delete(IDName);//people can generate same name file with multiple functions, so we will delete and recreate
            if (reportIsPDF)
            {
                // Both branches write to the same path and differ only in the report kind passed
                // in.
                XL.Q((VD.ZI)GC.T(5444), IDName);
            }
            else
            {
                XL.Q((VD.ZI)GC.T(5448), IDName);
            }
            // If the writer left no file behind, the report counts as not generated and nothing is
            // copied.
            if ((File.Exists(IDName) ? 1 : 0) == GC.T(5452)) return;
            // The flag is set only once the file is known to exist on disk.
            reportGenerated = GC.T(5456) != 0;
            // The copy happens only after a file was confirmed, so a failed write never sends
            // anything.
            if (CopytoLIMS)
                FF.Y(IDName);
        }

        static private void CopyReportFiles(int ID, string IDName, ref bool reportGenerated)
        {
        }
        /// <summary>
        /// open the action output file
        /// </summary>
        /// <param name="actionFilename"></param>
        static private void OpenActionOutput(string actionFilename)
        {
            string guiDetailedFile = string.Empty;
            // With no file name, an empty path is passed on to the opener below.
            if ((string.IsNullOrEmpty(actionFilename) ? 1 : 0) == GC.T(5460))
            {
                string file_ext = Path.GetExtension(actionFilename);
                // Replace swaps every occurrence of the extension text anywhere in the path, not
                // only the one at the end.
                guiDetailedFile = actionFilename.Replace(file_ext, WC.E(5561));
            }
            WL.ZL(guiDetailedFile);
        }
        /// <summary>
        /// Runs additional user function with the given arguments
        /// </summary>
        /// <param name="actionFilename"></param>
        /// <param name="args"></param>
        static private void StartProgram(string actionFilename, List<string> args)
        {
            if (string.IsNullOrEmpty(actionFilename)) return;
            string arguments = string.Empty;
            if (args != null)
            {
                foreach (var v in args)
                {
                    // Each argument is wrapped in the same delimiters, so values that contain
                    // spaces stay as one argument.
                    arguments += WC.E(5570) + v + WC.E(5573);
                }
            }
            ProcessStartInfo pi = new ProcessStartInfo();
            // The program path is wrapped too, so a path with spaces is read as a single file
            // name.
            pi.FileName = WC.E(5570) + actionFilename + WC.E(5570);
            pi.Arguments = arguments;
            // The program is started and left to run; this call does not wait for it or look at
            // its exit code.
            Process.Start(pi);
        }
        /// <summary>
        /// checks if a user program exists with the given menu item text and ID
        /// </summary>
        static public bool K(string filename, int ID)
        {
            var apps = VZ.Z();//get all the progs
            foreach (ZZ z in apps)
            {
                // Menu text is matched without regard to case, and the ID check decides whether a
                // match counts, so a profile can be compared against its own entry.
                int match = z.ItemText.ToUpper() == filename.ToUpper() ? ((z.IDNumber == ID ? 1 : 0) == GC.T(5464) ? 1 : 0) : GC.T(5468);
                if (match != 0)
                    return GC.T(5472) != 0;
            }
            return GC.T(5476) != 0;
        }

        static public bool Y(string IDName, int ID)
        {
            var apps = VZ.Z();//get all the progs
            foreach (ZZ z in apps)
            {
                // Same check as the one above, but keyed on IDName instead of the menu text.
                int match = z.IDName.ToUpper() == IDName.ToUpper() ? ((z.IDNumber == ID ? 1 : 0) == GC.T(5480) ? 1 : 0) : GC.T(5484);
                if (match != 0)
                    return GC.T(5488) != 0;
            }
            return GC.T(5492) != 0;
        }

        /// <summary>
        /// get flag indicating if this profile is enabled
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        static public bool F(int ID)
        {
            int index = GC.T(5496);
            var appList = VZ.Z();
            index = appList.FindIndex(z => z.IDNumber == ID);
            // FindIndex gives -1 when no profile has the ID; an unknown ID reads as disabled.
            if (index == GC.T(5500)) return GC.T(5504) != 0;//return false if not found
            return appList[index].AppEnabled;
        }

        /// <summary>
        /// get flag indicating if pdf needs to be saved
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        static public bool H(int ID)
        {
            int index = GC.T(5508);
            var appList = VZ.Z();
            index = appList.FindIndex(z => z.IDNumber == ID);
            // An unknown ID reads as not saving a PDF.
            if (index == GC.T(5512)) return GC.T(5516) != 0;//return false if not found
            return appList[index].SavePDF;
        }

        static public bool U(int ID)
        {
            int index = GC.T(5520);
            var appList = VZ.Z();
            index = appList.FindIndex(z => z.IDNumber == ID);
            // An unknown ID reads as not copying to LIMS.
            if (index == GC.T(5524)) return GC.T(5528) != 0;//return false if not found
            return appList[index].CopyCSVorTXTtoLIMS;
        }

        /// <summary>
        /// get the parameters matched in the string, there could be multiple
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        static private List<string> GetBracedParameters(string input)
        {
            // Every match is returned in the order it appears; if there are none, the list is
            // empty.
            List<string> stringList = Regex.Matches(input, WC.E(5578)).Cast<Match>().Select(z => z.Value).ToList();
            return stringList;
        }
        /// <summary>
        /// Remove the delimiter
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        static private string RemoveBraces(string inputString)
        {
            if (string.IsNullOrEmpty(inputString)) return string.Empty;
            string ret = inputString.Replace(WC.E(5570), "");
            return ret;
        }

        static private string GetFirstBracedText(string inputString)
        {
            if (string.IsNullOrEmpty(inputString)) return string.Empty;

            // The first opening and the first closing delimiter are used, so text inside nested
            // pairs is cut at the first closing one.
            int indexPr = inputString.IndexOf((char)GC.T(5532));
            int indexCpr = inputString.IndexOf((char)GC.T(5536));
            if (indexPr == GC.T(5540)) return string.Empty;
            if (indexCpr == GC.T(5544)) return string.Empty;
            // A closing delimiter that comes before the opening one yields an empty result instead
            // of a negative-length substring.
            if ((indexPr < indexCpr ? 1 : 0) == GC.T(5548)) return string.Empty;
            // The start skips the opening delimiter and the length leaves out both delimiters.
            string param = inputString.Substring(indexPr + GC.T(5552), indexCpr - indexPr - GC.T(5556));
            return param;
        }

        static private string GetOuterBracedText(string inputString)
        {
            if (string.IsNullOrEmpty(inputString)) return string.Empty;

            int indexPr = inputString.IndexOf((char)GC.T(5560));
            // LastIndexOf takes the outermost closing delimiter, so any nested pairs are kept
            // inside the result.
            int indexCpr = inputString.LastIndexOf((char)GC.T(5564));
            if (indexPr == GC.T(5568)) return string.Empty;
            if (indexCpr == GC.T(5572)) return string.Empty;
            if ((indexPr < indexCpr ? 1 : 0) == GC.T(5576)) return string.Empty;
            string param = inputString.Substring(indexPr + GC.T(5580), indexCpr - indexPr - GC.T(5584));
            return param;
        }
        /// <summary>
        /// get command line given the USER program ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        static public string X(int ID)
        {
            int index = GC.T(5588);
            var appList = VZ.Z();
            index = appList.FindIndex(z => z.IDNumber == ID);
            if (index == GC.T(5592)) return string.Empty;//return empty if not found
            // This line is the display form: it uses placeholder names and file extensions, not
            // the resolved paths.
            string argString = appList[index].FileName;
            string param1String = GetParamPlaceholder(appList[index], GC.T(5596));
            string param1StringExt = GetParamFileExtension(appList[index], GC.T(5600));
            string param2String = GetParamPlaceholder(appList[index], GC.T(5604));
            string param2StringExt = GetParamFileExtension(appList[index], GC.T(5608));
            string param3String = GetParamPlaceholder(appList[index], GC.T(5612));
            string param3StringExt = GetParamFileExtension(appList[index], GC.T(5616));
            string param4String = GetParamPlaceholder(appList[index], GC.T(5620));
            string param4StringExt = GetParamFileExtension(appList[index], GC.T(5624));
            string csvP1Value = string.Empty;
            string csvP2Value = string.Empty;
            string csvP3Value = string.Empty;
            string csvP4Value = string.Empty;
            // A placeholder is added only when its slot resolves to text; an empty slot adds
            // nothing to the line.
            if ((string.IsNullOrEmpty(param1String) ? 1 : 0) == GC.T(5628)) csvP1Value = WC.E(5570) + param1String + param1StringExt + WC.E(5573);
            if ((string.IsNullOrEmpty(param2String) ? 1 : 0) == GC.T(5632)) csvP2Value = WC.E(5570) + param2String + param2StringExt + WC.E(5573);
            if ((string.IsNullOrEmpty(param3String) ? 1 : 0) == GC.T(5636)) csvP3Value = WC.E(5570) + param3String + param3StringExt + WC.E(5573);
            // The fourth value ends with the opening delimiter, not the trailing one the first
            // three use.
            if ((string.IsNullOrEmpty(param4String) ? 1 : 0) == GC.T(5640)) csvP4Value = WC.E(5570) + param4String + param4StringExt + WC.E(5570);
            return
               argString +
               WC.E(5613) +
               csvP1Value +
               csvP2Value +
               csvP3Value +
               csvP4Value;
        }

        /// <summary>
        /// Builds the real command line, filling in resolved paths in place of placeholders.
        /// </summary>
        static public string W(int ID)
        {
            int index = GC.T(5672);
            var appList = VZ.Z();
            index = appList.FindIndex(z => z.IDNumber == ID);
            if (index == GC.T(5676)) return string.Empty;//return empty if not found
            // The program path is wrapped so that one with spaces stays a single token.
            string argString = WC.E(5570) + appList[index].FileName + WC.E(5570);
            string param1String = GetParamValue(appList[index], GC.T(5680));
            string param2String = GetParamValue(appList[index], GC.T(5684));
            string param3String = GetParamValue(appList[index], GC.T(5688));
            string param4String = GetParamValue(appList[index], GC.T(5692));
            // Empty values are left empty, so unused slots do not leave blank quoted arguments
            // behind.
            if ((string.IsNullOrEmpty(param1String) ? 1 : 0) == GC.T(5696)) param1String = WC.E(5570) + param1String + WC.E(5573);
            if ((string.IsNullOrEmpty(param2String) ? 1 : 0) == GC.T(5700)) param2String = WC.E(5570) + param2String + WC.E(5573);
            if ((string.IsNullOrEmpty(param3String) ? 1 : 0) == GC.T(5704)) param3String = WC.E(5570) + param3String + WC.E(5573);
            if ((string.IsNullOrEmpty(param4String) ? 1 : 0) == GC.T(5708)) param4String = WC.E(5570) + param4String + WC.E(5570);
            return
               argString +
               WC.E(5613) +
               param1String +
               param2String +
               param3String +
               param4String;
        }
        /// <summary>
        /// get the parameter command line
        /// </summary>
        /// <param name="appProfile"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        static private string GetParamPlaceholder(ZZ appProfile, int index)
        {
            // The index is taken relative to the first slot, so the four slots map to cases 0 to
            // 3.
            switch (index - GC.T(5740))
            {
                case 0:
                    // Any type value not listed falls through to an empty string, so an unknown
                    // type simply drops that argument.
                    if (appProfile.Param1Type == GC.T(5744)) return string.Empty;
                    else if (appProfile.Param1Type == GC.T(5748)) return WC.E(5616);
                    else if (appProfile.Param1Type == GC.T(5752)) return WC.E(5649);
                    else if (appProfile.Param1Type == GC.T(5756)) return WC.E(5682);
                    else if (appProfile.Param1Type == GC.T(5760)) return WC.E(5705);
                    else if (appProfile.Param1Type == GC.T(5764)) return WC.E(5748);
                    else if (appProfile.Param1Type == GC.T(5768)) return appProfile.Param1OtherText;
                    else return string.Empty;
                case 1:
                    if (appProfile.Param2Type == GC.T(5772)) return string.Empty;
                    else if (appProfile.Param2Type == GC.T(5776)) return WC.E(5616);
                    else if (appProfile.Param2Type == GC.T(5780)) return WC.E(5649);
                    else if (appProfile.Param2Type == GC.T(5784)) return WC.E(5682);
                    else if (appProfile.Param2Type == GC.T(5788)) return WC.E(5705);
                    else if (appProfile.Param2Type == GC.T(5792)) return WC.E(5748);
                    else if (appProfile.Param2Type == GC.T(5796)) return appProfile.Param2OtherText;
                    else return string.Empty;
                case 2:
                    if (appProfile.Param3Type == GC.T(5800)) return string.Empty;
                    else if (appProfile.Param3Type == GC.T(5804)) return WC.E(5616);
                    else if (appProfile.Param3Type == GC.T(5808)) return WC.E(5649);
                    else if (appProfile.Param3Type == GC.T(5812)) return WC.E(5682);
                    else if (appProfile.Param3Type == GC.T(5816)) return WC.E(5705);
                    else if (appProfile.Param3Type == GC.T(5820)) return WC.E(5748);
                    else if (appProfile.Param3Type == GC.T(5824)) return appProfile.Param3OtherText;
                    else return string.Empty;
                case 3:
                    if (appProfile.Param4Type == GC.T(5828)) return string.Empty;
                    else if (appProfile.Param4Type == GC.T(5832)) return WC.E(5616);
                    else if (appProfile.Param4Type == GC.T(5836)) return WC.E(5649);
                    else if (appProfile.Param4Type == GC.T(5840)) return WC.E(5682);
                    else if (appProfile.Param4Type == GC.T(5844)) return WC.E(5705);
                    else if (appProfile.Param4Type == GC.T(5848)) return WC.E(5748);
                    else if (appProfile.Param4Type == GC.T(5852)) return appProfile.Param4OtherText;
                    else return string.Empty;
                default:
                    return string.Empty;
            }
        }

        static private string GetParamValue(ZZ appProfile, int index)
        {
            string str = string.Empty;
            string fileext = string.Empty;
            // An index outside the four slots falls through the switch and returns an empty
            // string.
            switch (index - GC.T(5856))
            {
                case 0:
                    fileext = appProfile.Param1FileExtension;
                    // These are separate ifs, not an else chain; each type is tested, and the last
                    // one that matches sets the value.
                    if (appProfile.Param1Type == GC.T(5860)) str = string.Empty;
                    if (appProfile.Param1Type == GC.T(5864)) str = GetLIMSParam(fileext);
                    if (appProfile.Param1Type == GC.T(5868)) str = GetUserFolderParam(fileext);
                    if (appProfile.Param1Type == GC.T(5872)) str = GetUserProgramsBinParam();
                    if (appProfile.Param1Type == GC.T(5876)) str = GetUserProgramsParam();
                    if (appProfile.Param1Type == GC.T(5880)) str = GetBatchFileParam(fileext);
                    if (appProfile.Param1Type == GC.T(5884)) str = appProfile.Param1OtherText;
                    break;
                case 1:
                    fileext = appProfile.Param2FileExtension;
                    if (appProfile.Param2Type == GC.T(5888)) str = string.Empty;
                    if (appProfile.Param2Type == GC.T(5892)) str = GetLIMSParam(fileext);
                    if (appProfile.Param2Type == GC.T(5896)) str = GetUserFolderParam(fileext);
                    if (appProfile.Param2Type == GC.T(5900)) str = GetUserProgramsBinParam();
                    if (appProfile.Param2Type == GC.T(5904)) str = GetUserProgramsParam();
                    if (appProfile.Param2Type == GC.T(5908)) str = GetBatchFileParam(fileext);
                    if (appProfile.Param2Type == GC.T(5912)) str = appProfile.Param2OtherText;
                    break;
                case 2:
                    fileext = appProfile.Param3FileExtension;
                    if (appProfile.Param3Type == GC.T(5916)) str = string.Empty;
                    if (appProfile.Param3Type == GC.T(5920)) str = GetLIMSParam(fileext);
                    if (appProfile.Param3Type == GC.T(5924)) str = GetUserFolderParam(fileext);
                    if (appProfile.Param3Type == GC.T(5928)) str = GetUserProgramsBinParam();
                    if (appProfile.Param3Type == GC.T(5932)) str = GetUserProgramsParam();
                    if (appProfile.Param3Type == GC.T(5936)) str = GetBatchFileParam(fileext);
                    if (appProfile.Param3Type == GC.T(5940)) str = appProfile.Param3OtherText;
                    break;
                case 3:
                    fileext = appProfile.Param4FileExtension;
                    if (appProfile.Param4Type == GC.T(5944)) str = string.Empty;
                    if (appProfile.Param4Type == GC.T(5948)) str = GetLIMSParam(fileext);
                    if (appProfile.Param4Type == GC.T(5952)) str = GetUserFolderParam(fileext);
                    if (appProfile.Param4Type == GC.T(5956)) str = GetUserProgramsBinParam();
                    if (appProfile.Param4Type == GC.T(5960)) str = GetUserProgramsParam();
                    if (appProfile.Param4Type == GC.T(5964)) str = GetBatchFileParam(fileext);
                    if (appProfile.Param4Type == GC.T(5968)) str = appProfile.Param4OtherText;
                    break;
            }
            return str;
        }
        /// <summary>
        /// gets file ext
        /// </summary>
        /// <param name="appProfile"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        static private string GetParamFileExtension(ZZ appProfile, int index)
        {
            if (index == GC.T(5972))
                return appProfile.Param1FileExtension;
            else if (index == GC.T(5976))
                return appProfile.Param2FileExtension;
            else if (index == GC.T(5980))
                return appProfile.Param3FileExtension;
            else if (index == GC.T(5984))
                return appProfile.Param4FileExtension;
            else
                return string.Empty;
        }

        static private string GetLIMSParam(string fileExt)
        {
            string LIMSPath = UE.CD();
            // The extension is joined only when one is given; with none, the bare folder path is
            // used.
            if ((string.IsNullOrEmpty(fileExt) ? 1 : 0) == GC.T(5988)) LIMSPath = ID.XZ(LIMSPath, fileExt);
            // Every resolved value has the form prefix, kind name, separator, path, so the
            // receiving program can tell the kinds apart.
            return WC.E(5775) + ((VD.YI)GC.T(5992)).ToString() + WC.E(5778) + LIMSPath;
        }

        static private string GetUserFolderParam(string fileExt)
        {
            NU ep = new NU();
            QU up = new QU();
            string dhaUserFolder = HF.B(ep, up);
            if ((string.IsNullOrEmpty(fileExt) ? 1 : 0) == GC.T(5996)) dhaUserFolder = ID.XZ(dhaUserFolder, fileExt);
            return WC.E(5775) + ((VD.YI)GC.T(6000)).ToString() + WC.E(5778) + dhaUserFolder;
        }

        static private string GetUserProgramsBinParam()
        {
            string str = UE.QD();
            return WC.E(5775) + ((VD.YI)GC.T(6004)).ToString() + WC.E(5778) + str;
        }

        static private string GetUserProgramsParam()
        {
            string str = NZ.PE();
            return WC.E(5775) + ((VD.YI)GC.T(6008)).ToString() + WC.E(5778) + str;
        }

        static private string GetBatchFileParam(string fileExt)
        {
            NU ep = new NU();
            QU up = new QU();
            // The batch file path is resolved with the same settings objects the user-folder
            // lookup uses.
            string batchPath = HF.C(ep, up, (VD.ZI)GC.T(6012));
            if ((string.IsNullOrEmpty(fileExt) ? 1 : 0) == GC.T(6016)) batchPath = ID.XZ(batchPath, fileExt);
            return WC.E(5775) + ((VD.YI)GC.T(6020)).ToString() + WC.E(5778) + batchPath;
        }
        /// <summary>
        /// return the number of apps
        /// </summary>
        /// <returns></returns>
        static public int EZ()
        {
            var apps = VZ.Z();
            // A missing list is counted as zero instead of throwing.
            if (apps == null) return GC.T(6024);
            return apps.Count;
        }

        /// <summary>
        /// gets a list of run after report profile IDs
        /// </summary>
        /// <returns></returns>
        static private List<int> GetRunAfterReportIDs()
        {
            var apps = VZ.Z();
            if (apps == null) return null;
            // An empty profile list is treated the same as a missing one.
            if (apps.Count == GC.T(6028)) return null;
            List<int> ID = new List<int>();
            foreach (ZZ r in apps)
            {
                if (r.RunAfterReport) ID.Add(r.IDNumber);
            }
            return ID;
        }

        static public Dictionary<int, string> LZ()
        {
            Dictionary<int, string> ID = new Dictionary<int, string>();
            var apps = VZ.Z();
            if (apps == null) return ID;
            if (apps.Count == GC.T(6032)) return ID;
            foreach (ZZ z in apps)
            {
                // Dictionary.Add throws on a duplicate key, so two profiles that share an IDNumber
                // make this call fail.
                ID.Add(z.IDNumber, z.ItemText);
            }
            return ID;
        }
    }
}
