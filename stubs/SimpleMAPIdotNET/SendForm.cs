// Stand-in for SimpleMAPIdotNET.SendForm, a MAPI mail client's send window that can't be had: it takes
// recipient, subject and text for the report file it is handed and writes the message with that file
// attached as an .eml file to the outbox folder OutboxFolder (<application data>/SimpleMAPI/Outbox).
using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace SimpleMAPIdotNET
{
    public class SendForm : Form
    {
        public static readonly string OutboxFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.Combine("SimpleMAPI", "Outbox"));
        private string attachment;
        private TextBox txtTo = new TextBox(), txtSubject = new TextBox(), txtBody = new TextBox();
        private Button btnSend = new Button(), btnCancel = new Button();

        public SendForm(string attachmentPath)
        {
            attachment = attachmentPath;
            Text = "Send: " + Path.GetFileName(attachmentPath);
            string[] labels = { "To:", "Subject:" };
            TextBox[] boxes = { txtTo, txtSubject };
            for (int i = 0; i < 2; i++)
            {
                Controls.Add(new Label { Text = labels[i], Bounds = new System.Drawing.Rectangle(10, 13 + 26 * i, 60, 20) });
                boxes[i].SetBounds(75, 10 + 26 * i, 300, 20);
                boxes[i].Name = "txt" + labels[i].TrimEnd(':');
            }
            txtBody.Name = "txtBody";
            txtBody.Multiline = true;
            txtBody.SetBounds(10, 62, 365, 160);
            btnSend.Name = "btnSend";
            btnSend.Text = "Send";
            btnSend.SetBounds(219, 230, 75, 25);
            btnSend.Click += delegate { Send(); };
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(300, 230, 75, 25);
            Controls.AddRange(new Control[] { txtTo, txtSubject, txtBody, btnSend, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(385, 265);
        }

        private void Send()
        {
            Directory.CreateDirectory(OutboxFolder);
            MailMessage message;
            try { message = new MailMessage("outbox@localhost", txtTo.Text, txtSubject.Text, txtBody.Text); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); return; }
            using (message)
            {
                message.Attachments.Add(new Attachment(attachment));
                SmtpClient outbox = new SmtpClient();
                outbox.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                outbox.PickupDirectoryLocation = OutboxFolder;
                outbox.Send(message);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
