using System;
using System.Collections.Generic;

namespace DIIDHA
{
    public static class InertGasSum
    {
        /// <summary>
        /// Which components are inert gases is not in this source: no group, name or table of the
        /// program marks them.
        /// </summary>
        public static double Calculate(List<BC> results)
        {
            throw new NotSupportedException("The inert gas components of InertGasSum are not in this source.");
        }
    }
}
