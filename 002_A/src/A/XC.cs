// Hidden-value table: the table this class reads is not in this source, so it decodes nothing
// and every call throws NotSupportedException.
using System;

namespace A
{
    internal static class XC
    {
        internal static byte[] K(long key, System.IO.Stream stream) { throw new NotSupportedException("The hidden-value table of XC is not in this source."); }
    }
}
