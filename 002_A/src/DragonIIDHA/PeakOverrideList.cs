using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Peaks whose name, group and component the user has set by hand. An override stands for the
    /// peak at the same retention time.
    /// </summary>
    public sealed class PeakOverrideList
    {
        public List<Peak> Overrides { get; set; }

        public bool Contains(Peak peak)
        {
            if (Overrides == null || peak == null) return false;
            return Overrides.Exists(item => item.RetentionTime == peak.RetentionTime);
        }
    }
}
