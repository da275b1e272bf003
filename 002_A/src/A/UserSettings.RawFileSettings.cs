using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The settings the raw-file pipeline (Dragon.DHA.DHAAnalysis) reads: the library search
    /// kind and the raw file the user picks.
    /// </summary>
    public sealed partial class UserSettings
    {
        private static string rawFileName;

        public static Dragon.DHA.Enumerators.SearchLibraryEnum SearchLibrary { get; set; }

        /// <summary>
        /// Lets the user pick the raw result file; true when one was picked.
        /// </summary>
        public static bool IsRawFileSelected()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                rawFileName = dialog.FileName;
                return true;
            }
        }

        public static string GetRawFileName()
        {
            return rawFileName;
        }

        /// <summary>
        /// True when the on/off setting with this SettingKey number is on: stored as "1", as the
        /// switch getters read it.
        /// </summary>
        public static bool IsSet(int index)
        {
            return OK.T(ID.LZ(), registryKey, ((SettingKey)index).ToString()) == "1";
        }
    }
}
