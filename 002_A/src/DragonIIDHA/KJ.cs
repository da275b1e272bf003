using System;

namespace DragonIIDHA
{
    /// <summary>
    /// Group names of the nitrogen forms the ammonia impurity table looks for. The names are not
    /// in this source.
    /// </summary>
    internal static class KJ
    {
        internal static string N1 { get { throw NotInSource(); } }

        internal static string N2 { get { throw NotInSource(); } }

        internal static string L1 { get { throw NotInSource(); } }

        internal static string L2 { get { throw NotInSource(); } }

        internal static string C2 { get { throw NotInSource(); } }

        private static NotSupportedException NotInSource()
        {
            return new NotSupportedException("The nitrogen form group names (KJ) are not in this source.");
        }
    }
}
