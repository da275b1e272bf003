using System.Collections.Generic;
using A;

namespace DIIDHA
{
    public static class InertGasSum
    {
        /// <summary>
        /// The inert gases the result store knows: nitrogen (S.N) and carbon dioxide (S.C). An
        /// unknown (NaN) value adds nothing; NullValue when neither is known.
        /// </summary>
        public static double Calculate(List<BasicComponentResult> results)
        {
            if (double.IsNaN(S.N) && double.IsNaN(S.C)) return DIIDHAConstants.General.NullValue;
            return (double.IsNaN(S.N) ? 0 : S.N) + (double.IsNaN(S.C) ? 0 : S.C);
        }
    }
}
