namespace DragonII
{
    /// <summary>
    /// Concentration units of a history. In these three the diameter column is already per mole,
    /// so the History form hides it.
    /// </summary>
    public enum ConcUnits
    {
        InM,
        InMoleFract,
        InmLPerM3
    }
}
