using System.IO;
using System.Windows.Forms;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// The component library folder, the folder of the master component library, and the notes
    /// kept in it.
    /// </summary>
    public static class LibraryData
    {
        private const string NotesFileName = "Notes.txt";

        /// <summary>
        /// The form that last registered to show library data.
        /// </summary>
        public static Form CurrentForm { get; private set; }

        public static void FormReference(Form form)
        {
            CurrentForm = form;
        }

        /// <summary>
        /// True when the library folder exists.
        /// </summary>
        public static bool ExistLibrary()
        {
            string folder = LibraryFolder();
            return !string.IsNullOrEmpty(folder) && Directory.Exists(folder);
        }

        /// <summary>
        /// The saved notes, or an empty string when none have been saved.
        /// </summary>
        public static string GetNotes()
        {
            string path = NotesPath();
            if (path == null || !File.Exists(path)) return string.Empty;
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Replaces the saved notes with the text.
        /// </summary>
        public static void SaveNotes(string notes)
        {
            string path = NotesPath();
            if (path == null) return;
            File.WriteAllText(path, notes);
        }

        /// <summary>
        /// Decimal places for library values, the program's result decimal places.
        /// </summary>
        public static int GetDecimals()
        {
            return CD.BU();
        }

        private static string LibraryFolder()
        {
            string library = ApplicationPaths.MasterComponentLibraryPath;
            if (string.IsNullOrEmpty(library)) return null;
            return Path.GetDirectoryName(library);
        }

        private static string NotesPath()
        {
            string folder = LibraryFolder();
            if (string.IsNullOrEmpty(folder)) return null;
            return Path.Combine(folder, NotesFileName);
        }
    }
}
