namespace DragonIIDHA
{
    /// <summary>
    /// Product streams whose results come from the stream results instead of the chromatogram:
    /// propane and naphtha. The default value, 0, is every other stream.
    /// </summary>
    public enum PRODUCT_TYPE
    {
        PROP = 1,
        NAP = 2
    }
}
