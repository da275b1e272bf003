using System.Collections.Generic;
using A;

namespace ADragonApp.DI
{
    /// <summary>
    /// An open data file a holding file is checked against.
    /// </summary>
    public sealed class DragonFile
    {
        private List<Peak> peaks = new List<Peak>();

        public string ShortFileName { get; set; }
        public string SampleName { get; set; }

        public List<Peak> get_Peaks()
        {
            return peaks;
        }
    }
}
