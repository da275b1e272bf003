using System;

namespace DragonIIDHA
{
    /// <summary>
    /// The two run modes in which the ammonia impurity table is not built. Which modes they are is
    /// not in this source.
    /// </summary>
    internal static class FJ
    {
        internal static VD.XB NH { get { throw NotInSource(); } }

        internal static VD.XB EI { get { throw NotInSource(); } }

        private static NotSupportedException NotInSource()
        {
            return new NotSupportedException("The run modes FJ.NH and FJ.EI are not in this source.");
        }
    }
}
