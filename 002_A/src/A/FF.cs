using System;
using System.IO;
using System.Text;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// File helpers under their short names: FileSystem's members in its declaration order (V
    /// CreateSessionLogDirectories, E DeleteByUserIDMyIMP, R the BOM text write, D the append, Y
    /// MoveFileToUsersDesktopMyIMP, F CopyFileProMyIMP, H WriteCommonLogFileIMP, U
    /// DoesFileExistsMS).
    /// </summary>
    public static class FF
    {
        /// <summary>
        /// True when the file exists.
        /// </summary>
        public static bool U(string fileName)
        {
            return FileSystem.DoesFileExistsMS(fileName);
        }

        public static void F(string sourceFileName, string targetFileName)
        {
            FileSystem.CopyFileProMyIMP(sourceFileName, targetFileName);
        }

        /// <summary>
        /// Writes the text to the file, replacing it. error is false after a write and true when
        /// the file was not written, as the callers (XL) read it.
        /// </summary>
        public static void R(string fileName, StringBuilder text, ref bool error)
        {
            bool succeeded = false;
            FileSystem.CreateAndWriteTextFileInMyMachineWithBOMIMP(fileName, text, ref succeeded);
            error = !succeeded;
        }

        /// <summary>
        /// Appends the text to the file (the callers delete it first); a file that cannot be
        /// written is left missing, which the caller checks.
        /// </summary>
        public static void D(string fileName, StringBuilder text)
        {
            FileSystem.AppendTextToExistingTextFileInMyMachineIMP(fileName, text);
        }

        /// <summary>
        /// Writes the common log file; error as in R (CD reads a failure from it).
        /// </summary>
        public static void H(StringBuilder text, ref bool error)
        {
            bool succeeded = false;
            FileSystem.WriteCommonLogFileIMP(text, ref succeeded);
            error = !succeeded;
        }

        /// <summary>
        /// Copies a report file to the LIMS folder (CD.SU).
        /// </summary>
        public static void Y(string fileName)
        {
            FileSystem.MoveFileToUsersDesktopMyIMP(fileName);
        }

        /// <summary>
        /// Prepares the chart image files of an image set: the files of the temp folder whose
        /// name holds the set's number (HF.U) are deleted before UL writes the set.
        /// </summary>
        public static void E(int imageSetId)
        {
            FileSystem.DeleteByUserIDMyIMP(imageSetId);
        }

        /// <summary>
        /// Checks the program's folders: creates the session folders; result is true when one of
        /// them is there.
        /// </summary>
        public static void V(ref bool result)
        {
            FileSystem.CreateSessionLogDirectories(ref result);
        }
    }
}
