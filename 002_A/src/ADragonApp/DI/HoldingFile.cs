namespace ADragonApp.DI
{
    /// <summary>
    /// The header of a holding file: the data file it belongs to, its sample and peak count.
    /// </summary>
    public sealed class HoldingFile
    {
        public string Filename { get; set; }
        public string SampleName { get; set; }
        public int PeakCount { get; set; }
    }
}
