/*
 * Shows an error dialog whose message sits above a read-only box with the exception's full text,
 * hidden until the details button expands it. The constructor picks the message and title, and the
 * Load handler copies them into the controls. The details button toggles the box and moves the
 * buttons and form edge below it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Midelor.DFShared
{
	/// <summary>
	/// Dialog showing an error message with expandable exception details.
	/// </summary>
	public class ErrorForm : Form
	{
		private Button btnOK;
		private Button btnDetails;
		private Label lblErrText;
		private TextBox txtDetails;
		private System.ComponentModel.IContainer components;

		private Exception myException;
        private string myMessage;
        private string myTitle;

        /// <summary>
        /// Static, so one value is appended to the title of every dialog built after it is set.
        /// </summary>
        public static String versionText;
        public ErrorForm( Exception e, String messageText, String title )
        {
            myException = e;
            if ( Util.IsNotNull( messageText ) && messageText.Length > 0 )
            {
                myMessage = messageText;
            }
            else
            {
                // Empty or null message text falls back to the exception's message. Load also
                // calls ToString on the exception, so a null exception fails there whenever the
                // dialog is shown.
                myMessage = e.Message;
            }

            if ( Util.IsNotNull( title ) && title.Length > 0 )
            {
                myTitle = title;
            }
            else
            {
                myTitle = SharedResources.Error;
            }

            if( Util.IsNotNull( versionText ) && versionText.Length > 0 )
            {
                myTitle += "    " + versionText;
            }

            InitializeComponent();
        }

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnDetails_Click(object sender, EventArgs e)
		{
			if ( ! txtDetails.Visible )
			{
                txtDetails.Top      = lblErrText.Bottom + 20;
                txtDetails.Height   = 250;
				txtDetails.Visible  = true;
				txtDetails.ReadOnly = true;
				btnDetails.Text     = SharedResources.ErrorForm_Details + " <<";
			}
			else
			{
				// Zero height makes the box's Bottom equal its Top, which pulls the buttons back
				// up below it.
				txtDetails.Height     = 0;
				txtDetails.Visible    = false;
				btnDetails.Text       = SharedResources.ErrorForm_Details + " >>";
			}

			// Expanded: the box top is 9+58+20=87 and its bottom is 337, so the buttons go to 357
			// and the form height to 431.
			btnDetails.Top     = txtDetails.Bottom + 20;
			btnOK.Top          = txtDetails.Bottom + 20;
			this.Height        = btnOK.Bottom + 50;
		}

		private void ErrorForm_Load(object sender, EventArgs e)
		{
			this.Text          = myTitle;
			lblErrText.Text    = myMessage;
			txtDetails.Text    = myException.ToString();
			btnDetails.Text    = SharedResources.ErrorForm_Details + " >>";
			btnOK.Text         = SharedResources.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.lblErrText = new System.Windows.Forms.Label();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point( 421, 134 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 77, 24 );
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point( 327, 134 );
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size( 75, 24 );
            this.btnDetails.TabIndex = 1;
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler( this.btnDetails_Click );
            // 
            // lblErrText
            // 
            this.lblErrText.Location = new System.Drawing.Point( 15, 9 );
            this.lblErrText.Name = "lblErrText";
            this.lblErrText.Size = new System.Drawing.Size( 480, 58 );
            this.lblErrText.TabIndex = 2;
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point( 15, 80 );
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetails.Size = new System.Drawing.Size( 480, 22 );
            this.txtDetails.TabIndex = 3;
            this.txtDetails.Visible = false;
            // 
            // ErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 510, 170 );
            this.Controls.Add( this.txtDetails );
            this.Controls.Add( this.lblErrText );
            this.Controls.Add( this.btnDetails );
            this.Controls.Add( this.btnOK );
            this.Name = "ErrorForm";
            this.Load += new System.EventHandler( this.ErrorForm_Load );
            this.ResumeLayout( false );
            this.PerformLayout();

		}
		#endregion


    }
}
