/*
 * Lets the user pick a drive's service-factor inputs and shows the resulting factors for V-belts,
 * synchronous belts and low-speed belts. The constructor builds working ServiceFactor and
 * ServiceFactorTable objects from the drive's own values, and every later edit goes to those
 * working objects. Each combo box or checkbox change writes one input into mySFTable and then
 * calls UpdateSFFields, which recomputes and shows all three factors. Nothing is written back to
 * the drive unless the form closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Midelor.DF;
using Midelor.Controls;
using Midelor.DFShared;

namespace Midelor.DFUI {
	/// <summary>
	/// Summary description for ServiceFactor.
	/// </summary>
	public class ServiceFactorFrm : System.Windows.Forms.Form {
		#region Member Variables...

		private System.Windows.Forms.MainMenu mainMenu1;

		/// <summary>
		/// The drive being edited; it is only read until ServiceFactor_OnOK writes the working
		/// objects back into it.
		/// </summary>
		DrivePropertyManager myDrive;
		/// <summary>
		/// Working service factors, built from the drive's values in the constructor and refreshed
		/// by UpdateSFFields.
		/// </summary>
		ServiceFactor mySB_SF, myVB_SF, myLowSpd_SF;
		/// <summary>
		/// Working table that holds the current selections; the three handlers and the checkbox
		/// write into it.
		/// </summary>
		ServiceFactorTable mySFTable;
        EnumPickerCombo comboBox1;
        Label label1;
        Label label2;
        EnumPickerCombo comboBox2;
        ToolTipCombo comboBox3;
        Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel linkSFCharacteristics;
		private System.Windows.Forms.CheckBox chkUseLowSpd;
		private System.Windows.Forms.Label lblUseLowSpeed;
		private System.Windows.Forms.ToolTip myToolTip;
		#endregion
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelSFLowSpd;
		private System.Windows.Forms.TextBox txtSF_LowSpd;
		private System.Windows.Forms.Label labelSFSync;
		private System.Windows.Forms.TextBox txtSF_S;
		private System.Windows.Forms.Label labelSFV;
		private System.Windows.Forms.TextBox txtSF_V;
		private System.ComponentModel.IContainer components;

		#region VS Created Code
		public ServiceFactorFrm(DrivePropertyManager drv) {
			myDrive = drv;
			myVB_SF = new ServiceFactor(myDrive.VB_SF);
			mySB_SF = new ServiceFactor(myDrive.SB_SF);
			myLowSpd_SF = new ServiceFactor(myDrive.LowSpd_SF);
			mySFTable = new ServiceFactorTable(myDrive.SFTable);
			
			InitializeComponent();
			BindControls();
			
			// Mechatronics drives show the low-speed column in place of the V-belt column, and
			// other drives show the reverse.
			labelSFLowSpd.Visible = myDrive.UseMechatronics;
			labelSFV.Visible = !myDrive.UseMechatronics;
			txtSF_V.Visible = !myDrive.UseMechatronics;
			txtSF_LowSpd.Visible = myDrive.UseMechatronics;

			chkUseLowSpd.Visible = false;
			lblUseLowSpeed.Visible = false;
			this.Height = 330; //base height
			
			// The handler does not use its arguments, so this call fills the text boxes once
			// before Load runs.
			chkUseLowSpd_CheckStateChanged(null, null);
			
			myToolTip = new System.Windows.Forms.ToolTip(); 

			this.Text = SharedResources.ServiceFactorFrm_this;
			this.groupBox1.Text = SharedResources.ServiceFactorFrm_groupBox1;	
			this.labelSFLowSpd.Text = SharedResources.DriveInput_SFSBMech;
			this.labelSFSync.Text = SharedResources.ServiceFactorFrm_labelSFSync;
			if (myDrive.UseMechatronics)
				this.labelSFSync.Text = SharedResources.DriveInput_SFVBMech;
			this.labelSFV.Text = SharedResources.ServiceFactorFrm_labelSFV;

			this.lblUseLowSpeed.Text = SharedResources.ServiceFactorFrm_lblUseLowSpeed;

			this.linkSFCharacteristics.Text = SharedResources.ServiceFactorFrm_linkSFCharacteristics;
			this.label5.Text = SharedResources.ServiceFactorFrm_label5;
			this.label2.Text = SharedResources.ServiceFactorFrm_label2;
			this.label1.Text = SharedResources.ServiceFactorFrm_label1;	
	
		}
		
		private void BindControls() {
		
		}

		private void linkSFCharacteristics_Click(object sender, System.EventArgs e) {
		
		}

		private void ServiceFactor_GotFocus(object sender, System.EventArgs e) {
		}

		private void ServiceFactorFrm_Load(object sender, System.EventArgs e) {
			myVB_SF.ManualSelection = false;
			mySB_SF.ManualSelection = false;
			myLowSpd_SF.ManualSelection = false;
			chkUseLowSpd.Checked = false;
			// Each combo box lists an enum, and its starting selection is read from the drive's
			// table, not from mySFTable.
			comboBox1.Initialize(typeof(ServiceFactorTable.DRCharacteristicsType), "");
			comboBox2.Initialize(typeof(ServiceFactorTable.DriveServiceType), "");
			((EnumPickerCombo)comboBox3).Initialize(typeof(ServiceFactorTable.LoadType), "");

			comboBox1.SetSelectedValue((int)myDrive.SFTable.DRCharacteristics);
			comboBox2.SetSelectedValue((int)myDrive.SFTable.TypeOfService);
			((EnumPickerCombo)comboBox3).SetSelectedValue((int)myDrive.SFTable.TypeOfLoad);
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The selected int is cast back to the enum and stored before the factors are
			// recomputed.
			mySFTable.DRCharacteristics = (ServiceFactorTable.DRCharacteristicsType)comboBox1.GetSelectedValue;
			UpdateSFFields();
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e) {
			mySFTable.TypeOfService = (ServiceFactorTable.DriveServiceType)comboBox2.GetSelectedValue;
			UpdateSFFields();
		}

		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e) {
			mySFTable.TypeOfLoad = (ServiceFactorTable.LoadType)((EnumPickerCombo)comboBox3).GetSelectedValue;
			UpdateSFFields();
		}

		private void chkUseLowSpd_CheckStateChanged(object sender, System.EventArgs e) {
			mySFTable.UseLowSpd = chkUseLowSpd.Checked;
			UpdateSFFields();
		}		

		/// <summary>
		/// Recomputes all three factors from the working table and formats each to one decimal.
		/// </summary>
		private void UpdateSFFields() {
			//base service factor table
			mySB_SF.TableSF = mySFTable.SyncBeltSF();
			myVB_SF.TableSF = mySFTable.VBeltSF();
			myLowSpd_SF.TableSF = mySFTable.LowSpeedSyncSF();

			//mechatronics service factor is .2 lower than synchronous

			if (myDrive.UseMechatronics) {
			  // For mechatronics drives the table value for low speed is replaced, so a
			  // synchronous value of 1.6 gives 1.6 - .2, shown as 1.4.
			  myLowSpd_SF.TableSF = mySB_SF.TableSF - .2;
			}


			//want one decimal
			txtSF_V.Text = ConverterTools.PositiveDblToString(myVB_SF.SF, 1, false);
			txtSF_S.Text = ConverterTools.PositiveDblToString(mySB_SF.SF, 1, false);
			txtSF_LowSpd.Text = ConverterTools.PositiveDblToString(myLowSpd_SF.SF, 1, false);
		}

		private void ServiceFactor_OnOK() {
			//this doesnt happen until you click OK
			myDrive.SFTable = mySFTable;
			myDrive.VB_SF = myVB_SF;
			myDrive.SB_SF = mySB_SF;
			myDrive.LowSpd_SF = myLowSpd_SF;
			// The saved table has UseLowSpd set to false whatever the checkbox state was.
			myDrive.SFTable.UseLowSpd = false; //ALWAYS SET TO FALSE...
		}

		#endregion
		private void ServiceFactorFrm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {

			// Closing with Cancel, or in any other way, leaves the drive unchanged.
			if (this.DialogResult == DialogResult.OK)
			{
				ServiceFactor_OnOK();
				
			}
		}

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
		/// The Text values set here are replaced in the constructor by SharedResources strings, and
		/// the three combo boxes are filled later in Load.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelSFLowSpd = new System.Windows.Forms.Label();
            this.txtSF_LowSpd = new System.Windows.Forms.TextBox();
            this.labelSFSync = new System.Windows.Forms.Label();
            this.txtSF_S = new System.Windows.Forms.TextBox();
            this.labelSFV = new System.Windows.Forms.Label();
            this.txtSF_V = new System.Windows.Forms.TextBox();
            this.lblUseLowSpeed = new System.Windows.Forms.Label();
            this.chkUseLowSpd = new System.Windows.Forms.CheckBox();
            this.linkSFCharacteristics = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox3 = new Midelor.Controls.ToolTipCombo();
            this.comboBox2 = new Midelor.Controls.EnumPickerCombo();
            this.comboBox1 = new Midelor.Controls.EnumPickerCombo();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "DriveR Characteristics";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "Type of Service";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.lblUseLowSpeed);
            this.panel1.Controls.Add(this.chkUseLowSpd);
            this.panel1.Controls.Add(this.linkSFCharacteristics);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 267);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelSFLowSpd);
            this.groupBox1.Controls.Add(this.txtSF_LowSpd);
            this.groupBox1.Controls.Add(this.labelSFSync);
            this.groupBox1.Controls.Add(this.txtSF_S);
            this.groupBox1.Controls.Add(this.labelSFV);
            this.groupBox1.Controls.Add(this.txtSF_V);
            this.groupBox1.Location = new System.Drawing.Point(7, 196);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 68);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Service Factor";
            // 
            // labelSFLowSpd
            // 
            this.labelSFLowSpd.AutoSize = true;
            this.labelSFLowSpd.Location = new System.Drawing.Point(156, 16);
            this.labelSFLowSpd.Name = "labelSFLowSpd";
            this.labelSFLowSpd.Size = new System.Drawing.Size(59, 26);
            this.labelSFLowSpd.TabIndex = 4;
            this.labelSFLowSpd.Text = "Low-speed\r\nPoly Chain";
            this.labelSFLowSpd.Visible = false;
            // 
            // txtSF_LowSpd
            // 
            this.txtSF_LowSpd.Enabled = false;
            this.txtSF_LowSpd.Location = new System.Drawing.Point(157, 45);
            this.txtSF_LowSpd.Name = "txtSF_LowSpd";
            this.txtSF_LowSpd.Size = new System.Drawing.Size(46, 20);
            this.txtSF_LowSpd.TabIndex = 5;
            this.txtSF_LowSpd.Visible = false;
            this.txtSF_LowSpd.Enter += new System.EventHandler(this.ServiceFactor_GotFocus);
            // 
            // labelSFSync
            // 
            this.labelSFSync.AutoSize = true;
            this.labelSFSync.Location = new System.Drawing.Point(80, 16);
            this.labelSFSync.Name = "labelSFSync";
            this.labelSFSync.Size = new System.Drawing.Size(69, 26);
            this.labelSFSync.TabIndex = 2;
            this.labelSFSync.Text = "Synchronous\r\nBelts";
            // 
            // txtSF_S
            // 
            this.txtSF_S.Enabled = false;
            this.txtSF_S.Location = new System.Drawing.Point(81, 45);
            this.txtSF_S.Name = "txtSF_S";
            this.txtSF_S.Size = new System.Drawing.Size(46, 20);
            this.txtSF_S.TabIndex = 3;
            this.txtSF_S.Enter += new System.EventHandler(this.ServiceFactor_GotFocus);
            // 
            // labelSFV
            // 
            this.labelSFV.Location = new System.Drawing.Point(4, 16);
            this.labelSFV.Name = "labelSFV";
            this.labelSFV.Size = new System.Drawing.Size(47, 26);
            this.labelSFV.TabIndex = 0;
            this.labelSFV.Text = "V-Belts         ";
            // 
            // txtSF_V
            // 
            this.txtSF_V.Enabled = false;
            this.txtSF_V.Location = new System.Drawing.Point(5, 45);
            this.txtSF_V.Name = "txtSF_V";
            this.txtSF_V.Size = new System.Drawing.Size(46, 20);
            this.txtSF_V.TabIndex = 1;
            this.txtSF_V.Enter += new System.EventHandler(this.ServiceFactor_GotFocus);
            // 
            // lblUseLowSpeed
            // 
            this.lblUseLowSpeed.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblUseLowSpeed.Location = new System.Drawing.Point(32, 107);
            this.lblUseLowSpeed.Name = "lblUseLowSpeed";
            this.lblUseLowSpeed.Size = new System.Drawing.Size(190, 33);
            this.lblUseLowSpeed.TabIndex = 5;
            this.lblUseLowSpeed.Text = "Use low speed PolyChain service factor";
            this.lblUseLowSpeed.Visible = false;
            // 
            // chkUseLowSpd
            // 
            this.chkUseLowSpd.Location = new System.Drawing.Point(9, 108);
            this.chkUseLowSpd.Name = "chkUseLowSpd";
            this.chkUseLowSpd.Size = new System.Drawing.Size(24, 21);
            this.chkUseLowSpd.TabIndex = 4;
            this.chkUseLowSpd.Visible = false;
            this.chkUseLowSpd.CheckStateChanged += new System.EventHandler(this.chkUseLowSpd_CheckStateChanged);
            // 
            // linkSFCharacteristics
            // 
            this.linkSFCharacteristics.Location = new System.Drawing.Point(147, 140);
            this.linkSFCharacteristics.Name = "linkSFCharacteristics";
            this.linkSFCharacteristics.Size = new System.Drawing.Size(77, 18);
            this.linkSFCharacteristics.TabIndex = 7;
            this.linkSFCharacteristics.TabStop = true;
            this.linkSFCharacteristics.Text = "What\'s this?";
            this.linkSFCharacteristics.Visible = false;
            this.linkSFCharacteristics.Click += new System.EventHandler(this.linkSFCharacteristics_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 21);
            this.label5.TabIndex = 6;
            this.label5.Text = "DriveN Characteristics";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(4, 168);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(218, 21);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(2, 73);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(222, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(2, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(222, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // ServiceFactorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "ServiceFactorFrm";
            this.Text = "ServiceFactor";
            this.Load += new System.EventHandler(this.ServiceFactorFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceFactorFrm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
	}
	
}
