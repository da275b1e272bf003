using System.Collections.Generic;
using A;

namespace ADragonApp.DI
{
    public static class DragonPeakFunctions
    {
        /// <summary>
        /// The peaks of the loaded sample.
        /// </summary>
        public static List<Peak> getCurrentPeaks()
        {
            return global::A.UE.DK();
        }
    }
}
