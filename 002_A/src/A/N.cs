using System.Drawing;

namespace A
{
    /// <summary>
    /// Images of the splash dialog and the copy button. The art is not in this source, so each is
    /// a blank image of the size the name gives (1 x 1 where it gives none).
    /// </summary>
    public static class N
    {
        public static Bitmap SplashChromatogram
        {
            get { return new Bitmap(1, 1); }
        }

        public static Bitmap Dragon2Flask
        {
            get { return new Bitmap(1, 1); }
        }

        public static Bitmap CopyToClipboard_16x
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
