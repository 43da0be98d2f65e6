/*
 * Shows an exception in a dialog. The constructor fixes the message and title text. Load copies
 * them, and the exception's full ToString(), into the controls. The Details button shows or hides
 * a read-only text box and moves the buttons and window height to fit. A blank message falls back
 * to the exception's Message, and a blank title falls back to SharedResources.Error.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RendaLor
{
	/// <summary>Form used to show the standard error message</summary>
	public class ErrorForm : System.Windows.Forms.Form
	{
		#region Fields
		private System.ComponentModel.IContainer components;
		private Button btnOK;
		private Button btnDetails;
		private Label lblErrText;
		private TextBox txtDetails;
		private Exception myException;
		private string myMessage;
		private string myTitle;
		#endregion

        /// <summary>
        /// Static, so one value serves every ErrorForm built after it is set. The title is fixed in
        /// the constructor, so setting this later does not change forms that already exist. When
        /// non-empty it is joined to the title with four spaces.
        /// </summary>
        public static string versionText;

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Constructor

		/// <summary>Constructor</summary>
		public ErrorForm(Exception e, string messageText, string title)
		{
			myException = e;
			// e is read on the message fallback here and always in ErrorForm_Load, so a null
			// exception ends in a NullReferenceException.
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

			InitializeComponent();
		}
		#endregion

		#region InitializeComponent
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
			this.btnOK.Location = new System.Drawing.Point(421, 134);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(77, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnDetails
			// 
			this.btnDetails.Location = new System.Drawing.Point(327, 134);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(75, 24);
			this.btnDetails.TabIndex = 1;
			this.btnDetails.UseVisualStyleBackColor = true;
			this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// lblErrText
			// 
			this.lblErrText.Location = new System.Drawing.Point(15, 9);
			this.lblErrText.Name = "lblErrText";
			this.lblErrText.Size = new System.Drawing.Size(480, 58);
			this.lblErrText.TabIndex = 2;
			// 
			// txtDetails
			// 
			this.txtDetails.Location = new System.Drawing.Point(15, 80);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDetails.Size = new System.Drawing.Size(480, 22);
			this.txtDetails.TabIndex = 3;
			this.txtDetails.Visible = false;
			// 
			// ErrorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 170);
			this.Controls.Add(this.txtDetails);
			this.Controls.Add(this.lblErrText);
			this.Controls.Add(this.btnDetails);
			this.Controls.Add(this.btnOK);
			this.Name = "ErrorForm";
			this.Load += new System.EventHandler(this.ErrorForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Events

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnDetails_Click(object sender, System.EventArgs e)
		{
			// Expanding: the label ends at 9 + 58 = 67, so the box moves to 87 and becomes 250
			// high. Its bottom is then 337, the buttons move to 357 and the window height becomes
			// 357 + 24 + 50 = 431. Collapsing sets the box height to 0, so the buttons sit 20
			// below the box's top. Height is the outer window height, not ClientSize.
			if (!txtDetails.Visible)
			{
				// NOTE: 20 is a magic number.
				txtDetails.Top = (lblErrText.Bottom + 20);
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
			}//if Details panel was visible

			// Resize, and move controls (I changed it from Dock.Fill because I decided
			// I wanted to leave the OK and Details button on the correct sides...right up against
			// the sides appeared too squished).
			btnDetails.Top = (txtDetails.Bottom + 20);	// NOTE: 20 is a magic #.
			btnOK.Top = (txtDetails.Bottom + 20);	// NOTE: 20 is a magic #.
			this.Height = btnOK.Bottom + 50;

		}

		private void ErrorForm_Load(object sender, System.EventArgs e)
		{
			// Setup initial controls
			this.Text = myTitle;
			lblErrText.Text = myMessage;
			txtDetails.Text = myException.ToString();
			btnDetails.Text = SharedResources.ErrorForm_Details + " >>";
			btnOK.Text = SharedResources.OK;

		}
		#endregion

	}
}
