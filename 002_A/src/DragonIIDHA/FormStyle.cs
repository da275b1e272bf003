using System.Windows.Forms;

namespace DragonIIDHA
{
    public static class FormStyle
    {
        /// <summary>
        /// Gives the form the program's font. The form scales to it, so callers that keep the
        /// form's size take it after this.
        /// </summary>
        public static void Apply(Form form)
        {
            if (form == null) return;
            form.Font = CustomControls.NormalFont;
        }
    }
}
