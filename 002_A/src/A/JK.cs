using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Runs the command bound to a key or menu item of a form: the help topic of that command
    /// (HelpHelper.ShowTopic, keyed by the command's name), and reports whether such a run is
    /// still going.
    /// </summary>
    public static class JK
    {
        private static bool running;

        public static void V(Form form, VD.HB command)
        {
            running = true;
            try
            {
                HelpHelper.ShowTopic(form, command);
            }
            finally
            {
                running = false;
            }
        }

        public static bool L()
        {
            return running;
        }
    }
}
