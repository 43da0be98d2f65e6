/*
 * Edits the current user's proxy and internet-access settings. On load the form is filled from
 * Program.CurrentUser.ProxyInfo. SetEnabled runs after load and on each checkbox change, decides
 * which controls are live, and enables OK from the 'no internet' box, while a passing connection
 * test enables OK directly. The test button tries a version lookup through a proxy built from the
 * unsaved form values and adjusts the checkboxes from the result. OK runs SaveProxySettings, which
 * updates the in-memory user and then rewrites Main.dfu; Cancel saves nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Midelor.DFShared;
using Midelor.Registration;
using SharedResources = Midelor.DFShared.SharedResources;

namespace Midelor.DFUI
{
public class ProxySettings : System.Windows.Forms.Form
{

	//Control declarations
	private bool bSettingsGood = false; // don't allow continue if fails test
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox grpProxyServer;
    private System.Windows.Forms.TextBox txtProxyPort;
    private System.Windows.Forms.Label lblProxyPort;
    private System.Windows.Forms.TextBox txtProxyAddress;
    private System.Windows.Forms.Label lblProxyAddress;
    private System.Windows.Forms.CheckBox chkUseProxy;
    private System.Windows.Forms.GroupBox grpProxyCredentials;
    private System.Windows.Forms.TextBox txtProxyPassword;
    private System.Windows.Forms.Label lblProxyPassword;
    private System.Windows.Forms.TextBox txtProxyUser;
    private System.Windows.Forms.Label lblProxyUser;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.CheckBox chkRememberProxy;
    private System.Windows.Forms.CheckBox checkBoxNoInternet;
    private System.Windows.Forms.Button buttonCheckProxy;
    private System.Windows.Forms.TextBox textBoxDomain;
    private System.Windows.Forms.Label labelDomain;

	public ProxySettings()
	{
		
		// Call to designer
		InitializeComponent();

        this.Text = SharedResources.Proxy_ConnectionSettings;
        grpProxyCredentials.Text = SharedResources.Proxy_ProxyCredentials;
        grpProxyServer.Text = SharedResources.Proxy_ProxyServer;
        lblProxyAddress.Text = SharedResources.Proxy_Address;
        lblProxyPassword.Text = SharedResources.Proxy_Password;
        lblProxyPort.Text = SharedResources.Proxy_Port;
        lblProxyUser.Text = SharedResources.Proxy_UserName;
        chkRememberProxy.Text = SharedResources.Proxy_Remember;
        chkUseProxy.Text = SharedResources.Proxy_UseProxyServer;
        checkBoxNoInternet.Text = SharedResources.NoInternet;
        buttonCheckProxy.Text = SharedResources.ProxyTestSettings;
        labelDomain.Text = Midelor.DFShared.SharedResources.ProxyDomain;
    }



    private void ProxySettings_Load(object sender, System.EventArgs e)
    {
        chkUseProxy.Checked = Program.CurrentUser.ProxyInfo.UseProxy;
        txtProxyAddress.Text = Program.CurrentUser.ProxyInfo.ProxyHost;
        // A port of 0 or below shows as an empty box rather than "0".
        txtProxyPort.Text = Program.CurrentUser.ProxyInfo.ProxyPort > 0 ? Program.CurrentUser.ProxyInfo.ProxyPort.ToString() : "";
        textBoxDomain.Text = Program.CurrentUser.ProxyInfo.ProxyDomain;
        txtProxyUser.Text = Program.CurrentUser.ProxyInfo.ProxyUser;
        txtProxyPassword.Text = Program.CurrentUser.ProxyInfo.ProxyPassword;
        // The remember box is hidden and forced on, and the user's flag is set here too, so
        // credentials are kept even if the dialog is later cancelled.
        chkRememberProxy.Checked = true; // always save
        Program.CurrentUser.ProxyInfo.RememberProxy = true;

        // Ticked when the user opted out earlier or when RegistrationTools currently reports no
        // connection; either reason is enough.
        checkBoxNoInternet.Checked = !Program.CurrentUser.ProxyInfo.UseInternet || !RegistrationTools.InternetAvailable;
        // Called explicitly because assigning Checked fires CheckedChanged only when the value
        // actually changes, so with both boxes left unchecked no handler would run.
        SetEnabled();
    }

    /// <summary>
    /// Derives every enabled state from the two checkboxes. 'No internet' disables the proxy
    /// checkbox, the test button and both groups, and the groups are live only when a proxy is in
    /// use. For example, with the proxy ticked and 'no internet' clear, all of them are enabled.
    /// </summary>
    void SetEnabled()
    {
        chkUseProxy.Enabled = !checkBoxNoInternet.Checked;
        buttonCheckProxy.Enabled = !checkBoxNoInternet.Checked;
        grpProxyServer.Enabled = chkUseProxy.Checked && !checkBoxNoInternet.Checked;
        grpProxyCredentials.Enabled = chkUseProxy.Checked && !checkBoxNoInternet.Checked;
        
        // allow close if no internet or passed server settings test
        cmdOK.Enabled = checkBoxNoInternet.Checked || bSettingsGood;
    }

    /// <summary>
    /// Copies the form into Program.CurrentUser.ProxyInfo and writes it to Main.dfu. Returns true
    /// when the user cancels over an invalid port, which keeps the dialog open; UseProxy and
    /// ProxyHost have already been written by then.
    /// </summary>
    bool SaveProxySettings()
    {
        Program.CurrentUser.ProxyInfo.UseProxy = chkUseProxy.Checked;
        Program.CurrentUser.ProxyInfo.ProxyHost = txtProxyAddress.Text;

        // TryParse also leaves 0 on failure, so text such as "80x" followed by OK in the warning
        // saves port 0. With no proxy the text is not parsed at all, and 0 is saved as well.
        int nPort = 0;
        if (chkUseProxy.Checked && !int.TryParse(txtProxyPort.Text, out nPort))
        {
            

            // note: can't use format string like this: Format(SharedResources.InvalidPortFormat, txtProxyPort.Text), because gets converted to a double
            DialogResult r = MessageBox.Show(String.Format(SharedResources.InvalidPortFormat, txtProxyPort.Text),
                SharedResources.InvalidPortTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (r == DialogResult.Cancel)
            {
                txtProxyPort.SelectAll();
                txtProxyPort.Focus();
                // Cancelling returns true, so cmdOK_Click leaves the dialog open; the remaining
                // fields and the file are not written.
                return true;
            }
        }
        Program.CurrentUser.ProxyInfo.ProxyPort = nPort;
        Program.CurrentUser.ProxyInfo.ProxyDomain = textBoxDomain.Text;
        Program.CurrentUser.ProxyInfo.ProxyUser = txtProxyUser.Text;
        Program.CurrentUser.ProxyInfo.ProxyPassword = txtProxyPassword.Text;
        Program.CurrentUser.ProxyInfo.RememberProxy = true; // save for current user
        Program.CurrentUser.ProxyInfo.UseInternet = !checkBoxNoInternet.Checked;

        // save it on users too
        Users.clsUserCollection UserList = new Users.clsUserCollection();
        // The user list is reread from disk so that only this user's proxy entry changes in the
        // saved file. If SetCurrent finds no match, Main.dfu is left as it was while the in-memory
        // settings stay updated.
        UserList.LoadUsers(Program.UserConfigPath + "Main.dfu");
        if (UserList.SetCurrent(Program.CurrentUser))
        {
            // A new ProxyInfo is built from the current one, so the list and Program.CurrentUser
            // do not share the same reference.
            UserList.CurrentUser.ProxyInfo = new ProxyInfo(Program.CurrentUser.ProxyInfo);
            UserList.SaveUsers(Program.UserConfigPath + "Main.dfu");
        }
        return false;
    }

    /// <summary>
    /// Nothing is written to ProxyInfo here, apart from the RememberProxy flag already set on load.
    /// </summary>
    private void cmdCancel_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
		this.Close();
	}

    private void cmdOK_Click(object sender, System.EventArgs e)
    {
        // A true result means the port warning was cancelled, so focus returns to the port box and
        // no DialogResult is set.
        if (SaveProxySettings())
        {
            txtProxyPort.SelectAll();
            txtProxyPort.Focus();
            return;
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void chkUseProxy_CheckedChanged(object sender, System.EventArgs e)
    {
        SetEnabled();
    }

    private void checkBoxNoInternet_CheckedChanged(object sender, System.EventArgs e)
    {
        SetEnabled();
    }


    /// <summary>
    /// Tests the settings as typed without saving them. A ProxyInfo is built from the form and
    /// GetLatestVersion is called through its web proxy, so success means a request got through.
    /// The same port check as in SaveProxySettings runs first. Only ProxyRequiredException is
    /// caught here; any other exception leaves the method.
    /// </summary>
    private void buttonCheckProxy_Click(object sender, System.EventArgs e)
    {
        int nPort = 0;
        if (chkUseProxy.Checked && !int.TryParse(txtProxyPort.Text, out nPort))
        {
            // note: can't use format string like this: Format(SharedResources.InvalidPortFormat, txtProxyPort.Text), because gets converted to a double
            DialogResult r = MessageBox.Show(String.Format(SharedResources.InvalidPortFormat, txtProxyPort.Text),
                SharedResources.InvalidPortTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (r == DialogResult.Cancel)
            {
                txtProxyPort.SelectAll();
                txtProxyPort.Focus();
                return;
            }
        }
        ProxyInfo temp = new ProxyInfo(chkUseProxy.Checked, !checkBoxNoInternet.Checked, txtProxyAddress.Text, nPort, textBoxDomain.Text, txtProxyUser.Text, txtProxyPassword.Text, true);
        try
        {
            RegistrationTools.GetLatestVersion(Program.ProductPrefix, temp.ToWebProxy());
            // Changing this box fires SetEnabled, which resets cmdOK from the box, so cmdOK is
            // enabled only after this line to keep the pass result.
            checkBoxNoInternet.Checked = !RegistrationTools.InternetAvailable;
            buttonCheckProxy.Text = SharedResources.ProxyTestSettings + "\n" + SharedResources.ProxyPassed;
            cmdOK.Enabled = true; // allow continue on pass
        }
        catch (ProxyRequiredException)
        {
            // Failures are sorted in order. No internet at all ticks 'no internet'. Internet with
            // no proxy ticked means a proxy is needed, so the proxy box gets ticked. Otherwise the
            // proxy values themselves failed.
            if (!RegistrationTools.InternetAvailable)
            {
                buttonCheckProxy.Text = SharedResources.ProxyTestSettings + "\n" + SharedResources.ProxyNoInternet;

                checkBoxNoInternet.Checked = true;
                // SetEnabled is called directly because the Checked assignment may change nothing,
                // and then no event fires.
                SetEnabled();
            }
            else if (RegistrationTools.InternetAvailable && !chkUseProxy.Checked)
            {
                buttonCheckProxy.Text = SharedResources.ProxyTestSettings + "\n" + SharedResources.ProxyRequiresProxy;
                checkBoxNoInternet.Checked = false;
                chkUseProxy.Checked = true;
                SetEnabled();
            }
            else
            {
                buttonCheckProxy.Text = SharedResources.ProxyTestSettings + "\n" + SharedResources.ProxyFailed;
                chkUseProxy.Checked = true;
                SetEnabled();
            }

        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// cmdOK is the AcceptButton and cmdCancel the CancelButton, so Enter and Escape map to them.
    /// </summary>
    private void InitializeComponent()
    {
        this.grpProxyServer = new System.Windows.Forms.GroupBox();
        this.txtProxyPort = new System.Windows.Forms.TextBox();
        this.lblProxyPort = new System.Windows.Forms.Label();
        this.txtProxyAddress = new System.Windows.Forms.TextBox();
        this.lblProxyAddress = new System.Windows.Forms.Label();
        this.chkUseProxy = new System.Windows.Forms.CheckBox();
        this.grpProxyCredentials = new System.Windows.Forms.GroupBox();
        this.textBoxDomain = new System.Windows.Forms.TextBox();
        this.labelDomain = new System.Windows.Forms.Label();
        this.chkRememberProxy = new System.Windows.Forms.CheckBox();
        this.txtProxyPassword = new System.Windows.Forms.TextBox();
        this.lblProxyPassword = new System.Windows.Forms.Label();
        this.txtProxyUser = new System.Windows.Forms.TextBox();
        this.lblProxyUser = new System.Windows.Forms.Label();
        this.cmdOK = new System.Windows.Forms.Button();
        this.cmdCancel = new System.Windows.Forms.Button();
        this.checkBoxNoInternet = new System.Windows.Forms.CheckBox();
        this.buttonCheckProxy = new System.Windows.Forms.Button();
        this.grpProxyServer.SuspendLayout();
        this.grpProxyCredentials.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpProxyServer
        // 
        this.grpProxyServer.Controls.Add(this.txtProxyPort);
        this.grpProxyServer.Controls.Add(this.lblProxyPort);
        this.grpProxyServer.Controls.Add(this.txtProxyAddress);
        this.grpProxyServer.Controls.Add(this.lblProxyAddress);
        this.grpProxyServer.Location = new System.Drawing.Point(14, 53);
        this.grpProxyServer.Name = "grpProxyServer";
        this.grpProxyServer.Size = new System.Drawing.Size(329, 78);
        this.grpProxyServer.TabIndex = 2;
        this.grpProxyServer.TabStop = false;
        this.grpProxyServer.Text = "Proxy Server";
        // 
        // txtProxyPort
        // 
        this.txtProxyPort.Location = new System.Drawing.Point(105, 45);
        this.txtProxyPort.Name = "txtProxyPort";
        this.txtProxyPort.Size = new System.Drawing.Size(57, 20);
        this.txtProxyPort.TabIndex = 1;
        // 
        // lblProxyPort
        // 
        this.lblProxyPort.Location = new System.Drawing.Point(6, 48);
        this.lblProxyPort.Name = "lblProxyPort";
        this.lblProxyPort.Size = new System.Drawing.Size(90, 15);
        this.lblProxyPort.TabIndex = 3;
        this.lblProxyPort.Text = "Port";
        this.lblProxyPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtProxyAddress
        // 
        this.txtProxyAddress.Location = new System.Drawing.Point(105, 19);
        this.txtProxyAddress.Name = "txtProxyAddress";
        this.txtProxyAddress.Size = new System.Drawing.Size(219, 20);
        this.txtProxyAddress.TabIndex = 0;
        // 
        // lblProxyAddress
        // 
        this.lblProxyAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblProxyAddress.Location = new System.Drawing.Point(6, 22);
        this.lblProxyAddress.Name = "lblProxyAddress";
        this.lblProxyAddress.Size = new System.Drawing.Size(90, 15);
        this.lblProxyAddress.TabIndex = 2;
        this.lblProxyAddress.Text = "Address";
        this.lblProxyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // chkUseProxy
        // 
        this.chkUseProxy.AutoSize = true;
        this.chkUseProxy.Location = new System.Drawing.Point(23, 30);
        this.chkUseProxy.Name = "chkUseProxy";
        this.chkUseProxy.Size = new System.Drawing.Size(108, 17);
        this.chkUseProxy.TabIndex = 1;
        this.chkUseProxy.Text = "Use Proxy Server";
        this.chkUseProxy.UseVisualStyleBackColor = true;
        this.chkUseProxy.CheckedChanged += new System.EventHandler(this.chkUseProxy_CheckedChanged);
        // 
        // grpProxyCredentials
        // 
        this.grpProxyCredentials.Controls.Add(this.textBoxDomain);
        this.grpProxyCredentials.Controls.Add(this.labelDomain);
        this.grpProxyCredentials.Controls.Add(this.chkRememberProxy);
        this.grpProxyCredentials.Controls.Add(this.txtProxyPassword);
        this.grpProxyCredentials.Controls.Add(this.lblProxyPassword);
        this.grpProxyCredentials.Controls.Add(this.txtProxyUser);
        this.grpProxyCredentials.Controls.Add(this.lblProxyUser);
        this.grpProxyCredentials.Location = new System.Drawing.Point(14, 132);
        this.grpProxyCredentials.Name = "grpProxyCredentials";
        this.grpProxyCredentials.Size = new System.Drawing.Size(329, 129);
        this.grpProxyCredentials.TabIndex = 3;
        this.grpProxyCredentials.TabStop = false;
        this.grpProxyCredentials.Text = "Proxy Credentials";
        // 
        // textBoxDomain
        // 
        this.textBoxDomain.Location = new System.Drawing.Point(105, 23);
        this.textBoxDomain.Name = "textBoxDomain";
        this.textBoxDomain.Size = new System.Drawing.Size(219, 20);
        this.textBoxDomain.TabIndex = 0;
        // 
        // labelDomain
        // 
        this.labelDomain.Location = new System.Drawing.Point(6, 26);
        this.labelDomain.Name = "labelDomain";
        this.labelDomain.Size = new System.Drawing.Size(90, 15);
        this.labelDomain.TabIndex = 3;
        this.labelDomain.Text = "User Name";
        this.labelDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // chkRememberProxy
        // 
        this.chkRememberProxy.AutoSize = true;
        this.chkRememberProxy.Location = new System.Drawing.Point(88, 101);
        this.chkRememberProxy.Name = "chkRememberProxy";
        this.chkRememberProxy.Size = new System.Drawing.Size(161, 17);
        this.chkRememberProxy.TabIndex = 6;
        this.chkRememberProxy.Text = "Remember Proxy Credentials";
        this.chkRememberProxy.UseVisualStyleBackColor = true;
        this.chkRememberProxy.Visible = false;
        // 
        // txtProxyPassword
        // 
        this.txtProxyPassword.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtProxyPassword.Location = new System.Drawing.Point(105, 75);
        this.txtProxyPassword.Name = "txtProxyPassword";
        this.txtProxyPassword.PasswordChar = 'l';
        this.txtProxyPassword.Size = new System.Drawing.Size(219, 20);
        this.txtProxyPassword.TabIndex = 2;
        // 
        // lblProxyPassword
        // 
        this.lblProxyPassword.Location = new System.Drawing.Point(6, 77);
        this.lblProxyPassword.Name = "lblProxyPassword";
        this.lblProxyPassword.Size = new System.Drawing.Size(90, 15);
        this.lblProxyPassword.TabIndex = 5;
        this.lblProxyPassword.Text = "Password";
        this.lblProxyPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtProxyUser
        // 
        this.txtProxyUser.Location = new System.Drawing.Point(105, 49);
        this.txtProxyUser.Name = "txtProxyUser";
        this.txtProxyUser.Size = new System.Drawing.Size(219, 20);
        this.txtProxyUser.TabIndex = 1;
        // 
        // lblProxyUser
        // 
        this.lblProxyUser.Location = new System.Drawing.Point(6, 52);
        this.lblProxyUser.Name = "lblProxyUser";
        this.lblProxyUser.Size = new System.Drawing.Size(90, 15);
        this.lblProxyUser.TabIndex = 4;
        this.lblProxyUser.Text = "User Name";
        this.lblProxyUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cmdOK
        // 
        this.cmdOK.Location = new System.Drawing.Point(66, 362);
        this.cmdOK.Name = "cmdOK";
        this.cmdOK.Size = new System.Drawing.Size(92, 31);
        this.cmdOK.TabIndex = 5;
        this.cmdOK.Text = "OK";
        this.cmdOK.UseVisualStyleBackColor = true;
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
        // 
        // cmdCancel
        // 
        this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdCancel.Location = new System.Drawing.Point(203, 362);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new System.Drawing.Size(92, 31);
        this.cmdCancel.TabIndex = 6;
        this.cmdCancel.Text = "Cancel";
        this.cmdCancel.UseVisualStyleBackColor = true;
        this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
        // 
        // checkBoxNoInternet
        // 
        this.checkBoxNoInternet.AutoSize = true;
        this.checkBoxNoInternet.Location = new System.Drawing.Point(23, 9);
        this.checkBoxNoInternet.Name = "checkBoxNoInternet";
        this.checkBoxNoInternet.Size = new System.Drawing.Size(136, 17);
        this.checkBoxNoInternet.TabIndex = 0;
        this.checkBoxNoInternet.Text = "No Internet Connection";
        this.checkBoxNoInternet.UseVisualStyleBackColor = true;
        this.checkBoxNoInternet.CheckedChanged += new System.EventHandler(this.checkBoxNoInternet_CheckedChanged);
        // 
        // buttonCheckProxy
        // 
        this.buttonCheckProxy.Location = new System.Drawing.Point(66, 282);
        this.buttonCheckProxy.Name = "buttonCheckProxy";
        this.buttonCheckProxy.Size = new System.Drawing.Size(229, 73);
        this.buttonCheckProxy.TabIndex = 4;
        this.buttonCheckProxy.Text = "Test Settings";
        this.buttonCheckProxy.UseVisualStyleBackColor = true;
        this.buttonCheckProxy.Click += new System.EventHandler(this.buttonCheckProxy_Click);
        // 
        // ProxySettings
        // 
        this.AcceptButton = this.cmdOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cmdCancel;
        this.ClientSize = new System.Drawing.Size(358, 409);
        this.Controls.Add(this.buttonCheckProxy);
        this.Controls.Add(this.checkBoxNoInternet);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.cmdOK);
        this.Controls.Add(this.grpProxyCredentials);
        this.Controls.Add(this.chkUseProxy);
        this.Controls.Add(this.grpProxyServer);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ProxySettings";
        this.Text = "Connection Settings";
        this.Load += new System.EventHandler(this.ProxySettings_Load);
        this.grpProxyServer.ResumeLayout(false);
        this.grpProxyServer.PerformLayout();
        this.grpProxyCredentials.ResumeLayout(false);
        this.grpProxyCredentials.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
