namespace DIIDHA
{
    public static class DIIDHAConstants
    {
        public static class General
        {
            /// <summary>
            /// The number every failed calculation returns; a real value of a blend property,
            /// percent or temperature never takes it.
            /// </summary>
            public const double NullValue = -999;

            public const int ZeroValue = 0;
        }

        public static class FormulaRepository
        {
            public const int MaxVariablesInFormula = 50;

            /// <summary>
            /// The uppercased display string of the Formula value type.
            /// </summary>
            public const string NestedFormula = "FORMULA";

            /// <summary>
            /// Decimal places of an evaluated formula, the same fixed 2 as the blend calculators.
            /// </summary>
            public const int DecimalRounding = 2;
        }

        public static class Other
        {
            public const string TempFileExtension = ".tmp";
        }
    }
}
