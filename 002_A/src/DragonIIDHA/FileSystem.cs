/*
 * Static helpers that create the application's working folders, clear chart image files from the
 * temp folder, copy or delete files in a desktop folder, and write text and log files. Most
 * methods report failure by returning early, by leaving a ref bool false, or by catching an
 * exception and writing it to the console; some calls are left to throw. The desktop copy and move
 * methods pass through CopyFileProMyIMP, which reports each outcome through KB. The class holds no
 * state, so the methods can be called in any order.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using A;

namespace DragonIIDHA
{
    public sealed class FileSystem
    {


        public FileSystem() { }

        /// <summary>
        /// bSucceeded ends true if at least one of the ten folders exists or was created, because a
        /// later failure never resets it. For example, if only TempFolder can be made, the result
        /// is still true. Every folder is attempted, whatever happened with the earlier ones.
        /// </summary>
        public static void CreateSessionLogDirectories(ref bool bSucceeded)
        {
            bSucceeded = false;

           bool  bOK = false;

            DirectoryCreateMyIMP(ApplicationPaths.DebugDirectory, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultLocationReferencesFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultLocationSamplesFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultLocationReportsFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultLocationResultsFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultHoldingFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultReportsFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.DefaultResultsFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.FormulaFolder, ref bOK);
            if (bOK == true) bSucceeded = true;

            bOK = false;
            DirectoryCreateMyIMP(ApplicationPaths.TempFolder, ref bOK);
            if (bOK == true) bSucceeded = true;
        }
        /// <summary>
        /// A null or empty path gives false with no exception. A folder that already exists counts
        /// as success. Creation errors are printed and give false.
        /// </summary>
        public static void DirectoryCreateMyIMP(string sDirectoryPath, ref bool bSucceeded)
        {
            bSucceeded = false;

            if (String.IsNullOrEmpty(sDirectoryPath)) return;

            if (Directory.Exists(sDirectoryPath))
            {
                bSucceeded = true; ////Directory exist
                return;
            }

            try
            {
                Directory.CreateDirectory(sDirectoryPath);
                // Success comes from this re-check rather than from CreateDirectory returning, so
                // a folder that is still not visible afterwards leaves the result false.
                if (Directory.Exists(sDirectoryPath))
                {
                    bSucceeded = true;
                    return;
                }
            }
            catch (Exception exp)
            {
                System.Console.WriteLine(exp);
                return;
            }
        }

        /// <summary>
        /// Deletes the chart image files in the temp folder whose name ends in the user ID as a
        /// whole number, so ID 1 does not catch names ending in 10 or 21.
        /// </summary>
        public static void DeleteByUserIDMyIMP(int iUserID)
        {
            string sDirectoryPath;
            string sTempFileExtension;

            sDirectoryPath = ApplicationPaths.TempFolder;
            sTempFileExtension = FB.ChartImageFileExtension;

            // If any guard fails, nothing is deleted. The extension must be non-empty, at least
            // two characters long, and must not start with the WC.E(30179) value.
            if (Directory.Exists(sDirectoryPath) == false) return;

            if (String.IsNullOrEmpty(sTempFileExtension)) return;
            if (sTempFileExtension.StartsWith(WC.E(30179))) return;
            if (sTempFileExtension.Length < 2) return;

            DirectoryInfo dirInfo = new DirectoryInfo(sDirectoryPath);

            FileInfo[] f = dirInfo.GetFiles();

            for (int i = 0; i < f.Length; i++)
            {
                FileInfo fi = f[i];
                // The extension is escaped so that its dot matches only a literal dot, and the
                // match ignores case. Tracing user 7 with an extension of .png: "chart7.PNG" and
                // "7.png" match, while "chart17.png" and "chart7.png.bak" do not.
                if (Regex.IsMatch(fi.Name, @"(^|\D)" + iUserID.ToString() + Regex.Escape(sTempFileExtension) + "$", RegexOptions.IgnoreCase))
                {
                    // A file that cannot be deleted is printed to the console, and the loop goes
                    // on with the remaining files.
                    try
                    {
                        fi.Delete();
                    }
                    catch (Exception exp)
                    {
                        System.Console.WriteLine(exp);
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same extension guards as the per-user method, then deletes every file in the
        /// temp folder whatever its name or extension. Individual delete failures are printed and
        /// skipped.
        /// </summary>
        public static void DeleteAllMyIMP()
        {
            string sDirectoryPath;
            string sTempFileExtension;

            sDirectoryPath = ApplicationPaths.TempFolder;
            sTempFileExtension = FB.ChartImageFileExtension;

            if (Directory.Exists(sDirectoryPath) == false) return;

            if (String.IsNullOrEmpty(sTempFileExtension)) return;
            if (sTempFileExtension.StartsWith(WC.E(30179))) return;
            if (sTempFileExtension.Length < 2) return;

            DirectoryInfo dirInfo = new DirectoryInfo(sDirectoryPath);

            FileInfo[] f = dirInfo.GetFiles();

            for (int i = 0; i < f.Length; i++)
            {
                FileInfo fi = f[i];
                try
                {
                    fi.Delete();
                }
                catch (Exception exp)
                {
                    System.Console.WriteLine(exp);
                }
            }
        }
        /// <summary>
        /// The destination folder is the parent directory of the path returned by UE.CD(), not that
        /// path itself. The copy keeps the source file name and overwrites any file already there.
        /// The method returns silently when CD.QY() is false or when any path is missing.
        /// </summary>
        public static void CopyFileToUsereDesktopIMP(string sSourceFileFullPath)
        {
            if (string.IsNullOrEmpty(sSourceFileFullPath)) return;

            if (File.Exists(sSourceFileFullPath) == false) return;

            string sSourceFileName = Path.GetFileName(sSourceFileFullPath);

            if (CD.QY() == false) return;

            string DesktopFolderPath = UE.CD();
            if (String.IsNullOrEmpty(DesktopFolderPath)) return;

            string DesktopDirectory = Path.GetDirectoryName(DesktopFolderPath);
            if (String.IsNullOrEmpty(DesktopDirectory)) return;

            if (Directory.Exists(DesktopDirectory) == false) return;


            string DestinationFilePath = Path.Combine(DesktopDirectory, sSourceFileName);

            CopyFileProMyIMP(sSourceFileFullPath, DestinationFilePath);

        }
        /// <summary>
        /// Deletes the file of the same name from the desktop folder chosen in the same way as the
        /// copy method above.
        /// </summary>
        public static void DeleteFileFromUsereDesktopIMP(string sFileFullPath)
        {
            if (String.IsNullOrEmpty(sFileFullPath)) return;

            // The file must still exist at the given path. Otherwise nothing is removed, even if a
            // copy exists in the desktop folder.
            if (File.Exists(sFileFullPath) == false) return;

            string sFileName = Path.GetFileName(sFileFullPath);

            if (CD.QY() == false) return;

            string DesktopFolderPath = UE.CD();
            if (String.IsNullOrEmpty(DesktopFolderPath)) return;

            string DesktopDirectory = Path.GetDirectoryName(DesktopFolderPath);
            if (String.IsNullOrEmpty(DesktopDirectory)) return;

            if (Directory.Exists(DesktopDirectory) == false) return;

            string DestinationFilePath = Path.Combine(DesktopDirectory, sFileName);

            try
            {
                if (File.Exists(DestinationFilePath)) File.Delete(DestinationFilePath);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
            }

        }
        public static void CreateAndWriteTextFileInMyMachineIMP(string sFilePath, StringBuilder sText)
        {
        }

        /// <summary>
        /// Null or empty text, or a folder that cannot be created, returns false without touching
        /// any file. Encoding.UTF8 makes WriteAllText write a byte order mark before the text.
        /// </summary>
        public static void CreateAndWriteTextFileInMyMachineWithBOMIMP(string sFilePath, StringBuilder sText, ref bool bSucceeded)
        {
            bSucceeded = false;
            if (String.IsNullOrEmpty(sFilePath)) return;

            if (sText == null) return;
            if (sText.Length < 1) return;


            string sFileDirectory = Path.GetDirectoryName(sFilePath);
            if ((String.IsNullOrEmpty(sFileDirectory)) || (Directory.Exists(sFileDirectory) == false))
            {
                try
                {
                    DirectoryInfo di = Directory.CreateDirectory(sFileDirectory);
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp);
                    return;
                }

            }


            /////////if File exist will be deleted
            if (File.Exists(sFilePath))
            {
                // A failed delete is only printed. WriteAllText below then overwrites the file or
                // throws.
                try
                {
                    File.Delete(sFilePath);
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp);
                }
            }

            try
            {
                File.WriteAllText(sFilePath, sText.ToString(), Encoding.UTF8);

                bSucceeded = true;

                return;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                throw;
            }
        }
        /// <summary>
        /// Creates the folder if needed, then appends without a byte order mark. AppendAllText
        /// creates a missing file, and exceptions from it reach the caller, because this method has
        /// no success flag.
        /// </summary>
        public static void AppendTextToExistingTextFileInMyMachineIMP(string sFilePath, StringBuilder sText)
        {
            if (String.IsNullOrEmpty(sFilePath)) return;

            if (sText == null) return;
            if (sText.Length < 1) return;


            string sFileDirectory = Path.GetDirectoryName(sFilePath);
            if ((String.IsNullOrEmpty(sFileDirectory)) || (Directory.Exists(sFileDirectory) == false))
            {
                try
                {
                    DirectoryInfo di = Directory.CreateDirectory(sFileDirectory);
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp);
                    return;
                }

            }

            File.AppendAllText(sFilePath, sText.ToString());
        }
        /// <summary>
        /// Renames the file only when its size is at least the limit. With a limit of 0, any
        /// existing file is moved. The new name is built from the folder, the base name, a
        /// timestamp from DateTime.Now formatted with a WC.E pattern, and the original extension,
        /// joined by WC.E separator values. Errors from File.Move are not caught.
        /// </summary>
        public static void MoveLargeDebugFileToBackup(string sDebugFilePath, long lFileSizeLimit)
        {
            if (String.IsNullOrEmpty(sDebugFilePath)) return;

            if (File.Exists(sDebugFilePath) == false) return;

            FileInfo dbgFileInfo = new FileInfo(sDebugFilePath);

            if (dbgFileInfo.Length < lFileSizeLimit) return;

            string sTempPath = Path.GetDirectoryName(sDebugFilePath);
            String sTempFileNameWithoutExtension = Path.GetFileNameWithoutExtension(sDebugFilePath);
            String sTempFileExtension = Path.GetExtension(sDebugFilePath);
            String sDateTimeForaFile = DateTime.Now.ToString(WC.E(130274));


            string newFilePath = sTempPath + WC.E(24435) + sTempFileNameWithoutExtension + WC.E(22020)
                                 + sDateTimeForaFile + sTempFileExtension;

            File.Move(sDebugFilePath, newFilePath);
        }

        /// <summary>
        /// Uses CD.SU() directly as the destination folder, unlike the copy method, which takes the
        /// parent of UE.CD(). A missing folder is created, and any exception from that reaches the
        /// caller. The copy goes through CopyFileProMyIMP, so the source file stays where it is.
        /// </summary>
        public static void MoveFileToUsersDesktopMyIMP(string sSourceFileFullPath)
        {
            if (String.IsNullOrEmpty(sSourceFileFullPath)) return;

            if (File.Exists(sSourceFileFullPath) == false) return;

            string DesktopDirectory = CD.SU();
            if (String.IsNullOrEmpty(DesktopDirectory)) return;

            if (Directory.Exists(DesktopDirectory) == false)
            {
                DirectoryInfo di = Directory.CreateDirectory(DesktopDirectory);
            }

            string sSourceFileName = Path.GetFileName(sSourceFileFullPath);
            if (String.IsNullOrEmpty(sSourceFileName)) return;

            string DestinationFilePath = DesktopDirectory + WC.E(24435) + sSourceFileName;

            CopyFileProMyIMP(sSourceFileFullPath, DestinationFilePath);

        }
        /// <summary>
        /// The same-path test is an ordinal string comparison. Paths that differ only in case, or a
        /// relative path versus a full path, go on to File.Copy. File.Copy overwrites an existing
        /// destination.
        /// </summary>
        public static void CopyFileProMyIMP(string pSourceFile, string pDestinationFile)
        {
            if (pSourceFile == pDestinationFile)
            {
                // When the two paths are equal, no copy is attempted. The message is passed to
                // both KB.R and KB.I with false.
                string sMessage = WC.E(160445)
                              + pSourceFile + Environment.NewLine + WC.E(160609) +
                              pDestinationFile;

                KB.R(sMessage, false);
                KB.I(sMessage, false);

            }
            else
            {
                try
                {
                    File.Copy(pSourceFile, pDestinationFile, true);


                    // After a successful copy, three messages go to KB.R: the WC.E(160646) text,
                    // the source path and the destination path.
                    KB.R(WC.E(160646), false);
                    KB.R(WC.E(160737) + pSourceFile, false);
                    KB.R(WC.E(160609) + pDestinationFile, false);

                }
                catch (Exception)
                {
                    // Any copy failure is caught and reported through KB.I with true. The
                    // exception itself is not passed on.
                    KB.I(WC.E(160764) + pSourceFile +
                                                  Environment.NewLine +
                                                  WC.E(160609) + pDestinationFile, true);
                }
            }


        }


        /// <summary>
        /// The previous log file is deleted before the message is checked, so a null or empty
        /// message leaves no log file and returns false. Exceptions from that delete are not
        /// caught.
        /// </summary>
        public static void WriteCommonLogFileIMP(StringBuilder sCommonLogMessage, ref bool bSucceeded)
        {
            bSucceeded = false;

            string sCommonLogFilePath = ApplicationPaths.CommonLogFile;
            if (String.IsNullOrEmpty(sCommonLogFilePath)) return;

            if (DoesFileExistsMS(sCommonLogFilePath)) File.Delete(sCommonLogFilePath);

            if (sCommonLogMessage == null) return;
            if (sCommonLogMessage.Length < 1) return;


            string sDirectoryPath = Path.GetDirectoryName(sCommonLogFilePath);
            if ((String.IsNullOrEmpty(sDirectoryPath)) || (Directory.Exists(sDirectoryPath) == false))
            {
                try
                {
                    Directory.CreateDirectory(sDirectoryPath);
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp);
                    return;
                }
            }

            // The old file was removed above, so this append creates a fresh file holding only
            // this message. Success is set only if the file exists afterwards.
            File.AppendAllText(sCommonLogFilePath, sCommonLogMessage.ToString());
            if (File.Exists(sCommonLogFilePath)) bSucceeded = true;

        }

        /// <summary>
        /// Returns false for a null or empty path instead of passing it to File.Exists.
        /// </summary>
        public static bool DoesFileExistsMS(string sFilePath)
        {
            if (String.IsNullOrEmpty(sFilePath)) return false;

            return File.Exists(sFilePath);
        }


    }
}
