/*
 * Shows a licence, decoded from UTF-8 bytes, in a read-only scrolling box above OK and Cancel
 * buttons. Each button closes the dialog with its own DialogResult.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Midelor.DFShared.Update
{
    /// <summary>
    /// Shows the licence text; ShowDialog returns OK when the user agrees, Cancel otherwise.
    /// </summary>
    public class LicenseAgreementForm : Form
    {
        public LicenseAgreementForm(byte[] license)
        {
            Text = "License Agreement";
            ClientSize = new Size(520, 420);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            // The license bytes must not be null, because Encoding.GetString throws on null.
            TextBox txtLicense = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = Encoding.UTF8.GetString(license) };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button cmdCancel = new Button { Text = SharedResources.Cancel, DialogResult = DialogResult.Cancel };
            // Cancel is added first so the right-to-left flow puts it at the right edge, with OK
            // to its left.
            pnlButtons.Controls.Add(cmdCancel);
            pnlButtons.Controls.Add(new Button { Text = SharedResources.OK, DialogResult = DialogResult.OK });
            Controls.Add(txtLicense);
            // The fill box is added before the bottom panel because docking lays out later
            // controls first. The panel takes its strip at the bottom and the text fills the rest.
            Controls.Add(pnlButtons);
            // With no AcceptButton set, Enter does not agree to the licence, while Escape cancels.
            CancelButton = cmdCancel;
        }
    }
}
