using System;
using System.Collections.Generic;

namespace A
{
    public sealed partial class JN
    {
        /// <summary>
        /// Fills the multi-substituted aromatics mass and volume from the results. Which
        /// components count as multi-substituted aromatics is not in this source.
        /// </summary>
        private void L(List<BC> test)
        {
            throw new NotSupportedException("Which components JN.L counts is not in this source.");
        }
    }
}
