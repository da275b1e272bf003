namespace DragonIIDHA
{
    public static class DhaEnums
    {
        /// <summary>
        /// Which percentage of a peak is summed.
        /// </summary>
        public enum PercentType
        {
            Mass,
            Volume,
            Mole
        }

        /// <summary>
        /// Which carbon numbers a carbon-number total covers: AndAbove takes the given number and
        /// every higher one.
        /// </summary>
        public enum CarbonNumberScope
        {
            AndAbove
        }
    }
}
