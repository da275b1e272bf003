/*
 * Nested enum AT inside form MT holds eight named values, numbered consecutively from zero through
 * seven.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DragonBaseLib;

namespace A
{
    public sealed partial class MT : Form
    {
        public enum AT
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7
        }
    }
}
