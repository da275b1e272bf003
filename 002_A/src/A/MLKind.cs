namespace A
{
    /// <summary>
    /// Run modes that NL compares ML.V with.
    /// </summary>
    public enum MLKind
    {
        mlkTable,
        mlkQuery
    }
}
