using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DHAAutoRun.Logger;
using DHAAutoRun.INI;

namespace DHAAutoRun
{
    /// <summary>
    /// This program will handle running DHA in Automated mode by processing CDS
    /// command lines passed to it. The CDS must be configured to automatically
    /// print an individual Method or CAS report after a sample is processed. 
    /// As part of this CDS print the commands must be set to invoke the handler
    /// EXE: DHAAutoRun.exe. The command line written to this program must
    /// be the last entry in the ChemStation Method Report Command String line.
    /// See user supplied documentation for specific details.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Private members
        /// <summary>
        /// enumeration of supported Chromatography Data Systems
        /// </summary>
        private enum CDS_Type
        {
            Chemstation16,
            Chemstation32,
            OpenLabEZChrom,
            EZChrom,
            TotalChrom,
            ChromPerfect,
            Shimadzu,
            OpenLabCDS,
            Chromeleon,
            Other,
        }

        /// <summary>
        /// CDS Type of the CDS DHAAutoRun.exe is being called from
        /// </summary>
        private CDS_Type _cdsType;

        /// <summary>
        /// indicator from the DHAAutoRun.ini file if logging is to be enable
        /// </summary>
        private bool _enableLogging;
        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// has all of the processing performed at the time the form is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // first make sure the DHAAutoRun executable ini file to determine what runtime behaviors to be enabled can be found
            if (!File.Exists(IniFile.IniFilePath)) 
            {
                // The log writer checks EnableLogging in the ini file on every call, so whether
                // anything is written here depends on that file.
                Messages.WriteToLog("could not find application ini file: " + IniFile.IniFilePath, true);
                Messages.WriteToLog("END", false);
                // Closing from inside Load raises FormClosing, which writes the completion lines,
                // and Application.Run then returns and the process exits.
                this.Close();
            }
            else
            {
                // DHAAutoRun.ini file found, read the setting to determine if logging is desired
                _enableLogging = IniSettings.EnableLogging;

                // determine the CDS Type and validate the input from the ini file
                string cdsType = IniSettings.CDS_Type;
                // The name is matched case-insensitively. An empty, missing or unknown value
                // becomes Other, which stops processing.
                _cdsType = GetCDSType(cdsType);

                if (_cdsType == CDS_Type.Other)
                {
                    Messages.WriteToLog("unrecognized CDS Type specified in the ini file", false);
                    Messages.WriteToLog(cdsType, false);
                    Messages.WriteToLog("END", true);
                    this.Close();
                }
                else
                {
                    // With logging enabled, every run adds this banner to the one shared log file,
                    // so separate runs can be told apart.
                    Messages.WriteToLog("-----------------------------------------------------------", false);
                    Messages.WriteToLog("DHAAutoRun processing invoked", true);
                    Messages.WriteToLog("-----------------------------------------------------------", false);
                    Messages.WriteToLog("CDS Type: " + _cdsType.ToString(), false);

                    // have a valid CDS Type read from the ini file. Process the inputs from the
                    // command line.
                    string[] commndLineArgs = Environment.GetCommandLineArgs();
                    // GetCommandLineArgs puts the executable path in element 0, so a normal launch
                    // never gives an empty array.
                    if (commndLineArgs == null || commndLineArgs.Length == 0)
                    {
                        Messages.WriteToLog("no command line parameters were passed", false);
                        Messages.WriteToLog("END", true);
                        this.Close();
                    }
                    else
                    {
                        Messages.WriteToLog("**** runtime inputs ****", false);
                        Messages.WriteCommandLineParametersToLog(commndLineArgs);

                        // route handling of the command line passed from the CDS to the function for that CDS
                        switch (_cdsType)
                        {
                            // Only OpenLabCDS has a handler. The other recognised types only log
                            // their inputs and close. EZChrom and TotalChrom have no case here and
                            // behave the same way.
                            case CDS_Type.Chemstation16:
                                break;
                            case CDS_Type.Chemstation32:
                                break;
                            case CDS_Type.ChromPerfect:
                                break;
                            case CDS_Type.OpenLabEZChrom:
                                break;
                            case CDS_Type.Shimadzu:
                                break;
                            case CDS_Type.OpenLabCDS:
                                HandleOpenLabCDS(commndLineArgs);
                                break;
                            case CDS_Type.Chromeleon:
                                break;
                        }

                        // This runs after whichever handler was chosen, so the form closes on
                        // every path through the switch.
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// performs the end of process logging
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Messages.WriteToLog("DHAAutoRun processing completed", false);
            Messages.WriteToLog("DHAAutoRun closing", true);
        }

        /// <summary>
        /// process the OpenLab CDS command line
        /// </summary>
        /// <param name="args">command line arguments passed from OpenLab CDS</param>
        private void HandleOpenLabCDS(string[] args)
        {
            // get the settings for this CDS from the ini file
            bool runDragon = IniSettings.RunDHA;
            // Each IniSettings property reads the ini file again, so values are read once here and
            // reused for the rest of the run.
            Messages.WriteToLog(string.Format("RunDHA: {0}", runDragon), false);

            bool cleanAIAFromlders = IniSettings.CleanAIAFolders;
            Messages.WriteToLog(string.Format("CleanAIAFolders: {0}", cleanAIAFromlders), false);

            string cdfExt = IniSettings.CDFExtension;
            Messages.WriteToLog("CDFExtension: " + cdfExt, false);

            string reference = IniSettings.ReferenceFile;
            Messages.WriteToLog("ReferenceFile: " + reference, false);

            string dragonExe = IniSettings.DragonExe;
            Messages.WriteToLog("DHA executable: " + dragonExe, false);

            int timeDelay = IniSettings.TimeDelaySecs;
            Messages.WriteToLog(string.Format("TimeDelaySec: {0}", timeDelay), false);

            int userAppId = IniSettings.UserAppID;
            Messages.WriteToLog(string.Format("UserAppID: {0}", userAppId), false);

            string printer = IniSettings.Printer;
            Messages.WriteToLog("Printer: " + printer, false);

            string processingMode = IniSettings.ProcessingMode;
            Messages.WriteToLog("ProcessingMode: " + processingMode, false);

            // change the run mode bool for run DHA if the DHA exe can't be found
            if (!File.Exists(dragonExe))
            {
                // A missing executable turns off launching but not archiving, so CleanAIAFolders
                // can still copy the file and delete the folder.
                runDragon = false;
                Messages.WriteToLog("DragonExe file specified in DHAAutoRun.ini does not exist", false);
            }

            // see if the correct number of parameters were passed
            if (args.GetUpperBound(0) != 1)
            {
                // Element 0 is the executable path, so an upper bound of 1 means exactly one user
                // argument: the data folder. Both fewer and more arguments land here.
                Messages.WriteToLog("insufficient command line parameters passed from OpenLab CDS, 2 are required", false);
                Messages.WriteToLog("this is the order required:", false);
                Messages.WriteToLog("parameter #0: path to DHAAutoRun executable", false);
                Messages.WriteToLog("parameter #1: Path to the directory containing the .cdf file to be processed", false);
                Messages.WriteToLog("these were the parameters passed:", false);
                if (args.GetUpperBound(0) == 0) Messages.WriteToLog("parameter #0: " + args[0], false);
                if (args.GetUpperBound(0) == 1)
                {
                    Messages.WriteToLog("parameter #0: " + args[0], false);
                    Messages.WriteToLog("parameter #1: " + args[1], false);
                }
                Messages.WriteToLog("END", true);
                this.Close();
            }
            else
            {
                // obtain the runtime inputs
                string inputFolder = args[1];

                // verify runtime inputs
                bool validInputs = true;

                // Checked before any file is touched, because the extension also forms the search
                // pattern "*" + extension, for example "*.cdf".
                if (string.IsNullOrEmpty(cdfExt) || !cdfExt.ToUpper().EndsWith(".CDF"))
                {
                    validInputs = false;
                    Messages.WriteToLog("the CDF file extension specified in DHAAutoRun.ini must end in .cdf", false);
                }

                if (string.IsNullOrEmpty(inputFolder) || !Directory.Exists(inputFolder))
                {
                    validInputs = false;
                    Messages.WriteToLog("the CDF data folder (parameter 1) passed was not found", false);
                }

                if (!ValidReferenceParamPassed(reference))
                {
                    validInputs = false;
                    Messages.WriteToLog("the reference file specified in DHAAutoRun.ini is not valid: " + reference, false);
                    Messages.WriteToLog("a valid reference file or the word DEFAULT must be specified in DHAAutoRun.ini", false);
                }

                // The mode check ignores case, but the value goes to DHA exactly as written in the
                // ini file.
                if (processingMode.ToUpper() != "AUTO" && processingMode.ToUpper() != "MANUAL")
                {
                    validInputs = false;
                    Messages.WriteToLog("the processing mode specified in DHAAutoRun.ini is not valid: " + processingMode, false);
                    Messages.WriteToLog("processing mode must be set to AUTO or MANUAL", false);
                }


                // TimeDelaySecs and UserAppID fall back to their defaults (1 second and 0) when
                // the value is empty or will not parse, so they reach this point as numbers.
                if (userAppId > 6)
                {
                    validInputs = false;
                    Messages.WriteToLog(string.Format("the UserAppID specified in DHAAutoRun.ini is not valid: {0}", userAppId), false);
                    Messages.WriteToLog("UserAppID must be set to a number less than 6", false);
                }

                // Every check runs before this decision, so one run logs every bad input, not only
                // the first.
                if (!validInputs)
                {
                    Messages.WriteToLog("one more invalid inputs were found", false);
                    Messages.WriteToLog("END", false);
                    this.Close();
                }
                else
                {
                    // passed minimum inputs. If running DHA in automated mode, get the name of the
                    // CDF file to pass to DHA from the folder passed to this program from the OpenLab CDS. If 
                    // there are multiple CDF files in that folder at this point then use the latest
                    // timestamped file.
                    string sampleCdf = GetOpenLabSampleCDFFileName(inputFolder, cdfExt);
                    // An empty name also covers a folder with no matching files, which is not
                    // logged as an error on its own.
                    if (string.IsNullOrEmpty(sampleCdf))
                    {
                        Messages.WriteToLog("the sample CDF file name could not be determined from the CDF data folder passed on the command line and the file extension specified in DHAAutoRun.ini", false);
                        Messages.WriteToLog("CDF data folder: " + inputFolder, false);
                        Messages.WriteToLog("CDF file extension: " + cdfExt, false);
                        this.Close();
                    }
                    else
                    {
                        if (!File.Exists(sampleCdf))
                        {
                            Messages.WriteToLog("the following sample CDF file name was not found: " + sampleCdf, false);
                            this.Close();
                        }
                        else
                        {
                            #region invoke DHA
                            // run DHA for this CDF file if desired
                            if (!cleanAIAFromlders && runDragon)
                            {
                                // When cleaning is on, this step is skipped so that DHA runs only
                                // once, on the archived copy, after the source folder is gone.
                                InvokeDHA(dragonExe, reference, sampleCdf, processingMode, userAppId, printer, timeDelay);
                            }
                            #endregion

                            #region clean aia folders
                            if (cleanAIAFromlders)
                            {
                                // copy the CDF file to a Processed sub folder in the AIA\DAD1 folder
                                string processedFolder = GetOpenLabSampleCDFDestinationFolder(inputFolder);
                                // The dated folder sits beside the input folder and is shared by
                                // every run on the same day.
                                if (!Directory.Exists(processedFolder)) Directory.CreateDirectory(processedFolder);
                                if (!Directory.Exists(processedFolder))
                                {
                                    Messages.WriteToLog("the following destination folder for the CDF file copy could not be found:", false);
                                    Messages.WriteToLog(processedFolder ?? "", false);
                                    this.Close();
                                }
                                else
                                {
                                    string sampleFile = Path.GetFileName(sampleCdf);
                                    string destFile = Path.Combine(processedFolder, sampleFile);
                                    try
                                    {
                                        // Copy does not overwrite, so a file with the same name
                                        // already in today's folder makes this throw. The catch
                                        // logs it and returns, so the source folder is kept.
                                        File.Copy(sampleCdf, destFile);
                                    }
                                    catch (Exception)
                                    {
                                        Messages.WriteToLog("An error was encountered while attempting to copy file: " + sampleCdf + " to file: " + destFile, false);
                                        return;
                                    }

                                    // after copying the CDF file delete all of the folder and files in the AIA\DAD1_A folder
                                    try
                                    {
                                        // The whole input folder goes, including every other file
                                        // in it, once the copy above has succeeded.
                                        Directory.Delete(inputFolder, true);
                                    }
                                    catch (Exception)
                                    {
                                        Messages.WriteToLog("An error was encountered while attempting delete the following directory: " + inputFolder + " ", false);
                                    }

                                    // run DHA for the copied CDF file if desired
                                    if (cleanAIAFromlders)
                                    {
                                        // The File.Exists check keeps DHA from starting when the
                                        // copy failed and the original has already been deleted.
                                        if (runDragon && File.Exists(destFile))
                                        {
                                            InvokeDHA(dragonExe, reference, destFile, processingMode, userAppId, printer, timeDelay);
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// calls DHA with the input arguments
        /// </summary>
        /// <param name="dhaExecutable">path to the DHA executable: Dragon.exe</param>
        /// <param name="referenceFile">path to the reference file to do the library search against</param>
        /// <param name="sampleCDF">path and filename of the sample CDF file to process</param>
        /// <param name="processingMode">MANUAL or AUTO, DHA processing mode for the CDF processed</param>
        /// <param name="userAppID">DHA User App ID to use</param>
        /// <param name="printer">default printer to use</param>
        /// <param name="timeDelay">delay before invoking DHA, this gives the CDS time to release file locks</param>
        private void InvokeDHA(string dhaExecutable, string referenceFile, string sampleCDF, string processingMode, int userAppID, string printer, int timeDelay)
        {
            // normal DHA behavior
            Messages.WriteToLog("**** calling DHA for automated run mode processing ****", false);
            // Every value but the numeric UserAppID is quoted so that paths with spaces stay
            // single arguments. Example: "DEFAULT" "C:\data\s1.cdf" "AUTO" 0 "".
            string arguments = string.Format("\"{0}\" \"{1}\" \"{2}\" {3} \"{4}\"", referenceFile, sampleCDF, processingMode, userAppID, printer);
            Console.WriteLine(arguments);

            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.FileName = dhaExecutable;
            processInfo.Arguments = arguments;
            // Process.Start does not wait for DHA, so this program can close while DHA is still
            // running.
            processInfo.UseShellExecute = true;

            // The delay runs before the launch so the CDS has time to release the file. The
            // default of 1 gives 1000 ms, and zero or a negative value skips the wait.
            if (timeDelay > 0)
            {
                // wait a period of time for the CDS to release any file locks
                Thread.Sleep(timeDelay * 1000);
            }

            Messages.WriteToLog("DHA was called with the following parameters:", false);
            Messages.WriteToLog(arguments, false);
            Process.Start(processInfo);
            processInfo = null;
        }

        /// <summary>
        /// converts the value from the ini file into an enumeration for the switch statement above
        /// </summary>
        /// <param name="param">Chromatography Data System type from ini file</param>
        /// <returns></returns>
        private CDS_Type GetCDSType(string param)
        {
            // Returns Other for an empty value so the caller's single Other check covers both
            // missing and unknown types.
            if (string.IsNullOrEmpty(param)) return CDS_Type.Other;
            switch (param.ToUpper())
            {
                case "CHEMSTATION16":
                    return CDS_Type.Chemstation16;
                case "CHEMSTATION32":
                    return CDS_Type.Chemstation32;
                case "OPENLABEZCHROM":
                    return CDS_Type.OpenLabEZChrom;
                case "EZCHROM":
                    return CDS_Type.EZChrom;
                case "TOTALCHROM":
                    return CDS_Type.TotalChrom;
                case "CHROMPERFECT":
                    return CDS_Type.ChromPerfect;
                case "SHIMADZU":
                    return CDS_Type.Shimadzu;
                case "OPENLABCDS":
                    return CDS_Type.OpenLabCDS;
                case "CHROMELEON":
                    return CDS_Type.Chromeleon;
                default:
                    return CDS_Type.Other;
            }
        }

        /// <summary>
        /// get the name of the sample CDF file name to process
        /// </summary>
        /// <param name="dataFolder">folder the CDF file is located in</param>
        /// <param name="fileExtension">extension of the CDF file</param>
        /// <returns></returns>
        private string GetOpenLabSampleCDFFileName(string dataFolder, string fileExtension)
        {
            // An empty string is the only failure signal. Callers test it with IsNullOrEmpty and
            // never receive null.
            string sampleCdf = string.Empty;

            if (string.IsNullOrEmpty(dataFolder)) return sampleCdf;
            if (!Directory.Exists(dataFolder)) return sampleCdf;

            if (string.IsNullOrEmpty(fileExtension)) return sampleCdf;
            if (!fileExtension.ToUpper().EndsWith(".CDF")) return sampleCdf;

            string pattern = "*" + fileExtension;
            string[] files = Directory.GetFiles(dataFolder, pattern);
            // With no match, an empty string is returned because the file may not have been
            // written yet.
            if (files.Length == 0)
            {
                // did not report an error here because the CDF file may not be ready yet, no method print
                // handshake from the OpenLab CDS
            }
            else if (files.Length == 1)
            {
                // A single match is taken directly without sorting by time.
                sampleCdf = files[0];
            }
            else
            {
                // multiple CDFs found in the folder passed, take the latest time stamped file
                var directory = new DirectoryInfo(dataFolder);
                // The newest file is the one with the latest LastWriteTime. When two share a time,
                // the order between them is not defined.
                var latestCDFFile = (from f in directory.GetFiles(pattern) orderby f.LastWriteTime descending select f).FirstOrDefault();
                if (latestCDFFile == null) return sampleCdf;
                if (string.IsNullOrEmpty(latestCDFFile.FullName)) return sampleCdf;

                sampleCdf = latestCDFFile.FullName;
            }

            return sampleCdf;
        }

        /// <summary>
        /// get the path of the folder to copy the .cdf files from the AIA\DAD1_A folder before deleting it
        /// </summary>
        /// <param name="cdfDataFolder"></param>
        /// <returns>string with no trailing \ in the path</returns>
        private string GetOpenLabSampleCDFDestinationFolder(string cdfDataFolder)
        {
            // An empty result makes the caller's Directory.Exists check fail, so a bad input stops
            // the copy and the folder deletion.
            string destinationFolder = string.Empty;
            if (string.IsNullOrEmpty(cdfDataFolder)) return destinationFolder;
            if (!Directory.Exists(cdfDataFolder)) return destinationFolder;

            DirectoryInfo parent= Directory.GetParent(cdfDataFolder);
            if (parent == null) return destinationFolder;
            if (!Directory.Exists(parent.FullName)) return destinationFolder;

            // Today's local date, for example yyyyMMdd gives eight digits, so input ...\AIA\DAD1_A
            // maps to ...\AIA\ followed by those digits.
            string processedFolder = DateTime.Today.ToString("yyyyMMdd");
            destinationFolder = parent.FullName + "\\" + processedFolder;

            return destinationFolder;
        }

        /// <summary>
        /// determine if the reference file or the word DEFAULT were passed to this application
        /// </summary>
        /// <param name="reference">reference file name or DEFAULT word</param>
        /// <returns>true if a valid parameter, false if not</returns>
        private bool ValidReferenceParamPassed(string reference)
        {
            if (string.IsNullOrEmpty(reference)) return false;

            if (!string.IsNullOrEmpty(reference))
            {
                // DEFAULT must be upper case. Any other spelling is treated as a file path.
                if (reference == "DEFAULT") return true;
                if (File.Exists(reference)) return true;
            }

            return false;
        }
    }
}
