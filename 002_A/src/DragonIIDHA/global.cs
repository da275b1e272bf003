using System.Drawing;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// The program's message box title and colours, as RB holds them.
    /// </summary>
    public static class global
    {
        public static string MessageBoxTitle
        {
            get { return RB.MessageBoxTitle; }
        }

        public static Color CleanColor
        {
            get { return RB.CleanColor; }
        }

        public static Color SaveChangesColor
        {
            get { return RB.SaveChangesColor; }
        }

        public static Color DefaultGridHighlightColor
        {
            get { return RB.DefaultGridHighlightColor; }
        }
    }
}
