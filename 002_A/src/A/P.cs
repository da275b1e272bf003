namespace A
{
    /// <summary>
    /// The run information of the raw result file shown in the raw-file modes (XL and WL take
    /// the names and dates from here in those modes, and from UE and CD otherwise). The rejected
    /// area percent stays NaN, which the reports show as nothing, until it is known.
    /// </summary>
    public sealed partial class P
    {
        public static string RawFileName { get; set; }

        public static string SampleName { get; set; }

        public static string SampleFileName { get; set; }

        public static string ReferenceFileName { get; set; }

        public static string AcquisitionDate { get; set; }

        public static string AnalysisDate { get; set; }

        public static double AreaRejectedPercentValue { get; set; } = double.NaN;
    }
}
