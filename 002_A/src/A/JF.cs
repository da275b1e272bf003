namespace A
{
    /// <summary>
    /// What a loader writes into a data object (DZ): the opened file and its chromatogram.
    /// XF and the Primary/Secondary/TertiaryDhaData views implement it.
    /// </summary>
    public interface JF
    {
        MELNETEC.DHAObject DHAObj { get; set; }

        string Filename { get; set; }

        string SampleName { get; set; }

        int PeakCount { get; set; }

        int PointCount { get; set; }

        object RetentionTimes { get; set; }

        object RawPointValues { get; set; }

        netCDF_AX.Collection Peaks { get; set; }
    }
}
