/*
 * Writes a tagged plain-text holding file, reads it back, and checks a saved one against the data
 * now loaded. The save method writes three parts in order. First is a header between
 * TAG_HOLDING_FILE_START and TAG_HOLDING_FILE_END. Next is a master part with the master library
 * path and library count. Last is a peak part with one separated line per peak. Every reader loads
 * all lines through getHoldingFileContent, finds a part's opening tag with getTagIndex, and walks
 * forward to the next TAG_HOLDING_FILE_END. The two save checks, the format check and
 * getHoldingPeaks each read a different part.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using A;

namespace ADragonApp.DI
{
    public sealed partial class DragonHoldingFileFunctions
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string _holdingFolderName = "Holding";
        /// <summary>
        /// Process-wide setting kept in the static field. It starts as "Holding" and any caller may
        /// replace it.
        /// </summary>
        public static string HoldingFolderName
        {
            get => DragonHoldingFileFunctions._holdingFolderName;
            set => DragonHoldingFileFunctions._holdingFolderName = value;
        }

        /// <summary>
        /// Builds the whole text in memory and writes it in one call, so an exception before the
        /// write leaves any existing file at the path as it was. The header comes from holdingFile,
        /// but the library count and the peaks come from global state through
        /// MasterComponentLibraryFileFunctions and DragonPeakFunctions. An empty strFileName or a
        /// null holdingFile returns with blnSaved false and writes nothing.
        /// </summary>
        public static void SaveDragonHoldingEditResultFile(string strFileName, HoldingFile holdingFile, ref bool blnSaved)
        {
            // Cleared first, so every early return and any exception thrown by the write leave the
            // caller with false.
            blnSaved = false;

            if (string.IsNullOrEmpty(strFileName))
                return;

            if (holdingFile == null)
                return;

            StringBuilder strContent = new StringBuilder();
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_START);

            // An empty file name still writes the bare tag, so the header always carries a
            // FILENAME line. The DATAFILEPATH line is written only when a file name exists.
            if (string.IsNullOrEmpty(holdingFile.Filename))
                strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_FILENAME);

            if (string.IsNullOrEmpty(holdingFile.Filename) == false)
            {
                strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_FILENAME + holdingFile.Filename);

                // The data path is looked up from the file name at save time. If the lookup
                // returns empty, the bare DATAFILEPATH tag is written, and the save checks later
                // compare it with a fresh lookup.
                string strDataFilePath = HelperFunctions.FileFunctions.getDataFilePath(holdingFile.Filename);
                if (string.IsNullOrEmpty(strDataFilePath))
                    strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH);

                if (string.IsNullOrEmpty(strDataFilePath) == false)
                    strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH + strDataFilePath);
            }

            // An empty sample name writes the bare tag, which the save checks read back as empty
            // and report as an error.
            if (string.IsNullOrEmpty(holdingFile.SampleName))
            {
                strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME);
            }
            else
                strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME + holdingFile.SampleName);

            // Written with the default ToString. The save checks compare this text exactly, so a
            // count of 12 must read back as "12".
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_PEAKCOUNT + holdingFile.PeakCount);
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_END);

            // The master part reuses the FILENAME tag for the library path. Header readers stop at
            // the first END, so they never reach this line.
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_MASTER_START);
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_FILENAME + GlobalParameters.MasterComponentLibraryPath);

            // The library sub-part has no END of its own. The END below closes both the library
            // and master parts, and OpenDragonHoldingResultFileFormatCheck scans from MASTER_START
            // down to it.
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_LIBRARY_START);
            // The library count is taken from the master library as loaded at save time.
            // OpenDragonHoldingResultFileFormatCheck compares it with the library loaded when the
            // file is opened. A library that does not load leaves the count empty.
            List<ComponentInfo> masterLibrary = MasterComponentLibraryFileFunctions.loadCurrentMasterLibrary();
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_LIBRARY_COUNT + masterLibrary?.Count);
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_END);

            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_PEAK_START);

            // A null peak list still writes the PEAK_START and END tags. The result is an empty
            // peak part, which getHoldingPeaks returns as an empty list with blnValidFile false.
            List<Peak> lstPeaks = DragonPeakFunctions.getCurrentPeaks();
            if (lstPeaks != null)
            {
                foreach (Peak peak in lstPeaks)
                {

                    // The three numeric fields use "F5", five decimals, so a retention time of
                    // 12.3 is written as 12.30000, with a point in every culture so that the
                    // comma stays the field separator.
                    string[] strPeakData = new string[]
                                         {
                                             peak.Name,
                                             peak.Group,
                                             peak.RetentionTime.ToString("F5", CultureInfo.InvariantCulture),
                                             peak.RI.ToString("F5", CultureInfo.InvariantCulture),
                                             peak.component.ComponentName,
                                             peak.component.Group,
                                             peak.component.ReferenceRI.ToString("F5", CultureInfo.InvariantCulture)
                                         };

                    // Each peak becomes one line of seven fields joined by SEPERATE_COMMA_CHAR, in
                    // the order name, group, retention time, RI, component name, component group,
                    // reference RI. getHoldingPeaks splits lines on the same character.
                    string strPeak = string.Join(((char)SharedConstants.SEPERATE_COMMA_CHAR).ToString(),
                                                 strPeakData[0],
                                                 strPeakData[1],
                                                 strPeakData[2],
                                                 strPeakData[3],
                                                 strPeakData[4],
                                                 strPeakData[5],
                                                 strPeakData[6]);

                    strContent.AppendLine(strPeak);

                }
            }

            // Closes the peak part; getHoldingPeaks stops reading peaks at this line.
            strContent.AppendLine(SharedConstants.TAG_HOLDING_FILE_END);

            // Replaces any existing file at the path. An exception from the write is not caught
            // here and leaves blnSaved false.
            File.WriteAllText(strFileName, strContent.ToString());

            // Success is judged only by the file existing afterwards; the content is not read
            // back.
            if (File.Exists(strFileName))
                blnSaved = true;

            return;
        }

        /// <summary>
        /// Shows strMessage in an error box with an OK button. A null or empty message shows
        /// nothing, so callers can pass strError without testing it first.
        /// </summary>
        private static void CheckHoldingEditErrorMessage(string strMessage)
        {
            if (strMessage == null)
                return;

            if (strMessage.Length == 0)
                return;

            KryptonMessageBox.Show(strMessage, GlobalParameters.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, false);
        }

        /// <summary>
        /// Checks the header of a saved holding file against currentFile. File name and sample name
        /// are compared case-insensitively; data path and peak count are compared exactly. Each
        /// mismatch appends its message and a newline to strError and the scan goes on, so one call
        /// reports every problem. A missing path, an unreadable or empty file, or no START tag
        /// returns false at once with a single message.
        /// </summary>
        public static bool OpenDragonHoldingFileSaveCheck(DragonFile currentFile, string strFileName, ref string strError)
        {
            strError = string.Empty;
            bool valid = true;

            if (string.IsNullOrEmpty(strFileName))
            {
                strError = SharedConstants.ERROR_FILE_PATH_REQUIRED;
                return false;
            }

            bool blnValidfile = false;
            // When blnValidfile comes back false, strError already holds the reason set by
            // getHoldingFileContent.
            List<string> holdingFileContent = getHoldingFileContent(strFileName, ref strError, ref blnValidfile);
            if (blnValidfile == false)
            {
                return false;
            }

            int startHoldingFile = 0;
            // This check reads the header section that opens with TAG_HOLDING_FILE_START, as the
            // edit check does.
            startHoldingFile = getTagIndex(holdingFileContent, SharedConstants.TAG_HOLDING_FILE_START);
            // 0xFF is the value getTagIndex returns when the tag is not found.
            if (startHoldingFile == 0xFF)
            {
                strError = SharedConstants.ERROR_FILE_CONTENT_REQUIRED;
                return false;
            }

            // The index is advanced before each read, so the START line itself is never tested.
            // The loop ends at the first END line or when the index reaches the line count.
            do
            {
                startHoldingFile++;
                if (startHoldingFile == holdingFileContent.Count)
                    break;

                if (holdingFileContent[startHoldingFile] == SharedConstants.TAG_HOLDING_FILE_END) // The End
                    break;

                string strContent = holdingFileContent[startHoldingFile];
                // continue jumps to the while test, which still bounds the index.
                if (string.IsNullOrEmpty(strContent))
                    continue;

                // The header writes the sample's file name after the FILENAME tag.
                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_FILENAME))
                {
                    // Without a current file name there is nothing to compare against. The error
                    // is recorded and the other checks on this line are skipped.
                    if (string.IsNullOrEmpty(currentFile.ShortFileName))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_DATAFILE_PATH_REQUIRED, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    // Replace removes every occurrence of the tag, and the remainder is the saved
                    // name. For example, the tag followed by "Run1.D" leaves "Run1.D".
                    string strFilename = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_FILENAME, string.Empty);

                    if (string.IsNullOrEmpty(strFilename))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_DATAFILE_PATH_REQUIRED, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    // Both sides are upper-cased, so "run1.d" equals "RUN1.D". Unlike the empty
                    // checks above, this test and the validity test below both run, so one line
                    // can add two messages.
                    if (strFilename.ToUpper() != currentFile.ShortFileName.ToUpper())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_HOLDING_FILE_DATA_FILE_PATH_MISMATCH, Environment.NewLine);
                        valid = false;
                    }

                    // Validity is tested on the current file's name, not on the name read from the
                    // holding file.
                    if (HelperFunctions.FileFunctions.IsValidFile(currentFile.ShortFileName) == false)
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_FILE_INVALID_DATAFILE, Environment.NewLine);
                        valid = false;
                    }
                }

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME))
                {
                    if (string.IsNullOrEmpty(currentFile.SampleName))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_HOLDING_FILE_SAMPLENAME, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    string sampleName = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME, string.Empty);

                    if (string.IsNullOrEmpty(sampleName))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_HOLDING_FILE_SAMPLENAME, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    // Case-insensitive like the file name test; only the mismatch message is added
                    // here.
                    if (sampleName.ToUpper() != currentFile.SampleName.ToUpper())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_HOLDING_FILE_SAMPLENAME_MISMATCH, Environment.NewLine);
                        valid = false;
                    }
                }

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH))
                {
                    if (string.IsNullOrEmpty(currentFile.ShortFileName) == false)
                    {
                        // The current file's data path is looked up again and compared with the
                        // saved text, case included. A bare DATAFILEPATH tag reads as empty and
                        // matches only when this lookup also returns empty.
                        string strFilename = HelperFunctions.FileFunctions.getDataFilePath(currentFile.ShortFileName);

                        string strShortFileNameHolding = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH, string.Empty);
                        if (strFilename != strShortFileNameHolding)
                        {
                            strError = string.Concat(strError, SharedConstants.ERROR_HOLDING_FILE_DATAPATH_MISMATCH, Environment.NewLine);
                            valid = false;
                        }
                    }
                }

                // The header's peak count is compared with the number of peaks in the current file.
                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_PEAKCOUNT))
                {
                    // The count is compared as text. A saved "12" matches 12 peaks, but "012" is
                    // reported as a mismatch.
                    string strPeakCount = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_PEAKCOUNT, string.Empty);
                    if (string.IsNullOrEmpty(strPeakCount))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_FILE_INVALID_PEAK_COUNT, Environment.NewLine);
                        valid = false;
                    }
                    else if (strPeakCount != currentFile.get_Peaks().Count.ToString())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_FILE_PEAK_COUNT_MISMATCH, Environment.NewLine);
                        valid = false;
                    }
                }

            } while (startHoldingFile < holdingFileContent.Count);


            return valid;
        }

        /// <summary>
        /// Runs the same header checks as OpenDragonHoldingFileSaveCheck, but against a HoldingFile
        /// and with the ERROR_EDIT_ messages. Each mismatch is appended to strError and scanning
        /// continues, so the result lists every problem found. The peak count is compared with
        /// holdingFile.PeakCount, the same value the save method writes.
        /// </summary>
        public static bool EditDragonHoldingFileSaveCheck(HoldingFile holdingFile, string strFileName, ref string strError)
        {
            strError = string.Empty;
            bool valid = true;

            if (string.IsNullOrEmpty(strFileName))
            {
                strError = SharedConstants.ERROR_FILE_PATH_REQUIRED;
                return false;
            }

            bool blnValidfile = false;
            List<string> holdingFileContent = getHoldingFileContent(strFileName, ref strError, ref blnValidfile);

            if (blnValidfile == false)
            {
                return false;
            }

            int startHoldingFile = 0;
            startHoldingFile = getTagIndex(holdingFileContent, SharedConstants.TAG_HOLDING_FILE_START);
            // This path reports ERROR_EDIT_FILE_CONTENT_REQUIRED where the open path uses
            // ERROR_FILE_CONTENT_REQUIRED.
            if (startHoldingFile == 0xFF)
            {
                strError = SharedConstants.ERROR_EDIT_FILE_CONTENT_REQUIRED;
                return false;
            }

            do
            {
                startHoldingFile++;
                if (startHoldingFile == holdingFileContent.Count)
                    break;

                if (holdingFileContent[startHoldingFile] == SharedConstants.TAG_HOLDING_FILE_END) // The End
                    break;

                string strContent = holdingFileContent[startHoldingFile];
                if (string.IsNullOrEmpty(strContent))
                    continue;

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_FILENAME))
                {
                    // An empty holdingFile.Filename records one error and skips the other checks
                    // on this line.
                    if (string.IsNullOrEmpty(holdingFile.Filename))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_DATAFILE_PATH_REQUIRED, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    string strFilename = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_FILENAME, string.Empty);

                    if (string.IsNullOrEmpty(strFilename))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_DATAFILE_PATH_REQUIRED, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    if (strFilename.ToUpper() != holdingFile.Filename.ToUpper())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_HOLDING_FILE_DATA_FILE_PATH_MISMATCH, Environment.NewLine);
                        valid = false;
                    }

                    if (HelperFunctions.FileFunctions.IsValidFile(holdingFile.Filename) == false)
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_FILE_INVALID_DATAFILE, Environment.NewLine);
                        valid = false;
                    }
                }

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH))
                {
                    // With no file name the data path is not compared at all, so this line adds no
                    // message.
                    if (string.IsNullOrEmpty(holdingFile.Filename) == false)
                    {
                        string strFilename = HelperFunctions.FileFunctions.getDataFilePath(holdingFile.Filename);

                        string strShortFileNameHolding = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_DATAFILEPATH, string.Empty);
                        if (strFilename != strShortFileNameHolding)
                        {
                            strError = string.Concat(strError, SharedConstants.ERROR_EDIT_HOLDING_FILE_DATAPATH_MISMATCH, Environment.NewLine);
                            valid = false;
                        }
                    }
                }

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME))
                {
                    // An empty expected sample name records one error and skips the comparison.
                    if (string.IsNullOrEmpty(holdingFile.SampleName))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_HOLDING_FILE_SAMPLENAME, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    string sampleName = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_SAMPLENAME, string.Empty);

                    if (string.IsNullOrEmpty(sampleName))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_HOLDING_FILE_SAMPLENAME, Environment.NewLine);
                        valid = false;
                        continue;
                    }

                    if (sampleName.ToUpper() != holdingFile.SampleName.ToUpper())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_HOLDING_FILE_SAMPLENAME_MISMATCH, Environment.NewLine);
                        valid = false;
                    }
                }

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_PEAKCOUNT))
                {
                    string strPeakCount = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_PEAKCOUNT, string.Empty);
                    if (string.IsNullOrEmpty(strPeakCount))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_FILE_INVALID_PEAK_COUNT, Environment.NewLine);
                        valid = false;
                    }
                    else if (strPeakCount != holdingFile.PeakCount.ToString())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_EDIT_FILE_PEAK_COUNT_MISMATCH, Environment.NewLine);
                        valid = false;
                    }
                }

            } while (startHoldingFile < holdingFileContent.Count);


            return valid;
        }

        /// <summary>
        /// Compares the library count saved in the master part with the master library loaded now.
        /// Unlike the header checks, it returns false with one message at the first failure. A file
        /// with MASTER_START but no LIBRARY_COUNT line before the END passes.
        /// </summary>
        public static bool OpenDragonHoldingResultFileFormatCheck(string strFileName, ref string strError)
        {
            strError = string.Empty;

            if (string.IsNullOrEmpty(strFileName))
            {
                strError = SharedConstants.ERROR_FILE_PATH_REQUIRED;
                return false;
            }

            bool blnValidfile = false;
            List<string> holdingFileContent = getHoldingFileContent(strFileName, ref strError, ref blnValidfile);

            if (blnValidfile == false)
            {
                return false;
            }

            int startHoldingFile = 0;
            // The scan starts at MASTER_START and passes the library path and LIBRARY_START lines,
            // which match no test, until it reaches the shared END.
            startHoldingFile = getTagIndex(holdingFileContent, SharedConstants.TAG_HOLDING_FILE_MASTER_START);
            if (startHoldingFile == 0xFF)
            {
                strError = SharedConstants.ERROR_FILE_CONTENT_REQUIRED;
                return false;
            }

            // Loaded once before the scan rather than for each line.
            List<ComponentInfo> masterLibrary = MasterComponentLibraryFileFunctions.loadCurrentMasterLibrary();

            do
            {
                startHoldingFile++;
                if (startHoldingFile == holdingFileContent.Count)
                    break;

                if (holdingFileContent[startHoldingFile] == SharedConstants.TAG_HOLDING_FILE_END) // The End
                    break;

                string strContent = holdingFileContent[startHoldingFile];
                if (string.IsNullOrEmpty(strContent))
                    continue;

                if (strContent.StartsWith(SharedConstants.TAG_HOLDING_FILE_LIBRARY_COUNT))
                {
                    string strLibraryCount = strContent.Replace(SharedConstants.TAG_HOLDING_FILE_LIBRARY_COUNT, string.Empty);
                    // An empty count fails the check; the save method writes one when the library
                    // did not load at save time.
                    if (string.IsNullOrEmpty(strLibraryCount))
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_FILE_INVALID_PEAK_COUNT, Environment.NewLine);
                        return false;
                    }

                    // If no library loads now, the saved count cannot be compared and the file is
                    // rejected.
                    if (masterLibrary == null)
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_FILE_PEAK_COUNT_MISMATCH, Environment.NewLine);
                        return false;
                    }

                    // Compared as text, so a saved "250" matches a library of 250 entries.
                    if (strLibraryCount != masterLibrary.Count.ToString())
                    {
                        strError = string.Concat(strError, SharedConstants.ERROR_FILE_PEAK_COUNT_MISMATCH, Environment.NewLine);
                        return false;
                    }
                }

            } while (startHoldingFile < holdingFileContent.Count);
            return true;
        }

        /// <summary>
        /// Returns the data file path recorded in an existing holding file, or empty when the name
        /// is empty or no file is at that path. The lookup goes through DragonHoldingFileContents'
        /// static HoldingFilePath, so that path must be set before the getter is called. The path
        /// stays set after return.
        /// </summary>
        public static string getDataFilePath(string strFileName)
        {
            if (string.IsNullOrEmpty(strFileName))
                return string.Empty;

            if (File.Exists(strFileName) == false)
                return string.Empty;

            string strDataFilePath = string.Empty;

            DragonHoldingFileContents.HoldingFilePath = strFileName;
            strDataFilePath = DragonHoldingFileContents.get_HoldingDataFilePath();

            return strDataFilePath;
        }

        /// <summary>
        /// Follows getDataFilePath: the static path is set first, and the getter then returns the
        /// sample name.
        /// </summary>
        public static string getSampleName(string strFileName)
        {
            if (string.IsNullOrEmpty(strFileName))
                return string.Empty;

            if (File.Exists(strFileName) == false)
                return string.Empty;

            string strSampleName = string.Empty;

            DragonHoldingFileContents.HoldingFilePath = strFileName;
            strSampleName = DragonHoldingFileContents.get_HoldingSampleName();


            return strSampleName;
        }

        /// <summary>
        /// Reads every line of the file. A missing file, a read exception or a file with no lines
        /// returns null, puts the matching message in strError and leaves blnValid false. Only a
        /// list with at least one line sets blnValid true, so callers test blnValid rather than the
        /// list.
        /// </summary>
        private static List<string> getHoldingFileContent(string strFileName, ref string strError, ref bool blnValid)
        {
            blnValid = false;
            strError = string.Empty;
            if (File.Exists(strFileName) == false)
            {
                strError = SharedConstants.ERROR_FILE_PATH_INVALID;
                return null;
            }

            List<string> holdingFileContent = new List<string>();
            try
            {
                // Any exception from the read is caught and reported as
                // ERROR_FILE_CONTENT_CANNOT_OPEN.
                holdingFileContent = File.ReadAllLines(strFileName).ToList();

            }
            catch (Exception)
            {
                strError = SharedConstants.ERROR_FILE_CONTENT_CANNOT_OPEN;
                return null;
            }

            if (holdingFileContent == null)
            {
                strError = SharedConstants.ERROL_FILE_CONTENT_INVALID;
                return null;
            }

            if (holdingFileContent.Count == 0)
            {
                strError = SharedConstants.ERROL_FILE_CONTENT_INVALID;
                return null;
            }

            blnValid = true;
            return holdingFileContent;
        }

        /// <summary>
        /// Returns the index of the first line exactly equal to strTag, or 0xFF when no line
        /// matches. The match is exact, so a tag line with extra spaces is not found. The loop
        /// stops before the last line, so a tag there is not found; a tag on the last line would
        /// have no part lines after it.
        /// </summary>
        private static int getTagIndex(List<string> strHolding, string strTag)
        {
            int index = 0xFF;
            for (int i = 0; i < strHolding.Count - 1; i += 1)
            {
                if (strHolding[i] == strTag)
                {
                    index = i;
                    break;
                }

            }
            return index;
        }

        /// <summary>
        /// Turns the peak part into HoldingPeak values. Returns null for an empty name, for a file
        /// that cannot be read (after showing the error) or for a file without PEAK_START.
        /// Otherwise it returns the list, with blnValidFile true only if at least one peak was
        /// parsed.
        /// </summary>
        public static List<HoldingPeak> getHoldingPeaks(string strFileName, ref bool blnValidFile)
        {
            blnValidFile = false;
            if (string.IsNullOrEmpty(strFileName))
                return null;

            string strError = string.Empty;

            List<string> holdingFileContent = getHoldingFileContent(strFileName, ref strError, ref blnValidFile);
            if (blnValidFile == false)
            {
                // The read error is shown to the user here, since this method has no error string
                // to return.
                CheckHoldingEditErrorMessage(strError);
                return null;
            }

            int index = getTagIndex(holdingFileContent, SharedConstants.TAG_HOLDING_FILE_PEAK_START);
            if (index == 0xFF)
                return null;

            List<HoldingPeak> holdingPeaks = new List<HoldingPeak>();
            // Moves past PEAK_START. Unlike the header loops, the index is then advanced right
            // after each line is read.
            index++;
            do
            {
                if (index == holdingFileContent.Count)
                    break;

                if (holdingFileContent[index] == SharedConstants.TAG_HOLDING_FILE_END)
                    break;

                string strContent = holdingFileContent[index];
                // Advanced before any test, so every continue below still moves on to the next
                // line.
                index++;

                char[] g = { (char)SharedConstants.SEPERATE_COMMA_CHAR };
                string[] strPeakData = strContent.Split(g);

                // Lines with fewer than seven fields are dropped silently. For example,
                // "P1,G1,12.30000,1050.00000,C1,G2,1049.50000" fills the seven properties below in
                // order.
                if (strPeakData.Length < 7)
                    continue;

                HoldingPeak holdingPeak = new HoldingPeak();

                holdingPeak.PeakName = strPeakData[0];
                holdingPeak.PeakGroup = strPeakData[1];

                // Each of the three numbers is checked with isNumeric before conversion, and any
                // failure drops the whole line.
                if (HelperFunctions.NumericalFunctions.isNumeric(strPeakData[2]) == false)
                {
                    continue;
                }
                // InvariantCulture reads the point that the save method writes with F5, so
                // "12.30000" becomes 12.3.
                holdingPeak.PeakRT = Convert.ToDouble(strPeakData[2], CultureInfo.InvariantCulture);

                if (HelperFunctions.NumericalFunctions.isNumeric(strPeakData[3]) == false)
                {
                    continue;
                }
                holdingPeak.PeakRI = Convert.ToDouble(strPeakData[3], CultureInfo.InvariantCulture);

                holdingPeak.ComponentName = strPeakData[4];
                holdingPeak.ComponentGroup = strPeakData[5];

                if (HelperFunctions.NumericalFunctions.isNumeric(strPeakData[6]) == false)
                {
                    continue;
                }
                holdingPeak.ComponentRI = Convert.ToDouble(strPeakData[6], CultureInfo.InvariantCulture);

                holdingPeaks.Add(holdingPeak);
            } while (index < holdingFileContent.Count);

            // When the part exists but no line parsed, an empty list comes back rather than null.
            if (holdingPeaks.Count > 0)
                blnValidFile = true;
            return holdingPeaks;

        }

        /// <summary>
        /// Value type for one parsed peak line, with one property for each field the save method
        /// writes. Since it is a struct, assigning it copies all seven properties.
        /// </summary>
        public struct HoldingPeak
        {
            public string PeakName { get; set; }
            public string PeakGroup { get; set; }
            public double PeakRT { get; set; }
            public double PeakRI { get; set; }
            public string ComponentName { get; set; }
            public string ComponentGroup { get; set; }
            public double ComponentRI { get; set; }
        }
    }
}
