/*
 * Shows a dialog that warns about rim speed, shows the drive's current maximum rim speed in that
 * value's own units, and writes the edited number back into the same DrivePropertyManager when OK
 * is clicked. The constructor runs InitializeComponent first, because the label texts it sets
 * afterwards need the controls to exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using SharedResources = Midelor.DFShared.SharedResources;

namespace Midelor.DFUI
{
    public class AllowableRimSpeed : Form
    {
        DrivePropertyManager driveMgr;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtRimSpeed;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.Label lblMaxRimSpeed;
        private System.Windows.Forms.Label lblWarning;

        public AllowableRimSpeed(DrivePropertyManager drive)
        {
            InitializeComponent();
            driveMgr = drive;
            
            // show warning message with different value for each unit type
            SpeedUnitType surt = driveMgr.MaxRimSpeed.Units == SpeedUnitType.MetersPerSec ? SpeedUnitType.MetersPerSec : SpeedUnitType.FeetPerMin;
            // The warning figure follows the value's units: metric gives a Speed of 33.0 m/s, and
            // any other unit gives 6500 in feet per minute, so the message never mixes systems.
            double dSpeedWarning = driveMgr.MaxRimSpeed.Units == SpeedUnitType.MetersPerSec ? 33.0 : 6500;
            Speed s = new Speed(dSpeedWarning, surt);
            
            this.Text = SharedResources.AllowableRimSpeed_this;
            lblWarning.Text = String.Format(SharedResources.AllowableRimSpeed_label3, s.ToString(s.Units, 0, true, false));

            lblMaxRimSpeed.Text = SharedResources.AllowableRimSpeed_label2;
            lblUnits.Text = Midelor.DFShared.SharedResources.GetEnumString(driveMgr.MaxRimSpeed.Units);
            btnOK.Text = SharedResources.AllowableRimSpeed_btnOK;
            txtRimSpeed.Text = ConverterTools.PositiveDblToString(driveMgr.MaxRimSpeed.Value, 0, false); 
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Only Value is replaced and Units stays as shown in lblUnits, so the typed number is
            // read in those units. Closing the window any other way leaves the value untouched.
            driveMgr.MaxRimSpeed.Value = ConverterTools.ToDouble(txtRimSpeed.Text);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.txtRimSpeed = new System.Windows.Forms.TextBox();
            this.lblUnits = new System.Windows.Forms.Label();
            this.lblMaxRimSpeed = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(280, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(83, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtRimSpeed
            // 
            this.txtRimSpeed.Location = new System.Drawing.Point(231, 125);
            this.txtRimSpeed.Name = "txtRimSpeed";
            this.txtRimSpeed.Size = new System.Drawing.Size(72, 20);
            this.txtRimSpeed.TabIndex = 1;
            this.txtRimSpeed.Text = "33";
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblUnits.Location = new System.Drawing.Point(309, 128);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(25, 13);
            this.lblUnits.TabIndex = 2;
            this.lblUnits.Text = "m/s";
            this.lblUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxRimSpeed
            // 
            this.lblMaxRimSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxRimSpeed.Location = new System.Drawing.Point(12, 117);
            this.lblMaxRimSpeed.Name = "lblMaxRimSpeed";
            this.lblMaxRimSpeed.Size = new System.Drawing.Size(213, 34);
            this.lblMaxRimSpeed.TabIndex = 3;
            this.lblMaxRimSpeed.Text = "Maximum allowable rim speed";
            this.lblMaxRimSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblWarning.Location = new System.Drawing.Point(15, 18);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(341, 99);
            this.lblWarning.TabIndex = 4;
            this.lblWarning.Text = "";
            // 
            // AllowableRimSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 202);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblMaxRimSpeed);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.txtRimSpeed);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllowableRimSpeed";
            this.Text = "Allowable Rim Speed";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
