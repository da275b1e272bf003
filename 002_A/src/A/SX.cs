namespace A
{
    /// <summary>
    /// Run modes in which FB computes a chart point index from the time alone.
    /// </summary>
    public enum SX
    {
        VA,
        RA
    }
}
