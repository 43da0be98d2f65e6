/*
 * Edits one Contact through ten text boxes that are bound by property name through reflection. A
 * combo box offers the contacts saved in an XML file so that one can be loaded into the boxes. On
 * OK, the box values are written into the same Contact instance, and that contact replaces any
 * saved one with the same ToString(). The whole list is then rewritten to the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Midelor.DFShared;

namespace Midelor.DFUI
{
    /// <summary>
    /// Edits a contact in place. OK copies the boxes into ContactInfo and keeps the contact in
    /// ContactsFile, whose contacts the list at the top offers again.
    /// </summary>
    public class ContactEdit : Form
    {
        // The Contact properties the boxes edit, in the order of the boxes.
        static readonly string[] fields = { "FirstName", "LastName", "Company", "Address1", "Address2", "City", "ZipCode", "EmailAddress", "PhoneNum", "FaxNum" };
        /// <summary>
        /// This instance is handed back by ContactInfo, so OK edits the caller's object rather than
        /// a copy.
        /// </summary>
        private Contact contact = new Contact();
        /// <summary>
        /// While this is empty, OK updates the list in memory but writes no file.
        /// </summary>
        private string contactsFile = "";
        /// <summary>
        /// Kept parallel to the combo items: combo index i shows contacts[i].
        /// </summary>
        private List<Contact> contacts = new List<Contact>();
        private ComboBox cmbContacts;
        private TextBox[] boxes = new TextBox[fields.Length];
        private Button btnOK, btnCancel;

        public ContactEdit()
        {
            InitializeComponent();
        }

        public Contact ContactInfo
        {
            get { return contact; }
            set { contact = value; ShowContact(value); }
        }

        public string ContactsFile
        {
            get { return contactsFile; }
            set
            {
                contactsFile = value;
                // Both lists are cleared together so their indexes stay aligned; a missing file
                // leaves both empty.
                contacts.Clear();
                cmbContacts.Items.Clear();
                if (!File.Exists(value))
                    return;
                XmlDocument doc = new XmlDocument();
                doc.Load(value);
                foreach (XmlNode node in doc.DocumentElement.SelectNodes("contact"))
                {
                    contacts.Add(new Contact(node));
                    cmbContacts.Items.Add(contacts[contacts.Count - 1].ToString());
                }
            }
        }

        private void ShowContact(Contact c)
        {
            // Each name in fields must be a string property of Contact, or GetProperty returns
            // null and the call throws.
            for (int i = 0; i < fields.Length; i++)
                boxes[i].Text = (string)typeof(Contact).GetProperty(fields[i]).GetValue(c, null);
        }

        private void cmbContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a saved contact only fills the boxes; the edited contact receives those
            // values on OK.
            if (cmbContacts.SelectedIndex >= 0)
                ShowContact(contacts[cmbContacts.SelectedIndex]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fields.Length; i++)
                typeof(Contact).GetProperty(fields[i]).SetValue(contact, boxes[i].Text, null);
            // A saved contact of the same name is replaced by this one.
            contacts.RemoveAll(delegate(Contact c) { return c.ToString() == contact.ToString(); });
            contacts.Add(contact);
            // The file gets a <contacts> root holding each contact's ToXML, which is what the
            // ContactsFile setter reads back.
            if (contactsFile.Length > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("<contacts>");
                foreach (Contact c in contacts)
                    sb.Append(c.ToXML());
                File.WriteAllText(contactsFile, sb.Append("</contacts>").ToString());
            }
            // The result is set only after the write, so a failing write throws before the dialog
            // closes.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// There are nine labels for ten boxes: box 0 (first name) and box 1 (last name) share row
        /// 0. For example, box 2 lands on row 1 at y = 40 + 26 = 66, labelled labels[1].
        /// </summary>
        private void InitializeComponent()
        {
            string[] labels = { SharedResources.frmUserEdit_lblFirstLastName, SharedResources.frmUserEdit_lblCompany,
                SharedResources.frmUserEdit_lblAddr1, SharedResources.frmUserEdit_lblAddr2, SharedResources.frmUserEdit_lblCity,
                SharedResources.frmUserEdit_lblZip, SharedResources.frmUserEdit_lblEMail, SharedResources.frmUserEdit_lblPhone, SharedResources.frmUserEdit_lblFax };
            cmbContacts = new ComboBox();
            cmbContacts.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbContacts.SetBounds(120, 10, 250, 21);
            cmbContacts.SelectedIndexChanged += new EventHandler(cmbContacts_SelectedIndexChanged);
            Controls.Add(cmbContacts);
            for (int i = 0; i < fields.Length; i++)
            {
                // First and last name share the first row.
                int row = i == 0 ? 0 : i - 1;
                boxes[i] = new TextBox();
                boxes[i].Name = "txt" + fields[i];
                boxes[i].SetBounds(i == 1 ? 248 : 120, 40 + 26 * row, i < 2 ? 122 : 250, 20);
                Controls.Add(boxes[i]);
                if (i == 1)
                    continue;
                Label lbl = new Label();
                lbl.Text = labels[row].Replace("*", "");
                lbl.SetBounds(10, 43 + 26 * row, 106, 20);
                Controls.Add(lbl);
            }
            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = SharedResources.OK;
            btnOK.SetBounds(214, 280, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button();
            btnCancel.Text = SharedResources.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(295, 280, 75, 25);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(382, 316);
            Text = SharedResources.DriveDetail_ContactInfo.Replace("...", "");
        }
    }
}
