using System.Collections.Generic;
using A;

namespace DIIDHA
{
    public static class OxygenateSum
    {
        /// <summary>
        /// The mass percent of the oxygenates (the group the result views test with AH.VE), summed
        /// as TC.C sums a group for the group-type totals.
        /// </summary>
        public static double Calculate(List<BC> results)
        {
            return TC.Q(results.FindAll(result => AH.VE(result.Group)), ID.A());
        }
    }
}
