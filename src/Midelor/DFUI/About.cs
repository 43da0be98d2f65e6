/*
 * An About dialog that shows the program name, version with market and culture, current user,
 * registration state, expiry date, program and data paths, and whether a newer version exists. The
 * constructor builds fixed controls with placeholder captions. The Load handler then runs an
 * optional update check and fills the captions from shared resources and program-wide state. The
 * update-check result decides the newer-version text and the caption and visibility of the extra
 * button. That button's click handler either opens proxy settings or points the user to a download
 * page.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using Midelor.Registration;
using Midelor.AppInfo;
using Midelor.DFShared;



namespace Midelor.DFUI
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the built-in logo unless an OEM branding file supplies a replacement at load time.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelProgram;
        private System.Windows.Forms.Label labelContactInfo;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelVersionText;
        private System.Windows.Forms.Label labelExpText;
        private System.Windows.Forms.Label labelExp;
        private System.Windows.Forms.Label labelRegText;
        private System.Windows.Forms.Label labelReg;
        private System.Windows.Forms.Label labelCurrentUserText;
        private System.Windows.Forms.Label labelCurrentUser;
        private System.Windows.Forms.Label labelUserPathText;
        private System.Windows.Forms.Label labelUserPath;
        private System.Windows.Forms.Label labelProgPathText;
        private System.Windows.Forms.Label labelProgPath;
        private System.Windows.Forms.Label labelNewerVersionText;
        private System.Windows.Forms.Label labelNewerVersion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnGetNewVersion;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose, not from the finalizer
			// path; the base form is disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.labelProgram = new System.Windows.Forms.Label();
			this.labelContactInfo = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelVersionText = new System.Windows.Forms.Label();
			this.labelExpText = new System.Windows.Forms.Label();
			this.labelExp = new System.Windows.Forms.Label();
			this.labelRegText = new System.Windows.Forms.Label();
			this.labelReg = new System.Windows.Forms.Label();
			this.labelCurrentUserText = new System.Windows.Forms.Label();
			this.labelCurrentUser = new System.Windows.Forms.Label();
			this.labelUserPathText = new System.Windows.Forms.Label();
			this.labelUserPath = new System.Windows.Forms.Label();
			this.labelProgPathText = new System.Windows.Forms.Label();
			this.labelProgPath = new System.Windows.Forms.Label();
			this.labelNewerVersionText = new System.Windows.Forms.Label();
			this.labelNewerVersion = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnGetNewVersion = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = SELNEDEX.DFResources.midelorBlack;
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(118, 61);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(531, 334);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// labelProgram
			// 
			this.labelProgram.AutoSize = true;
			this.labelProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProgram.Location = new System.Drawing.Point(12, 76);
			this.labelProgram.Name = "labelProgram";
			this.labelProgram.Size = new System.Drawing.Size(90, 16);
			this.labelProgram.TabIndex = 1;
			this.labelProgram.Text = "Design Flex";
			// 
			// labelContactInfo
			// 
			this.labelContactInfo.AutoSize = true;
			this.labelContactInfo.Location = new System.Drawing.Point(12, 92);
			this.labelContactInfo.Name = "labelContactInfo";
			this.labelContactInfo.Size = new System.Drawing.Size(65, 13);
			this.labelContactInfo.TabIndex = 2;
			this.labelContactInfo.Text = "Contact Info";
			// 
			// labelCopyright
			// 
			this.labelCopyright.Location = new System.Drawing.Point(5, 24);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(588, 55);
			this.labelCopyright.TabIndex = 0;
			this.labelCopyright.Text = "labelCopyright";
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(154, 10);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(160, 18);
			this.labelVersion.TabIndex = 3;
			this.labelVersion.Text = "labelVersion";
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelVersionText
			// 
			this.labelVersionText.Location = new System.Drawing.Point(320, 10);
			this.labelVersionText.Name = "labelVersionText";
			this.labelVersionText.Size = new System.Drawing.Size(292, 32);
			this.labelVersionText.TabIndex = 4;
			this.labelVersionText.Text = "labelVersionText";
			// 
			// labelExpText
			// 
			this.labelExpText.Location = new System.Drawing.Point(320, 44);
			this.labelExpText.Name = "labelExpText";
			this.labelExpText.Size = new System.Drawing.Size(292, 18);
			this.labelExpText.TabIndex = 6;
			this.labelExpText.Text = "labelExpText";
			// 
			// labelExp
			// 
			this.labelExp.Location = new System.Drawing.Point(154, 44);
			this.labelExp.Name = "labelExp";
			this.labelExp.Size = new System.Drawing.Size(160, 18);
			this.labelExp.TabIndex = 5;
			this.labelExp.Text = "labelExp";
			this.labelExp.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelRegText
			// 
			this.labelRegText.Location = new System.Drawing.Point(320, 80);
			this.labelRegText.Name = "labelRegText";
			this.labelRegText.Size = new System.Drawing.Size(292, 18);
			this.labelRegText.TabIndex = 10;
			this.labelRegText.Text = "labelReg";
			// 
			// labelReg
			// 
			this.labelReg.Location = new System.Drawing.Point(154, 80);
			this.labelReg.Name = "labelReg";
			this.labelReg.Size = new System.Drawing.Size(160, 18);
			this.labelReg.TabIndex = 9;
			this.labelReg.Text = "labelReg";
			this.labelReg.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelCurrentUserText
			// 
			this.labelCurrentUserText.Location = new System.Drawing.Point(320, 62);
			this.labelCurrentUserText.Name = "labelCurrentUserText";
			this.labelCurrentUserText.Size = new System.Drawing.Size(292, 18);
			this.labelCurrentUserText.TabIndex = 8;
			this.labelCurrentUserText.Text = "labelCurrentUserText";
			// 
			// labelCurrentUser
			// 
			this.labelCurrentUser.Location = new System.Drawing.Point(154, 62);
			this.labelCurrentUser.Name = "labelCurrentUser";
			this.labelCurrentUser.Size = new System.Drawing.Size(160, 18);
			this.labelCurrentUser.TabIndex = 7;
			this.labelCurrentUser.Text = "labelCurrentUser";
			this.labelCurrentUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelUserPathText
			// 
			this.labelUserPathText.Location = new System.Drawing.Point(302, 175);
			this.labelUserPathText.Name = "labelUserPathText";
			this.labelUserPathText.Size = new System.Drawing.Size(310, 30);
			this.labelUserPathText.TabIndex = 14;
			this.labelUserPathText.Text = "labelUserPathText";
			// 
			// labelUserPath
			// 
			this.labelUserPath.Location = new System.Drawing.Point(116, 175);
			this.labelUserPath.Name = "labelUserPath";
			this.labelUserPath.Size = new System.Drawing.Size(180, 18);
			this.labelUserPath.TabIndex = 13;
			this.labelUserPath.Text = "labelUserPath";
			this.labelUserPath.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelProgPathText
			// 
			this.labelProgPathText.Location = new System.Drawing.Point(302, 208);
			this.labelProgPathText.Name = "labelProgPathText";
			this.labelProgPathText.Size = new System.Drawing.Size(310, 34);
			this.labelProgPathText.TabIndex = 16;
			this.labelProgPathText.Text = "labelProgPathText";
			// 
			// labelProgPath
			// 
			this.labelProgPath.Location = new System.Drawing.Point(119, 208);
			this.labelProgPath.Name = "labelProgPath";
			this.labelProgPath.Size = new System.Drawing.Size(177, 18);
			this.labelProgPath.TabIndex = 15;
			this.labelProgPath.Text = "labelProgPath";
			this.labelProgPath.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelNewerVersionText
			// 
			this.labelNewerVersionText.Location = new System.Drawing.Point(320, 115);
			this.labelNewerVersionText.Name = "labelNewerVersionText";
			this.labelNewerVersionText.Size = new System.Drawing.Size(280, 18);
			this.labelNewerVersionText.TabIndex = 12;
			this.labelNewerVersionText.Text = "labelNewerVersionText";
			// 
			// labelNewerVersion
			// 
			this.labelNewerVersion.Location = new System.Drawing.Point(194, 98);
			this.labelNewerVersion.Name = "labelNewerVersion";
			this.labelNewerVersion.Size = new System.Drawing.Size(120, 31);
			this.labelNewerVersion.TabIndex = 11;
			this.labelNewerVersion.Text = "labelNewerVersion";
			this.labelNewerVersion.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelCopyright);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(7, 241);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(599, 87);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// btnGetNewVersion
			// 
			this.btnGetNewVersion.Location = new System.Drawing.Point(321, 134);
			this.btnGetNewVersion.Name = "btnGetNewVersion";
			this.btnGetNewVersion.Size = new System.Drawing.Size(118, 26);
			this.btnGetNewVersion.TabIndex = 18;
			this.btnGetNewVersion.UseVisualStyleBackColor = true;
			this.btnGetNewVersion.Visible = false;
			this.btnGetNewVersion.Click += new System.EventHandler(this.btnGetNewVersion_Click);
			// 
			// About
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(618, 369);
			this.Controls.Add(this.btnGetNewVersion);
			this.Controls.Add(this.labelContactInfo);
			this.Controls.Add(this.labelProgram);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelNewerVersionText);
			this.Controls.Add(this.labelProgPathText);
			this.Controls.Add(this.labelProgPath);
			this.Controls.Add(this.labelUserPathText);
			this.Controls.Add(this.labelUserPath);
			this.Controls.Add(this.labelCurrentUserText);
			this.Controls.Add(this.labelRegText);
			this.Controls.Add(this.labelExpText);
			this.Controls.Add(this.labelVersionText);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.labelNewerVersion);
			this.Controls.Add(this.labelCurrentUser);
			this.Controls.Add(this.labelReg);
			this.Controls.Add(this.labelExp);
			this.Controls.Add(this.labelVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.Text = "About Design Flex";
			this.Load += new System.EventHandler(this.About_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="About"/> class.
        /// </summary>
        public About()
        {
            // Captions set here are placeholders; About_Load overwrites them before the form is
            // shown.
            this.InitializeComponent();

        }

        private void About_Load(object sender, System.EventArgs e)
        {
            // Stays false when the update check is suppressed, so the later captions then read as
            // "no newer version" or "no internet" until they are hidden at the end of About_Load.
            bool newVersionAvailable = false;

            if (!Program.SuppressUpdateCheck)
            {
                // Compares the running build, as a double, against what is published for this
                // product prefix, going through the current user's proxy settings.
                newVersionAvailable = RegistrationTools.IsNewerVersionAvailable(Program.ProductPrefix, BuildInfo.VersionAsDouble(), Program.CurrentUser.ProxyInfo.ToWebProxy());
            }

            this.Text = string.Format(SharedResources.About_Title, Program.Name);
            this.groupBox1.Text = SharedResources.About_groupBox1;
            this.labelCopyright.Text = SharedResources.About_labelCopyright;
            this.labelNewerVersion.Text = SharedResources.About_labelNewerVersion;
            this.labelProgPath.Text = SharedResources.About_labelProgPath;
            this.labelUserPath.Text = SharedResources.About_labelUserPath;
            this.labelCurrentUser.Text = SharedResources.About_labelCurrentUser;
            this.labelReg.Text = SharedResources.About_labelReg;
            this.labelExp.Text = SharedResources.About_labelExp;
            this.labelVersion.Text = SharedResources.About_labelVersion;
            this.labelProgram.Text = Program.Name;
            this.button1.Text = SharedResources.btnOK;

            // First and last name joined by one space; this same text is reused for the
            // registration line when the user is registered.
            this.labelCurrentUserText.Text = Program.CurrentUser.ContactInfo.FirstName + " " + Program.CurrentUser.ContactInfo.LastName;
            // Nested choice: a newer version gives Yes; otherwise a connection gives No; with no
            // connection it gives NoInternet.
            this.labelNewerVersionText.Text = newVersionAvailable ? SharedResources.Yes : RegistrationTools.IsConnected ? SharedResources.No : SharedResources.NoInternet;
            // With no connection the button becomes a connection-settings button, which the click
            // handler relies on.
            this.btnGetNewVersion.Text = RegistrationTools.IsConnected ? SharedResources.About_btnGetNewVersion : SharedResources.Proxy_ConnectionSettings;
            // Shown for a newer version or when offline. When connected with nothing new, the
            // button stays hidden.
            this.btnGetNewVersion.Visible = newVersionAvailable || !RegistrationTools.IsConnected;
            
            // A registered user sees their own name here. Otherwise it shows Unregistered only
            // when the proxy is valid and the internet is reachable, and NoInternet in every other
            // case.
            this.labelRegText.Text = Program.isCurrentUserRegistered ? this.labelCurrentUserText.Text : 
                (!RegistrationTools.InvalidProxy && RegistrationTools.InternetAvailable) ? SharedResources.Unregistered : SharedResources.NoInternet;

            this.labelExpText.Text = Program.GetDataBaseAccessor().GetExpireDate();
            this.labelProgPathText.Text = Program.AppPath;
            this.labelUserPathText.Text = Program.DataPath;

            // Two lines: the version and the localized market name separated by two spaces, then
            // the current culture's display name in parentheses.
            this.labelVersionText.Text =
                Program.GetDFVersion() + "  " + SharedResources.GetEnumString(Program.ProgramSettings.ProductMarket) + "\n" +
                "(" + CultureInfo.CurrentCulture.DisplayName + ")";

            if (OemBrandingResources.BrandingFileExists)
            {
                this.labelContactInfo.Text = OemBrandingResources.GetString("About_labelContactInfo");
                // The branding bitmap is scaled to the picture box's designed size of 118 by 61.
                this.pictureBox1.Image = FormTools.AutoSizeBitmap((Bitmap)OemBrandingResources.GetObject("OEMBug"), this.pictureBox1.Size);
            }
            else
            {
                this.labelContactInfo.Text = SharedResources.About_labelContactInfo;
            }

            // This must stay after the captions and visibility set above, because it overrides
            // them and hides both the update and the registration rows.
            if (Program.SuppressUpdateCheck)
            {
                this.labelNewerVersion.Visible = false;
                this.labelNewerVersionText.Visible = false;
                this.btnGetNewVersion.Visible = false;
                this.labelReg.Visible = false;
                this.labelRegText.Visible = false;
            }

        }

        private void btnGetNewVersion_Click(object sender, System.EventArgs e)
        {
            // Without a connection the button reads as connection settings, so it opens them.
            if (!RegistrationTools.IsConnected)
            {
                new ProxySettings().ShowDialog(this);
                return;
            }
            // Reached only when connected, so the button was captioned for getting the new
            // version.
            MessageBox.Show(string.Format(SharedResources.About_NewVersionDownloadMsg, Program.Name));

            // The lower-cased email address is checked for one domain. A match gets an extra
            // notice and a different page, and any other address gets the general download page.
            if (Program.CurrentUser.ContactInfo.EmailAddress.ToLower().Contains("@vendor.example"))
            {
                MessageBox.Show(SharedResources.About_AttachToGateNetwork);
                System.Diagnostics.Process.Start(@"http://portal.vendor.example/PT/WWPTProjects/EngSW/");
            }
            else
            {
                System.Diagnostics.Process.Start(@"http://www.vendor.example/DFdownload/");
            }
        }
	}
}
