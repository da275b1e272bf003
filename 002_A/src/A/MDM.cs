namespace A
{
    /// <summary>
    /// The two analysis methods of a data object under the names AH uses.
    /// </summary>
    public static class MDM
    {
        public const MELNETEC.DHAObject.Methods clV = MELNETEC.DHAObject.Methods.clV;

        public const MELNETEC.DHAObject.Methods clW = MELNETEC.DHAObject.Methods.clW;
    }
}
