using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// The peaks of the sample that is loaded now, in retention-time order.
    /// </summary>
    public sealed class ChromatogramResults
    {
        /// <summary>
        /// The sample's own peak list, not a copy, so rejected peaks are included. Null when no
        /// sample is loaded.
        /// </summary>
        public List<Peak> Chromatogram
        {
            get { return new NU().get_F(); }
        }
    }
}
