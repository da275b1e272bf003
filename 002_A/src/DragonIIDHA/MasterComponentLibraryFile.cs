using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Reads the master component library for the library editor through the program's library
    /// reader, PU. Rows come back as PU.OU, the reader's row type.
    /// </summary>
    public static class MasterComponentLibraryFile
    {
        /// <summary>
        /// Every data row below the header line, active or not. On failure success is false,
        /// sourceError holds the reason and the reader has already shown it.
        /// </summary>
        public static List<PU.OU> ReadRows(string filePath, ref string sourceError, ref bool success)
        {
            bool loadFailed = true;
            var rows = PU.loadResponseFactors(filePath, ref sourceError, ref loadFailed);
            success = !loadFailed;
            return rows;
        }

        /// <summary>
        /// The header line, which the editor writes back as the first line when it saves.
        /// </summary>
        public static string ReadDescription(string filePath, ref bool success)
        {
            bool loadFailed = true;
            string description = PU.getLibraryPINAFilePath(filePath, ref loadFailed);
            success = !loadFailed;
            return description;
        }
    }
}
