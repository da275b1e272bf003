using System.Collections.Generic;
using System.IO;
using A;

namespace Dragon.DHA
{
    /// <summary>
    /// The component library the analysis searches: the master component library, loaded once
    /// and restored from its backup copy when a search has changed the file.
    /// </summary>
    public static class LibraryHandler
    {
        private static List<ComponentInfo> components;

        public static bool IsLoaded()
        {
            return components != null;
        }

        /// <summary>
        /// A library that cannot be read stays not loaded; PU has already shown why.
        /// </summary>
        public static void Load()
        {
            string errors = string.Empty;
            bool loadFailed = false;
            List<ComponentInfo> loaded = PU.loadComponents(ApplicationPaths.MasterComponentLibraryPath, global::VD.WB.Null, false, ref errors, ref loadFailed);
            components = loadFailed ? null : loaded;
        }

        /// <summary>
        /// Copies the backup over the library file and reloads the library if it was loaded.
        /// </summary>
        public static void Restore(string backupFileName)
        {
            if (!File.Exists(backupFileName))
                return;

            File.Copy(backupFileName, ApplicationPaths.MasterComponentLibraryPath, true);

            if (IsLoaded())
                Load();
        }
    }
}
