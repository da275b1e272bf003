using System;

namespace A {
    public sealed partial class NK {
        /// <summary>
        /// A report option CD stores and reads back as a default; the key it is kept under is not
        /// in this source.
        /// </summary>
        public static string RE {
            get { throw new NotSupportedException("The setting NK.RE is not in this source."); }
            set { throw new NotSupportedException("The setting NK.RE is not in this source."); }
        }
    }
}
