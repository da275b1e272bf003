using System;

namespace A
{
    public sealed partial class KL
    {
        /// <summary>
        /// The value XT starts from before it reads a row's value.
        /// </summary>
        public static double B { get { throw new NotSupportedException("The value of KL.B is not in this source."); } }
    }
}
