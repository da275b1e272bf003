/*
 * Builds file and folder paths for sample, result, holding, report, form and direct-print files,
 * and tests file names against fixed suffixes. Sample-based names come from
 * GetRawFileNameAndFileTimeStamp, which uses the IK.W setting to pick the sample name or the data
 * file's name and, optionally, a DateTime.Now stamp. The folder helpers look the reference up
 * through TB and fall back to ApplicationPaths defaults. When IK.U is set they add a time-named
 * subfolder, and most of them create the folder before returning it. The result, holding and form
 * builders append the same suffixes that the matching IsThisStringIsValid checks compare against.
 */
using System;
using System.IO;
using A;
using ADragonApp.DI;

namespace DragonIIDHA
{
    internal sealed class DataFileNameExtensionLib
    {
        public DataFileNameExtensionLib() { }

        /// <summary>
        /// Both extension properties return strings computed once by WC.E when the type is
        /// initialised, so every read returns the same instance.
        /// </summary>
        public static string FormulaFileExtension
        {
            get { return sFormulaFileExtension; }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly string sFormulaFileExtension = WC.E(24438);

        public static string DirectPrintFileExtension
        {
            get { return sDirectPrintFileExtension; }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly string sDirectPrintFileExtension = WC.E(161147);

        /// <summary>
        /// Returns the base name used by the sample path builders, or an empty string for a null
        /// sample. With bOnlyRawDataFile true, only the chosen name is returned. Otherwise a
        /// DateTime.Now stamp is joined to it with WC.E(22020), before or after the name depending
        /// on the IK.W layout. The name comes either from SampleName or from N without its
        /// extension, and each is replaced by its own WC.E fallback when empty.
        /// </summary>
        public static string GetRawFileNameAndFileTimeStamp(NU i_rAnalyticalData, bool bOnlyRawDataFile = false)
        {
            if (i_rAnalyticalData == null) return string.Empty;

            string sRawDataFileName = i_rAnalyticalData.SampleName;

            // A null or empty SampleName is replaced by the WC.E(160932) fallback before ID.X sees
            // it.
            if (String.IsNullOrEmpty(sRawDataFileName)) sRawDataFileName = WC.E(160932);

            // GetFileNameWithoutExtension drops the directory and the last extension. A null N
            // gives null and a path such as ".abc" gives an empty string, and both take the
            // fallback on the next line.
            string sFileNameWithoutExtention = Path.GetFileNameWithoutExtension(i_rAnalyticalData.N);

            if (String.IsNullOrEmpty(sFileNameWithoutExtention)) sFileNameWithoutExtention = WC.E(160971);

            // Both names go to ID.X by reference before the switch, so whatever it assigns is what
            // every branch below returns.
            ID.X(ref sRawDataFileName);
            ID.X(ref sFileNameWithoutExtention);

            // The layout is read once per call from IK.W. A value that matches none of the
            // constants falls to the default branch.
            int iSelectedIndex = IK.W;

            // Case labels must be compile-time constants, which is why the VD.DI members are cast
            // to int here. Two members with the same value would give duplicate case labels and
            // fail to compile.
            const int mciMonthIndex_FileName_DateTime = ((int)VD.DI.V);
            const int mciDayIndex_FileName_DateTime = ((int)VD.DI.Z);

            const int mciMonthIndex_DateTime_FileName = ((int)VD.DI.E);
            const int mciDayIndex_DateTime_FileName = ((int)VD.DI.T);

            const int mciMonthIndex_FileName = ((int)VD.DI.L);
            const int mciDayIndex_FileName = ((int)VD.DI.B);

            const int mciNumberOnlyGmtMonthIndex_FileName_DateTime = ((int)VD.DI.I);
            const int mciNumberOnlyGmtDayIndex_FileName_DateTime = ((int)VD.DI.R);

            const int mciNumberOnlyGmtMonthIndex_SampleName_FileName_DateTime = ((int)VD.DI.D);
            const int mciNumberOnlyGmtMonthIndex_FileName_FileName_DateTime = ((int)VD.DI.K);


            switch (iSelectedIndex)
            {
                // Every case below returns the bare name when bOnlyRawDataFile is true, so callers
                // that add their own suffix never get a stamp.
                case mciMonthIndex_FileName_DateTime:

                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return sRawDataFileName + WC.E(22020) + DateTime.Now.ToString(WC.E(161012));

                case mciDayIndex_FileName_DateTime:

                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return sRawDataFileName + WC.E(22020) + DateTime.Now.ToString(WC.E(161029));

                case mciMonthIndex_DateTime_FileName:

                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return DateTime.Now.ToString(WC.E(161012))   + WC.E(22020) + sRawDataFileName;

                case mciDayIndex_DateTime_FileName:

                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return DateTime.Now.ToString(WC.E(161029))   + WC.E(22020) + sRawDataFileName;


                case mciMonthIndex_FileName:

                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;

                    return sFileNameWithoutExtention + WC.E(22020) + DateTime.Now.ToString(WC.E(161012));

                case mciDayIndex_FileName:

                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;

                    return sFileNameWithoutExtention + WC.E(22020) + DateTime.Now.ToString(WC.E(161029));

                // This branch and the next three all place the stamp first and the name last.
                case mciNumberOnlyGmtMonthIndex_FileName_DateTime:

                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;
                    return DateTime.Now.ToString(WC.E(161012))   + WC.E(22020) + sFileNameWithoutExtention;

                case mciNumberOnlyGmtDayIndex_FileName_DateTime:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;
                    return DateTime.Now.ToString(WC.E(161029))   + WC.E(22020) + sFileNameWithoutExtention;

                // D and K share the WC.E(161056) stamp format and differ only in the name source:
                // D uses the sample name, K the file name.
                case mciNumberOnlyGmtMonthIndex_SampleName_FileName_DateTime:
                    if (bOnlyRawDataFile) return sRawDataFileName;
                    return DateTime.Now.ToString(WC.E(161056))   + WC.E(22020) + sRawDataFileName;

                case mciNumberOnlyGmtMonthIndex_FileName_FileName_DateTime:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;
                    return DateTime.Now.ToString(WC.E(161056))   + WC.E(22020) + sFileNameWithoutExtention;

                // The default ignores bOnlyRawDataFile and returns the sample name, so an unknown
                // layout never gets a stamp.
                default:

                    return sRawDataFileName;

            }


        }

       

        /// <summary>
        /// Uses the same layouts as the overload above, but reads the static P instead of a passed
        /// sample. An empty P.RawFileName returns an empty string before any name is built. The
        /// file-name fallback here is WC.E(161083), not WC.E(160971), so the two overloads give
        /// different names when the file-name part comes out empty.
        /// </summary>
        public static string GetRawFileNameAndFileTimeStamp(bool bOnlyRawDataFile = false)
        {
            if (String.IsNullOrEmpty(P.RawFileName)) return string.Empty;

            string sRawDataFileName = P.SampleName;

            if (String.IsNullOrEmpty(sRawDataFileName)) sRawDataFileName = WC.E(160932);

            string sFileNameWithoutExtention = Path.GetFileNameWithoutExtension(P.RawFileName);

            if (String.IsNullOrEmpty(sFileNameWithoutExtention)) sFileNameWithoutExtention = WC.E(161083);

            ID.X(ref sRawDataFileName);
            ID.X(ref sFileNameWithoutExtention);

            int iSelectedIndex = IK.W;

            const int mciMonthIndex_FileName_DateTime = ((int)VD.DI.V);
            const int mciDayIndex_FileName_DateTime = ((int)VD.DI.Z);

            const int mciMonthIndex_DateTime_FileName = ((int)VD.DI.E);
            const int mciDayIndex_DateTime_FileName = ((int)VD.DI.T);

            const int mciMonthIndex_FileName = ((int)VD.DI.L);
            const int mciDayIndex_FileName = ((int)VD.DI.B);

            const int mciNumberOnlyGmtMonthIndex_FileName_DateTime = ((int)VD.DI.I);
            const int mciNumberOnlyGmtDayIndex_FileName_DateTime = ((int)VD.DI.R);

            const int mciNumberOnlyGmtMonthIndex_SampleName_FileName_DateTime = ((int)VD.DI.D);
            const int mciNumberOnlyGmtMonthIndex_FileName_FileName_DateTime = ((int)VD.DI.K);


            switch (iSelectedIndex)
            {
                case mciMonthIndex_FileName_DateTime:
                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return sRawDataFileName + WC.E(22020) + DateTime.Now.ToString(WC.E(161012));

                case mciDayIndex_FileName_DateTime:
                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return sRawDataFileName + WC.E(22020) + DateTime.Now.ToString(WC.E(161029));

                case mciMonthIndex_DateTime_FileName:
                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return DateTime.Now.ToString(WC.E(161012))   + WC.E(22020) + sRawDataFileName;

                case mciDayIndex_DateTime_FileName:
                    if (bOnlyRawDataFile) return sRawDataFileName;

                    return DateTime.Now.ToString(WC.E(161029))   + WC.E(22020) + sRawDataFileName;


                case mciMonthIndex_FileName:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;

                    return sFileNameWithoutExtention + WC.E(22020) + DateTime.Now.ToString(WC.E(161012));

                case mciDayIndex_FileName:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;

                    return sFileNameWithoutExtention + WC.E(22020) + DateTime.Now.ToString(WC.E(161029));

                case mciNumberOnlyGmtMonthIndex_FileName_DateTime:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;

                    return DateTime.Now.ToString(WC.E(161012))   + WC.E(22020) + sFileNameWithoutExtention;

                case mciNumberOnlyGmtDayIndex_FileName_DateTime:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;
                    return DateTime.Now.ToString(WC.E(161029))   + WC.E(22020) + sFileNameWithoutExtention;

                case mciNumberOnlyGmtMonthIndex_SampleName_FileName_DateTime:
                    if (bOnlyRawDataFile) return sRawDataFileName;
                    return DateTime.Now.ToString(WC.E(161056))   + WC.E(22020) + sRawDataFileName;

                case mciNumberOnlyGmtMonthIndex_FileName_FileName_DateTime:
                    if (bOnlyRawDataFile) return sFileNameWithoutExtention;
                    return DateTime.Now.ToString(WC.E(161056))   + WC.E(22020) + sFileNameWithoutExtention;   

                default:
                    return sRawDataFileName;

            }


        }

        /// <summary>
        /// Returns an empty string unless both arguments are non-null. The name is taken without a
        /// stamp, so repeated calls for one sample give the same file name, though the folder can
        /// differ when IK.U adds a time-named subfolder. The folder call can create the directory
        /// as a side effect. The WC.E(141267) suffix is the one IsThisStringIsValidResultFileName
        /// checks.
        /// </summary>
        public static string GetResultFileNameIMP(NU i_rAnalyticalDataSample, QU  i_rAnalyticalDataReference)
        {
            if (i_rAnalyticalDataSample == null) return string.Empty;
            if (i_rAnalyticalDataReference == null) return string.Empty;

            string sRawDataFileName = GetRawFileNameAndFileTimeStamp(i_rAnalyticalDataSample, true);

            string sResultFolderAndPath = GetResultsFolderPathFromdbIMP(i_rAnalyticalDataReference);

            return (sResultFolderAndPath + WC.E(24435) + sRawDataFileName + WC.E(141267));
        }
        /// <summary>
        /// Precondition: the reference must be non-null, because N is read at once;
        /// GetHoldingFileNameIMP checks this first. TB.Q is evaluated in both ifs, which together
        /// pick either the reference's own folder or the default holding folder. Unlike the report
        /// and result lookups, an empty N still goes to TB.B, and this method creates no directory.
        /// </summary>
        public static string GetHoldingFolderFromdbIMP(QU i_rAnalyticalDataReference)
        {
            string sRetMyIMP = string.Empty;
            string sTempWorkingFolder = string.Empty;
            string sReferenceFileName;

            sReferenceFileName = i_rAnalyticalDataReference.N;

            TB.EB rRefLinkDBData;
            rRefLinkDBData = new TB.EB();
            rRefLinkDBData = TB.B(sReferenceFileName);

            // When TB.Q is false, the holding folder is HoldingFolderName placed under the
            // reference's ReferenceFolder and joined with WC.E(24435).
            if (TB.Q(rRefLinkDBData) == false) sTempWorkingFolder = rRefLinkDBData.ReferenceFolder + WC.E(24435) + DragonHoldingFileFunctions.HoldingFolderName;

            if (TB.Q(rRefLinkDBData)) sTempWorkingFolder = ApplicationPaths.DefaultHoldingFolder;

            // With IK.U true, the folder is nested one level deeper in a subfolder named by the
            // current time; see GetWorkingFolderFullPath.
            if (IK.U == false) sRetMyIMP = sTempWorkingFolder;
            if (IK.U) sRetMyIMP = GetWorkingFolderFullPath(sTempWorkingFolder);

            return sRetMyIMP;
        }

        /// <summary>
        /// Follows the pattern of GetResultFileNameIMP, but with the holding folder and the
        /// WC.E(141285) suffix that IsThisStringIsValidHoldingFileName checks.
        /// </summary>
        public static string GetHoldingFileNameIMP(NU i_rAnalyticalDataSample, QU i_rAnalyticalDataReference)
        {
            if (i_rAnalyticalDataSample == null) return string.Empty;
            if (i_rAnalyticalDataReference == null) return string.Empty;

            string sRawDataFileName = GetRawFileNameAndFileTimeStamp(i_rAnalyticalDataSample, true);

            string sHoldingFolderAndPath = GetHoldingFolderFromdbIMP(i_rAnalyticalDataReference);

            return (sHoldingFolderAndPath + WC.E(24435) + sRawDataFileName + WC.E(141285));
        }

        /// <summary>
        /// Appends a subfolder named by DateTime.Now in format WC.E(161126), so two calls can give
        /// different folders if the clock passes the format's resolution between them. Example: "F"
        /// gives "F", then WC.E(24435), then the formatted time. An empty input is returned as
        /// empty.
        /// </summary>
        public static string GetWorkingFolderFullPath(string sWorkingFolder)
        {
            if (String.IsNullOrEmpty(sWorkingFolder)) return string.Empty;

            string sDateTimeFolderName = DateTime.Now.ToString(WC.E(161126));

            return sWorkingFolder + WC.E(24435) + sDateTimeFolderName;
        }

        /// <summary>
        /// Builds a path from freshly constructed NU and QU objects, so the result depends only on
        /// their initial field values and on settings. If those leave SampleName and N empty, the
        /// name is one of the two fallbacks, chosen by the IK.W layout. The folder is then
        /// DefaultReportsFolder, plus the IK.U subfolder, and it is created if missing. The
        /// WC.E(5561) suffix matches IsThisStringIsValidFormFileName.
        /// </summary>
        public static string GetDefaultFormFilePathMyIMP()
        {
            NU rAnalyticalData = new NU();
            string sFormFileName = GetRawFileNameAndFileTimeStamp(rAnalyticalData, true) + WC.E(5561);

            QU rAnalyticalDataReference = new QU();
            string sReportFolderAndPath = GetDefaultReportFolderPathFromdbIMP(rAnalyticalDataReference);

            return sReportFolderAndPath + WC.E(24435) + sFormFileName;
        }

        /// <summary>
        /// The reference must be non-null. An empty N skips the TB.B lookup and uses
        /// DefaultReportsFolder. The final folder is created if missing. Directory.Exists returns
        /// false for an empty string, and CreateDirectory then throws ArgumentException, so an
        /// empty folder from both sources surfaces as an exception.
        /// </summary>
        public static string GetDefaultReportFolderPathFromdbIMP(QU i_rAnalyticalDataReference)
        {
            string sRetMyIMP = string.Empty;
            string sTempReportFolder = string.Empty;
            string sReferenceFileName;

            sReferenceFileName = i_rAnalyticalDataReference.N;

            if (String.IsNullOrEmpty(sReferenceFileName))
            {
                sTempReportFolder = ApplicationPaths.DefaultReportsFolder;
            }
            else
            {
                TB.EB rRefLinkDBData;
                rRefLinkDBData = new TB.EB();
                rRefLinkDBData = TB.B(sReferenceFileName);

                if (TB.Q(rRefLinkDBData) == false)

                    sTempReportFolder = rRefLinkDBData.ReportFolder;

                if (TB.Q(rRefLinkDBData))

                    sTempReportFolder = ApplicationPaths.DefaultReportsFolder;
            }





            if (IK.U == false) sRetMyIMP = sTempReportFolder;
            if (IK.U) sRetMyIMP = GetWorkingFolderFullPath(sTempReportFolder);

            if (Directory.Exists(sRetMyIMP) == false)
            {
                DirectoryInfo di = Directory.CreateDirectory(sRetMyIMP);
            }

            return sRetMyIMP;
        }

        /// <summary>
        /// Follows GetDefaultReportFolderPathFromdbIMP, but takes a sample and looks it up with
        /// TB.I instead of TB.B. The sample must be non-null, since N is read at once.
        /// </summary>
        public static string GetDefaultReportFolderPathMyIMP(NU i_rAnalyticalData)
        {
            string sRetMyIMP = string.Empty;
            string sTempReportFolder = string.Empty;
            string sReferenceFileName;

            sReferenceFileName = i_rAnalyticalData.N;

            if (String.IsNullOrEmpty(sReferenceFileName))
            {
                sTempReportFolder = ApplicationPaths.DefaultReportsFolder;
            }
            else
            {
                TB.EB rRefLinkDBData;
                rRefLinkDBData = new TB.EB();
                rRefLinkDBData = TB.I(sReferenceFileName);

                if (TB.Q(rRefLinkDBData) == false)

                    sTempReportFolder = rRefLinkDBData.ReportFolder;

                if (TB.Q(rRefLinkDBData))

                    sTempReportFolder = ApplicationPaths.DefaultReportsFolder;
            }





            if (IK.U == false) sRetMyIMP = sTempReportFolder;
            if (IK.U) sRetMyIMP = GetWorkingFolderFullPath(sTempReportFolder);

            if (Directory.Exists(sRetMyIMP) == false)
            {
                DirectoryInfo di = Directory.CreateDirectory(sRetMyIMP);
            }

            return sRetMyIMP;
        }

        /// <summary>
        /// ZK.SZ is used only when it is non-empty and already exists on disk; otherwise
        /// DefaultVHAReportsFolder is used. For example, if ZK.SZ names a folder that has been
        /// deleted, the default applies. The IK.U time subfolder is added either way, and the
        /// result is created if missing.
        /// </summary>
        public static string GetVHAReportFolderPathMyIMP()
        {
            string sRetMyIMP = string.Empty;
            string sTempReportFolder = string.Empty;


            sTempReportFolder = ZK.SZ;

            if ( (String.IsNullOrEmpty(sTempReportFolder) == true) || (Directory.Exists(sTempReportFolder)== false) ) sTempReportFolder = ApplicationPaths.DefaultVHAReportsFolder;

            if (IK.U == false) sRetMyIMP = sTempReportFolder;
            if (IK.U) sRetMyIMP = GetWorkingFolderFullPath(sTempReportFolder);

            if (Directory.Exists(sRetMyIMP) == false)
            {
                DirectoryInfo di = Directory.CreateDirectory(sRetMyIMP);
            }

            return sRetMyIMP;
        }
        /// <summary>
        /// The suffix is appended directly after the name with no separator. It is a usable sample
        /// ID from CD.PU if there is one; otherwise it is WC.E(2417) when CD.GH() is true or
        /// WC.E(2408) when it is false. An empty string is returned for a null sample, an empty
        /// name or an empty CD.SU() folder. The folder is created, but no file is written.
        /// </summary>
        public static string GetDefaultDirectPrintFilePathMyIMP(NU i_rAnalyticalData)
        {
            if (i_rAnalyticalData == null) return string.Empty;
            VD.ZI eBarcodeSannerREading = VD.ZI.No;


            if (CD.GH())
            {
                eBarcodeSannerREading = VD.ZI.YesForAnyScanner;
            }
            else
            {
                eBarcodeSannerREading = VD.ZI.No;
            }

            // An ID rejected by IsStringValidNumberBasedOnRegEx is cleared, so the scanner-based
            // fallback below takes over.
            string sSampleIDMain = CD.PU();

            if (String.IsNullOrEmpty(sSampleIDMain) == false)
            {
                bool bSucceed = IsStringValidNumberBasedOnRegEx(sSampleIDMain);
                if (bSucceed == false) sSampleIDMain = string.Empty;
            }

            string sRawDataFileName = GetRawFileNameAndFileTimeStamp(i_rAnalyticalData, true);
            if (String.IsNullOrEmpty(sRawDataFileName)) return string.Empty;

            string sResultFolderAndPath = CD.SU();
            if (String.IsNullOrEmpty(sResultFolderAndPath)) return string.Empty;

            if (Directory.Exists(sResultFolderAndPath) == false)
                Directory.CreateDirectory(sResultFolderAndPath);


            string sDotdrpt = string.Empty;

            if (String.IsNullOrEmpty(sSampleIDMain) == false)
            {
                sDotdrpt = sSampleIDMain;
            }

            // These three ifs are mutually exclusive. Once the ID is empty, eBarcodeSannerREading
            // holds one of the only two values set above, so exactly one fallback applies.
            if ((String.IsNullOrEmpty(sSampleIDMain)) && (eBarcodeSannerREading == VD.ZI.YesForAnyScanner))
            {
                sDotdrpt = WC.E(2417);
            }

            if ((String.IsNullOrEmpty(sSampleIDMain)) && (eBarcodeSannerREading == VD.ZI.No))
            {
                sDotdrpt = WC.E(2408);
            }

            return (sResultFolderAndPath + WC.E(24435) + sRawDataFileName + sDotdrpt);
        }

        /// <summary>
        /// Differs from GetDefaultDirectPrintFilePathMyIMP in two ways. CD.GH() is not consulted,
        /// so an empty ID always gives WC.E(2417). Folder and name are joined with WC.E(161193)
        /// rather than WC.E(24435).
        /// </summary>
        public static string GetDirectPrintFilePathMyIMP(NU i_rAnalyticalData)
        {
            if (i_rAnalyticalData == null) return string.Empty;

            string sSampleIDMain = CD.PU();

            if (String.IsNullOrEmpty(sSampleIDMain) == false)
            {
                bool bSucceed = IsStringValidNumberBasedOnRegEx(sSampleIDMain);
                if (bSucceed == false) sSampleIDMain = string.Empty;
            }

            string sRawDataFileName = GetRawFileNameAndFileTimeStamp(i_rAnalyticalData, true);
            if (String.IsNullOrEmpty(sRawDataFileName)) return string.Empty;

            string sResultFolderAndPath = CD.SU();
            if (String.IsNullOrEmpty(sResultFolderAndPath)) return string.Empty;

            if (Directory.Exists(sResultFolderAndPath) == false)
            {
                DirectoryInfo di = Directory.CreateDirectory(sResultFolderAndPath);
            }

            string sDotdrpt = string.Empty;

            if (String.IsNullOrEmpty(sSampleIDMain) == false)
            {
                sDotdrpt = sSampleIDMain;
            }
            else
            {
                sDotdrpt = WC.E(2417);
            }

            return (sResultFolderAndPath + WC.E(161193) + sRawDataFileName + sDotdrpt);
        }

        /// <summary>
        /// Concatenates WC.E(161156) straight onto FormulaFolder with no sample data or timestamp,
        /// so every call returns the same path while that folder setting is unchanged.
        /// </summary>
        public static string GetHoldingFileNameMyIMP()
        {
            string sFormName = ApplicationPaths.FormulaFolder + WC.E(161156);

            return sFormName;
        }

        /// <summary>
        /// Builds a file name in TempFolder from the chart image name, the icon number and the
        /// size. Example: icon 3 at 32 px gives TempFolder, WC.E(24435), ChartImageFileName,
        /// WC.E(22020), "3", WC.E(22020), "32", then ChartImageFileExtension.
        /// FileSystem.DeleteAllMyIMP clears these files. FileSystem.DeleteByUserIDMyIMP removes any
        /// file whose name contains the given number, which can include them.
        /// </summary>
        public static string GetAppIconFilePath(int i_iIconNumber, int i_iAppIconsSizesInPx)
        {
            string sFileFolderPathMS = ApplicationPaths.TempFolder;
            string sFileName = FB.ChartImageFileName;
            string sFileExtensionMS = FB.ChartImageFileExtension;

            string sChartImageFileFullPortPath = sFileFolderPathMS + WC.E(24435) + sFileName + WC.E(22020)
                                                 + i_iIconNumber.ToString() + WC.E(22020) + i_iAppIconsSizesInPx.ToString()
                                                 + sFileExtensionMS;

            return sChartImageFileFullPortPath;
        }


        /// <summary>
        /// Follows the same flow as the report-folder lookup, using ResultFolder and
        /// DefaultResultsFolder. GetResultFileNameIMP calls it, so building a result file name can
        /// create a directory.
        /// </summary>
        public static string GetResultsFolderPathFromdbIMP(QU i_rAnalyticalDataReference)
        {
            string sRetMyIMP = string.Empty;
            string sTempResultFolder = string.Empty;
            string sReferenceFileName;

            sReferenceFileName = i_rAnalyticalDataReference.N;

            if (String.IsNullOrEmpty(sReferenceFileName))
            {
                sTempResultFolder = ApplicationPaths.DefaultResultsFolder;
            }
            else
            {
                TB.EB rRefLinkDBData;
                rRefLinkDBData = new TB.EB();
                rRefLinkDBData = TB.B(sReferenceFileName);

                if (TB.Q(rRefLinkDBData) == false)
                    sTempResultFolder = rRefLinkDBData.ResultFolder;

                if (TB.Q(rRefLinkDBData))
                    sTempResultFolder = ApplicationPaths.DefaultResultsFolder;
            }

            if (IK.U == false) sRetMyIMP = sTempResultFolder;
            if (IK.U) sRetMyIMP = GetWorkingFolderFullPath(sTempResultFolder);

            if (Directory.Exists(sRetMyIMP) == false)
                Directory.CreateDirectory(sRetMyIMP);

            return sRetMyIMP;
        }

        /// <summary>
        /// Uses the parameterless name overload, so it works from the static P rather than a passed
        /// sample. The suffix rules match GetDefaultDirectPrintFilePathMyIMP: a valid ID, or else
        /// WC.E(2417) or WC.E(2408) according to CD.GH().
        /// </summary>
        public static string GetReportFileNameMyIMP()
        {
            string sRawDataFileName = GetRawFileNameAndFileTimeStamp(true);
            if (String.IsNullOrEmpty(sRawDataFileName)) return string.Empty;

            VD.ZI eBarcodeSannerREading = VD.ZI.No;


            if (CD.GH())
            {
                eBarcodeSannerREading = VD.ZI.YesForAnyScanner;
            }
            else
            {
                eBarcodeSannerREading = VD.ZI.No;
            }

            string sSampleIDMain = CD.PU();

            if (String.IsNullOrEmpty(sSampleIDMain) == false)
            {
                bool bSucceed = IsStringValidNumberBasedOnRegEx(sSampleIDMain);
                if (bSucceed == false) sSampleIDMain = string.Empty;
            }

            string sResultFolderAndPath = CD.SU();
            if (String.IsNullOrEmpty(sResultFolderAndPath)) return string.Empty;

            if (Directory.Exists(sResultFolderAndPath) == false)
            {
                DirectoryInfo di = Directory.CreateDirectory(sResultFolderAndPath);
            }

            string sDotPDFDotPdr = string.Empty;

            if (String.IsNullOrEmpty(sSampleIDMain) == false)
            {
                sDotPDFDotPdr = sSampleIDMain;
            }

            if ((String.IsNullOrEmpty(sSampleIDMain)) && (eBarcodeSannerREading == VD.ZI.YesForAnyScanner))
            {
                sDotPDFDotPdr = WC.E(2417);
            }

            if ((String.IsNullOrEmpty(sSampleIDMain)) && (eBarcodeSannerREading == VD.ZI.No))
            {
                sDotPDFDotPdr = WC.E(2408);
            }

            return (sResultFolderAndPath + WC.E(24435) + sRawDataFileName + sDotPDFDotPdr);
        }

        public static string GetDefaultValuePairFileName()
        {
            return ApplicationPaths.DefaultValuePairFileName;
        }
        /// <summary>
        /// The nine IsThisStringIsValid methods share one rule. Names of three characters or fewer
        /// fail. Otherwise the last four characters are upper-cased with the current culture and
        /// compared ordinally with a WC.E suffix. Example: "a.xyz" is compared as ".XYZ".
        /// </summary>
        public static bool IsThisStringIsValidFormulaFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(141276)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidCsvFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(5543)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidResultFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(141267)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidHoldingFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(141285)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidFormFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(5561)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidPdfFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(161204)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidBmpFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(5552)) return true;
            }

