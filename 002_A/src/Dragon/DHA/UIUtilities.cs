using A;

namespace Dragon.DHA
{
    /// <summary>
    /// Log, message and progress helpers of the DHA analysis pipeline. They hand on to KB, which
    /// does the same for the main window (CD.ProcessAllData shows its progress the same way).
    /// </summary>
    public static class UIUtilities
    {
        public static void WriteLog(string message, bool timestamp)
        {
            KB.LogMessage_MessageLog(message, timestamp);
        }

        public static void ShowMessage(string message, bool writeToScreen)
        {
            KB.ShowMessageBox(message, RB.MessageBoxTitle, writeToScreen: writeToScreen);
        }

        public static void ShowProgress(string message)
        {
            KB.Z(message);
        }

        /// <summary>
        /// The progress text for a run over the given number of spectra.
        /// </summary>
        public static string PercentageMaxSpectraToAnalysize(int count)
        {
            return KB.PZ(count);
        }

        public static void HideProgress()
        {
            KB.E();
        }
    }
}
