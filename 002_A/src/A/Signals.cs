namespace A
{
    /// <summary>
    /// Signals named in the logs: General identifies an error written to the error log, and
    /// PeakIdentification the identification step that reported peaks.
    /// </summary>
    public static class Signals
    {
        public enum General
        {
        }

        public enum PeakIdentification
        {
            NormalParaffinPeak,
            PlausibilityPeak,
            PeacsPeak
        }
    }
}
