using System;

namespace A
{
    public sealed partial class IB
    {
        /// <summary>
        /// The value UserSettings writes back when the peak selection colour is reset.
        /// </summary>
        public static string Eh { get { throw new NotSupportedException("The value of IB.Eh is not in this source."); } }

        /// <summary>
        /// The step CD.ApplyToControl runs on the controls of a form; Release is its undo, but the
        /// colouring it applies is not in this source.
        /// </summary>
        public void T() { throw new NotSupportedException("What IB.T does is not in this source."); }
    }
}
