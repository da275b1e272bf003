// Hidden-value table: the table this class reads is not in this source, so it decodes nothing
// and every call throws NotSupportedException.
using System;

namespace A
{
    internal static class GC
    {
        internal static int T(int index) { throw new NotSupportedException("The hidden-value table of GC is not in this source."); }

        internal static double I(int index) { throw new NotSupportedException("The hidden-value table of GC is not in this source."); }

        internal static float B(int index) { throw new NotSupportedException("The hidden-value table of GC is not in this source."); }
    }
}
