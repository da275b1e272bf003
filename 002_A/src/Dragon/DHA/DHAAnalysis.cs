/*
 * Drives a DHA run from a raw file to written results, and keeps the user's keep/exclude name
 * lists and a spectra name list. LoadRawFile and RunAnalysis read the raw file, then run
 * information, then results, then process them, all through static state on DHAResults and
 * RunInformation keyed by the raw file name. RunAnalysis then plots the chromatogram and calls
 * FinishAnalysis for library search, output files, library restore and the report. MainForm must
 * be set first, because both entry points change its UIState. The spectra list is a text file with
 * one name per line, which every list method re-reads from disk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DHAResults = A.S;
using RunInformation = A.P;
using MainForm = A.XT;
using UserSettings = A.UserSettings;
using RawFileReader = DragonIIDHA.RawFileReader;

namespace Dragon.DHA
{
    public sealed class DHAAnalysis
    {
        #region Methods

        public DHAAnalysis()
        {
        }

        /// <summary>
        /// Static, so one form is shared by all callers; assign it before LoadRawFile or
        /// RunAnalysis, which dereference it.
        /// </summary>
        private static MainForm mainForm;
        public static MainForm MainForm
        {
            get => mainForm;
            set => mainForm = value;
        }

        /// <summary>
        /// success ends true only when the raw file was read and processing left at least one
        /// component result. A missing or empty file name returns false without touching the UI.
        /// </summary>
        public static void LoadRawFile(string rawFileName, ref bool success)
        {
            UIUtilities.WriteLog(DHAConstants.LogDebugStart, false);

            success = false;

            if (string.IsNullOrEmpty(rawFileName))
                return;

            if (!File.Exists(rawFileName))
                return;

            DHAResults.RawFileName = rawFileName;

            // The UI switches to the loaded state before the file is read, so it stays in that
            // state even when reading fails.
            MainForm.UIState = Enumerators.UIStateEnum.DataLoaded;

            ReadRawFile(ref success);

            if (!success)
            {
                string message = DHAConstants.CorruptedRawFile + Environment.NewLine + DHAResults.RawFileName;

                UIUtilities.WriteLog(message, false);

                UIUtilities.ShowMessage(message, false);
            }
            else
            {
                // Order matters: run information and results are built from the
                // DHAResults.RawFileName set above, and processing works on the results just read.
                ReadRunInformation();

                ReadResults();

                ProcessResults();
                if (DebugLog.IsEnabled())
                {
                    DebugLog.Write(DHAConstants.NoHeaderInfoCollected);
                }

                if (DHAResults.ComponentResults == null)
                {
                    return;
                }

                if (DHAResults.ComponentResults.Count == 0)
                {
                    return;
                }

                success = true;
            }
        }

        /// <summary>
        /// Leaves every list null rather than empty, so KeepComponents and ExcludeComponent create
        /// fresh lists on their next call.
        /// </summary>
        public static void ClearResults()
        {
            DHAResults.UIComponentsNotToExclude = null;
            DHAResults.UIComponentsToExclude = null;
            DHAResults.ComponentResults = null;
            DHAResults.ExcludedComponents = null;
            DHAResults.Outliers = null;
            DHAResults.NormalParaffins = null;
            DHAResults.CoelutingComponents = null;

            DHAResults.RawFileName = string.Empty;

            DHAResults.SampleName = string.Empty;
            DHAResults.GroupTotalsMaxCarbonNumber = 0;
            DHAResults.MaxCarbonNumberFound = 0;
        }

        /// <summary>
        /// Unlike LoadRawFile, this takes the raw file from the user settings. A failed step ends
        /// the run quietly, except an unreadable raw file, which is logged and shown.
        /// </summary>
        public static void RunAnalysis()
        {
            UIUtilities.WriteLog(DHAConstants.LogDebugStart, false);

            bool success = false;

            string runFile = GetRunFile(ref success);

            if (!success)
            {
                return;
            }

            success = false;

            // Clearing first means a failed selection leaves an empty name rather than the
            // previous run's file, since SelectRawFile returns an empty string on failure.
            DHAResults.RawFileName = string.Empty;
            DHAResults.RawFileName = SelectRawFile(ref success);

            if (!success)
            {
                return;
            }

            if (string.IsNullOrEmpty(DHAResults.RawFileName))
                return;

            if (!File.Exists(DHAResults.RawFileName))
                return;

            MainForm.UIState = Enumerators.UIStateEnum.DataLoaded;

            success = false;

            ReadRawFile(ref success);

            if (!success)
            {
                string message = DHAConstants.CorruptedRawFile + Environment.NewLine + DHAResults.RawFileName;

                UIUtilities.WriteLog(message, false);

                UIUtilities.ShowMessage(message, false);
            }
            else
            {
                ReadRunInformation();

                ReadResults();

                ProcessResults();

                ChromatogramReader.Read(DHAResults.RawFileName, ref success);

                ChromatogramData chromatogram = new ChromatogramData();
                // The chart is drawn only when a new ChromatogramData reports more than zero
                // points.
                if (chromatogram.PointCount > 0)
                {
                    ChartPlotter.Plot(MainForm.ChromatogramChart, Enumerators.GraphTypeEnum.ChromatogramGraph, DHAResults.RawFileName, Enumerators.PlotModeEnum.Normal);
                }

                UIUtilities.WriteLog(DHAConstants.WriteResults, false);
                // Loading the library here means the restore step in FinishAnalysis, which runs
                // whenever the library is loaded, applies to this run.
                if (!LibraryHandler.IsLoaded())
                {
                    LibraryHandler.Load();
                }

                UIUtilities.WriteLog(DHAConstants.AddDataPixelImages, false);

                FinishAnalysis();

                UIUtilities.WriteLog(DHAConstants.LogDebugEnd, false);
            }
        }

        /// <summary>
        /// The reader instance is not kept; the outcome comes from RawFileReader's static
        /// RawFileProcessed flag after construction.
        /// </summary>
        private static void ReadRawFile(ref bool success)
        {
            RawFileReader reader = new RawFileReader(DHAResults.RawFileName);
            success = RawFileReader.RawFileProcessed;
        }

        /// <summary>
        /// The instance is discarded; later steps read DHAResults' static members instead.
        /// </summary>
        private static void ReadResults()
        {
            DHAResults results = new DHAResults(DHAResults.RawFileName);
        }

        private static void ProcessResults()
        {
            DHAResults.Process();
        }

        private static void ReadRunInformation()
        {
            RunInformation runInformation = new RunInformation(DHAResults.RawFileName);
        }

        /// <summary>
        /// Writes nothing unless RunInformation still names an existing raw file and FileNames
        /// yields a target name for this output type.
        /// </summary>
        private static void WriteOutputFile(Enumerators.OutputFileEnum fileType)
        {
            if (string.IsNullOrEmpty(RunInformation.RawFileName))
                return;

            if (!File.Exists(RunInformation.RawFileName))
                return;

            string fileName = FileNames.GetOutputFileName(fileType);
            if (string.IsNullOrEmpty(fileName))
                return;

            ResultsWriter.Write(fileType, fileName);
        }

        private static void WriteReport()
        {
            if (!OutputOptions.IsReportRequested())
                return;

            if (string.IsNullOrEmpty(RunInformation.RawFileName))
                return;

            if (!File.Exists(RunInformation.RawFileName))
                return;


            string reportFileName = FileNames.GetReportFileName();

            // With no configured report name, the report goes next to the raw file: every
            // DHAConstants.ChromatogramRaw in its path becomes DHAConstants.ChromatogramAnalyzed.
            // If the path lacks that text, the raw file name itself is used.
            if (string.IsNullOrEmpty(reportFileName))
            {
                reportFileName = RunInformation.RawFileName;
                reportFileName = reportFileName.Replace(DHAConstants.ChromatogramRaw, DHAConstants.ChromatogramAnalyzed);
            }

            // Exactly one report is written: a summary when it is selected, otherwise a detailed
            // one.
            if (OutputOptions.IsSummaryReportSelected())
            {
                ResultsWriter.WriteReport(Enumerators.OutputFileEnum.SummaryReport, reportFileName);
            }
            else
            {
                ResultsWriter.WriteReport(Enumerators.OutputFileEnum.DetailedReport, reportFileName);
            }
        }

        /// <summary>
        /// Runs the closing steps in a fixed order: optional library search, result files, library
        /// restore, database export, then the report.
        /// </summary>
        public static void FinishAnalysis()
        {

            bool showProgress = false;
            // The progress display is shown only when the search below will run and the library is
            // searched by formula.
            if (IsSpectraListShort() && LibrarySearch.FormulaResults == null && UserSettings.SearchLibrary == Enumerators.SearchLibraryEnum.byFormula)
            {
                showProgress = true;
            }

            // The search runs only when the spectra list has eight or fewer lines (or no list file
            // exists) and no formula results exist yet, so a call made after results exist skips
            // it.
            if (IsSpectraListShort() && LibrarySearch.FormulaResults == null)
            {
                LibrarySearch search;
                if (showProgress == true)
                {
                    List<string> spectra = GetSpectraList();
                    UIUtilities.ShowProgress(UIUtilities.PercentageMaxSpectraToAnalysize(spectra == null ? 0 : spectra.Count));
                    // DoEvents lets the form repaint the progress display before the search holds
                    // the UI thread, and again after the display is hidden.
                    Application.DoEvents();
                }

                search = new LibrarySearch(Enumerators.CategoryEnum.ComponentVariety);
                if (showProgress == true)
                {
                    UIUtilities.HideProgress();
                    Application.DoEvents();
                }
            }

            UIUtilities.WriteLog(DHAConstants.RestoreDatabase, false);

            if (OutputOptions.IsResultsFileRequested())
            {
                WriteOutputFile(Enumerators.OutputFileEnum.ComponentResults);
            }

            if (OutputOptions.IsGroupResultsFileRequested())
            {
                WriteOutputFile(Enumerators.OutputFileEnum.GroupResults);
            }

            // The library is restored from its backup when it is loaded, or when it was modified
            // while searching by vibrational spectra; an empty backup name skips the restore.
            if (LibraryHandler.IsLoaded() || (SearchOptions.LibraryModified && UserSettings.SearchLibrary == Enumerators.SearchLibraryEnum.byVibrationalSpectra))
            {
                string libraryFileName = FileNames.GetLibraryBackupFileName();

                if (string.IsNullOrEmpty(libraryFileName) == false)
                    LibraryHandler.Restore(libraryFileName);
            }

            if (OutputOptions.IsDatabaseExportRequested())
            {
                ResultsWriter.WriteDatabase();
            }

            UIUtilities.WriteLog(DHAConstants.LogDebugEnd, false);

            UIUtilities.WriteLog(DHAConstants.CreateExcel, false);

            WriteReport();

            UIUtilities.WriteLog(DHAConstants.WriteExcelReport, false);

        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Adds each name once to the keep list, then removes those names from the exclude list, so
        /// no name stays in both after this call. Names compare case-sensitively, and
        /// componentNames must not be null.
        /// </summary>
        public static void KeepComponents(List<string> componentNames)
        {
            if (DHAResults.UIComponentsNotToExclude == null)
                DHAResults.UIComponentsNotToExclude = new List<string>();

            foreach (string componentName in componentNames)
            {
                if (!DHAResults.UIComponentsNotToExclude.Contains(componentName))
                {
                    DHAResults.UIComponentsNotToExclude.Add(componentName);
                }
            }

            if (DHAResults.UIComponentsToExclude == null)
                return;

            if (DHAResults.UIComponentsToExclude.Count == 0)
                return;

            for (int index = 0; index < DHAResults.UIComponentsToExclude.Count; index++)
            {
                foreach (string componentName in DHAResults.UIComponentsNotToExclude)
                {
                    if (DHAResults.UIComponentsToExclude == null)
                        break;

                    if (DHAResults.UIComponentsToExclude.Count == 0)
                        break;

                    // After RemoveAt the next entry shifts into this index, so index-- makes the
                    // outer loop test that slot again. For example, exclude [A, B, C] with keep
                    // [B] removes B at 1 and then checks C at 1.
                    if (DHAResults.UIComponentsToExclude[index] == componentName)
                    {
                        DHAResults.UIComponentsToExclude.RemoveAt(index);
                        index--;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of KeepComponents for a single name: adds it to the exclude list once, then drops
        /// every exclude-list name from the keep list.
        /// </summary>
        public static void ExcludeComponent(string componentName)
        {
            if (DHAResults.UIComponentsToExclude == null)
                DHAResults.UIComponentsToExclude = new List<string>();

            if (!DHAResults.UIComponentsToExclude.Contains(componentName))
                DHAResults.UIComponentsToExclude.Add(componentName);

            if (DHAResults.UIComponentsNotToExclude == null)
                return;

            if (DHAResults.UIComponentsNotToExclude.Count == 0)
                return;

            for (int index = 0; index < DHAResults.UIComponentsNotToExclude.Count; index++)
            {
                foreach (string excludedName in DHAResults.UIComponentsToExclude)
                {
                    if (DHAResults.UIComponentsNotToExclude == null)
                        break;

                    if (DHAResults.UIComponentsNotToExclude.Count == 0)
                        break;

                    if (DHAResults.UIComponentsNotToExclude[index] == excludedName)
                    {
                        DHAResults.UIComponentsNotToExclude.RemoveAt(index);
                        index--;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Appends one line per call, and File.AppendText creates the file when it does not exist.
        /// A name already present by IsInSpectraList's comparison is not added again.
        /// </summary>
        public static void AddToSpectraList(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;

            if (IsInSpectraList(name))
                return;

            string fileName = ListFiles.GetSpectraListFileName();

            StreamWriter writer = File.AppendText(fileName);

            writer.WriteLine(name);
            writer.Close();

        }

        /// <summary>
        /// Matching ignores case, and only the first matching entry is removed.
        /// </summary>
        public static void RemoveFromSpectraList(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;

            string fileName = ListFiles.GetSpectraListFileName();
            if (string.IsNullOrEmpty(fileName))
                return;

            if (!File.Exists(fileName))
                return;

            List<string> names = GetSpectraList();

            if (names == null)
                return;

            if (names.Count == 0)
                return;

            bool found = false;
            foreach (string entry in names)
            {
                if (string.IsNullOrEmpty(name))
                    continue;

                if (entry.ToUpper() != name.ToUpper())
                    continue;

                found = true;
                // The break right after Remove is required: continuing the foreach over names
                // after changing the list would throw InvalidOperationException.
                names.Remove(entry);
                break;
            }

            if (found == true)
            {
                // The file is rebuilt by deleting it and re-appending the remaining entries one by
                // one. Each AddToSpectraList re-reads the file, so duplicates collapse, entries
                // come back trimmed, and an emptied list leaves no file at all.
                File.Delete(fileName);

                foreach (string entry in names)
                {
                    AddToSpectraList(entry);
                }

            }
        }

        private static string GetRunFile(ref bool success)
        {
            success = true;
            return "\\DHA\\DHA.Run";
        }

        /// <summary>
        /// success is true only when the settings mark a raw file as selected and its path exists
        /// on disk.
        /// </summary>
        private static string SelectRawFile(ref bool success)
        {
            success = false;
            if (!UserSettings.IsRawFileSelected())
                return string.Empty;

            string rawFileName = UserSettings.GetRawFileName();

            if (string.IsNullOrEmpty(rawFileName))
                return string.Empty;

            if (!File.Exists(rawFileName))
                return string.Empty;

            success = true;
            return rawFileName;
        }

        public static string GetGroupTotalsLabel()
        {
            return DHAConstants.CarbonPrefix + (DHAResults.GroupTotalsMaxCarbonNumber - DHAConstants.CarbonNumberOffset).ToString();
        }

        /// <summary>
        /// Builds one newline-terminated line per item: the header, a blank line, the eight fixed
        /// RunInformation values, then each analysis parameter and each additional line when those
        /// lists are non-empty.
        /// </summary>
        public static string GetAnalysisInformation()
        {
            string information = DHAConstants.InformationHeader + Environment.NewLine;
            information += string.Empty + Environment.NewLine;

            information += RunInformation.ChromatogramRunFile + Environment.NewLine;
            information += RunInformation.RetentionIndicesFile + Environment.NewLine;
            information += RunInformation.LibraryPath + Environment.NewLine;
            information += RunInformation.RelativeResponseFactorFile + Environment.NewLine;
            information += RunInformation.AreaRejectedPercent + Environment.NewLine;
            information += RunInformation.AreaSaturatedPercent + Environment.NewLine;
            information += RunInformation.NumberOfBackgroundTimeSteps + Environment.NewLine;
            information += RunInformation.NumberOfTimeStepsWithSaturation + Environment.NewLine;

            if (RunInformation.AnalysisParameters != null)
                if (RunInformation.AnalysisParameters.Count > 0)
                {
                    foreach (string parameter in RunInformation.AnalysisParameters)
                    {
                        information += parameter + Environment.NewLine;
                    }
                }

            if (RunInformation.AdditionalInformation != null)
                if (RunInformation.AdditionalInformation.Count > 0)
                {
                    foreach (string line in RunInformation.AdditionalInformation)
                    {
                        information += line + Environment.NewLine;
                    }
                }

            return information;


        }

        public static bool IsSettingEnabled()
        {
            return UserSettings.IsSet(DHAConstants.SettingIndex);
        }

        public static double GetDefaultValue(string name)
        {
            return DHAConstants.DefaultValue;
        }

        /// <summary>
        /// Returns null when the file name is empty or the file is missing or has no lines. A file
        /// of only blank lines gives an empty list instead, and entries are trimmed.
        /// </summary>
        public static List<string> GetSpectraList()
        {
            string fileName = ListFiles.GetSpectraListFileName();
            if (string.IsNullOrEmpty(fileName))
                return null;

            if (!File.Exists(fileName))
                return null;


            List<string> lines = File.ReadAllLines(fileName).ToList();

            if (lines == null)
                return null;

            if (lines.Count == 0)
                return null;

            List<string> names = new List<string>();

            foreach (string line in lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;

                if (line.Trim().Length == 0)
                {
                    continue;
                }

                names.Add(line.Trim());
            }

            return names;
        }

        /// <summary>
        /// A line counts as present only when its trimmed text equals the upper-cased name, so
        /// stored text in any other casing does not match; name must not be null.
        /// </summary>
        public static bool IsInSpectraList(string name)
        {
            bool found = false;
            string fileName = ListFiles.GetSpectraListFileName();
            if (string.IsNullOrEmpty(fileName))
                return found;

            if (!File.Exists(fileName))
                return found;


            List<string> lines = File.ReadAllLines(fileName).ToList();

            foreach (string line in lines)
            {
                if (line.Trim() == name.ToUpper())
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Counts raw lines with blank ones included, so 8 lines is short and 9 is not; a missing
        /// list also counts as short.
        /// </summary>
        public static bool IsSpectraListShort()
        {
            string fileName = ListFiles.GetSpectraListFileName();
            if (string.IsNullOrEmpty(fileName))
                return true;

            if (!File.Exists(fileName))
                return true;

            List<string> lines = File.ReadAllLines(fileName).ToList();

            if (lines == null)
                return true;

            if (lines.Count <= 8)
                return true;

            return false;
        }

        /// <summary>
        /// Only NaN counts as missing; zero and infinities are treated as real values.
        /// </summary>
        public static bool IsMissingValue(double value)
        {
            if (double.IsNaN(value))
                return true;

            return false;
        }

        #endregion
    }

}
