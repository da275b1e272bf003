using System;
using System.Collections.Generic;

namespace A {
    public sealed partial class ON {
        /// <summary>
        /// The last step of the constructor, which turns the intercept sums, the group averages
        /// and the component blends into RON and MON. How they are combined is not in this source.
        /// </summary>
        private void CZ(List<BC> @as) {
            throw new NotSupportedException("How ON.CZ combines the octane terms is not in this source.");
        }
    }
}
