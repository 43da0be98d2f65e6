/*
 * Edits the motor side of a drive held in a DrivePropertyManager: power, motor speed, gearbox
 * ratio, motor frame, efficiencies and service factors. SetDriveMgr must run before anything else
 * reads driveMgr. It fills every box through ClearControl, and SetLanguage switches labels and
 * visibility between the standard layout and the mechatronics layout with nominal and peak values.
 * Edits flow back through Leave and SelectionChangeCommitted handlers, which write the manager and
 * then rebuild dependent boxes through PopulatePowerBox, PopulateRPMBoxes and PopulateFrames. The
 * bnoop flag stops those rebuilds from re-entering the handlers, and owners hear about changes
 * through the three MC events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using Midelor.Controls;

namespace Midelor.DFUI 
{
    /// <summary>
    /// User control holding one "Motor" group box; drive state lives in driveMgr, and the control
    /// keeps only cached lookup lists and the last applied combo indexes.
    /// </summary>
    public class MotorControl : System.Windows.Forms.UserControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Shared signature for the three events below; each is raised with a fresh, empty
        /// EventArgs and this control as sender.
        /// </summary>
        public delegate void MCEventHandler(object sender, System.EventArgs e);
        /// <summary>
        /// Raised after PopulateRPMBoxes stores new speeds, on every SetSF refresh and when the
        /// electric-motor box is toggled, so listeners hear about more than RPM changes.
        /// </summary>
        public event MCEventHandler MCRPMChanged;
        /// <summary>
        /// Raised by SetNema only after a listed frame has been applied to the manager.
        /// </summary>
        public event MCEventHandler MCUseNema;
        /// <summary>
        /// Raised when the set-inertia button is clicked; this control takes no other action for
        /// that click.
        /// </summary>
        public event MCEventHandler MCShowInertia;

        private IContainer components;
        private Label lblSpdRatio;
        private Label lblOutputRPM;
        private Label lblGBEff;
        private baseTextBox txtGbEff;
        private GroupBox groupBoxSF;
        private GroupBox tabDrive;
        private Button btnSFHelp;
        private baseTextBox txtSFLowSpd;
        private Label lblSF_LowSpd;
        private baseTextBox txtSFS;
        private Label lblSF_SB;
        private baseTextBox txtSFV;
        private Label lblSF_VB;
        private Label lblFrame;
        private baseTextBox textSR;
        private baseTextBox textOutRPM;
        private ComboBox comboFrames;
        private GroupBox groupBoxGB;
        private ComboBox comboRequestedLife;
        private Label lblRequestedLife;
        private baseTextBox txtMotorEff;
        private Label lblMC3;
        private baseCombo comboMotorRPM;
        private Label lblMotorEff;
        private Label lblMC1;
        private Label lblMC2;
        private EnumPickerCombo comboPowerUnits;
        private baseCombo comboPower1;
        private Label lblPct1;
        private Label lblPct2;
        private CheckBox checkBoxElectricMotor;
        private baseTextBox textPower1;
        private baseTextBox textPower2;
        private baseTextBox textRPM;
        private baseTextBox textRPM2;
        private Label lblMC4;
        private Button buttonSetInertia;
        private CheckBox check3Phase;
        private CheckBox checkBoxVFDSoftStart;
        /// <summary>
        /// Power values from NemaData that fill the power combo; PopulatePowerBox calls SetUnitsTo
        /// on these same entries before listing them.
        /// </summary>
        private List<Power> PowerList;
        /// <summary>
        /// Frame catalogue from NemaData; PopulateFrames, PopulatePowerBox and SetNema match its
        /// entries by power, RPM and frame size.
        /// </summary>
        private List<FrameType> FrameList;
        /// <summary>
        /// Re-entrancy guard: while true, handlers that fire when code sets control values return
        /// at once instead of writing back to driveMgr. It is set during the constructor and by
        /// each Populate method.
        /// </summary>
        private bool bnoop = false;
        /// <summary>
        /// Last comboMotorRPM index applied; together with the text value it lets the handler skip
        /// a Leave that changed nothing. Starts at 0.
        /// </summary>
        private int selectedrpmindex;
        /// <summary>
        /// Last comboPower1 index applied, used the same way by comboPower1_Leave to skip unchanged
        /// commits.
        /// </summary>
        private int selectedmotorindex;
        /// <summary>
        /// Assigned only through SetDriveMgr. Only SetMechatronics and SetLanguage check it for
        /// null; every other method expects it to be set.
        /// </summary>
        private DrivePropertyManager driveMgr;

        /// <summary>
        /// Designer layout. Several boxes share a slot: comboPower1 and textPower1, comboMotorRPM
        /// and textPower2, textRPM2 and comboFrames. SetLanguage shows one of each pair depending
        /// on mechatronics mode. Both power and motor-RPM combos send commit and Leave to the same
        /// handler, and textSR's Leave runs textSR_Validating.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSF = new System.Windows.Forms.GroupBox();
            this.comboRequestedLife = new System.Windows.Forms.ComboBox();
            this.lblRequestedLife = new System.Windows.Forms.Label();
            this.btnSFHelp = new System.Windows.Forms.Button();
            this.txtSFLowSpd = new Midelor.Controls.baseTextBox();
            this.lblSF_LowSpd = new System.Windows.Forms.Label();
            this.txtSFS = new Midelor.Controls.baseTextBox();
            this.lblSF_SB = new System.Windows.Forms.Label();
            this.txtSFV = new Midelor.Controls.baseTextBox();
            this.lblSF_VB = new System.Windows.Forms.Label();
            this.tabDrive = new System.Windows.Forms.GroupBox();
            this.checkBoxVFDSoftStart = new System.Windows.Forms.CheckBox();
            this.check3Phase = new System.Windows.Forms.CheckBox();
            this.buttonSetInertia = new System.Windows.Forms.Button();
            this.textRPM2 = new Midelor.Controls.baseTextBox();
            this.lblMC4 = new System.Windows.Forms.Label();
            this.textRPM = new Midelor.Controls.baseTextBox();
            this.textPower1 = new Midelor.Controls.baseTextBox();
            this.textPower2 = new Midelor.Controls.baseTextBox();
            this.checkBoxElectricMotor = new System.Windows.Forms.CheckBox();
            this.comboFrames = new System.Windows.Forms.ComboBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.txtMotorEff = new Midelor.Controls.baseTextBox();
            this.lblMC3 = new System.Windows.Forms.Label();
            this.comboMotorRPM = new Midelor.Controls.baseCombo();
            this.lblMotorEff = new System.Windows.Forms.Label();
            this.lblMC1 = new System.Windows.Forms.Label();
            this.lblMC2 = new System.Windows.Forms.Label();
            this.comboPowerUnits = new Midelor.Controls.EnumPickerCombo();
            this.comboPower1 = new Midelor.Controls.baseCombo();
            this.lblPct1 = new System.Windows.Forms.Label();
            this.groupBoxGB = new System.Windows.Forms.GroupBox();
            this.lblPct2 = new System.Windows.Forms.Label();
            this.textSR = new Midelor.Controls.baseTextBox();
            this.textOutRPM = new Midelor.Controls.baseTextBox();
            this.lblSpdRatio = new System.Windows.Forms.Label();
            this.lblOutputRPM = new System.Windows.Forms.Label();
            this.lblGBEff = new System.Windows.Forms.Label();
            this.txtGbEff = new Midelor.Controls.baseTextBox();
            this.groupBoxSF.SuspendLayout();
            this.tabDrive.SuspendLayout();
            this.groupBoxGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSF
            // 
            this.groupBoxSF.Controls.Add(this.comboRequestedLife);
            this.groupBoxSF.Controls.Add(this.lblRequestedLife);
            this.groupBoxSF.Controls.Add(this.btnSFHelp);
            this.groupBoxSF.Controls.Add(this.txtSFLowSpd);
            this.groupBoxSF.Controls.Add(this.lblSF_LowSpd);
            this.groupBoxSF.Controls.Add(this.txtSFS);
            this.groupBoxSF.Controls.Add(this.lblSF_SB);
            this.groupBoxSF.Controls.Add(this.txtSFV);
            this.groupBoxSF.Controls.Add(this.lblSF_VB);
            this.groupBoxSF.Location = new System.Drawing.Point(4, 188);
            this.groupBoxSF.Name = "groupBoxSF";
            this.groupBoxSF.Size = new System.Drawing.Size(228, 84);
            this.groupBoxSF.TabIndex = 0;
            this.groupBoxSF.TabStop = false;
            this.groupBoxSF.Text = "Drive Service Factor";
            // 
            // comboRequestedLife
            // 
            this.comboRequestedLife.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRequestedLife.FormattingEnabled = true;
            this.comboRequestedLife.Items.AddRange(new object[] {
            "6000",
            "12000",
            "25000"});
            this.comboRequestedLife.Location = new System.Drawing.Point(168, 62);
            this.comboRequestedLife.Name = "comboRequestedLife";
            this.comboRequestedLife.Size = new System.Drawing.Size(55, 21);
            this.comboRequestedLife.TabIndex = 10;
            this.comboRequestedLife.TabStop = false;
            this.comboRequestedLife.Visible = false;
            this.comboRequestedLife.SelectionChangeCommitted += new System.EventHandler(this.comboRequestedLife_SelectionChangeCommitted);
            // 
            // lblRequestedLife
            // 
            this.lblRequestedLife.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestedLife.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRequestedLife.Location = new System.Drawing.Point(4, 65);
            this.lblRequestedLife.Name = "lblRequestedLife";
            this.lblRequestedLife.Size = new System.Drawing.Size(164, 15);
            this.lblRequestedLife.TabIndex = 11;
            this.lblRequestedLife.Text = "Requested Service Life";
            this.lblRequestedLife.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRequestedLife.Visible = false;
            // 
            // btnSFHelp
            // 
            this.btnSFHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSFHelp.Location = new System.Drawing.Point(172, 41);
            this.btnSFHelp.Name = "btnSFHelp";
            this.btnSFHelp.Size = new System.Drawing.Size(52, 20);
            this.btnSFHelp.TabIndex = 6;
            this.btnSFHelp.TabStop = false;
            this.btnSFHelp.Text = "Help";
            this.btnSFHelp.Click += new System.EventHandler(this.btnSFHelp_Click);
            // 
            // txtSFLowSpd
            // 
            this.txtSFLowSpd.Location = new System.Drawing.Point(121, 42);
            this.txtSFLowSpd.Name = "txtSFLowSpd";
            this.txtSFLowSpd.Size = new System.Drawing.Size(47, 20);
            this.txtSFLowSpd.TabIndex = 5;
            this.txtSFLowSpd.TabStop = false;
            this.txtSFLowSpd.Visible = false;
            this.txtSFLowSpd.Leave += new System.EventHandler(this.LeaveSFEntry);
            // 
            // lblSF_LowSpd
            // 
            this.lblSF_LowSpd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSF_LowSpd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSF_LowSpd.Location = new System.Drawing.Point(115, 15);
            this.lblSF_LowSpd.Name = "lblSF_LowSpd";
            this.lblSF_LowSpd.Size = new System.Drawing.Size(66, 26);
            this.lblSF_LowSpd.TabIndex = 2;
            this.lblSF_LowSpd.Text = "Low-Speed Poly Chain";
            this.lblSF_LowSpd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSFS
            // 
            this.txtSFS.Location = new System.Drawing.Point(63, 42);
            this.txtSFS.Name = "txtSFS";
            this.txtSFS.Size = new System.Drawing.Size(47, 20);
            this.txtSFS.TabIndex = 4;
            this.txtSFS.TabStop = false;
            this.txtSFS.Leave += new System.EventHandler(this.LeaveSFEntry);
            // 
            // lblSF_SB
            // 
            this.lblSF_SB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSF_SB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSF_SB.Location = new System.Drawing.Point(57, 15);
            this.lblSF_SB.Name = "lblSF_SB";
            this.lblSF_SB.Size = new System.Drawing.Size(58, 26);
            this.lblSF_SB.TabIndex = 1;
            this.lblSF_SB.Text = "Synch Belts";
            this.lblSF_SB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSFV
            // 
            this.txtSFV.Location = new System.Drawing.Point(4, 42);
            this.txtSFV.Name = "txtSFV";
            this.txtSFV.Size = new System.Drawing.Size(47, 20);
            this.txtSFV.TabIndex = 3;
            this.txtSFV.TabStop = false;
            this.txtSFV.Leave += new System.EventHandler(this.LeaveSFEntry);
            // 
            // lblSF_VB
            // 
            this.lblSF_VB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSF_VB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSF_VB.Location = new System.Drawing.Point(3, 15);
            this.lblSF_VB.Name = "lblSF_VB";
            this.lblSF_VB.Size = new System.Drawing.Size(48, 22);
            this.lblSF_VB.TabIndex = 0;
            this.lblSF_VB.Text = "V-Belts";
            this.lblSF_VB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabDrive
            // 
            this.tabDrive.BackColor = System.Drawing.Color.Transparent;
            this.tabDrive.Controls.Add(this.checkBoxVFDSoftStart);
            this.tabDrive.Controls.Add(this.check3Phase);
            this.tabDrive.Controls.Add(this.buttonSetInertia);
            this.tabDrive.Controls.Add(this.textRPM2);
            this.tabDrive.Controls.Add(this.lblMC4);
            this.tabDrive.Controls.Add(this.textRPM);
            this.tabDrive.Controls.Add(this.textPower1);
            this.tabDrive.Controls.Add(this.textPower2);
            this.tabDrive.Controls.Add(this.checkBoxElectricMotor);
            this.tabDrive.Controls.Add(this.comboFrames);
            this.tabDrive.Controls.Add(this.lblFrame);
            this.tabDrive.Controls.Add(this.txtMotorEff);
            this.tabDrive.Controls.Add(this.lblMC3);
            this.tabDrive.Controls.Add(this.comboMotorRPM);
            this.tabDrive.Controls.Add(this.lblMotorEff);
            this.tabDrive.Controls.Add(this.lblMC1);
            this.tabDrive.Controls.Add(this.lblMC2);
            this.tabDrive.Controls.Add(this.comboPowerUnits);
            this.tabDrive.Controls.Add(this.comboPower1);
            this.tabDrive.Controls.Add(this.lblPct1);
            this.tabDrive.Controls.Add(this.groupBoxGB);
            this.tabDrive.Controls.Add(this.groupBoxSF);
            this.tabDrive.Location = new System.Drawing.Point(0, 0);
            this.tabDrive.Name = "tabDrive";
            this.tabDrive.Size = new System.Drawing.Size(236, 275);
            this.tabDrive.TabIndex = 0;
            this.tabDrive.TabStop = false;
            this.tabDrive.Text = "Motor";
            // 
            // checkBoxVFDSoftStart
            // 
            this.checkBoxVFDSoftStart.AutoSize = true;
            this.checkBoxVFDSoftStart.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVFDSoftStart.Location = new System.Drawing.Point(125, 8);
            this.checkBoxVFDSoftStart.Name = "checkBoxVFDSoftStart";
            this.checkBoxVFDSoftStart.Size = new System.Drawing.Size(102, 17);
            this.checkBoxVFDSoftStart.TabIndex = 20;
            this.checkBoxVFDSoftStart.Text = "VFD / Soft Start";
            this.checkBoxVFDSoftStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxVFDSoftStart.UseVisualStyleBackColor = true;
            this.checkBoxVFDSoftStart.CheckedChanged += new System.EventHandler(this.checkBoxVFDSoftStart_CheckedChanged);
            // 
            // check3Phase
            // 
            this.check3Phase.AutoSize = true;
            this.check3Phase.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.check3Phase.Location = new System.Drawing.Point(162, 31);
            this.check3Phase.Name = "check3Phase";
            this.check3Phase.Size = new System.Drawing.Size(65, 17);
            this.check3Phase.TabIndex = 19;
            this.check3Phase.Text = "3 Phase";
            this.check3Phase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.check3Phase.UseVisualStyleBackColor = true;
            this.check3Phase.CheckedChanged += new System.EventHandler(this.check3Phase_CheckedChanged);
            // 
            // buttonSetInertia
            // 
            this.buttonSetInertia.Location = new System.Drawing.Point(87, 25);
            this.buttonSetInertia.Name = "buttonSetInertia";
            this.buttonSetInertia.Size = new System.Drawing.Size(140, 20);
            this.buttonSetInertia.TabIndex = 13;
            this.buttonSetInertia.Text = "button1";
            this.buttonSetInertia.UseVisualStyleBackColor = true;
            this.buttonSetInertia.Click += new System.EventHandler(this.buttonSetInertia_Click);
            // 
            // textRPM2
            // 
            this.textRPM2.Location = new System.Drawing.Point(87, 114);
            this.textRPM2.Name = "textRPM2";
            this.textRPM2.Size = new System.Drawing.Size(70, 20);
            this.textRPM2.TabIndex = 17;
            this.textRPM2.Leave += new System.EventHandler(this.textRPM2_Leave);
            // 
            // lblMC4
            // 
            this.lblMC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMC4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMC4.Location = new System.Drawing.Point(3, 117);
            this.lblMC4.Name = "lblMC4";
            this.lblMC4.Size = new System.Drawing.Size(78, 13);
            this.lblMC4.TabIndex = 16;
            this.lblMC4.Text = "RPM2";
            this.lblMC4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textRPM
            // 
            this.textRPM.Location = new System.Drawing.Point(87, 73);
            this.textRPM.Name = "textRPM";
            this.textRPM.Size = new System.Drawing.Size(70, 20);
            this.textRPM.TabIndex = 15;
            this.textRPM.Leave += new System.EventHandler(this.textRPM_Leave);
            // 
            // textPower1
            // 
            this.textPower1.Location = new System.Drawing.Point(87, 52);
            this.textPower1.Name = "textPower1";
            this.textPower1.Size = new System.Drawing.Size(70, 20);
            this.textPower1.TabIndex = 14;
            this.textPower1.Leave += new System.EventHandler(this.textPower1_Leave);
            // 
            // textPower2
            // 
            this.textPower2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPower2.Location = new System.Drawing.Point(87, 93);
            this.textPower2.Name = "textPower2";
            this.textPower2.Size = new System.Drawing.Size(70, 20);
            this.textPower2.TabIndex = 16;
            this.textPower2.Leave += new System.EventHandler(this.textPower2_Leave);
            // 
            // checkBoxElectricMotor
            // 
            this.checkBoxElectricMotor.AutoSize = true;
            this.checkBoxElectricMotor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxElectricMotor.Location = new System.Drawing.Point(14, 31);
            this.checkBoxElectricMotor.Name = "checkBoxElectricMotor";
            this.checkBoxElectricMotor.Size = new System.Drawing.Size(91, 17);
            this.checkBoxElectricMotor.TabIndex = 0;
            this.checkBoxElectricMotor.Text = "Electric Motor";
            this.checkBoxElectricMotor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxElectricMotor.UseVisualStyleBackColor = true;
            this.checkBoxElectricMotor.CheckedChanged += new System.EventHandler(this.checkBoxElectricMotor_CheckedChanged);
            // 
            // comboFrames
            // 
            this.comboFrames.FormattingEnabled = true;
            this.comboFrames.Location = new System.Drawing.Point(107, 114);
            this.comboFrames.Name = "comboFrames";
            this.comboFrames.Size = new System.Drawing.Size(121, 21);
            this.comboFrames.TabIndex = 11;
            this.comboFrames.TabStop = false;
            this.comboFrames.SelectionChangeCommitted += new System.EventHandler(this.comboFrames_SelectedIndexChanged);
            // 
            // lblFrame
            // 
            this.lblFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrame.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFrame.Location = new System.Drawing.Point(5, 114);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(93, 18);
            this.lblFrame.TabIndex = 10;
            this.lblFrame.Text = "Frames";
            this.lblFrame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMotorEff
            // 
            this.txtMotorEff.Location = new System.Drawing.Point(160, 94);
            this.txtMotorEff.Name = "txtMotorEff";
            this.txtMotorEff.Size = new System.Drawing.Size(49, 20);
            this.txtMotorEff.TabIndex = 18;
            this.txtMotorEff.TabStop = false;
            this.txtMotorEff.Visible = false;
            this.txtMotorEff.Leave += new System.EventHandler(this.txtMotorEff_Leave);
            // 
            // lblMC3
            // 
            this.lblMC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMC3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMC3.Location = new System.Drawing.Point(3, 96);
            this.lblMC3.Name = "lblMC3";
            this.lblMC3.Size = new System.Drawing.Size(78, 13);
            this.lblMC3.TabIndex = 8;
            this.lblMC3.Text = "RPM/Pwr2";
            this.lblMC3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboMotorRPM
            // 
            this.comboMotorRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboMotorRPM.FormattingEnabled = true;
            this.comboMotorRPM.Location = new System.Drawing.Point(87, 92);
            this.comboMotorRPM.Name = "comboMotorRPM";
            this.comboMotorRPM.Size = new System.Drawing.Size(70, 21);
            this.comboMotorRPM.TabIndex = 2;
            this.comboMotorRPM.SelectionChangeCommitted += new System.EventHandler(this.comboMotorRPM_SelectedIndexChanged);
            this.comboMotorRPM.Leave += new System.EventHandler(this.comboMotorRPM_SelectedIndexChanged);
            // 
            // lblMotorEff
            // 
            this.lblMotorEff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMotorEff.Location = new System.Drawing.Point(160, 74);
            this.lblMotorEff.Name = "lblMotorEff";
            this.lblMotorEff.Size = new System.Drawing.Size(64, 18);
            this.lblMotorEff.TabIndex = 9;
            this.lblMotorEff.Text = "Motor Eff.";
            this.lblMotorEff.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblMotorEff.Visible = false;
            // 
            // lblMC1
            // 
            this.lblMC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMC1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMC1.Location = new System.Drawing.Point(3, 54);
            this.lblMC1.Name = "lblMC1";
            this.lblMC1.Size = new System.Drawing.Size(78, 18);
            this.lblMC1.TabIndex = 6;
            this.lblMC1.Text = "Power";
            this.lblMC1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMC2
            // 
            this.lblMC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMC2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMC2.Location = new System.Drawing.Point(3, 73);
            this.lblMC2.Name = "lblMC2";
            this.lblMC2.Size = new System.Drawing.Size(78, 18);
            this.lblMC2.TabIndex = 7;
            this.lblMC2.Text = "Blnk/RPM";
            this.lblMC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMC2.Visible = false;
            // 
            // comboPowerUnits
            // 
            this.comboPowerUnits.BackColor = System.Drawing.SystemColors.Window;
            this.comboPowerUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPowerUnits.FormattingEnabled = true;
            this.comboPowerUnits.Location = new System.Drawing.Point(164, 52);
            this.comboPowerUnits.Name = "comboPowerUnits";
            this.comboPowerUnits.Size = new System.Drawing.Size(64, 21);
            this.comboPowerUnits.TabIndex = 4;
            this.comboPowerUnits.TabStop = false;
            this.comboPowerUnits.SelectionChangeCommitted += new System.EventHandler(this.comboPowerUnits_SelectedIndexChanged);
            // 
            // comboPower1
            // 
            this.comboPower1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPower1.FormattingEnabled = true;
            this.comboPower1.Location = new System.Drawing.Point(87, 51);
            this.comboPower1.Name = "comboPower1";
            this.comboPower1.Size = new System.Drawing.Size(70, 21);
            this.comboPower1.TabIndex = 1;
            this.comboPower1.SelectionChangeCommitted += new System.EventHandler(this.comboPower1_Leave);
            this.comboPower1.Leave += new System.EventHandler(this.comboPower1_Leave);
            // 
            // lblPct1
            // 
            this.lblPct1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPct1.Location = new System.Drawing.Point(213, 99);
            this.lblPct1.Name = "lblPct1";
            this.lblPct1.Size = new System.Drawing.Size(20, 15);
            this.lblPct1.TabIndex = 12;
            this.lblPct1.Text = "%";
            this.lblPct1.Visible = false;
            // 
            // groupBoxGB
            // 
            this.groupBoxGB.Controls.Add(this.lblPct2);
            this.groupBoxGB.Controls.Add(this.textSR);
            this.groupBoxGB.Controls.Add(this.textOutRPM);
            this.groupBoxGB.Controls.Add(this.lblSpdRatio);
            this.groupBoxGB.Controls.Add(this.lblOutputRPM);
            this.groupBoxGB.Controls.Add(this.lblGBEff);
            this.groupBoxGB.Controls.Add(this.txtGbEff);
            this.groupBoxGB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxGB.Location = new System.Drawing.Point(4, 132);
            this.groupBoxGB.Name = "groupBoxGB";
            this.groupBoxGB.Size = new System.Drawing.Size(228, 56);
            this.groupBoxGB.TabIndex = 1;
            this.groupBoxGB.TabStop = false;
            this.groupBoxGB.Text = "Gearbox";
            // 
            // lblPct2
            // 
            this.lblPct2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPct2.Location = new System.Drawing.Point(208, 37);
            this.lblPct2.Name = "lblPct2";
            this.lblPct2.Size = new System.Drawing.Size(19, 20);
            this.lblPct2.TabIndex = 6;
            this.lblPct2.Text = "%";
            this.lblPct2.Visible = false;
            // 
            // textSR
            // 
            this.textSR.Location = new System.Drawing.Point(82, 11);
            this.textSR.Name = "textSR";
            this.textSR.Size = new System.Drawing.Size(70, 20);
            this.textSR.TabIndex = 2;
            this.textSR.TabStop = false;
            this.textSR.Leave += new System.EventHandler(this.textSR_Validating);
            // 
            // textOutRPM
            // 
            this.textOutRPM.Enabled = false;
            this.textOutRPM.Location = new System.Drawing.Point(82, 33);
            this.textOutRPM.Name = "textOutRPM";
            this.textOutRPM.Size = new System.Drawing.Size(70, 20);
            this.textOutRPM.TabIndex = 3;
            this.textOutRPM.TabStop = false;
            this.textOutRPM.Validating += new System.ComponentModel.CancelEventHandler(this.textOutRPM_Validating);
            // 
            // lblSpdRatio
            // 
            this.lblSpdRatio.Location = new System.Drawing.Point(7, 12);
            this.lblSpdRatio.Name = "lblSpdRatio";
            this.lblSpdRatio.Size = new System.Drawing.Size(67, 15);
            this.lblSpdRatio.TabIndex = 0;
            this.lblSpdRatio.Text = "Speed Ratio";
            this.lblSpdRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutputRPM
            // 
            this.lblOutputRPM.Enabled = false;
            this.lblOutputRPM.Location = new System.Drawing.Point(7, 33);
            this.lblOutputRPM.Name = "lblOutputRPM";
            this.lblOutputRPM.Size = new System.Drawing.Size(67, 15);
            this.lblOutputRPM.TabIndex = 1;
            this.lblOutputRPM.Text = "Output RPM";
            this.lblOutputRPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGBEff
            // 
            this.lblGBEff.Enabled = false;
            this.lblGBEff.Location = new System.Drawing.Point(152, 7);
            this.lblGBEff.Name = "lblGBEff";
            this.lblGBEff.Size = new System.Drawing.Size(74, 28);
            this.lblGBEff.TabIndex = 4;
            this.lblGBEff.Text = "Gearbox Efficiency";
            this.lblGBEff.Visible = false;
            // 
            // txtGbEff
            // 
            this.txtGbEff.Enabled = false;
            this.txtGbEff.Location = new System.Drawing.Point(158, 33);
            this.txtGbEff.Name = "txtGbEff";
            this.txtGbEff.Size = new System.Drawing.Size(49, 20);
            this.txtGbEff.TabIndex = 5;
            this.txtGbEff.TabStop = false;
            this.txtGbEff.Visible = false;
            this.txtGbEff.Leave += new System.EventHandler(this.txtGbEff_Leave);
            // 
            // MotorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabDrive);
            this.Name = "MotorControl";
            this.Size = new System.Drawing.Size(236, 275);
            this.groupBoxSF.ResumeLayout(false);
            this.groupBoxSF.PerformLayout();
            this.tabDrive.ResumeLayout(false);
            this.tabDrive.PerformLayout();
            this.groupBoxGB.ResumeLayout(false);
            this.groupBoxGB.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Standard dispose pattern: the component container is released only when disposing is
        /// true, and the base class then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Invokes MCRPMChanged only when a handler is subscribed, so raising an event nobody
        /// listens to does not throw.
        /// </summary>
        protected virtual void OnMCRPMChanged(System.EventArgs e)
        {
            if (MCRPMChanged != null)
                MCRPMChanged(this, e);
        }
        /// <summary>
        /// Same null-checked raise for MCUseNema.
        /// </summary>
        protected virtual void onMCUseNema(System.EventArgs e)
        {
            if (MCUseNema != null)
                MCUseNema(this, e);
        }
        /// <summary>
        /// Same null-checked raise for MCShowInertia.
        /// </summary>
        protected virtual void onMCShowInertia(System.EventArgs e)
        {
            if (MCShowInertia != null)
                MCShowInertia(this, e);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// bnoop stays true through setup, so any handler fired while the combos are configured
        /// returns before touching driveMgr, which is still null at this point.
        /// </summary>
        public MotorControl()
        {
            InitializeComponent();
            bnoop = true;
            PowerList = NemaData.GetAllPowerValues();
            FrameList = NemaData.GetAllFrames();

            // Later code casts comboPowerUnits to PowerUnitsCombo, so the wrapper must replace the
            // designer combo before any of those casts run. The commit handler is subscribed on
            // the new object.
            comboPowerUnits = new PowerUnitsCombo(comboPowerUnits);
            comboPowerUnits.TabStop = false;
            comboPowerUnits.SelectionChangeCommitted +=new EventHandler(comboPowerUnits_SelectedIndexChanged);
            comboPowerUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboPowerUnits.AutoCompleteMode = AutoCompleteMode.Suggest;

            comboPower1.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboPower1.AutoCompleteMode = AutoCompleteMode.Suggest;

            comboFrames.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboFrames.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFrames.AutoCompleteMode = AutoCompleteMode.Suggest;

            comboMotorRPM.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboMotorRPM.AutoCompleteMode = AutoCompleteMode.Suggest;

            // Applies the program's colour settings to this control and its children.
            FormTools.SetAllControlColors(this, Program.ProgramSettings, true);

            bnoop = false;
        }
        /// <summary>
        /// Refreshes every box from driveMgr. Fractions are shown as percentages, e.g. a
        /// GBEfficiency of 0.95 is written as 95 with no decimals. SetLanguage then sets labels and
        /// visibility and rebuilds the power and RPM boxes, after which the power box and service
        /// factors are refreshed again.
        /// </summary>
        public void ClearControl()
        {
            bnoop = false;
            FormTools.Synchronization.UpdateControlFromDouble(txtGbEff, driveMgr.GBEfficiency * 100d, 0);

            // The same box holds the velocity-loop bandwidth in mechatronics mode and the motor
            // efficiency percentage otherwise; txtMotorEff_Leave reads it back the same way.
            if (driveMgr.UseMechatronics)
            {
                FormTools.Synchronization.UpdateControlFromDouble(txtMotorEff, driveMgr.VelLoopBandWidth, 0);
            }
            else
            {
                FormTools.Synchronization.UpdateControlFromDouble(txtMotorEff, driveMgr.MotorEff * 100d, 0);
            }
            FormTools.Synchronization.UpdateControlFromDouble(textOutRPM, driveMgr.DriverRPM, 0);
            FormTools.Synchronization.UpdateControlFromDouble(textSR, driveMgr.GBRatio, 2);
            SetLanguage();
            ChangeLengthUnits();
            PopulatePowerBox(false);
            SetSF();
            bnoop = false;
        }
        /// <summary>
        /// Changing length units only rebuilds the power box; nothing else on this control is
        /// redrawn.
        /// </summary>
        public void ChangeLengthUnits()
        {
            PopulatePowerBox(false);
        }
        /// <summary>
        /// Switches labels and the units list between the torque-based mechatronics layout and the
        /// standard power layout. It does nothing while driveMgr is null.
        /// </summary>
        public void SetMechatronics()
        {
            if (Util.IsNotNull(driveMgr))
            {
                if (driveMgr.UseMechatronics)
                {
                    lblSF_LowSpd.Text = SharedResources.DriveInput_SFSBMech;
                    lblSF_SB.Text = SharedResources.DriveInput_SFVBMech;
                    lblMC1.Text = SharedResources.DriveInput_Power1Mech;
                    lblMC3.Text = SharedResources.DriveInput_Power2Mech;
                    lblMC2.Text = SharedResources.DriveInput_RPM1Mech;
                    lblMC4.Text = SharedResources.DriveInput_RPM2Mech;
                    lblMotorEff.Text = SharedResources.DriveInput_VLBandwidth;
                    lblPct1.Text = "hz";
                    FormTools.Synchronization.UpdateControlFromDouble(txtMotorEff, driveMgr.VelLoopBandWidth, 0);
                    ((PowerUnitsCombo)comboPowerUnits).InitializeList("TorquePowerList");


                    // In mechatronics mode nominal power must be in a torque unit. Any other unit
                    // is converted at the nominal RPM: to lb·in when the rated display unit is hp,
                    // otherwise to N·m. Peak power then takes that same unit at the peak RPM, so
                    // both boxes share one unit.
                    if (driveMgr.HPNominal.Units != PowerUnitType.Nm && driveMgr.HPNominal.Units != PowerUnitType.LbIn &&
                        driveMgr.HPNominal.Units != PowerUnitType.KgM && driveMgr.HPNominal.Units != PowerUnitType.LbFt)
                    {
                        if (driveMgr.DisplayUnits.RatedPowerUnits == PowerUnitType.hp)
                        {
                            driveMgr.HPNominal.SetUnitsTo(PowerUnitType.LbIn, driveMgr.MotorRPMNominal);
                        }
                        else
                        {
                            driveMgr.HPNominal.SetUnitsTo(PowerUnitType.Nm, driveMgr.MotorRPMNominal);
                        }
                    }
                    driveMgr.HPPeak.SetUnitsTo(driveMgr.HPNominal.Units, driveMgr.MotorRPMPeak);
                    ((PowerUnitsCombo)comboPowerUnits).SetSelectedValue(driveMgr.HPNominal.Units);
                }
                else
                {
                    lblSF_LowSpd.Text = SharedResources.ServiceFactorFrm_labelSFLowSpd;
                    lblSF_SB.Text = SharedResources.ServiceFactorFrm_labelSFSync;
                    lblMC1.Text = SharedResources.DriveInput_label16;
                    lblMC2.Text = "";
                    lblMC3.Text = SharedResources.DriveInput_RPM;
                    lblMC4.Text = "";
                    lblMotorEff.Text = SharedResources.DriveInput_label21;
                    FormTools.Synchronization.UpdateControlFromDouble(txtMotorEff, driveMgr.MotorEff * 100d, 0);
                    lblPct1.Text = SharedResources.DriveInput_label28;
                    ((PowerUnitsCombo)comboPowerUnits).InitializeList();
                    ((PowerUnitsCombo)comboPowerUnits).SetSelectedValue(driveMgr.PowerUnits);
                }
            }

        }
        /// <summary>
        /// Loads localized text, runs SetMechatronics and SetSF, then sets the visibility of every
        /// mode-dependent box. It ends by rebuilding the power box and recomputing speeds as if
        /// motor RPM had changed.
        /// </summary>
        public void SetLanguage()
        {
            tabDrive.Text = SharedResources.Motor;
            groupBoxGB.Text = SharedResources.DriveInput_chkGearBox;
            groupBoxSF.Text = SharedResources.DriveInput_groupBoxSF;
            lblSF_VB.Text = SharedResources.ServiceFactorFrm_labelSFV;
            lblFrame.Text = SharedResources.MotorSpecs_label2;
            lblPct2.Text = SharedResources.DriveInput_label28;
            lblSpdRatio.Text = SharedResources.GBForm_label3;
            lblGBEff.Text = SharedResources.GBForm_label4;
            lblOutputRPM.Text = SharedResources.GBForm_label6;
            lblRequestedLife.Text = SharedResources.DriveInput_label38;
            buttonSetInertia.Text = SharedResources.DriveInput_SetInertia;
            checkBoxElectricMotor.Text = SharedResources.DriveInput_ElectricMotor;
            check3Phase.Text = SharedResources.DriveInput_Button3Phase;
            checkBoxVFDSoftStart.Text = SharedResources.DriveInput_VFDButton;

            SetMechatronics();
            SetSF();

            if (Util.IsNotNull(driveMgr))
            {
                // The life choice shows only when the problem allows an alternate life. When it is
                // hidden, the target is forced to 25K, so a hidden combo cannot leave a 6K or 12K
                // target in place.
                lblRequestedLife.Visible = driveMgr.DriveProblem.ShowAlternateLife();
                comboRequestedLife.Visible = driveMgr.DriveProblem.ShowAlternateLife();
                if (!driveMgr.DriveProblem.ShowAlternateLife())
                {
                    driveMgr.DriveProblem.TargetLife = DesignLife.Life25K;
                }
                comboRequestedLife.SelectedItem = driveMgr.DriveProblem.TargetLifeString();
                lblMC1.Visible = !driveMgr.RollerChain;
                // Roller chain hides the power entry entirely; in mechatronics mode text boxes
                // replace the power and RPM combos.
                comboPower1.Visible = !driveMgr.RollerChain && !driveMgr.UseMechatronics;

                textPower1.Visible = driveMgr.UseMechatronics;
                textPower2.Visible = driveMgr.UseMechatronics;
                comboMotorRPM.Visible = !driveMgr.UseMechatronics;

                textRPM.Visible = driveMgr.UseMechatronics;
                lblMC4.Visible = driveMgr.UseMechatronics;
                textRPM2.Visible = driveMgr.UseMechatronics;
                lblMC2.Visible = driveMgr.UseMechatronics;

                comboPowerUnits.Visible = !driveMgr.RollerChain;
                lblFrame.Visible = !driveMgr.UseMechatronics;
                comboFrames.Visible = !driveMgr.UseMechatronics;

                lblPct1.Visible = true;
                txtMotorEff.TabStop = driveMgr.UseMechatronics;
                txtMotorEff.Visible = true;
                lblMotorEff.Visible = true;

                btnSFHelp.Visible = true;
                checkBoxElectricMotor.Visible = !driveMgr.UseMechatronics;
                check3Phase.Visible = !driveMgr.UseMechatronics;
                checkBoxVFDSoftStart.Visible = !driveMgr.UseMechatronics;

                buttonSetInertia.Visible = driveMgr.UseMechatronics;
                // In mechatronics mode the drive is not treated as an electric motor, and the
                // electric-motor box is hidden.
                if (driveMgr.UseMechatronics)
                {
                    driveMgr.IsElectricMotor = false;
                }

            }
            PopulatePowerBox(false);
            PopulateRPMBoxes(1);
        }
        /// <summary>
        /// Must be called before the control is used; ClearControl then fills every box from the
        /// new manager.
        /// </summary>
        public void SetDriveMgr(DrivePropertyManager dm)
        {
            driveMgr = dm;
            ClearControl();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Lists, after an Unspecified entry at index 0, frames whose power equals nominal power
        /// and whose RPM is within 5% of nominal motor RPM. E.g. with nominal 1750, a 1800 frame
        /// passes (1890 ≥ 1750 and 1710 ≤ 1750), while a 1500 frame fails (1575 &lt; 1750). The
        /// combo stays disabled unless at least one frame is added.
        /// </summary>
        private void PopulateFrames()
        {
            comboFrames.Items.Clear();
            comboFrames.Enabled = false;
            comboFrames.Visible = true;
            comboFrames.Items.Add(SharedResources.Unspecified);
            List<double> RPMS = new List<double>(20);

            foreach (FrameType ft in FrameList)
            {
                if (ft.Power.IsEquals(driveMgr.HPNominal))
                {
                    if (!RPMS.Contains(ft.RPM))
                    {
                        RPMS.Add(ft.RPM);
                    }
                    if ((ft.RPM * 1.05 >= driveMgr.MotorRPMNominal) &&
                        (ft.RPM * .95 <= driveMgr.MotorRPMNominal) &&
                        !comboFrames.Items.Contains(ft.FrameSize))
                    {
                        comboFrames.Items.Add(ft.FrameSize);
                        comboFrames.Enabled = true;
                    }
                }
            }
            // If the manager's frame is no longer offered, it is reset to a standard motor with
            // zero shaft size and no frame, and Unspecified is selected.
            if (comboFrames.Items.Contains(driveMgr.NemaFrame))
            {
                comboFrames.SelectedItem = driveMgr.NemaFrame;
            }
            else
            {
                driveMgr.MotorStandards = ElectricMotorStandardType.Standard;
                driveMgr.NemaShaftDia = new Length(0d, LengthUnitType.inch);
                driveMgr.NemaShaftLen = new Length(0d, LengthUnitType.inch);
                driveMgr.NemaFrame = "";
                comboFrames.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Rebuilds the power, RPM and frame boxes, or the two mechatronics text boxes, from
        /// driveMgr with change notifications suspended. It then copies the nominal power's unit
        /// into both display power units. Passing true lets a caller that already holds bnoop keep
        /// it after return: bnoop true with bnoopb true leaves bnoop true, and any other pair
        /// clears it.
        /// </summary>
        private void PopulatePowerBox(bool bnoopb)
        {
            bool bnoopused = false;
            if (bnoop)
            {
                if (bnoopb)
                {
                    bnoopused = true;
                }
            }

            bnoop = true;

            driveMgr.SuspendChangeNotifications(DriveChangeCaller.CNMotor);

            if(!driveMgr.UseMechatronics)
            {
                comboPower1.Items.Clear();
                comboPower1.Text = "";
                comboPower1.SelectedItem = -1;
                driveMgr.HPNominal.ShowUnits = false;
                comboPower1.Text = driveMgr.HPNominal.ToString();
                // For torque-based units the list stays empty and only the nominal value set as
                // text above shows.
                if (!PowerConverter.isTorqueBased(driveMgr.PowerUnits))
                {
                    foreach (Power p in PowerList)
                    {
                        // Each list entry is converted to the chosen unit at 1 RPM before it is
                        // listed.
                        p.SetUnitsTo(((PowerUnitsCombo)comboPowerUnits).GetSelectedValue, 1d);
                        comboPower1.Items.Insert(comboPower1.Items.Count, p);
                    }
                    // An entry is selected only when the list holds one equal to nominal power;
                    // otherwise the text set above stays with no selection.
                    if (comboPower1.Items.Contains(driveMgr.HPNominal))
                    {
                        comboPower1.SelectedItem = driveMgr.HPNominal;
                    }
                }


                comboMotorRPM.Items.Clear();

                PopulateFrames();
                checkBoxElectricMotor.Checked = driveMgr.IsElectricMotor;
                check3Phase.Checked = driveMgr.Is3Phase;
                checkBoxVFDSoftStart.Checked = driveMgr.IsVFD;


                // With a gearbox, frame data is cleared and the frame combo hidden, overriding
                // what PopulateFrames just set.
                if (driveMgr.UseGearBox)
                {
                    driveMgr.MotorStandards = ElectricMotorStandardType.Standard;
                    driveMgr.NemaShaftDia = new Length(0d, LengthUnitType.inch);
                    driveMgr.NemaShaftLen = new Length(0d, LengthUnitType.inch);
                    driveMgr.NemaFrame = "";
                    comboFrames.Visible = false;
                }

                // Offers each distinct RPM among frames of the nominal power, sorted ascending.
                List<double> MotorRPMs = new List<double>(20);
                foreach (FrameType ft in FrameList)
                {
                    if (ft.Power.IsEquals(driveMgr.HPNominal))
                    {
                        if (!MotorRPMs.Contains(ft.RPM))
                        {
                            MotorRPMs.Add(ft.RPM);
                        }
                    }
                }
                if (MotorRPMs.Count > 0)
                {
                    MotorRPMs.Sort();
                    foreach (double R in MotorRPMs)
                    {
                        comboMotorRPM.Items.Add(R);
                    }
                }
                // An RPM that no frame lists is still shown as text, with no item selected.
                if (comboMotorRPM.Items.Contains(driveMgr.MotorRPMNominal))
                {
                    comboMotorRPM.SelectedItem = driveMgr.MotorRPMNominal;
                }
                else
                {
                    comboMotorRPM.SelectedIndex = -1;
                    comboMotorRPM.Text = driveMgr.MotorRPMNominal.ToString();
                }
            }
            else
            {
                driveMgr.HPNominal.ShowUnits = false;
                textPower1.Text = driveMgr.HPNominal.ToString();
                driveMgr.HPPeak.ShowUnits = false;
                textPower2.Text = driveMgr.HPPeak.ToString();


            }
            // Both display power units follow nominal power, so design and rated values are shown
            // in one unit.
            driveMgr.DisplayUnits.DesignPowerUnits = driveMgr.HPNominal.Units;
            driveMgr.DisplayUnits.RatedPowerUnits = driveMgr.HPNominal.Units;

            driveMgr.ResumeChangeNotifications(DriveChangeCaller.CNMotor);
            if (!bnoopused)
            {
                bnoop = false;
            }
        }

        #region RPM/comboPower/GB/Nema combos

        /// <summary>
        /// Ignored during rebuilds and when the unit is unchanged; otherwise the new unit is
        /// assigned to HPNominal.Units and the power list is rebuilt.
        /// </summary>
        private void comboPowerUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bnoop)
            {
                return;
            }
            if (driveMgr.PowerUnits == ((PowerUnitsCombo)comboPowerUnits).GetSelectedValue)
            {
                return;
            }

            driveMgr.HPNominal.Units = ((PowerUnitsCombo)comboPowerUnits).GetSelectedValue;
            PopulatePowerBox(true);
        }
        /// <summary>
        /// Keeps motor RPM, gearbox ratio and output RPM consistent, where output = motor / ratio.
        /// The sender argument names what changed: 1 motor RPM, 2 ratio text, 3 output RPM text.
        /// Any other number recomputes nothing but still rewrites the boxes and the manager from
        /// current values.
        /// </summary>
        private void PopulateRPMBoxes(int sender)
        {
            if (bnoop)
            {
                return;
            }
            bnoop = true;

            driveMgr.SuspendChangeNotifications(DriveChangeCaller.CNMotor);

            double MotorRPM = 0d;
            double ReducerRPM = 0d;
            double GbRatio = 1d;

            MotorRPM = driveMgr.MotorRPMNominal;
            ReducerRPM = driveMgr.DriverRPM;
            GbRatio = driveMgr.GBRatio;

            switch (sender)
            {
                case 1: // RPMBox CHANGED
                        //~~~~~~~~~~~

                    // 1)  Filter input
                    double MotorRPMstore = MotorRPM;
                    // The motor RPM here is the manager's value, which callers store before
                    // calling.
                    if ((MotorRPMstore > 0.0000001) && (MotorRPMstore < 999999.999))
                    {
                        MotorRPM = MotorRPMstore;
                    }

                    // 2)  Calc R
                    if (GbRatio > 0d)
                    {
                        // Output follows the stored ratio, e.g. 1750 RPM through a 2.5 ratio gives
                        // 700; a ratio of 0 or less keeps the stored output RPM.
                        ReducerRPM = (MotorRPM / GbRatio);
                    }

                    break;

                case 2: // GBRatio CHANGED
                        //~~~~~~~~~~~~~~~

                    // 1) Filter input
                    GbRatio = ConverterTools.ToDouble(textSR.Text);


                    // 2)  Calc R
                    if (!Util.NearEquals(GbRatio, driveMgr.GBRatio, 0.01) && GbRatio > 0d)
                    {
                        // The ratio comes from the text box. A value within 0.01 of the stored
                        // ratio, or one not above 0, keeps the stored output RPM so retyping the
                        // same ratio does not shift it; otherwise e.g. 1750 / 2.5 = 700.
                        ReducerRPM = MotorRPM / GbRatio;
                    }
                    break;

                case 3: // OutputRPM CHANGED
                        //~~~~~~~~~~~~~~~~~

                    // 1)  Filter input
                    double ReducerRPMstore = ConverterTools.ToDouble(textOutRPM.Text);
                    // Typed values outside this open range keep the stored output RPM.
                    if ((ReducerRPMstore > .0000001) && (ReducerRPMstore < 999999.999))
                    {
                        ReducerRPM = ReducerRPMstore;
                    }

                    // 2)  Calc G

                    if (!Util.NearEquals(ReducerRPM, driveMgr.DriverRPM, 0.01) && ReducerRPM > 0d)
                    {
                        // E.g. motor 1750 and output 350 give a ratio of 5; an output within 0.01
                        // of the stored one leaves the ratio unchanged.
                        GbRatio = MotorRPM / ReducerRPM;
                    }
                    break;
            }

            // Any ratio above 1 means a gearbox, which clears frame data; a ratio of exactly 1 or
            // less turns the gearbox off.
            if (GbRatio > 1d)
            {
                driveMgr.MotorStandards = ElectricMotorStandardType.Standard;
                driveMgr.NemaShaftDia = new Length(0d, LengthUnitType.inch);
                driveMgr.NemaShaftLen = new Length(0d, LengthUnitType.inch);
                driveMgr.NemaFrame = "";
                driveMgr.UseGearBox = true;
            }
            else
            {
                driveMgr.UseGearBox = false;
            }



            // 3)  Populate Boxes
            textSR.Text = ConverterTools.PositiveDblToString(GbRatio, 2, false);

            // Smaller speeds get more digits: below 10 the call is passed 4, below 100 it is
            // passed 3, otherwise 2.
            if (ReducerRPM < 10d)
            {
                textOutRPM.Text = ConverterTools.PositiveDblToString(ReducerRPM, 4, true);
            }
            else if (ReducerRPM < 100d)
            {
                textOutRPM.Text = ConverterTools.PositiveDblToString(ReducerRPM, 3, true);
            }
            else
            {
                textOutRPM.Text = ConverterTools.PositiveDblToString(ReducerRPM, 2, true);
            }
            // The manager is updated after the boxes are filled, and MCRPMChanged is raised before
            // notifications resume.
            driveMgr.MotorRPMNominal = MotorRPM;
            driveMgr.DriverRPM = ReducerRPM;
            textRPM.Text = driveMgr.MotorRPMNominal.ToString();
            textRPM2.Text = driveMgr.MotorRPMPeak.ToString();
            driveMgr.GBRatio = GbRatio;
            OnMCRPMChanged(new System.EventArgs());

            // Frames depend on motor RPM, so the frame list is rebuilt except in mechatronics
            // mode.
            if (!driveMgr.UseMechatronics)
            {
                PopulateFrames();
            }
            SetSF();
            driveMgr.ResumeChangeNotifications(DriveChangeCaller.CNMotor);
            bnoop = false;
        }

        /// <summary>
        /// Handles both commit and Leave. It returns early when neither the index nor the typed
        /// value differs from what was last applied, or during a rebuild. A power change clears the
        /// chosen frame, and PopulatePowerBox then rebuilds the boxes and resumes notifications.
        /// </summary>
        private void comboPower1_Leave(object sender, System.EventArgs e)
        {
            if (selectedmotorindex == comboPower1.SelectedIndex && driveMgr.PowerValueNominal == ConverterTools.ToDouble(comboPower1.Text))
            {
                return;
            }
            if (bnoop)
            {
                return;
            }
            bnoop = true;

            driveMgr.SuspendChangeNotifications(DriveChangeCaller.CNMotor);

            driveMgr.NemaFrame = "";
            // No selection reads the typed text in the selected units instead of a
            // list item.
            if (comboPower1.SelectedIndex >= 0)
            {
                // A copy, so that a power typed later does not change the shared list's entry.
                driveMgr.HPNominal = new Power((Power)comboPower1.SelectedItem);
            }
            else
            {
                driveMgr.PowerUnits = ((PowerUnitsCombo)comboPowerUnits).GetSelectedValue;
                driveMgr.PowerValueNominal = ConverterTools.ToDouble(comboPower1.Text);
            }
            driveMgr.HPNominal.ShowUnits = false;
            selectedmotorindex = comboPower1.SelectedIndex;
            bnoop = false;

            PopulatePowerBox(true);
        }
        /// <summary>
        /// Same pattern as comboPower1_Leave for motor RPM. A listed item or typed text becomes
        /// MotorRPMNominal, the frame is cleared, and PopulateRPMBoxes(1) recomputes output RPM
        /// from the current ratio.
        /// </summary>
        private void comboMotorRPM_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (selectedrpmindex == comboMotorRPM.SelectedIndex && driveMgr.MotorRPMNominal == ConverterTools.ToDouble(comboMotorRPM.Text))
            {
                return;
            }
            if (bnoop)
            {
                return;
            }
            bnoop = true;

            driveMgr.SuspendChangeNotifications(DriveChangeCaller.CNMotor);

            driveMgr.NemaFrame = "";
            if (comboMotorRPM.SelectedIndex >= 0)
            {
                driveMgr.MotorRPMNominal = ConverterTools.ToDouble(comboMotorRPM.SelectedItem.ToString());
            }
            else
            {
                driveMgr.MotorRPMNominal = ConverterTools.ToDouble(comboMotorRPM.Text);
            }

            selectedrpmindex = comboMotorRPM.SelectedIndex;
            bnoop = false;

            PopulateRPMBoxes(1);
        }
        /// <summary>
        /// Recomputes the gearbox ratio from the typed output RPM.
        /// </summary>
        private void textOutRPM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PopulateRPMBoxes(3);
        }
        /// <summary>
        /// Resets the motor to a standard one with no frame, then applies the chosen frame unless
        /// index 0, Unspecified, is picked.
        /// </summary>
        private void comboFrames_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bnoop)
            {
                return;
            }
            if (comboFrames.SelectedItem == driveMgr.NemaFrame)
            {
                return;
            }

            driveMgr.SuspendChangeNotifications(DriveChangeCaller.CNMotor);

            driveMgr.MotorStandards = ElectricMotorStandardType.Standard;
            driveMgr.NemaShaftDia = new Length(0d, LengthUnitType.inch);
            driveMgr.NemaShaftLen = new Length(0d, LengthUnitType.inch);
            driveMgr.NemaFrame = "";
            if (comboFrames.SelectedIndex > 0)
            {
                SetNema();
            }

            driveMgr.ResumeChangeNotifications(DriveChangeCaller.CNMotor);
        }
        /// <summary>
        /// Copies shaft size and frame name from the FrameList entry matching the selection, marks
        /// the drive as an electric motor and raises MCUseNema. A frame name containing NEMA or DIN
        /// sets that standard; any other name keeps the standard the caller reset.
        /// </summary>
        private void SetNema()
        {
            if (driveMgr.UseMechatronics)
            {
                return;
            }
            if (comboFrames.SelectedIndex > 0)
            {
                foreach (FrameType ft in FrameList)
                {
                    // Compared as object references; the combo's items are the FrameSize strings
                    // that PopulateFrames added from this same list.
                    if ((object)ft.FrameSize == comboFrames.SelectedItem)
                    {
                        driveMgr.NemaShaftDia = ft.ShaftDia;
                        driveMgr.NemaShaftLen = ft.ShaftLen;
                        driveMgr.NemaFrame = ft.FrameSize;
                        if (ft.FrameSize.Contains(@"NEMA"))
                        {
                            driveMgr.MotorStandards = ElectricMotorStandardType.Nema;
                        }
                        else if (ft.FrameSize.Contains(@"DIN"))
                        {
                            driveMgr.MotorStandards = ElectricMotorStandardType.DinExternallyCooled;
                        }
                        driveMgr.DRShaftDia = ft.ShaftDia;
                        driveMgr.DRShaftLen = ft.ShaftLen;
                        driveMgr.IsElectricMotor = true;
                        checkBoxElectricMotor.Checked = true;
                        onMCUseNema(new System.EventArgs());
                        break;
                    }
                }
            }
        }
        #endregion


        #region Service Factor

        #endregion

        #region Gearbox Properties
        /// <summary>
        /// In mechatronics mode the bandwidth is stored as typed. Otherwise the percentage becomes
        /// a fraction and is kept only if it is above 0.1 and below 100.0001: typing 90 stores 0.9,
        /// while typing 5 (0.05) is ignored.
        /// </summary>
        private void txtMotorEff_Leave(object sender, System.EventArgs e)
        {
            double d = Midelor.DFShared.ConverterTools.ToDouble(txtMotorEff.Text);
            if (driveMgr.UseMechatronics)
            {
                driveMgr.VelLoopBandWidth = d;
            }
            else
            {
                d /= 100d;
                if (d > 0.1d && d < 100.0001d)
                {
                    driveMgr.MotorEff = d;
                }
            }

        }
        /// <summary>
        /// Same percentage rule for gearbox efficiency: typing 95 stores 0.95.
        /// </summary>
        private void txtGbEff_Leave(object sender, System.EventArgs e)
        {
            double d = Midelor.DFShared.ConverterTools.ToDouble(txtGbEff.Text);
            d /= 100d;
            if (d > 0.1d && d < 100.0001d)
            {
                driveMgr.GBEfficiency = d;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Opens the service-factor form modally over the parent form, then reactivates the parent
        /// and redisplays the factors the form may have changed.
        /// </summary>
        private void btnSFHelp_Click(object sender, System.EventArgs e)
        {
            Form tempForm = new ServiceFactorFrm(driveMgr);
            tempForm.StartPosition = FormStartPosition.CenterParent;
            FormTools.ShowDialogWithParentBackgroundColor(tempForm, this.ParentForm, true);

            this.ParentForm.Activate();
            SetSF();
        }
        /// <summary>
        /// Shows the three service factors with one decimal, sets which of them are visible, and
        /// fills energy defaults that have not been set. It also raises MCRPMChanged on every call.
        /// </summary>
        private void SetSF()
        {
            FormTools.Synchronization.UpdateControlFromDouble(txtSFV, driveMgr.VB_SF.SF, 1, false);
            FormTools.Synchronization.UpdateControlFromDouble(txtSFS, driveMgr.SB_SF.SF, 1, false);
            FormTools.Synchronization.UpdateControlFromDouble(txtSFLowSpd, driveMgr.LowSpd_SF.SF, 1, false);

            bool usingV = driveMgr.UsingV;
            bool usingSync = driveMgr.UsingSync;
            bool IsLowSpeed = driveMgr.IsLowSpeedPcDrive;

            // The V-belt box shows when V-belts are used or neither belt type is, and never in
            // mechatronics mode. The synch box shows when synch belts are used or neither is. The
            // low-speed box shows only in mechatronics mode.
            txtSFV.Visible = ((usingV || (!usingSync && !usingV)) && !driveMgr.UseMechatronics);
            txtSFS.Visible = (usingSync || (!usingSync && !usingV));
            txtSFLowSpd.Visible = (driveMgr.UseMechatronics);

            lblSF_VB.Visible = (usingV || (!usingSync && !usingV)) && !driveMgr.UseMechatronics;
            lblSF_SB.Visible = (usingSync || (!usingSync && !usingV));
            lblSF_LowSpd.Visible = driveMgr.UseMechatronics;

            // A power cost of zero or less is replaced by the current user's energy usage.
            if (driveMgr.DriveProblem.myDEN.dPowerCost <= 0.0)
            {
                driveMgr.DriveProblem.myDEN.dPowerCost = Program.CurrentUser.EnergyUsage;
            }
            OnMCRPMChanged(new EventArgs());
            // Operating hours take defaults from the service type only until they have been set:
            // Intermittent 5 h × 5 days × 50 weeks, Normal 10 × 5 × 50, Continuous 24 × 7 × 50.
            // Any other type leaves them untouched.
            if (!driveMgr.DriveProblem.myDEN.hasbeenset)
            {
                switch (driveMgr.SFTable.TypeOfService)
                {
                    case ServiceFactorTable.DriveServiceType.Intermittent:
                        driveMgr.DriveProblem.myDEN.HrsPerDay = 5.0;
                        driveMgr.DriveProblem.myDEN.DaysPerWk = 5.0;
                        driveMgr.DriveProblem.myDEN.WksPerYr = 50.0;
                        break;
                    case ServiceFactorTable.DriveServiceType.Normal:
                        driveMgr.DriveProblem.myDEN.HrsPerDay = 10.0;
                        driveMgr.DriveProblem.myDEN.DaysPerWk = 5.0;
                        driveMgr.DriveProblem.myDEN.WksPerYr = 50.0;
                        break;
                    case ServiceFactorTable.DriveServiceType.Continuous:
                        driveMgr.DriveProblem.myDEN.HrsPerDay = 24.0;
                        driveMgr.DriveProblem.myDEN.DaysPerWk = 7.0;
                        driveMgr.DriveProblem.myDEN.WksPerYr = 50.0;
                        break;
                }
            }

        }
        /// <summary>
        /// Shared Leave handler for all three factor boxes. Every box is written back, not only the
        /// one left, and the low-speed factor is forced to 0 outside mechatronics before the
        /// display refreshes.
        /// </summary>
        private void LeaveSFEntry(object sender, System.EventArgs e)
        {
            driveMgr.SetSF_VB(Midelor.DFShared.ConverterTools.ToDouble(txtSFV.Text));
            driveMgr.SetSF_SB(Midelor.DFShared.ConverterTools.ToDouble(txtSFS.Text));
            if (driveMgr.UseMechatronics)
            {
                driveMgr.SetSF_LowSpd(Midelor.DFShared.ConverterTools.ToDouble(txtSFLowSpd.Text));
            }
            else
            {
                driveMgr.SetSF_LowSpd(0.0d);
            }

            SetSF();
        }
        /// <summary>
        /// Wired to textSR's Leave. A ratio below 1 is rejected with a message, the stored ratio is
        /// restored and the text selected; otherwise PopulateRPMBoxes(2) re-reads the text box
        /// itself. In both cases output RPM stays editable only while the stored ratio differs from
        /// 1, and gearbox efficiency resets to 100%.
        /// </summary>
        private void textSR_Validating(object sender, System.EventArgs e)
        {
            double GbRatio = ConverterTools.ToDouble(textSR.Text);
            if (GbRatio >= 1d)
            {
                if (GbRatio > 1d)
                {
                    GbRatio = driveMgr.GBRatio;
                }
                PopulateRPMBoxes(2);
            }
            else
            {
                textSR.Text = ConverterTools.PositiveDblToString(driveMgr.GBRatio, 1, false);
                MessageBox.Show(SharedResources.RatioValidationError);
                this.textSR.Select(0, this.textSR.Text.Length);
            }
            lblOutputRPM.Enabled = !(driveMgr.GBRatio == 1d);
            textOutRPM.Enabled = !(driveMgr.GBRatio == 1d);
            driveMgr.GBEfficiency = 1d;
            txtGbEff.Text = ConverterTools.PositiveDblToString(driveMgr.GBEfficiency * 100d, 0, false);
        }


        /// <summary>
        /// Maps the list text to a target life; anything other than 6000 or 12000, including 25000,
        /// selects 25K.
        /// </summary>
        private void comboRequestedLife_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch ((string)comboRequestedLife.SelectedItem)
            {
                case "6000":
                    driveMgr.DriveProblem.TargetLife = DesignLife.Life6K;
                    break;
                case "12000":
                    driveMgr.DriveProblem.TargetLife = DesignLife.Life12K;
                    break;
                default:
                    driveMgr.DriveProblem.TargetLife = DesignLife.Life25K;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// A change of motor type is also reported through MCRPMChanged.
        /// </summary>
        private void checkBoxElectricMotor_CheckedChanged(object sender, EventArgs e)
        {
            driveMgr.IsElectricMotor = checkBoxElectricMotor.Checked;
            OnMCRPMChanged(new System.EventArgs());
        }

        private void checkBoxVFDSoftStart_CheckedChanged(object sender, EventArgs e)
        {
            driveMgr.IsVFD = checkBoxVFDSoftStart.Checked;
        }

        private void check3Phase_CheckedChanged(object sender, EventArgs e)
        {
            driveMgr.Is3Phase = check3Phase.Checked;
        }

        /// <summary>
        /// Mechatronics nominal value, read in the units combo's current unit, after which the
        /// boxes are rebuilt.
        /// </summary>
        private void textPower1_Leave(object sender, EventArgs e)
        {
            driveMgr.PowerUnits = ((PowerUnitsCombo)comboPowerUnits).GetSelectedValue;
            driveMgr.PowerValueNominal = ConverterTools.ToDouble(textPower1.Text);
            driveMgr.HPNominal.ShowUnits = false;
            PopulatePowerBox(true);
        }

        /// <summary>
        /// Mechatronics peak value, read and rebuilt the same way as the nominal one.
        /// </summary>
        private void textPower2_Leave(object sender, EventArgs e)
        {
            driveMgr.PowerUnits = ((PowerUnitsCombo)comboPowerUnits).GetSelectedValue;
            driveMgr.PowerValuePeak = ConverterTools.ToDouble(textPower2.Text);
            driveMgr.HPPeak.ShowUnits = false;
            PopulatePowerBox(true);
        }

        /// <summary>
        /// Stores the typed motor RPM and recomputes output RPM through the current ratio.
        /// </summary>
        private void textRPM_Leave(object sender, EventArgs e)
        {
            driveMgr.MotorRPMNominal = ConverterTools.ToDouble(textRPM.Text);
            PopulateRPMBoxes(1);
        }

        /// <summary>
        /// A peak RPM change also runs the mode-1 recompute, which rewrites both RPM text boxes.
        /// </summary>
        private void textRPM2_Leave(object sender, EventArgs e)
        {
            driveMgr.MotorRPMPeak = ConverterTools.ToDouble(textRPM2.Text);
            PopulateRPMBoxes(1);
        }

        /// <summary>
        /// Leaves inertia entry to MCShowInertia subscribers.
        /// </summary>
        private void buttonSetInertia_Click(object sender, EventArgs e)
        {
            onMCShowInertia(new EventArgs());

        }

        #endregion
    }
}
