namespace Midelor.Users {
    partial class frmUserEdit {
        private System.ComponentModel.IContainer components = null;
    
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblUserID = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblFirstLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtPhoneNum = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtFaxNum = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddr1 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblAddr2 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtZipCode = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtEnergyUsage = new System.Windows.Forms.TextBox();
            this.lblEnergyCost = new System.Windows.Forms.Label();
            this.lblCostPerKWh = new System.Windows.Forms.Label();
            this.cboMultiplierTable = new System.Windows.Forms.ComboBox();
            this.lblMultiplierTable = new System.Windows.Forms.Label();
            this.txtCustomerNum = new System.Windows.Forms.TextBox();
            this.lblCustNo = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.txtcountries = new System.Windows.Forms.TextBox();
            this.lblProductMarket = new System.Windows.Forms.Label();
            this.cboProductMarket = new Midelor.Controls.EnumPickerCombo();
            this.SuspendLayout();
            // 
            // lblUserID
            // 
            this.lblUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserID.Location = new System.Drawing.Point(4, 39);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(168, 13);
            this.lblUserID.TabIndex = 0;
            this.lblUserID.Text = "User ID*:";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(174, 36);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(130, 20);
            this.txtUserID.TabIndex = 1;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(174, 62);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(130, 20);
            this.txtFirstName.TabIndex = 3;
            // 
            // lblFirstLastName
            // 
            this.lblFirstLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstLastName.Location = new System.Drawing.Point(4, 65);
            this.lblFirstLastName.Name = "lblFirstLastName";
            this.lblFirstLastName.Size = new System.Drawing.Size(168, 15);
            this.lblFirstLastName.TabIndex = 2;
            this.lblFirstLastName.Text = "First/Last Name*:";
            this.lblFirstLastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(310, 62);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(130, 20);
            this.txtLastName.TabIndex = 4;
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(174, 88);
            this.txtEmailAddress.MaxLength = 50;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(266, 20);
            this.txtEmailAddress.TabIndex = 6;
            // 
            // lblEMail
            // 
            this.lblEMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEMail.Location = new System.Drawing.Point(4, 91);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(168, 15);
            this.lblEMail.TabIndex = 5;
            this.lblEMail.Text = "E Mail Address*:";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(174, 114);
            this.txtCompany.MaxLength = 150;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(266, 20);
            this.txtCompany.TabIndex = 8;
            // 
            // lblCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Location = new System.Drawing.Point(4, 117);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(168, 15);
            this.lblCompany.TabIndex = 7;
            this.lblCompany.Text = "Company*:";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhoneNum
            // 
            this.txtPhoneNum.Location = new System.Drawing.Point(174, 140);
            this.txtPhoneNum.MaxLength = 50;
            this.txtPhoneNum.Name = "txtPhoneNum";
            this.txtPhoneNum.Size = new System.Drawing.Size(130, 20);
            this.txtPhoneNum.TabIndex = 10;
            // 
            // lblPhone
            // 
            this.lblPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(4, 143);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(168, 15);
            this.lblPhone.TabIndex = 9;
            this.lblPhone.Text = "Telephone Number*:";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFaxNum
            // 
            this.txtFaxNum.Location = new System.Drawing.Point(174, 166);
            this.txtFaxNum.MaxLength = 50;
            this.txtFaxNum.Name = "txtFaxNum";
            this.txtFaxNum.Size = new System.Drawing.Size(130, 20);
            this.txtFaxNum.TabIndex = 12;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(4, 169);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(168, 15);
            this.lblFax.TabIndex = 11;
            this.lblFax.Text = "Fax Number:";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(174, 192);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(266, 20);
            this.txtAddress1.TabIndex = 14;
            // 
            // lblAddr1
            // 
            this.lblAddr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddr1.Location = new System.Drawing.Point(4, 195);
            this.lblAddr1.Name = "lblAddr1";
            this.lblAddr1.Size = new System.Drawing.Size(168, 15);
            this.lblAddr1.TabIndex = 13;
            this.lblAddr1.Text = "Address (1)*:";
            this.lblAddr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(174, 218);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(266, 20);
            this.txtAddress2.TabIndex = 16;
            // 
            // lblAddr2
            // 
            this.lblAddr2.Location = new System.Drawing.Point(4, 221);
            this.lblAddr2.Name = "lblAddr2";
            this.lblAddr2.Size = new System.Drawing.Size(168, 15);
            this.lblAddr2.TabIndex = 15;
            this.lblAddr2.Text = "Address (2):";
            this.lblAddr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(174, 244);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(266, 20);
            this.txtCity.TabIndex = 18;
            // 
            // lblCity
            // 
            this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Location = new System.Drawing.Point(4, 247);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(168, 15);
            this.lblCity.TabIndex = 17;
            this.lblCity.Text = "City*:";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblState
            // 
            this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(4, 300);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(168, 15);
            this.lblState.TabIndex = 19;
            this.lblState.Text = "State/Province/Region*:";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(174, 323);
            this.txtZipCode.MaxLength = 50;
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(130, 20);
            this.txtZipCode.TabIndex = 22;
            // 
            // lblZip
            // 
            this.lblZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.Location = new System.Drawing.Point(4, 326);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(168, 15);
            this.lblZip.TabIndex = 21;
            this.lblZip.Text = "Zip/Postal Code*:";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountry
            // 
            this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Location = new System.Drawing.Point(4, 273);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(168, 15);
            this.lblCountry.TabIndex = 23;
            this.lblCountry.Text = "Country:";
            this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEnergyUsage
            // 
            this.txtEnergyUsage.Location = new System.Drawing.Point(174, 429);
            this.txtEnergyUsage.Name = "txtEnergyUsage";
            this.txtEnergyUsage.Size = new System.Drawing.Size(130, 20);
            this.txtEnergyUsage.TabIndex = 26;
            // 
            // lblEnergyCost
            // 
            this.lblEnergyCost.Location = new System.Drawing.Point(4, 432);
            this.lblEnergyCost.Name = "lblEnergyCost";
            this.lblEnergyCost.Size = new System.Drawing.Size(168, 15);
            this.lblEnergyCost.TabIndex = 25;
            this.lblEnergyCost.Text = "Default Energy Cost:";
            this.lblEnergyCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCostPerKWh
            // 
            this.lblCostPerKWh.AutoSize = true;
            this.lblCostPerKWh.Location = new System.Drawing.Point(310, 432);
            this.lblCostPerKWh.Name = "lblCostPerKWh";
            this.lblCostPerKWh.Size = new System.Drawing.Size(42, 13);
            this.lblCostPerKWh.TabIndex = 27;
            this.lblCostPerKWh.Text = "¢/KWh";
            this.lblCostPerKWh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMultiplierTable
            // 
            this.cboMultiplierTable.FormattingEnabled = true;
            this.cboMultiplierTable.Location = new System.Drawing.Point(174, 349);
            this.cboMultiplierTable.Name = "cboMultiplierTable";
            this.cboMultiplierTable.Size = new System.Drawing.Size(266, 21);
            this.cboMultiplierTable.TabIndex = 29;
            // 
            // lblMultiplierTable
            // 
            this.lblMultiplierTable.Location = new System.Drawing.Point(4, 352);
            this.lblMultiplierTable.Name = "lblMultiplierTable";
            this.lblMultiplierTable.Size = new System.Drawing.Size(168, 15);
            this.lblMultiplierTable.TabIndex = 28;
            this.lblMultiplierTable.Text = "Multiplier Table:";
            this.lblMultiplierTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerNum
            // 
            this.txtCustomerNum.Location = new System.Drawing.Point(174, 376);
            this.txtCustomerNum.Name = "txtCustomerNum";
            this.txtCustomerNum.Size = new System.Drawing.Size(130, 20);
            this.txtCustomerNum.TabIndex = 31;
            // 
            // lblCustNo
            // 
            this.lblCustNo.Location = new System.Drawing.Point(4, 379);
            this.lblCustNo.Name = "lblCustNo";
            this.lblCustNo.Size = new System.Drawing.Size(168, 15);
            this.lblCustNo.TabIndex = 30;
            this.lblCustNo.Text = "Customer Number:";
            this.lblCustNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(464, 36);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(110, 25);
            this.cmdSave.TabIndex = 32;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(464, 65);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(110, 25);
            this.cmdCancel.TabIndex = 33;
            this.cmdCancel.Text = "Cancel";
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(174, 270);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(266, 21);
            this.cboCountry.TabIndex = 24;
            this.cboCountry.SelectedIndexChanged += new System.EventHandler(this.cboCountry_SelectedIndexChanged);
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.Location = new System.Drawing.Point(174, 297);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(266, 21);
            this.cboState.TabIndex = 20;
            // 
            // txtcountries
            // 
            this.txtcountries.Location = new System.Drawing.Point(473, 241);
            this.txtcountries.Multiline = true;
            this.txtcountries.Name = "txtcountries";
            this.txtcountries.Size = new System.Drawing.Size(114, 164);
            this.txtcountries.TabIndex = 34;
            this.txtcountries.Visible = false;
            // 
            // lblProductMarket
            // 
            this.lblProductMarket.Location = new System.Drawing.Point(4, 404);
            this.lblProductMarket.Name = "lblProductMarket";
            this.lblProductMarket.Size = new System.Drawing.Size(168, 15);
            this.lblProductMarket.TabIndex = 35;
            this.lblProductMarket.Text = "Product Market:";
            this.lblProductMarket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboProductMarket
            // 
            this.cboProductMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductMarket.FormattingEnabled = true;
            this.cboProductMarket.Location = new System.Drawing.Point(174, 402);
            this.cboProductMarket.Name = "cboProductMarket";
            this.cboProductMarket.Size = new System.Drawing.Size(266, 21);
            this.cboProductMarket.TabIndex = 36;
            this.cboProductMarket.SelectedIndexChanged += new System.EventHandler(this.cboProductMarket_SelectedIndexChanged);
            // 
            // frmUserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 458);
            this.Controls.Add(this.cboProductMarket);
            this.Controls.Add(this.lblProductMarket);
            this.Controls.Add(this.txtcountries);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.txtCustomerNum);
            this.Controls.Add(this.lblCustNo);
            this.Controls.Add(this.cboMultiplierTable);
            this.Controls.Add(this.lblMultiplierTable);
            this.Controls.Add(this.lblCostPerKWh);
            this.Controls.Add(this.txtEnergyUsage);
            this.Controls.Add(this.lblEnergyCost);
            this.Controls.Add(this.cboCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddr2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddr1);
            this.Controls.Add(this.txtFaxNum);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtPhoneNum);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblFirstLastName);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.lblUserID);
            this.Name = "frmUserEdit";
            this.Text = "Edit Existing User";
            this.Load += new System.EventHandler(this.frmUserEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblFirstLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtPhoneNum;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtFaxNum;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.Label lblAddr1;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblAddr2;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtZipCode;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.TextBox txtEnergyUsage;
        private System.Windows.Forms.Label lblEnergyCost;
        private System.Windows.Forms.Label lblCostPerKWh;
        private System.Windows.Forms.ComboBox cboMultiplierTable;
        private System.Windows.Forms.Label lblMultiplierTable;
        private System.Windows.Forms.TextBox txtCustomerNum;
        private System.Windows.Forms.Label lblCustNo;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TextBox txtcountries;
        private System.Windows.Forms.Label lblProductMarket;
        private Midelor.Controls.EnumPickerCombo cboProductMarket;
    }
}
