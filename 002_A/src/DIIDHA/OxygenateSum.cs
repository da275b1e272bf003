using System;
using System.Collections.Generic;
using A;

namespace DIIDHA
{
    public static class OxygenateSum
    {
        /// <summary>
        /// The oxygenates' mass percent, as the group-type totals (GroupTypeTotals) give it: TC.C's sum for the
        /// oxygenate category, rounded to the report's decimal places.
        /// </summary>
        public static double Calculate(List<BasicComponentResult> results)
        {
            return Math.Round(TC.C(VD.EI.LIGHTOXYGENATECOMPCATEGORY, VD.LI.MASS), ID.A());
        }
    }
}
