using System;

namespace DragonIIDHA
{
    /// <summary>
    /// Setup values of the ammonia impurity table.
    /// </summary>
    internal sealed class SetupJC
    {
        internal static readonly SetupJC Default = new SetupJC();

        /// <summary>
        /// The decimal places of the response factors in the table; the value is not in this
        /// source.
        /// </summary>
        internal int AmoniaImpurityRRFDecimalPlaces
        {
            get { throw new NotSupportedException("The ammonia impurity RRF decimal places are not in this source."); }
        }
    }
}
