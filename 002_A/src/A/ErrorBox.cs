using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The error dialog of KB.Error_DialogBox: it shows the message stored by KB.SetLastMessage
    /// when it is built, with an OK button that closes it.
    /// </summary>
    public sealed class ErrorBox : Form
    {
        public ErrorBox()
        {
            TextBox message = new TextBox();
            message.Multiline = true;
            message.ReadOnly = true;
            message.ScrollBars = ScrollBars.Vertical;
            message.Dock = DockStyle.Fill;
            message.Text = KB.GetLastMessage();

            Button ok = new Button();
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.Click += (sender, e) => this.Close();

            this.Text = RB.MessageBoxTitle;
            this.ClientSize = new Size(420, 200);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(message);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
        }
    }
}
