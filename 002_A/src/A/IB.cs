namespace A
{
    public sealed partial class IB
    {
        /// <summary>
        /// The value UserSettings writes back when the peak selection colour is reset: an empty
        /// entry, which its getter reads as "not set".
        /// </summary>
        public static string Eh { get { return string.Empty; } }

        /// <summary>
        /// The step CD.ApplyToControl runs on the controls of a form, the reverse of Release:
        /// controls showing ColorToUse take HoldColor. As in Release, nothing changes when the
        /// shared mode is CB.OnlyOne.
        /// </summary>
        public void T()
        {
            if (WD.Intellect == VD.CB.OnlyOne.ToString()) return;

            foreach (var lnControl in ControlList)
            {
                if (lnControl.BackColor == ColorToUse)
                {
                    lnControl.BackColor = HoldColor;
                }
            }
        }
    }
}
