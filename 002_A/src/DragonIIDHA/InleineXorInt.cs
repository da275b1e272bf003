// Hidden-value table: the table this class reads is not in this source, so it decodes nothing
// and every call throws NotSupportedException.
using System;

namespace DragonIIDHA
{
    internal static class InleineXorInt
    {
        internal static int Get(int index) { throw new NotSupportedException("The hidden-value table of InleineXorInt is not in this source."); }
    }
}