            return false;
        }
        public static bool IsThisStringIsValidDebugFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(161213)) return true;
            }

            return false;
        }

        public static bool IsThisStringIsValidLogFileName(string i_sName)
        {
            if (i_sName == null) return false; //// Default

            if (i_sName.Length > 3)
            {
                if (i_sName.Substring(i_sName.Length - 4).ToUpper() == WC.E(161222)) return true;
            }

            return false;
        }


        /// <summary>
        /// Path.GetInvalidFileNameChars includes the directory separator characters, so any full
        /// path is rejected here and only a bare name can pass.
        /// </summary>
        public static bool IsStringValidFileName(string sFileName )
        {
            if (string.IsNullOrEmpty(sFileName)) return false;

            else if( sFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 /* the string contains invalid filename chars */ )
            {
                return false;
            }


            return true;
        }
        /// <summary>
        /// GetInvalidPathChars does not include separators, so full paths can pass. Only the
        /// characters are checked, not whether the folder exists.
        /// </summary>
        public static bool IsStringValidFolderPath(string sFileName)
        {
            if (string.IsNullOrEmpty(sFileName)) return false;


            else if (sFileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0 /* the string contains invalid folder chars */)
            {
                return false;
            }


            return true;
        }
        /// <summary>
        /// No pattern matching is done here. Any non-null string of at least one character that
        /// does not start with WC.E(30179) is accepted, whether or not it is numeric.
        /// </summary>
        public static bool IsStringValidNumberBasedOnRegEx(string sNumberStr)
        {
            if (sNumberStr == null) return false;
            if (sNumberStr.StartsWith(WC.E(30179))) return false;
            if (sNumberStr.Length < 1) return false;

            return true;
        }
    }
}
