// Hidden-value table: the table this class reads is not in this source, so it decodes nothing
// and every call throws NotSupportedException.
using System;

namespace DragonIIDHA
{
    internal static class InleineXorString
    {
        internal static string Get(int index) { throw new NotSupportedException("The hidden-value table of InleineXorString is not in this source."); }
    }
}
