namespace A
{
    /// <summary>
    /// A run mode that XE compares ML.V with: in it the SKU option can be switched.
    /// </summary>
    public enum mlYL
    {
        ThirteenGold
    }
}
