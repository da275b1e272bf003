// Hidden-value table: the table this class reads is not in this source, so it decodes nothing
// and every call throws NotSupportedException.
using System;

namespace A
{
    internal static class ER
    {
        internal static string GetSTR(int index) { throw new NotSupportedException("The hidden-value table of ER is not in this source."); }
    }
}
