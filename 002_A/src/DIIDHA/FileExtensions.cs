namespace DIIDHA
{
    public static class FileExtensions
    {
        /// <summary>
        /// The extension the rest of the program gives formula files.
        /// </summary>
        public static string FormulaFileExtension => global::A.HF.FormulaFileExtension;
    }
}
