namespace A
{
    /// <summary>
    /// The rejection settings used while no data object is loaded: the values DHAObject.OpenFile
    /// gives them when the file holds none (switches off, thresholds 0).
    /// </summary>
    public static class PL
    {
        public const bool DefaultRejectComponentsByAmount = false;

        public const bool DefaultNormalizeUnknowns = false;

        public const double DefaultRejectComponentsByAmountsThreshold = 0.0;

        public const double DefaultNormalizeUnknownsThreshold = 0.0;
    }
}
