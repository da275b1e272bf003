using System;

namespace A
{
    /// <summary>
    /// Number formats of the result grids and reports (retention time, retention index, response
    /// factor, molecular weight, density, vapour pressure, octane, bromine, maleic anhydride,
    /// particulate matter and temperature). The format strings are not in this source, so each
    /// call throws NotSupportedException.
    /// </summary>
    public static class JL
    {
        public static string K()
        {
            throw NotInSource(nameof(K));
        }

        public static string Y()
        {
            throw NotInSource(nameof(Y));
        }

        public static string F()
        {
            throw NotInSource(nameof(F));
        }

        public static string Z()
        {
            throw NotInSource(nameof(Z));
        }

        public static string E()
        {
            throw NotInSource(nameof(E));
        }

        public static string L()
        {
            throw NotInSource(nameof(L));
        }

        public static string V()
        {
            throw NotInSource(nameof(V));
        }

        public static string B()
        {
            throw NotInSource(nameof(B));
        }

        public static string I()
        {
            throw NotInSource(nameof(I));
        }

        public static string R()
        {
            throw NotInSource(nameof(R));
        }

        public static string D()
        {
            throw NotInSource(nameof(D));
        }

        public static string T()
        {
            throw NotInSource(nameof(T));
        }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of JL." + name + " is not in this source.");
        }
    }
}
