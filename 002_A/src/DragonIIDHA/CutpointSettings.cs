namespace DragonIIDHA
{
    /// <summary>
    /// The low and high percent-off cutpoints of the boiling-point distribution. They are NaN
    /// until set, and a NaN cutpoint is never kept in the table nor used as its end.
    /// </summary>
    public static class CutpointSettings
    {
        public static double CutpointLow { get; set; } = double.NaN;

        public static double CutpointHigh { get; set; } = double.NaN;
    }
}
