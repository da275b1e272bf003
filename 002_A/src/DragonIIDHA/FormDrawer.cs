using System.Windows.Forms;

namespace DragonIIDHA
{
    public static class FormDrawer
    {
        /// <summary>
        /// Redraws the form and its controls at once, after a load has filled them.
        /// </summary>
        public static void DrawForm(Form form)
        {
            if (form == null) return;
            form.Refresh();
        }
    }
}
