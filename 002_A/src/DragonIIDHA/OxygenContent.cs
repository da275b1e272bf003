namespace DragonIIDHA
{
    public static class OxygenContent
    {
        /// <summary>
        /// The sample's oxygen mass percent, summed over its oxygenates as the oxygenate report
        /// sums it.
        /// </summary>
        public static double OxygenPercentage()
        {
            return IC.M();
        }
    }
}
