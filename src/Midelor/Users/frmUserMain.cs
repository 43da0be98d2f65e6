/*
 * Runs a dialog for listing, adding, editing, deleting and choosing users, backed by a user
 * collection that is either passed in or loaded from a file path. The list box holds a fixed
 * add-new-user entry at row 0 with the users after it, so list row n maps to collection index n -
 * 1 throughout. Load fills the list and selects the current user, or opens the new-user dialog
 * when the collection is empty. Closing saves to the file when one was given and the collection
 * reports changes, and refuses to close without a current user unless the user agrees to abort.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Midelor.DFShared;
using Midelor.DFShared.Pricing;
namespace Midelor.Users
{
	/// <summary>
	/// Form for managing the list of users.
	/// </summary>
	public class frmUserMain : Form
	{
		private ContextMenuStrip mnuUserContext;
		private ToolStripMenuItem mnuSetCurrent;
		private ToolStripMenuItem mnuSetDefault;
		private ToolStripMenuItem mnuDeleteUser;
		private ToolStripMenuItem mnuEditUser;
		private ToolStripMenuItem mnuAddNewUser;
		private Button cmdClose;
		private GroupBox gbUserManagement;
		private ListBox lstUsers;
		private Button cmdDeleteUser;
		private Button cmdEditUser;
		private Button cmdSetDefaultUser;
		/// <summary>
		/// Shared by every handler; the list box shows these users after the placeholder row.
		/// </summary>
		private clsUserCollection Users;
		private Button cmdSelectUser;
		/// <summary>
		/// Null when the collection was passed in, which keeps the closing handler from saving.
		/// </summary>
		private string userFilePath;
		/// <summary>
		/// Zero-based user index the caller may set before showing the form; Load shifts it by one
		/// to allow for the placeholder row.
		/// </summary>
		public int SelectedUserIndex;
		public PricingSchemeCollection PricingSchemeCollection;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolTip tipMain;
		private CheckBox chkDefaultUser;
		private ToolStripMenuItem mnuClearDefault;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Recursively builds lines of control name, a tab, and width divided by horizontal DPI;
		/// for example, a 150-pixel control at 96 DPI gives 1.5625. Only controls with non-blank
		/// text get a line, and controls of the listed input types are skipped along with their
		/// children.
		/// </summary>
		private String getControlWidths(Control frm)
		{
			frm.CreateGraphics();
			float factor = frm.CreateGraphics().DpiX;
			Control cnt;
			string str = "";

			System.Collections.ArrayList notSupported = new System.Collections.ArrayList();
			notSupported.Add(typeof(TextBox));
			notSupported.Add(typeof(ListBox));
			notSupported.Add(typeof(ComboBox));
			notSupported.Add(typeof(TreeView));
			notSupported.Add(typeof(NumericUpDown));
			notSupported.Add(typeof(DateTimePicker));
			for (int i = 0; i < frm.Controls.Count; i++)
			{
				if (!notSupported.Contains(frm.Controls[i].GetType()))
				{
					cnt = frm.Controls[i];
					if (cnt.Text.Trim().Length > 0)
					{
						str += cnt.Name + "\t" + cnt.Width / factor + "\n";
					}
					// Children are walked even when the container's own text is blank.
					if (cnt.Controls.Count > 0)
					{
						str += getControlWidths(cnt);
					}
				}
			}
			return str;
		}
		/// <summary>
		/// Refresh the display of the Users
		/// </summary>
		private void RefreshUserList()
		{
			// The placeholder string goes in first so that user i lands on row i + 1.
			this.lstUsers.Items.Clear();
			this.lstUsers.Items.Add(SharedResources.frmUserMain_AddNewUser);
			foreach (clsUser u in this.Users)
			{
				this.lstUsers.Items.Add(u);
			}
		}
		/// <summary>
		/// Edit the selected user
		/// </summary>
		private void EditUser()
		{
			// A SelectedIndex of -1 means nothing is selected.
			if (this.lstUsers.SelectedIndex < 0) { return; }
			frmUserEdit frm = new frmUserEdit(this.PricingSchemeCollection);
			frm.Usr = (clsUser)this.lstUsers.SelectedItem;
			FormTools.ShowDialog(frm,this);
			if (frm.DialogResult == DialogResult.OK)
			{
				// Clearing and resetting DisplayMember makes the list box redraw each item's text,
				// so edits to user objects show up.
				this.lstUsers.DisplayMember = null;
				this.lstUsers.DisplayMember = "ToString";
			}
			frm.Dispose();
		}
		/// <summary>
		/// Delete the selected user
		/// </summary>
		private void DeleteUser()
		{
			if (this.lstUsers.SelectedIndex < 0) { return; }
			// Converts the list row to a collection index; for example, row 3 is user 2.
			string id = this.Users.Item(this.lstUsers.SelectedIndex - 1).UserID;
			// Button2 makes Cancel the default, so pressing Enter does not delete.
			DialogResult res = MessageBox.Show(
				string.Format(SharedResources.frmUserMain_ConfirmDelete,id),
				SharedResources.frmUserMain_ConfirmDeleteTitle,
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (res == DialogResult.Cancel) { return; }

			this.Users.Remove(this.lstUsers.SelectedIndex - 1);
			this.RefreshUserList();
			// Selecting the placeholder row fires SelectedIndexChanged, which disables the
			// user-specific buttons.
			this.lstUsers.SelectedIndex = 0;
		}
		/// <summary>
		/// Set the selected user as the default user
		/// </summary>
		private void SetDefaultUser()
		{
			// A false result from the collection is reported as no user selected.
			bool result = Users.SetDefault((clsUser)lstUsers.SelectedItem);
			if (!result)
			{
				MessageBox.Show(
					SharedResources.frmUserMain_NoUserSelectedMsg,
					SharedResources.frmUserMain_NoUserSelectedTitle,
					MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}
			this.lstUsers.DisplayMember = null;
			this.lstUsers.DisplayMember = "ToString";
			// The selected user is now the default, so setting it again is disabled.
			this.cmdSetDefaultUser.Enabled = false;
		}
		/// <summary>
		/// SetCurrent the selected user
		/// </summary>
		private void SetCurrentUser()
		{
			this.SetCurrentUser((clsUser)this.lstUsers.SelectedItem);
		}
		/// <summary>
		/// SetCurrent the selected user
		/// </summary>
		private void SetCurrentUser(clsUser user)
		{
			// A false result is reported the same way as in SetDefaultUser.
			bool result = this.Users.SetCurrent(user);
			if (!result)
			{
				MessageBox.Show(
					SharedResources.frmUserMain_NoUserSelectedMsg,
					SharedResources.frmUserMain_NoUserSelectedTitle,
					MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}
			this.lstUsers.DisplayMember = null;
			this.lstUsers.DisplayMember = "ToString";
			this.cmdSelectUser.Enabled = true;
		}
		/// <summary>
		/// Add a new User
		/// </summary>
		private void NewUser()
		{
			// Records whether the dialog produced a user that the collection accepted.
			bool success = false;
			frmUserEdit frm = new frmUserEdit(this.PricingSchemeCollection);
			// The same dialog is shown again after a rejected add, so the entered values stay
			// available for correction. Cancel, or declining Retry, leaves the loop.
			while (FormTools.ShowDialog(frm,this) == DialogResult.OK)
			{
				if (!this.Users.Add(frm.Usr))
				{
					DialogResult res = MessageBox.Show(
						string.Format(SharedResources.frmUserMain_UserAlreadyExists,frm.Usr.UserID),
						SharedResources.frmUserMain_UserAlreadyExistsTitle,
						MessageBoxButtons.RetryCancel,
						MessageBoxIcon.Warning);
					if (res != DialogResult.Retry) { break; }
				}
				else
				{
					success = true;
					this.RefreshUserList();
					// Selects the last row, where RefreshUserList places the collection's last
					// user.
					this.lstUsers.SelectedIndex = this.lstUsers.Items.Count - 1;
					break;
				}
			}
			
			frm.Dispose();			
			
			if (success)
			{
				//Always set and select.
				this.SetCurrentUser(this.Users.Item(this.Users.Count-1));
				this.cmdSelectUser_Click(null,null);
			}
		}
		public frmUserMain()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Uses the caller's collection. With no file path, closing never saves it.
		/// </summary>
		public frmUserMain(clsUserCollection userList,clsUser currentUser) : this()
		{
			this.Users = userList;
			this.userFilePath = null;
			this.Users.SetCurrent(currentUser);
		}
		/// <summary>
		/// User Management needs to know where to save the user data.
		/// </summary>
		/// <param name="file">File Path</param>
		/// <param name="currentUser">The current user</param>
		public frmUserMain(string file,clsUser currentUser) : this()
		{
			this.userFilePath = file;
			this.Users = new clsUserCollection();
			this.Users.LoadUsers(this.userFilePath);
			this.Users.SetCurrent(currentUser);
		}
		private void frmUserMain_Load(object sender, System.EventArgs e)
		{
			this.Text = SharedResources.frmUserMain_Title;
			this.gbUserManagement.Text = SharedResources.frmUserMain_gbUserManagement;
			this.chkDefaultUser.Text = SharedResources.frmUserMain_chkDefaultUser;
			this.cmdDeleteUser.Text = SharedResources.frmUserMain_cmdDeleteUser;
			this.cmdEditUser.Text = SharedResources.frmUserMain_cmdEditUser;
			this.cmdSetDefaultUser.Text = SharedResources.frmUserMain_cmdSetDefaultUser;
			this.cmdClose.Text = SharedResources.frmUserMain_cmdClose;
			this.cmdSelectUser.Text = SharedResources.frmUserMain_cmdSelectUser;

			// Covers the parameterless constructor, which leaves Users unset.
			if (object.ReferenceEquals(null,this.Users))
			{
				this.Users = new clsUserCollection();
			}
			this.RefreshUserList();

			// For example, with 3 users the list has 4 rows, so a SelectedUserIndex of 3 points
			// past the end and falls back to -1, which selects the placeholder row.
			if (this.SelectedUserIndex + 1 >= this.lstUsers.Items.Count)
			{
				this.SelectedUserIndex = -1;
			}
			this.lstUsers.SelectedIndex = SelectedUserIndex + 1;
			// With no current user the form acts as a login, and Close is hidden so that a user
			// must be chosen.
			if (object.ReferenceEquals(null,this.Users.CurrentUser))
			{
				this.cmdClose.Visible = false;
			}
			else
			{
				// A user flagged as current overrides SelectedUserIndex; if several are flagged,
				// the last one wins.
				for (int i = 0;i < this.Users.Count;++i)
				{
					if (this.Users.Item(i).CurrentUser)
					{
						this.lstUsers.SelectedIndex = i + 1;
					}
				}
			}
			if (object.ReferenceEquals(null,this.Users.CurrentUser))
			{
				this.Text = SharedResources.frmUserMain_TitleLogin;
			}
			else
			{
				this.Text = SharedResources.frmUserMain_Title;
			}
			// An empty collection goes straight to the add-user dialog, which on success makes
			// that user current and closes the form.
			if (this.Users.Count == 0)
			{
				this.NewUser();
			}
		}
		/// <summary>
		/// Saving runs before the current-user check, so changes are written even when the close is
		/// then cancelled.
		/// </summary>
		private void frmUserMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Save users.
			if ((!object.ReferenceEquals(null,this.userFilePath)) && this.Users.Modified)
			{
				this.Users.SaveUsers(this.userFilePath);
			}
			//Check that a user is active
			if (object.ReferenceEquals(null,this.Users.CurrentUser))
			{
				if (MessageBox.Show(SharedResources.frmUserMain_NotLoggedInMsg,
					SharedResources.frmUserMain_TitleLogin,
					MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Yes lets the form close with Abort so the caller can tell that no user was
					// chosen; No cancels the close.
					this.DialogResult = DialogResult.Abort;
					return;
				}
				e.Cancel = true;
			}
		}
		private void mnuUserContext_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Row 0 is the placeholder, so user items apply only above it. Set Default and Clear
			// Default swap visibility according to the selected user's flag.
			if (this.lstUsers.SelectedIndex > 0)
			{
				this.mnuDeleteUser.Enabled = true;
				this.mnuEditUser.Enabled = true;
				mnuSetCurrent.Enabled = !((clsUser)lstUsers.SelectedItem).CurrentUser;
				mnuSetDefault.Visible = !((clsUser)lstUsers.SelectedItem).DefaultUser;
				mnuClearDefault.Visible = ((clsUser)lstUsers.SelectedItem).DefaultUser;
			}
			else
			{
				this.mnuDeleteUser.Enabled = false;
				this.mnuEditUser.Enabled = false;
				mnuSetCurrent.Enabled = false;
				mnuSetDefault.Enabled = false;
				mnuClearDefault.Visible = false;
			}
		}

		private void lstUsers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The handler is detached while Checked is synced to the selection, so the sync
			// neither sets nor clears the default; it is reattached at the end.
			this.chkDefaultUser.CheckedChanged -= new System.EventHandler(this.chkDefaultUser_CheckedChanged);
			if (this.lstUsers.SelectedIndex > 0)
			{
				this.cmdDeleteUser.Enabled = true;
				this.cmdEditUser.Enabled = true;
				this.cmdSelectUser.Enabled = true;
				this.cmdSetDefaultUser.Enabled = !((clsUser)lstUsers.SelectedItem).DefaultUser;
				this.chkDefaultUser.Enabled = true;
				this.chkDefaultUser.Checked =((clsUser)lstUsers.SelectedItem).DefaultUser;
			}
			else
			{
				this.cmdDeleteUser.Enabled = false;
				this.cmdEditUser.Enabled = false;
				this.cmdSelectUser.Enabled = false;
				this.cmdSetDefaultUser.Enabled = false;
				this.chkDefaultUser.Checked = false;
				this.chkDefaultUser.Enabled = false;
			}
			this.chkDefaultUser.CheckedChanged += new System.EventHandler(this.chkDefaultUser_CheckedChanged);

		}
		private void lstUsers_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Set the current selection.
			Point pt = new Point(e.X,e.Y); 
			// Selects the row under the pointer on any mouse button, so the right-click menu acts
			// on that row. A point below the last item gives -1 and clears the selection.
			this.lstUsers.SelectedIndex = lstUsers.IndexFromPoint(pt);
		}
		private void lstUsers_DoubleClick(object sender, System.EventArgs e)
		{
			// Row 0 adds a user, a user row opens the editor, and no selection does nothing.
			if (this.lstUsers.SelectedIndex == 0)
			{
				//New User
				this.NewUser();
			}
			else if (this.lstUsers.SelectedIndex > 0)
			{
				this.EditUser();
			}
		}
		private void cmdEditUser_Click(object sender, System.EventArgs e)
		{
			this.EditUser();
		}
		/// <summary>
		/// NewUser also calls this with null arguments, which are not used.
		/// </summary>
		private void cmdSelectUser_Click(object sender, System.EventArgs e)
		{
			this.SetCurrentUser();
			this.Close();
		}
		private void cmdSetDefaultUser_Click(object sender, System.EventArgs e)
		{
			this.SetDefaultUser();
		}

		private void cmdDeleteUser_Click(object sender, System.EventArgs e)
		{
			this.DeleteUser();
		}
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void tipSetCurrent_Popup(object sender, PopupEventArgs e)
		{
		
		}

		/// <summary>
		/// This also runs when Checked is set in code, including from mnuClearDefault_Click.
		/// </summary>
		private void chkDefaultUser_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkDefaultUser.Checked)
			{
				this.SetDefaultUser();
			}
			else
			{
				// Clears the flag on whichever user holds the default, not necessarily the
				// selected one, then resets the collection's default index.
				clsUser usr = this.Users.DefaultUser;
				if (!object.ReferenceEquals(null,usr))
				{
					usr.DefaultUser = false;
				}
				this.Users.DefaultIndex = -1;
				this.lstUsers.DisplayMember = null;
				this.lstUsers.DisplayMember = "ToString";
			}
		}

		private void mnuClearDefault_Click(object sender, EventArgs e)
		{
			this.chkDefaultUser.Checked = false;
		}
		/// <summary>
		/// Get the current user.
		/// </summary>
		public clsUser CurrentUser
		{
			get
			{
				// Returns null while Users is unset, which happens after the parameterless
				// constructor and before Load.
				if (!object.ReferenceEquals(null,this.Users))
				{
					return this.Users.CurrentUser;
				}
				return null;
			}
		}

		/// <summary>
		/// Handle the "Add New User..." Menu item
		/// </summary>
		private void mnuAddNewUser_Click(object sender, EventArgs e)
		{
			//Add anew user.
			NewUser();
        }
		/// <summary>
		/// Handle the "Edit User..." Menu item
		/// </summary>
		private void mnuEditUser_Click(object sender, EventArgs e)
		{
			//Edit User
			this.EditUser();
		}
		/// <summary>
		/// Handle the "Delete User..." Menu item
		/// </summary>
		private void mnuDeleteUser_Click(object sender, EventArgs e)
		{
			//Delete User
			DeleteUser();
		}
		/// <summary>
		/// Handle the "Set Current User" Menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuSetCurrent_Click(object sender, EventArgs e)
		{
			this.SetCurrentUser();
		}
		/// <summary>
		/// Handle the "Set Default User" Menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuSetDefault_Click(object sender, EventArgs e)
		{
			SetDefaultUser();
		}

		/// <summary>
		/// A single click on row 0 opens the add-user dialog; lstUsers_DoubleClick handles the same
		/// row as well.
		/// </summary>
		private void lstUsers_Click(object sender, EventArgs e)
		{
			//New User
			if (this.lstUsers.SelectedIndex == 0)
			{
				this.NewUser();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Disposing the designer container also disposes the context menu and tooltip created with
		/// it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Enter triggers Edit, and Escape triggers Close, which returns Cancel. The Set Default
		/// button is hidden and the checkbox sets the default instead. lstUsers gets the context
		/// menu and its mouse and selection handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mnuUserContext = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuAddNewUser = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuEditUser = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDeleteUser = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuSetCurrent = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClearDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.cmdClose = new System.Windows.Forms.Button();
			this.gbUserManagement = new System.Windows.Forms.GroupBox();
			this.chkDefaultUser = new System.Windows.Forms.CheckBox();
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.cmdDeleteUser = new System.Windows.Forms.Button();
			this.cmdEditUser = new System.Windows.Forms.Button();
			this.cmdSetDefaultUser = new System.Windows.Forms.Button();
			this.cmdSelectUser = new System.Windows.Forms.Button();
			this.tipMain = new System.Windows.Forms.ToolTip(this.components);
			this.mnuUserContext.SuspendLayout();
			this.gbUserManagement.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuUserContext
			// 
			this.mnuUserContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddNewUser,
            this.toolStripSeparator1,
            this.mnuEditUser,
            this.mnuDeleteUser,
            this.toolStripSeparator2,
            this.mnuSetCurrent,
            this.mnuSetDefault,
            this.mnuClearDefault});
			this.mnuUserContext.Name = "mnuUserContext";
			this.mnuUserContext.Size = new System.Drawing.Size(181, 148);
			this.mnuUserContext.Opening += new System.ComponentModel.CancelEventHandler(this.mnuUserContext_Opening);
			// 
			// mnuAddNewUser
			// 
			this.mnuAddNewUser.Name = "mnuAddNewUser";
			this.mnuAddNewUser.Size = new System.Drawing.Size(180, 22);
			this.mnuAddNewUser.Text = "Add New User...";
			this.mnuAddNewUser.Click += new System.EventHandler(this.mnuAddNewUser_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuEditUser
			// 
			this.mnuEditUser.Name = "mnuEditUser";
			this.mnuEditUser.Size = new System.Drawing.Size(180, 22);
			this.mnuEditUser.Text = "Edit User...";
			this.mnuEditUser.Click += new System.EventHandler(this.mnuEditUser_Click);
			// 
			// mnuDeleteUser
			// 
			this.mnuDeleteUser.Name = "mnuDeleteUser";
			this.mnuDeleteUser.Size = new System.Drawing.Size(180, 22);
			this.mnuDeleteUser.Text = "Delete User...";
			this.mnuDeleteUser.Click += new System.EventHandler(this.mnuDeleteUser_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuSetCurrent
			// 
			this.mnuSetCurrent.Name = "mnuSetCurrent";
			this.mnuSetCurrent.Size = new System.Drawing.Size(180, 22);
			this.mnuSetCurrent.Text = "Set as Current User";
			this.mnuSetCurrent.Click += new System.EventHandler(this.mnuSetCurrent_Click);
			// 
			// mnuSetDefault
			// 
			this.mnuSetDefault.Name = "mnuSetDefault";
			this.mnuSetDefault.Size = new System.Drawing.Size(180, 22);
			this.mnuSetDefault.Text = "Set as Default User";
			this.mnuSetDefault.Click += new System.EventHandler(this.mnuSetDefault_Click);
			// 
			// mnuClearDefault
			// 
			this.mnuClearDefault.Name = "mnuClearDefault";
			this.mnuClearDefault.Size = new System.Drawing.Size(180, 22);
			this.mnuClearDefault.Text = "Clear Default User";
			this.mnuClearDefault.Click += new System.EventHandler(this.mnuClearDefault_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.Location = new System.Drawing.Point(172, 230);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(122, 27);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// gbUserManagement
			// 
			this.gbUserManagement.Controls.Add(this.chkDefaultUser);
			this.gbUserManagement.Controls.Add(this.lstUsers);
			this.gbUserManagement.Controls.Add(this.cmdDeleteUser);
			this.gbUserManagement.Controls.Add(this.cmdEditUser);
			this.gbUserManagement.Controls.Add(this.cmdSetDefaultUser);
			this.gbUserManagement.Location = new System.Drawing.Point(17, 12);
			this.gbUserManagement.Name = "gbUserManagement";
			this.gbUserManagement.Size = new System.Drawing.Size(418, 200);
			this.gbUserManagement.TabIndex = 0;
			this.gbUserManagement.TabStop = false;
			this.gbUserManagement.Text = "Users";
			// 
			// chkDefaultUser
			// 
			this.chkDefaultUser.AutoSize = true;
			this.chkDefaultUser.Location = new System.Drawing.Point(297, 163);
			this.chkDefaultUser.Name = "chkDefaultUser";
			this.chkDefaultUser.Size = new System.Drawing.Size(85, 17);
			this.chkDefaultUser.TabIndex = 5;
			this.chkDefaultUser.Text = "Default User";
			this.tipMain.SetToolTip(this.chkDefaultUser, "Set the selected user as the default user.");
			this.chkDefaultUser.UseVisualStyleBackColor = true;
			this.chkDefaultUser.CheckedChanged += new System.EventHandler(this.chkDefaultUser_CheckedChanged);
			// 
			// lstUsers
			// 
			this.lstUsers.ContextMenuStrip = this.mnuUserContext;
			this.lstUsers.FormattingEnabled = true;
			this.lstUsers.Location = new System.Drawing.Point(27, 20);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(224, 160);
			this.lstUsers.TabIndex = 0;
			this.lstUsers.DoubleClick += new System.EventHandler(this.lstUsers_DoubleClick);
			this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
			this.lstUsers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstUsers_MouseDown);
			this.lstUsers.Click += new EventHandler(lstUsers_Click);
			// 
			// cmdDeleteUser
			// 
			this.cmdDeleteUser.Enabled = false;
			this.cmdDeleteUser.Location = new System.Drawing.Point(257, 53);
			this.cmdDeleteUser.Name = "cmdDeleteUser";
			this.cmdDeleteUser.Size = new System.Drawing.Size(135, 27);
			this.cmdDeleteUser.TabIndex = 2;
			this.cmdDeleteUser.Text = "Delete User...";
			this.cmdDeleteUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tipMain.SetToolTip(this.cmdDeleteUser, "Permanently remove the selected user from the system.");
			this.cmdDeleteUser.Click += new System.EventHandler(this.cmdDeleteUser_Click);
			// 
			// cmdEditUser
			// 
			this.cmdEditUser.Enabled = false;
			this.cmdEditUser.Location = new System.Drawing.Point(257, 20);
			this.cmdEditUser.Name = "cmdEditUser";
			this.cmdEditUser.Size = new System.Drawing.Size(135, 27);
			this.cmdEditUser.TabIndex = 1;
			this.cmdEditUser.Text = "Edit User...";
			this.tipMain.SetToolTip(this.cmdEditUser, "Edit the selected user\'s information.");
			this.cmdEditUser.Click += new System.EventHandler(this.cmdEditUser_Click);
			// 
			// cmdSetDefaultUser
			// 
			this.cmdSetDefaultUser.Enabled = false;
			this.cmdSetDefaultUser.Location = new System.Drawing.Point(257, 130);
			this.cmdSetDefaultUser.Name = "cmdSetDefaultUser";
			this.cmdSetDefaultUser.Size = new System.Drawing.Size(135, 27);
			this.cmdSetDefaultUser.TabIndex = 4;
			this.cmdSetDefaultUser.Text = "Set as Default User";
			this.tipMain.SetToolTip(this.cmdSetDefaultUser, "Set the selected user as the default user.\r\nThe default user is used as the current" +
        " user when the application starts up.");
			this.cmdSetDefaultUser.Visible = false;
			this.cmdSetDefaultUser.Click += new System.EventHandler(this.cmdSetDefaultUser_Click);
			// 
			// cmdSelectUser
			// 
			this.cmdSelectUser.Enabled = false;
			this.cmdSelectUser.Location = new System.Drawing.Point(314, 230);
			this.cmdSelectUser.Name = "cmdSelectUser";
			this.cmdSelectUser.Size = new System.Drawing.Size(121, 27);
			this.cmdSelectUser.TabIndex = 3;
			this.cmdSelectUser.Text = "Login";
			this.tipMain.SetToolTip(this.cmdSelectUser, "Set the selected user as the current user.\r\nThe current user\'s information is used" +
        " for printing.");
			this.cmdSelectUser.Click += new System.EventHandler(this.cmdSelectUser_Click);
			// 
			// frmUserMain
			// 
			this.AcceptButton = this.cmdEditUser;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(453, 269);
			this.Controls.Add(this.gbUserManagement);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmdSelectUser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmUserMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Management";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserMain_FormClosing);
			this.Load += new System.EventHandler(this.frmUserMain_Load);
			this.mnuUserContext.ResumeLayout(false);
			this.gbUserManagement.ResumeLayout(false);
			this.gbUserManagement.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
