using System;

namespace A
{
    /// <summary>
    /// Column indexes of the component results grid FB (XT.Designer.cs): K the group, B..Y the
    /// six result columns 1-6, column 7 shown without a header, O the hidden colour-key column 8
    /// (XT.FractionsGrids.cs FormatFractionsGrid). The class is also the dialog that lists filtered
    /// component results (IL.FilteredResultsDialog.cs).
    /// </summary>
    public sealed partial class IL : System.Windows.Forms.Form
    {
        public static int B => 1;

        public static int T => 3;

        public static int R => 2;

        public static int H => 4;

        public static int L => 5;

        public static int Y => 6;

        public static int O => 8;

        public static int K => 0;
    }
}
