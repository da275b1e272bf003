namespace DragonIIDHA
{
    /// <summary>
    /// Work done at start-up before any Windows Forms setup; it creates no controls or windows.
    /// </summary>
    internal static class Bootstrap
    {
        /// <summary>
        /// Creates the program's log, sample, report and temp folders, so the journal and the log
        /// files have somewhere to go. A folder that can't be created is left out without error.
        /// </summary>
        internal static void Initialize()
        {
            bool succeeded = false;
            FileSystem.CreateSessionLogDirectories(ref succeeded);
        }
    }
}
