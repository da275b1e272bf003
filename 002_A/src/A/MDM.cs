namespace A
{
    /// <summary>
    /// The two analysis methods of a data object under the names ComponentInfo uses: the D6729 and D6730
    /// methods OpenFile sets, whose response factors PU.H and PU.U read.
    /// </summary>
    public static class MDM
    {
        public const MELNETEC.DHAObject.Methods clV = MELNETEC.DHAObject.Methods.mD6729;

        public const MELNETEC.DHAObject.Methods clW = MELNETEC.DHAObject.Methods.mD6730;
    }
}
