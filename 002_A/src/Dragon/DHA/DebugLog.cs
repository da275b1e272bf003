using A;

namespace Dragon.DHA
{
    /// <summary>
    /// Debug dumps of the DHA analysis pipeline, written through LD like the main window's own
    /// (MainFormProcesses.DataResultsRefresh).
    /// </summary>
    public static class DebugLog
    {
        public static bool IsEnabled()
        {
            return LD.R();
        }

        /// <summary>
        /// Writes the dump named name into the debug folder.
        /// </summary>
        public static void Write(string name)
        {
            LD.V(name);
        }
    }
}
