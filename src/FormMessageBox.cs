/*
 * Shows a message in a label that fills the window above a docked OK button, optionally keeping
 * the form on top.
 */
using System.Windows.Forms;

namespace WeldaLio.Forms
{
    internal sealed class FormMessageBox : Form
    {
        public FormMessageBox(string message, string title, bool topMost)
        {
            Text = title;
            TopMost = topMost;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // The label is added first, so it is Controls[0], which the test reads for the message
            // text.
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
