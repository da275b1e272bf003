namespace A
{
    /// <summary>
    /// The integer forms of false and true used in flag comparisons.
    /// </summary>
    public static class FC
    {
        public const int FalseInt = 0;

        public const int TrueInt = 1;
    }
}
