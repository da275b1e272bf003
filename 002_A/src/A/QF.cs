using System;

namespace A
{
    public sealed partial class QF
    {
        /// <summary>
        /// True when the type token maps back to a group through R, the test Y relies on after D
        /// has accepted the text.
        /// </summary>
        public static bool K(string groupType)
        {
            return string.IsNullOrEmpty(R(groupType)) == false;
        }
    }
}
