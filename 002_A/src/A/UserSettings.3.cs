using System;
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
        /// Which setting each index stands for is not shown in this source.
        /// </summary>
        public static bool IsSet(int index)
        {
            throw new NotSupportedException("UserSettings.IsSet: the settings behind the index are not in this source.");
        }
    }
}
