namespace DragonIIDHA
{
    /// <summary>
    /// The simulated distillation of the loaded sample.
    /// </summary>
    public static class SimDist
    {
        /// <summary>
        /// The percent distilled off by the last component, the summed mass percent of the
        /// sample's results; NaN when there are none.
        /// </summary>
        public static double FinalPercentOff()
        {
            return TotalCalcs.TotalPercentOff(new YieldStructure().ComponentResults, 2);
        }
    }
}
