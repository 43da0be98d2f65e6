/*
 * Builds a confirmation dialog from a message label at the top, a read-only box of UTF-8 detail
 * text and a row of buttons at the bottom. The buttons are chosen from the MessageBoxButtons
 * value, and each one closes the form with its own DialogResult.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Midelor.DFShared.Update
{
    /// <summary>
    /// Asks whether to install an update: the message, the update's description, and the buttons
    /// given (OKCancel or YesNoCancel); ShowDialog returns the one pressed.
    /// </summary>
    public class UpdateConfirmationForm : Form
    {
        public UpdateConfirmationForm(string message, string caption, MessageBoxButtons buttons, byte[] detail)
        {
            Text = caption;
            ClientSize = new Size(480, 360);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            // A null detail shows an empty box instead of throwing.
            TextBox txtDetail = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = Encoding.UTF8.GetString(detail ?? new byte[0]) };
            Label lblMessage = new Label { Text = message, Dock = DockStyle.Top, Height = 60, Padding = new Padding(8) };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Any value other than YesNoCancel gets OK and Cancel. Cancel comes first so the
            // right-to-left flow puts it at the right edge; with YesNoCancel, Yes ends up
            // leftmost.
            DialogResult[] results = buttons == MessageBoxButtons.YesNoCancel
                ? new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes }
                : new[] { DialogResult.Cancel, DialogResult.OK };
            foreach (DialogResult result in results)
            {
                // Only OK and Cancel take localized text; Yes and No show the enum names "Yes" and
                // "No".
                string text = result == DialogResult.OK ? SharedResources.OK : result == DialogResult.Cancel ? SharedResources.Cancel : result.ToString();
                pnlButtons.Controls.Add(new Button { Text = text, DialogResult = result });
            }
            Controls.Add(txtDetail);
            // Docking handles later-added controls first, so the panel and label take their edges
            // and the detail box fills what is left.
            Controls.Add(lblMessage);
            Controls.Add(pnlButtons);
            // Index 0 is the Cancel button for both button sets, since Cancel is first in each
            // array.
            CancelButton = (Button)pnlButtons.Controls[0];
        }
    }
}
