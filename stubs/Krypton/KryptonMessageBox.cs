// Stand-in for the Krypton toolkit's KryptonMessageBox: hands on to the plain WinForms
// MessageBox. Its caller (ADragonApp/DI/DragonHoldingFileFunctions.cs) imports no namespace for
// it, so the class is in the global namespace.
using System.Windows.Forms;

public static class KryptonMessageBox
{
    /// <summary>
    /// Shows the message box. The last argument is an option of the toolkit's own box that
    /// MessageBox lacks; it is ignored.
    /// </summary>
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool option)
    {
        return MessageBox.Show(text, caption, buttons, icon);
    }
}
