namespace DragonIIDHA
{
    /// <summary>
    /// The low and high percent-off cutpoints of the boiling-point distribution. Nothing in the
    /// program changes them, so the distribution spans the whole range, 0 to 100 percent off.
    /// </summary>
    public static class CutpointSettings
    {
        public static double CutpointLow { get; set; } = 0;

        public static double CutpointHigh { get; set; } = 100;
    }
}
