using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Runs the command bound to a key or menu item of a form, and reports whether such a run is
    /// still going. The commands are not in this source, so both throw NotSupportedException.
    /// </summary>
    public static class JK
    {
        public static void V(Form form, VD.HB command)
        {
            throw new NotSupportedException("The key commands run by JK.V are not in this source.");
        }

        public static bool L()
        {
            throw new NotSupportedException("JK.L is not in this source.");
        }
    }
}
