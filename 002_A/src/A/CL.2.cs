using System;

namespace A
{
    public sealed partial class CL
    {
        /// <summary>
        /// The number format of the percentage XT shows before a component is removed.
        /// </summary>
        public static string B { get { throw new NotSupportedException("The value of CL.B is not in this source."); } }
    }
}
