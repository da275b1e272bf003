/*
 * Gives the chart and grid display settings short names by forwarding each get and set straight to
 * the matching UserSettings property, with no copy kept here. A value written through WK can
 * therefore be read back through UserSettings at once, and the reverse also holds. Nothing is
 * converted or range-checked on the way; the three font sizes, for instance, pass through as
 * given.
 */
namespace A
{
    /// <summary>
    /// Chart and grid display settings under their short names. Each value is read from and written
    /// to UserSettings, which keeps them in the settings file, so the options form and the charts
    /// always see the same stored value.
    /// </summary>
    public static class WK
    {
        public static int MinimumFontSize { get => UserSettings.MinimumFontSize; set => UserSettings.MinimumFontSize = value; }

        public static int MaximumFontSize { get => UserSettings.MaximumFontSize; set => UserSettings.MaximumFontSize = value; }

        public static int DefaultFontSize { get => UserSettings.DefaultFontSize; set => UserSettings.DefaultFontSize = value; }

        /// <summary>
        /// From here down to Q each int is a colour value handed over unchanged: B through H follow
        /// the component groups, and U through Q follow the chart lines and the peak selection.
        /// </summary>
        public static int B { get => UserSettings.ParaffinColor; set => UserSettings.ParaffinColor = value; }

        public static int I { get => UserSettings.IsoParaffinColor; set => UserSettings.IsoParaffinColor = value; }

        public static int R { get => UserSettings.AromaticColor; set => UserSettings.AromaticColor = value; }

        public static int D { get => UserSettings.NaphtheneColor; set => UserSettings.NaphtheneColor = value; }

        public static int K { get => UserSettings.OlefinColor; set => UserSettings.OlefinColor = value; }

        public static int Y { get => UserSettings.OxygenateColor; set => UserSettings.OxygenateColor = value; }

        public static int F { get => UserSettings.PlusColor; set => UserSettings.PlusColor = value; }

        public static int H { get => UserSettings.UnknownColor; set => UserSettings.UnknownColor = value; }

        public static int U { get => UserSettings.SampleCDFLineColor; set => UserSettings.SampleCDFLineColor = value; }

        public static int N { get => UserSettings.SampleDHALineColor; set => UserSettings.SampleDHALineColor = value; }

        public static int C { get => UserSettings.Reference1LineColor; set => UserSettings.Reference1LineColor = value; }

        public static int Q { get => UserSettings.Reference2LineColor; set => UserSettings.Reference2LineColor = value; }

        public static int O { get => UserSettings.PeakSelectionColor; set => UserSettings.PeakSelectionColor = value; }

        /// <summary>
        /// X and W are the fixed lower and upper Y limits, forwarded one by one; nothing in WK
        /// relates the two values.
        /// </summary>
        public static int X { get => UserSettings.StaticYMin; set => UserSettings.StaticYMin = value; }

        public static int W { get => UserSettings.StaticYMax; set => UserSettings.StaticYMax = value; }

        public static int G { get => UserSettings.FontSize; set => UserSettings.FontSize = value; }

        public static string L { get => UserSettings.FontName; set => UserSettings.FontName = value; }

        public static bool P { get => UserSettings.AutoAdjustYScale; set => UserSettings.AutoAdjustYScale = value; }

        public static bool J { get => UserSettings.StaticYEnabled; set => UserSettings.StaticYEnabled = value; }

        /// <summary>
        /// Because a property is named A, the simple name A inside WK means this bool, so code
        /// added here that needs the namespace must write global::A.
        /// </summary>
        public static bool A { get => UserSettings.StartPeakRectAtChartBottom; set => UserSettings.StartPeakRectAtChartBottom = value; }

        public static bool S { get => UserSettings.StopPeakRectAtChartTop; set => UserSettings.StopPeakRectAtChartTop = value; }

        public static bool M { get => UserSettings.ShowFileNameOnSampleChart; set => UserSettings.ShowFileNameOnSampleChart = value; }

        /// <summary>
        /// Inside WK the names VZ and ZZ mean these two properties, not the classes of the same
        /// names, which then need a global::A. prefix. Both are stored as "1" or "0" through
        /// UserSettings, and only "1" reads back as true.
        /// </summary>
        public static bool VZ { get => UserSettings.ShowFileNameOnReference1Chart; set => UserSettings.ShowFileNameOnReference1Chart = value; }

        public static bool ZZ { get => UserSettings.ShowFileNameOnReference2Chart; set => UserSettings.ShowFileNameOnReference2Chart = value; }
    }
}
