using System;

namespace A
{
    /// <summary>
    /// Column indexes of the component and fraction result grids. The grids' columns are made by
    /// a designer that is not in this source, so reading an index throws NotSupportedException.
    /// The class is also the dialog that lists filtered component results (IL.2.cs).
    /// </summary>
    public sealed partial class IL : System.Windows.Forms.Form
    {
        public static int B => throw NotInSource(nameof(B));

        public static int T => throw NotInSource(nameof(T));

        public static int R => throw NotInSource(nameof(R));

        public static int H => throw NotInSource(nameof(H));

        public static int L => throw NotInSource(nameof(L));

        public static int Y => throw NotInSource(nameof(Y));

        public static int O => throw NotInSource(nameof(O));

        public static int K => throw NotInSource(nameof(K));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of IL." + name + " is not in this source.");
        }
    }
}
