using System;
using System.Collections.Generic;

namespace DIIDHA
{
    public static class OxygenateSum
    {
        /// <summary>
        /// The oxygenate group name is held only by the hidden string table (the program reads
        /// it through StringTable.Get), so the components to sum are not in this source.
        /// </summary>
        public static double Calculate(List<BC> results)
        {
            throw new NotSupportedException("The oxygenate group of OxygenateSum is not in this source.");
        }
    }
}
