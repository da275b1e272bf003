namespace A
{
    /// <summary>
    /// The value the fraction grids show and return when there is none.
    /// </summary>
    public static class EL
    {
        public static double A => double.NaN;
    }
}
