/*
 * Shows an exception in a dialog. The constructor settles the title and message, the Load handler
 * copies them and the exception's full text into the controls, and the Details button shows or
 * hides a read-only box holding that text, moving the buttons and resizing the form to fit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Midelor.DFShared
{
    public partial class ErrorForm : Form
    {
        #region constants

        #endregion constants

        #region variables

        private Exception myException;

        private string myMessage;

        private string myTitle;

        #endregion variables

        #region formvars

        /// <summary>
        /// Version info appended to the window title
        /// </summary>
        public static string versionText;

        #endregion formvars

        #region properties

        #endregion properties

        #region constructors

        /// <summary>
        /// An empty or null message falls back to the exception's Message, and an empty title to
        /// SharedResources.Error. A non-empty static versionText is then appended after four
        /// spaces, so title "Save" with versionText "X" gives "Save    X".
        /// </summary>
        public ErrorForm(Exception e, string messageText, string title)
        {
            myException = e;
            if (Util.IsNotNull(messageText) && messageText.Length > 0)
            {
                myMessage = messageText;
            }
            else
            {
                myMessage = e.Message;
            }
            if (Util.IsNotNull(title) && title.Length > 0)
            {
                myTitle = title;
            }
            else
            {
                myTitle = SharedResources.Error;
            }
            if (Util.IsNotNull(versionText) && versionText.Length > 0)
            {
                myTitle = myTitle + "    " + versionText;
            }

            // The controls exist only after this call, so their texts are assigned in the Load
            // handler rather than here.
            InitializeComponent();
        }

        #endregion constructors

        #region privatefunctions

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// At the designer sizes the label ends at 67, so showing places the box from 87 to 337,
        /// the buttons at 357 and the form height at 357 + 24 + 50 = 431. Hiding sets the height to
        /// 0, so the buttons then sit 20 below the box's top.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (!txtDetails.Visible)
            {
                txtDetails.Top = lblErrText.Bottom + 20;
                txtDetails.Height = 250;
                txtDetails.Visible = true;
                txtDetails.ReadOnly = true;
                btnDetails.Text = SharedResources.ErrorForm_Details + " <<";
            }
            else
            {
                txtDetails.Height = 0;
                txtDetails.Visible = false;
                btnDetails.Text = SharedResources.ErrorForm_Details + " >>";
            }

            btnDetails.Top = txtDetails.Bottom + 20;
            btnOK.Top = txtDetails.Bottom + 20;
            this.Height = btnOK.Bottom + 50;
        }

        private void ErrorForm_Load(object sender, EventArgs e)
        {
            this.Text = myTitle;
            lblErrText.Text = myMessage;
            // ToString gives the full exception text, including its type and stack trace, not just
            // the message shown in the label.
            txtDetails.Text = myException.ToString();
            btnDetails.Text = SharedResources.ErrorForm_Details + " >>";
            btnOK.Text = SharedResources.OK;
        }
    }

    #endregion privatefunctions
}
