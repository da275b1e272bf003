using System.IO;
using A;

namespace Dragon.DHA
{
    public static class ListFiles
    {
        /// <summary>
        /// The spectra list: one spectrum name a line, in SpectraList.txt in the program folder.
        /// </summary>
        public static string GetSpectraListFileName()
        {
            return Path.Combine(ApplicationPaths.AppDirectory, "SpectraList.txt");
        }
    }
}
