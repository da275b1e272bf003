using System;

namespace A
{
    /// <summary>
    /// The value the fraction grids show and return when there is none. It is not in this
    /// source, so reading it throws NotSupportedException.
    /// </summary>
    public static class EL
    {
        public static double A => throw NotInSource(nameof(A));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of EL." + name + " is not in this source.");
        }
    }
}
