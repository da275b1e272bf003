using System.Windows.Forms;

namespace DragonIIDHA
{
    public static class HoverHelp
    {
        /// <summary>
        /// Shows each control's own text as its tooltip, as the main window does for its labels, so
        /// text cut off by a narrow control can still be read. The tooltip goes with the form.
        /// </summary>
        public static void Attach(Form form)
        {
            if (form == null) return;
            ToolTip toolTip = new ToolTip();
            form.Disposed += (sender, e) => toolTip.Dispose();
            AttachTo(toolTip, form);
        }

        private static void AttachTo(ToolTip toolTip, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (!string.IsNullOrEmpty(control.Text)) toolTip.SetToolTip(control, control.Text);
                AttachTo(toolTip, control);
            }
        }
    }
}
