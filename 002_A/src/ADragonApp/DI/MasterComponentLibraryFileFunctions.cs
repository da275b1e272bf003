using System.Collections.Generic;
using A;

namespace ADragonApp.DI
{
    public static class MasterComponentLibraryFileFunctions
    {
        /// <summary>
        /// The components of the master component library for the current standard (PU resolves
        /// VD.WB.Null to it). Null when the library cannot be read; PU has shown why.
        /// </summary>
        public static List<ComponentInfo> loadCurrentMasterLibrary()
        {
            string errors = string.Empty;
            bool loadFailed = false;
            List<ComponentInfo> components = global::A.PU.loadComponents(GlobalParameters.MasterComponentLibraryPath, global::VD.WB.Null, false, ref errors, ref loadFailed);
            if (loadFailed)
                return null;

            return components;
        }
    }
}
