using System;
using System.IO;
using System.Text;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// File helpers under their short names: existence, copy, text writes and the LIMS copy.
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

        /// <summary>
        /// Copies a file, replacing the target.
        /// </summary>
        public static void F(string sourceFileName, string targetFileName)
        {
            File.Copy(sourceFileName, targetFileName, true);
        }

        /// <summary>
        /// Writes the text to the file, replacing it. error is false after a write and true when
        /// the file could not be written.
        /// </summary>
        public static void R(string fileName, StringBuilder text, ref bool error)
        {
            error = !Write(fileName, text);
        }

        /// <summary>
        /// Writes the text to the file, replacing it; a file that cannot be written is left
        /// missing, which the caller checks.
        /// </summary>
        public static void D(string fileName, StringBuilder text)
        {
            Write(fileName, text);
        }

        /// <summary>
        /// Writes the text to the common log file. error is true when there is no log file path
        /// or the file could not be written.
        /// </summary>
        public static void H(StringBuilder text, ref bool error)
        {
            string fileName = YF.CommonLogFile;
            error = string.IsNullOrEmpty(fileName) || !Write(fileName, text);
        }

        /// <summary>
        /// Copies a report file to the LIMS place of the loaded sample: its folder, where the
        /// LIMS parameter of a user program (RZ.GetLIMSParam, UE.CD) points.
        /// </summary>
        public static void Y(string fileName)
        {
            FileSystem.CopyFileToUsereDesktopIMP(fileName);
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
        /// Checks the program's files. Which files it checks is not in this source.
        /// </summary>
        public static void V(ref bool result)
        {
            throw new NotSupportedException("FF.V is not in this source.");
        }

        private static bool Write(string fileName, StringBuilder text)
        {
            if (string.IsNullOrEmpty(fileName) || text == null) return false;
            try
            {
                File.WriteAllText(fileName, text.ToString());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
