namespace A
{
    /// <summary>
    /// The value UserSettings returns for a number that is missing or cannot be read.
    /// </summary>
    public static class NV
    {
        public const int InvalidValue = int.MinValue;
    }
}
