using System;
using A;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DragonIIDHA;

namespace Dragon
{
    // State of the main window and small helpers the processes above ask for
    public sealed partial class MainFormProcesses
    {
        public static XT MainForm
        {
            get => CD.MainForm;
        }

        // Folder the last Reference 2 file was chosen from
        private static string L;

        // Folder the reference files are kept in by default
        private static string T
        {
            get => ApplicationPaths.DefaultLocationReferencesFolder;
        }

        // The same tests the main window draws its sample and Reference 2 charts by
        public static bool ValidateSample()
        {
            return CD.QY();
        }

        /// <summary>
        /// Reference 1 holds a chromatogram, as the callers read it (its peaks, its chart, its
        /// file): more than the single point of an FIDSTART file, for which NZ.E (and CD.OY) is
        /// true, as for an empty store.
        /// </summary>
        public static bool Reference1Loaded()
        {
            return NZ.E() == false;
        }

        public static bool Reference2Loaded()
        {
            return CD.XY();
        }

        // The sample has peaks
        public static bool ValidSampleDataLoaded()
        {
            return UE.DB();
        }

        /// <summary>
        /// True when the sample's file exists but cannot be opened for writing, for example while
        /// another program holds it.
        /// </summary>
        public static bool SampleIsLocked()
        {
            string fileName = new NU().get_N();
            if (string.IsNullOrEmpty(fileName) || File.Exists(fileName) == false)
                return false;

            try
            {
                using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
        }

        public static bool FileIsReadOnly()
        {
            string fileName = new NU().get_N();
            if (string.IsNullOrEmpty(fileName) || File.Exists(fileName) == false)
                return false;

            return (File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }

        // The library of the current component file type
        public static List<ComponentInfo> GetLibraryComponents()
        {
            return LoadLibraryComponents(ID.HE());
        }

        /// <summary>
        /// The library components whose name is not yet in the list NZ.OL adds to. A null library
        /// gives an empty list.
        /// </summary>
        public static List<ComponentInfo> GetComponentsNotInSample(List<ComponentInfo> libraryComponents)
        {
            List<ComponentInfo> newComponents = new List<ComponentInfo>();
            if (libraryComponents == null)
                return newComponents;

            List<ComponentInfo> present = NZ.YT();
            foreach (ComponentInfo component in libraryComponents)
            {
                if (present != null && present.Any(p => p.ComponentName == component.ComponentName))
                    continue;
                newComponents.Add(component);
            }
            return newComponents;
        }

        // The main window's picker for missing components; null when nothing is chosen
        public static List<ComponentInfo> SelectComponentsToAdd(List<ComponentInfo> components)
        {
            return CD.DZ(components);
        }

        public static void SampleChartGridsEnable(bool enabled)
        {
            MainForm.cd.Enabled = enabled;
            foreach (DataGridView grid in new DataGridView[] { MainForm.FB, MainForm.NR, MainForm.GR, MainForm.BD, MainForm.OK, MainForm.AK, MainForm.BY, MainForm.PB })
                grid.Enabled = enabled;
        }

        // The component grid is on screen
        public static bool TableViewSampleComponentActive()
        {
            return MainForm.OL.Visible;
        }

        public static bool IsOneComponent()
        {
            List<BasicComponentResult> results = new YieldStructure(false, false, false).ComponentResults;
            return results != null && results.Count == 1;
        }

        public static void SuccessfullySavedFile(string fileName)
        {
            MainForm.SampleIsDirty = false;
            KB.LogMessage_MessageLog("Saved " + fileName, true);
        }

        /// <summary>
        /// Gives the peak the component by name (UE.XZ). isError is set when the peak did not
        /// take the name.
        /// </summary>
        public static void Peaks_UpdateComponentIndex(ref bool isError, bool isUserAssigned, Peak peak, ComponentInfo component)
        {
            UE.XZ(peak, component.ComponentName, component.Group, false);
            isError = peak.Name != component.ComponentName;
            if (isError == false)
                peak.IsUserAssigned = isUserAssigned;
        }

        // As Peaks_UpdateComponentIndex, with the component chosen by name and group
        public static void Peaks_UpdateComponentGroupIndex(ref bool isError, bool isUserAssigned, Peak peak, ComponentInfo component)
        {
            UE.XZ(peak, component.ComponentName, component.Group, true);
            isError = peak.Name != component.ComponentName;
            if (isError == false)
                peak.IsUserAssigned = isUserAssigned;
        }

        /// <summary>
        /// Deletes the XML export ExportSampleDataGenerateResults wrote beside the sample data file.
        /// </summary>
        public static void RemoveComponentIndex(string fileName)
        {
            string exportFileName = fileName.Replace(".txt", ".xml");
            if (exportFileName != fileName && File.Exists(exportFileName))
                File.Delete(exportFileName);
        }

        /// <summary>
        /// An existing initialFileName is taken as it is. Otherwise the user picks a file, starting
        /// in initialFolder, else lastFolder. Empty when cancelled.
        /// </summary>
        public static string SelectReference2File(string initialFileName, string initialFolder, bool checkFileExists, string lastFolder)
        {
            if (string.IsNullOrEmpty(initialFileName) == false && File.Exists(initialFileName))
                return initialFileName;

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.CheckFileExists = checkFileExists;
                dialog.InitialDirectory = string.IsNullOrEmpty(initialFolder) ? lastFolder : initialFolder;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return string.Empty;
                return dialog.FileName;
            }
        }
    }
}
