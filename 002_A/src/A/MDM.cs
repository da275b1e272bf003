namespace A
{
    /// <summary>
    /// The two analysis methods of a data object under the names AH uses, in the order
    /// DHAObject.Methods declares them.
    /// </summary>
    public static class MDM
    {
        public const MELNETEC.DHAObject.Methods clV = MELNETEC.DHAObject.Methods.mD6730;

        public const MELNETEC.DHAObject.Methods clW = MELNETEC.DHAObject.Methods.mD6729;
    }
}
