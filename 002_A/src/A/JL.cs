namespace A
{
    /// <summary>
    /// Number formats of the result grids and reports (retention time, retention index, response
    /// factor, molecular weight, density, vapour pressure, octane, bromine, maleic anhydride,
    /// particulate matter and temperature).
    /// </summary>
    public static class JL
    {
        public static string K()
        {
            return "0.000";
        }

        public static string Y()
        {
            return "0.00";
        }

        public static string F()
        {
            return "0.0000";
        }

        public static string Z()
        {
            return "0.00";
        }

        public static string E()
        {
            return "0.0000";
        }

        public static string L()
        {
            return "0.00";
        }

        public static string V()
        {
            return "0.0";
        }

        public static string B()
        {
            return "0.00";
        }

        public static string I()
        {
            return "0";
        }

        public static string R()
        {
            return "0.00";
        }

        public static string D()
        {
            return "0.00";
        }

        public static string T()
        {
            return "0.0";
        }
    }
}
