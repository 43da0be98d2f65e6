/*
 * Edits four lengths of one pulley, driver or driven side, against a DrivePropertyManager: shaft
 * diameter, shaft length, maximum outside diameter and maximum width. SetDriveMgr chooses the side
 * and the manager. UpdateControl or ClearControl then copy the matching DR or DN lengths into the
 * four text boxes and their unit combos. When a text box loses focus or a unit choice is
 * committed, a handler writes that value or unit back to the manager. A nested KnownPulleyInfo
 * gets the same manager, language and unit refreshes, and its KPChanged event is raised again from
 * here as AKPChanged.
 */
#region Namespaces
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Midelor.DF;
using Midelor.DFShared;
using static Midelor.DFShared.FormTools;
using Midelor.DFShared.Units;
using Midelor.Controls;
#endregion Namespaces

namespace Midelor.DFUI
{
    /// <summary>
    /// Holds the four length fields in groupPulley and panel3, with knownPulleyInfo1 below them.
    /// Every handler reads isDriver to choose between the DR and DN property of driveMgr.
    /// </summary>
    public class PulleyInfo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Signature of AKPChanged, shaped like EventHandler.
        /// </summary>
        public delegate void AKPEventHandler(object sender, EventArgs e);

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupPulley;
        private System.Windows.Forms.Panel panel3;
        private ComboBox comboShaftLenUnits;
        private Label lblShaftLen;
        private baseTextBox txtShaftLen;
        private ComboBox comboShaftUnits;
        private Label lblShaftDia;
        private baseTextBox txtShaftDia;
        private ComboBox comboMaxWidthUnits;
        private baseTextBox txtMaxWidth;
        private Label labelMaxWidth;
        private ComboBox comboMaxDiaUnits;
        private Label labelMaxOD;
        private baseTextBox txtMaxDia;
        private KnownPulleyInfo knownPulleyInfo1;
        /// <summary>
        /// Null until SetDriveMgr runs. UpdateControl and ClearControl stop early on null, but the
        /// leave and unit handlers use it directly, so a user edit before SetDriveMgr throws.
        /// </summary>
        private DrivePropertyManager driveMgr = null;
        /// <summary>
        /// True when driveMgr has a KnownXSect whose Name is not empty. UpdateControl and
        /// ClearControl recompute it, and UpdateControl passes it to knownPulleyInfo1.
        /// </summary>
        private bool isKnownDrive = false;
        /// <summary>
        /// Selects the driver (DR) or driven (DN) set of lengths and the group title; only
        /// SetDriveMgr sets it.
        /// </summary>
        private bool isDriver = false;

        /// <summary>
        /// Backing delegate for AKPChanged through its explicit add and remove accessors. It is
        /// null with no subscribers, which OnAKPChanged checks before invoking it.
        /// </summary>
        private AKPEventHandler ai;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer components only on an explicit dispose, then lets the base
            // class finish.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPulley = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboMaxWidthUnits = new System.Windows.Forms.ComboBox();
            this.txtMaxWidth = new Midelor.Controls.baseTextBox();
            this.labelMaxWidth = new System.Windows.Forms.Label();
            this.comboShaftLenUnits = new System.Windows.Forms.ComboBox();
            this.comboMaxDiaUnits = new System.Windows.Forms.ComboBox();
            this.labelMaxOD = new System.Windows.Forms.Label();
            this.txtMaxDia = new Midelor.Controls.baseTextBox();
            this.lblShaftLen = new System.Windows.Forms.Label();
            this.txtShaftLen = new Midelor.Controls.baseTextBox();
            this.comboShaftUnits = new System.Windows.Forms.ComboBox();
            this.lblShaftDia = new System.Windows.Forms.Label();
            this.txtShaftDia = new Midelor.Controls.baseTextBox();
            this.knownPulleyInfo1 = new KnownPulleyInfo();
            this.groupPulley.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPulley
            // 
            this.groupPulley.BackColor = System.Drawing.Color.Transparent;
            this.groupPulley.Controls.Add(this.panel3);
            this.groupPulley.Location = new System.Drawing.Point(0, 0);
            this.groupPulley.Name = "groupPulley";
            this.groupPulley.Size = new System.Drawing.Size(242, 180);
            this.groupPulley.TabIndex = 0;
            this.groupPulley.TabStop = false;
            this.groupPulley.Text = "DriveR Pulley";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.knownPulleyInfo1);
            this.panel3.Controls.Add(this.comboMaxWidthUnits);
            this.panel3.Controls.Add(this.txtMaxWidth);
            this.panel3.Controls.Add(this.labelMaxWidth);
            this.panel3.Controls.Add(this.comboShaftLenUnits);
            this.panel3.Controls.Add(this.comboMaxDiaUnits);
            this.panel3.Controls.Add(this.labelMaxOD);
            this.panel3.Controls.Add(this.txtMaxDia);
            this.panel3.Controls.Add(this.lblShaftLen);
            this.panel3.Controls.Add(this.txtShaftLen);
            this.panel3.Controls.Add(this.comboShaftUnits);
            this.panel3.Controls.Add(this.lblShaftDia);
            this.panel3.Controls.Add(this.txtShaftDia);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(236, 161);
            this.panel3.TabIndex = 0;
            // 
            // comboMaxWidthUnits
            // 
            this.comboMaxWidthUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboMaxWidthUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMaxWidthUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMaxWidthUnits.FormattingEnabled = true;
            this.comboMaxWidthUnits.Location = new System.Drawing.Point(175, 68);
            this.comboMaxWidthUnits.Name = "comboMaxWidthUnits";
            this.comboMaxWidthUnits.Size = new System.Drawing.Size(54, 21);
            this.comboMaxWidthUnits.TabIndex = 13;
            this.comboMaxWidthUnits.TabStop = false;
            this.comboMaxWidthUnits.SelectionChangeCommitted += new System.EventHandler(this.comboMaxWidthUnits_SelectedIndexChanged);
            // 
            // txtMaxWidth
            // 
            this.txtMaxWidth.Location = new System.Drawing.Point(102, 68);
            this.txtMaxWidth.Name = "txtMaxWidth";
            this.txtMaxWidth.Size = new System.Drawing.Size(65, 20);
            this.txtMaxWidth.TabIndex = 9;
            this.txtMaxWidth.TabStop = false;
            this.txtMaxWidth.Text = "unspecified";
            this.txtMaxWidth.Leave += new System.EventHandler(this.txtMaxWidth_Leave);
            // 
            // labelMaxWidth
            // 
            this.labelMaxWidth.Location = new System.Drawing.Point(5, 64);
            this.labelMaxWidth.Name = "labelMaxWidth";
            this.labelMaxWidth.Size = new System.Drawing.Size(85, 31);
            this.labelMaxWidth.TabIndex = 3;
            this.labelMaxWidth.Text = "Max. Width";
            this.labelMaxWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboShaftLenUnits
            // 
            this.comboShaftLenUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboShaftLenUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboShaftLenUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboShaftLenUnits.FormattingEnabled = true;
            this.comboShaftLenUnits.Location = new System.Drawing.Point(175, 24);
            this.comboShaftLenUnits.Name = "comboShaftLenUnits";
            this.comboShaftLenUnits.Size = new System.Drawing.Size(54, 21);
            this.comboShaftLenUnits.TabIndex = 11;
            this.comboShaftLenUnits.TabStop = false;
            this.comboShaftLenUnits.SelectionChangeCommitted += new System.EventHandler(this.comboShaftLenUnits_Leave);
            // 
            // comboMaxDiaUnits
            // 
            this.comboMaxDiaUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboMaxDiaUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMaxDiaUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMaxDiaUnits.FormattingEnabled = true;
            this.comboMaxDiaUnits.Location = new System.Drawing.Point(175, 46);
            this.comboMaxDiaUnits.Name = "comboMaxDiaUnits";
            this.comboMaxDiaUnits.Size = new System.Drawing.Size(54, 21);
            this.comboMaxDiaUnits.TabIndex = 12;
            this.comboMaxDiaUnits.TabStop = false;
            this.comboMaxDiaUnits.SelectionChangeCommitted += new System.EventHandler(this.comboMaxDiaUnits_SelectedIndexChanged);
            // 
            // labelMaxOD
            // 
            this.labelMaxOD.Location = new System.Drawing.Point(5, 48);
            this.labelMaxOD.Name = "labelMaxOD";
            this.labelMaxOD.Size = new System.Drawing.Size(85, 18);
            this.labelMaxOD.TabIndex = 2;
            this.labelMaxOD.Text = "Max. O.D.";
            this.labelMaxOD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxDia
            // 
            this.txtMaxDia.Location = new System.Drawing.Point(102, 46);
            this.txtMaxDia.Name = "txtMaxDia";
            this.txtMaxDia.Size = new System.Drawing.Size(65, 20);
            this.txtMaxDia.TabIndex = 8;
            this.txtMaxDia.TabStop = false;
            this.txtMaxDia.Text = "unspecified";
            this.txtMaxDia.Leave += new System.EventHandler(this.txtMaxDia_Leave);
            // 
            // lblShaftLen
            // 
            this.lblShaftLen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShaftLen.Location = new System.Drawing.Point(5, 26);
            this.lblShaftLen.Name = "lblShaftLen";
            this.lblShaftLen.Size = new System.Drawing.Size(85, 18);
            this.lblShaftLen.TabIndex = 1;
            this.lblShaftLen.Text = "Shaft Len";
            this.lblShaftLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShaftLen
            // 
            this.txtShaftLen.Location = new System.Drawing.Point(102, 24);
            this.txtShaftLen.Name = "txtShaftLen";
            this.txtShaftLen.Size = new System.Drawing.Size(65, 20);
            this.txtShaftLen.TabIndex = 7;
            this.txtShaftLen.TabStop = false;
            this.txtShaftLen.Text = "unspecified";
            this.txtShaftLen.Leave += new System.EventHandler(this.txtShaftLen_Leave);
            // 
            // comboShaftUnits
            // 
            this.comboShaftUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboShaftUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboShaftUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboShaftUnits.FormattingEnabled = true;
            this.comboShaftUnits.Location = new System.Drawing.Point(175, 2);
            this.comboShaftUnits.Name = "comboShaftUnits";
            this.comboShaftUnits.Size = new System.Drawing.Size(54, 21);
            this.comboShaftUnits.TabIndex = 10;
            this.comboShaftUnits.TabStop = false;
            this.comboShaftUnits.SelectionChangeCommitted += new System.EventHandler(this.comboShaftUnits_SelectionChangeCommitted);
            // 
            // lblShaftDia
            // 
            this.lblShaftDia.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShaftDia.Location = new System.Drawing.Point(5, 3);
            this.lblShaftDia.Name = "lblShaftDia";
            this.lblShaftDia.Size = new System.Drawing.Size(85, 18);
            this.lblShaftDia.TabIndex = 0;
            this.lblShaftDia.Text = "Shaft Dia.";
            this.lblShaftDia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShaftDia
            // 
            this.txtShaftDia.Location = new System.Drawing.Point(102, 2);
            this.txtShaftDia.Name = "txtShaftDia";
            this.txtShaftDia.Size = new System.Drawing.Size(65, 20);
            this.txtShaftDia.TabIndex = 6;
            this.txtShaftDia.TabStop = false;
            this.txtShaftDia.Text = "unspecified";
            this.txtShaftDia.Leave += new System.EventHandler(this.txtShaftDia_Leave);
            // 
            // knownPulleyInfo1
            // 
            this.knownPulleyInfo1.BackColor = System.Drawing.Color.Transparent;
            this.knownPulleyInfo1.Location = new System.Drawing.Point(0, 90);
            this.knownPulleyInfo1.Name = "knownPulleyInfo1";
            this.knownPulleyInfo1.Size = new System.Drawing.Size(234, 65);
            this.knownPulleyInfo1.TabIndex = 14;
            this.knownPulleyInfo1.KPChanged += new KnownPulleyInfo.KPEventHandler(this.knownPulleyInfo1_KPChanged);
            // 
            // PulleyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupPulley);
            this.Name = "PulleyInfo";
            this.Size = new System.Drawing.Size(242, 185);
            this.groupPulley.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Events

        public event AKPEventHandler AKPChanged
        {
            add
            {
                this.ai += value;
            }
            remove
            {
                this.ai -= value;
            }
        }

        /// <summary>
        /// Raises AKPChanged with this control as sender; it is virtual so a subclass can add work
        /// around the raise.
        /// </summary>
        protected virtual void OnAKPChanged(EventArgs e)
        {
            if (this.ai != null)
            {
                this.ai(this, e);
            }
        }
        #endregion Events

        #region Constructors
        /// <summary>
        /// The designer builds plain ComboBoxes. Each unit combo field is then replaced by a
        /// LengthUnitsCombo built from it, and the new instance gets its own list settings and
        /// SelectionChangeCommitted handler. SetLanguage casts these fields to LengthUnitsCombo, so
        /// it relies on this replacement having happened.
        /// </summary>
        public PulleyInfo()
        {
            InitializeComponent();
            this.comboShaftUnits = new LengthUnitsCombo(this.comboShaftUnits);
            this.comboShaftUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboShaftUnits.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboShaftUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboShaftUnits.SelectionChangeCommitted += new System.EventHandler(this.comboShaftUnits_SelectionChangeCommitted);
            // 
            // comboShaftLenUnits
            //
            this.comboShaftLenUnits = new LengthUnitsCombo(this.comboShaftLenUnits);
            this.comboShaftLenUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboShaftLenUnits.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboShaftLenUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboShaftLenUnits.SelectionChangeCommitted += new System.EventHandler(this.comboShaftLenUnits_Leave);
            // Attaches the shared Synchronization focus and leave handlers to the shaft text
            // boxes, which start with the text "unspecified".
            Synchronization.ClearUnspecifiedOnFocus(this.txtShaftDia);
            Synchronization.FixInvalidTextOnLeave(this.txtShaftDia);
            Synchronization.ClearUnspecifiedOnFocus(this.txtShaftLen);
            Synchronization.FixInvalidTextOnLeave(this.txtShaftLen);
            this.comboMaxDiaUnits = new LengthUnitsCombo(this.comboMaxDiaUnits);
            this.comboMaxDiaUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMaxDiaUnits.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboMaxDiaUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMaxDiaUnits.SelectionChangeCommitted += new System.EventHandler(this.comboMaxDiaUnits_SelectedIndexChanged);
            this.comboMaxWidthUnits = new LengthUnitsCombo(this.comboMaxWidthUnits);
            this.comboMaxWidthUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMaxWidthUnits.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboMaxWidthUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMaxWidthUnits.SelectionChangeCommitted += new System.EventHandler(this.comboMaxWidthUnits_SelectedIndexChanged);
            Synchronization.ClearUnspecifiedOnFocus(this.txtMaxDia);
            Synchronization.FixInvalidTextOnLeave(this.txtMaxDia);
            Synchronization.ClearUnspecifiedOnFocus(this.txtMaxWidth);
            Synchronization.FixInvalidTextOnLeave(this.txtMaxWidth);
            Synchronization.ClearUnspecifiedOnFocus(this.txtMaxDia);
            Synchronization.FixInvalidTextOnLeave(this.txtMaxDia);
            Synchronization.ClearUnspecifiedOnFocus(this.txtMaxWidth);
            Synchronization.FixInvalidTextOnLeave(this.txtMaxWidth);

            // driveMgr is still null here, so ChangeLengthUnits only refreshes knownPulleyInfo1
            // and UpdateControl returns at once. Values load only after a manager is set and
            // UpdateControl or ClearControl is called.
            bnocall = false;
            ChangeLengthUnits( );
            FormTools.SetAllControlColors(this, Program.ProgramSettings, true);
            UpdateControl(isKnownDrive);

        }
        #endregion Constructors

        /// <summary>
        /// Forwards to knownPulleyInfo1; this panel's own text boxes play no part in the answer.
        /// </summary>
        public bool DiaHasFocused()
        {
            return knownPulleyInfo1.DiaHasFocused();
        }

        #region Public Methods

        /// <summary>
        /// Resets the known-drive flag and runs ChangeLengthUnits before the null check, so those
        /// steps happen even without a manager. With a manager it recomputes isKnownDrive and
        /// clears knownPulleyInfo1. It then fills the four fields from the DR or DN properties, but
        /// does not pass isKnownDrive to the child as UpdateControl does.
        /// </summary>
        public void ClearControl()
        {
            isKnownDrive = false;
            ChangeLengthUnits();
            if (Util.IsNull(driveMgr)) return;
            if (Util.IsNotNull(driveMgr.KnownXSect)) isKnownDrive = (driveMgr.KnownXSect.Name.Length != 0);
            knownPulleyInfo1.ClearControl();
            if (isDriver)
            {
                Synchronization.GetLength(driveMgr.DRShaftDia, this.txtShaftDia, comboShaftUnits);
                Synchronization.GetLength(driveMgr.DRShaftLen, this.txtShaftLen, comboShaftLenUnits);
                Synchronization.GetLength(driveMgr.DRMaxDia, this.txtMaxDia, comboMaxDiaUnits);
                Synchronization.GetLength(driveMgr.DRWidth, this.txtMaxWidth, comboMaxWidthUnits);
            }
            else
            {
                Synchronization.GetLength(driveMgr.DNShaftDia, this.txtShaftDia, comboShaftUnits);
                Synchronization.GetLength(driveMgr.DNShaftLen, this.txtShaftLen, comboShaftLenUnits);
                Synchronization.GetLength(driveMgr.DNMaxDia, this.txtMaxDia, comboMaxDiaUnits);
                Synchronization.GetLength(driveMgr.DNWidth, this.txtMaxWidth, comboMaxWidthUnits);
            }
        }

        /// <summary>
        /// isKnownDrive is recomputed here from driveMgr.KnownXSect: false when KnownXSect is null
        /// or its Name is empty. The four fields are refreshed before that value is handed to
        /// knownPulleyInfo1.UpdateControl.
        /// </summary>
        public void UpdateControl(bool knowndrive)
        {
            if (Util.IsNull(driveMgr)) return;
            isKnownDrive = false;
            if (Util.IsNotNull(driveMgr.KnownXSect)) isKnownDrive = (driveMgr.KnownXSect.Name.Length != 0);
            if (isDriver)
            {
                Synchronization.GetLength(driveMgr.DRShaftDia, this.txtShaftDia, comboShaftUnits);
                Synchronization.GetLength(driveMgr.DRShaftLen, this.txtShaftLen, comboShaftLenUnits);
                Synchronization.GetLength(driveMgr.DRMaxDia, this.txtMaxDia, comboMaxDiaUnits);
                Synchronization.GetLength(driveMgr.DRWidth, this.txtMaxWidth, comboMaxWidthUnits);
            }
            else
            {
                Synchronization.GetLength(driveMgr.DNShaftDia, this.txtShaftDia, comboShaftUnits);
                Synchronization.GetLength(driveMgr.DNShaftLen, this.txtShaftLen, comboShaftLenUnits);
                Synchronization.GetLength(driveMgr.DNMaxDia, this.txtMaxDia, comboMaxDiaUnits);
                Synchronization.GetLength(driveMgr.DNWidth, this.txtMaxWidth, comboMaxWidthUnits);
            }
            knownPulleyInfo1.UpdateControl(isKnownDrive);
        }

        /// <summary>
        /// isDriver must be set before SetLanguage, which picks the group title from it. No field
        /// values are loaded here; UpdateControl or ClearControl does that for the new manager.
        /// </summary>
        public void SetDriveMgr(DrivePropertyManager dm, bool isdriver)
        {
            isDriver = isdriver;
            this.driveMgr = dm;

            SetLanguage();
            this.knownPulleyInfo1.SetDriveMgr(dm, isdriver);
        }

        #endregion Public Methods

        #region Language
        /// <summary>
        /// True only while SetLanguage runs. The max-diameter and max-width unit handlers return
        /// early while it is set, so refreshing the combo lists cannot send units to driveMgr
        /// through them.
        /// </summary>
        bool bnocall = false;
        public void SetLanguage()
        {
            bnocall = true;

            if (isDriver)
                this.groupPulley.Text = Midelor.DFShared.SharedResources.DriveInput_tabDR;
            else
                this.groupPulley.Text = Midelor.DFShared.SharedResources.DriveInput_tabDN;

            this.lblShaftLen.Text = Midelor.DFShared.SharedResources.DriveInput_label31;
            this.lblShaftDia.Text = Midelor.DFShared.SharedResources.DriveInput_lblShaftDia;
            ((LengthUnitsCombo)(object)this.comboShaftUnits).RefreshList(true);
            ((LengthUnitsCombo)(object)this.comboShaftLenUnits).RefreshList(true);
            ((LengthUnitsCombo)(object)this.comboMaxDiaUnits).RefreshList(true);
            ((LengthUnitsCombo)(object)this.comboMaxWidthUnits).RefreshList(true);
            this.labelMaxOD.Text = Midelor.DFShared.SharedResources.MaxPulleySizes_label40;
            this.labelMaxWidth.Text = Midelor.DFShared.SharedResources.MaxPulleySizes_label39;

            // The nested control is relabelled while bnocall is still true, before it is cleared
            // on the next step.
            knownPulleyInfo1.SetLanguage();

            bnocall = false;
        }
        #endregion Language

        #region Change Length Units
        /// <summary>
        /// GetLengthUnits runs for a length only when its Value is 0. For example, with
        /// DRShaftDia.Value at 0 the shaft combo is passed to it, while at 25 that combo is left
        /// alone. knownPulleyInfo1 is refreshed even when driveMgr is null.
        /// </summary>
        public void ChangeLengthUnits()
        {
            if (Util.IsNotNull(driveMgr))
            {
                if (isDriver)
                {
                    if (driveMgr.DRShaftDia.Value == 0) Synchronization.GetLengthUnits(driveMgr.DRShaftDia, this.comboShaftUnits);
                    if (driveMgr.DRShaftLen.Value == 0) Synchronization.GetLengthUnits(driveMgr.DRShaftLen, this.comboShaftLenUnits);
                    if (driveMgr.DRMaxDia.Value == 0) Synchronization.GetLengthUnits(driveMgr.DRMaxDia, this.comboMaxDiaUnits);
                    if (driveMgr.DRWidth.Value == 0) Synchronization.GetLengthUnits(driveMgr.DRWidth, this.comboMaxWidthUnits);
                }
                else
                {
                    if (driveMgr.DNShaftDia.Value == 0) Synchronization.GetLengthUnits(driveMgr.DNShaftDia, this.comboShaftUnits);
                    if (driveMgr.DNShaftLen.Value == 0) Synchronization.GetLengthUnits(driveMgr.DNShaftLen, this.comboShaftLenUnits);
                    if (driveMgr.DNMaxDia.Value == 0) Synchronization.GetLengthUnits(driveMgr.DNMaxDia, this.comboMaxDiaUnits);
                    if (driveMgr.DNWidth.Value == 0) Synchronization.GetLengthUnits(driveMgr.DNWidth, this.comboMaxWidthUnits);
                }
            }
            knownPulleyInfo1.ChangeLengthUnits();
        }
        #endregion Change Length Units

        #region Shaft Diameter

        /// <summary>
        /// Stores the typed text through SetLengthValueRounded, then writes the stored length back
        /// into the box. The box then shows what the manager now holds rather than the raw entry.
        /// </summary>
        private void txtShaftDia_Leave(object sender, System.EventArgs e)
        {
            if (isDriver)
            {
                // Driver-side edits are reported as Belt changes and driven-side edits as
                // CD changes; every handler in this panel follows that split.
                driveMgr.SetLengthValueRounded(driveMgr.DRShaftDia, txtShaftDia.Text, DriveChangeCategory.Belt);
                Synchronization.GetLength(driveMgr.DRShaftDia, this.txtShaftDia);
            }
            else
            {
                driveMgr.SetLengthValueRounded(driveMgr.DNShaftDia, txtShaftDia.Text, DriveChangeCategory.CD);
                Synchronization.GetLength(driveMgr.DNShaftDia, this.txtShaftDia);
            }
        }

        #endregion Shaft Diameter

        #region Shaft Length

        /// <summary>
        /// Same store-then-redisplay sequence as the shaft diameter, applied to the DR or DN shaft
        /// length.
        /// </summary>
        private void txtShaftLen_Leave(object sender, System.EventArgs e)
        {
            if (isDriver)
            {
                driveMgr.SetLengthValueRounded(driveMgr.DRShaftLen, txtShaftLen.Text, DriveChangeCategory.Belt);
                Synchronization.GetLength(driveMgr.DRShaftLen, this.txtShaftLen);
            }
            else
            {
                driveMgr.SetLengthValueRounded(driveMgr.DNShaftLen, txtShaftLen.Text, DriveChangeCategory.CD);
                Synchronization.GetLength(driveMgr.DNShaftLen, this.txtShaftLen);
            }
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted of comboShaftLenUnits. It sends the selected
        /// LengthUnitType to the DR or DN shaft length.
        /// </summary>
        private void comboShaftLenUnits_Leave(object sender, System.EventArgs e)
        {
            if (isDriver)
                driveMgr.SetLengthUnits(driveMgr.DRShaftLen, (LengthUnitType)this.comboShaftLenUnits.SelectedValue, DriveChangeCategory.Belt);
            else
                driveMgr.SetLengthUnits(driveMgr.DNShaftLen, (LengthUnitType)this.comboShaftLenUnits.SelectedValue, DriveChangeCategory.CD);
        }
        #endregion Shaft Length

        #region Max Diameter
      
        private void txtMaxDia_Leave(object sender, System.EventArgs e)
        {
            if (isDriver)
                driveMgr.SetLengthValue(driveMgr.DRMaxDia, ConverterTools.ToDouble(txtMaxDia.Text), DriveChangeCategory.Belt);
            else
                driveMgr.SetLengthValue(driveMgr.DNMaxDia, ConverterTools.ToDouble(txtMaxDia.Text), DriveChangeCategory.CD);
        }
        #endregion Max Diameter

        #region Max Width

        /// <summary>
        /// Same conversion and store as the maximum diameter, applied to the DR or DN width.
        /// </summary>
        private void txtMaxWidth_Leave(object sender, System.EventArgs e)
        {
            if (isDriver)
                driveMgr.SetLengthValue(driveMgr.DRWidth, ConverterTools.ToDouble(txtMaxWidth.Text), DriveChangeCategory.Belt);
            else
                driveMgr.SetLengthValue(driveMgr.DNWidth, ConverterTools.ToDouble(txtMaxWidth.Text), DriveChangeCategory.CD);
        }

        #endregion Max Width

        #region Combo Events

        /// <summary>
        /// Wired to SelectionChangeCommitted. It is skipped while SetLanguage runs; otherwise it
        /// sends the selected LengthUnitType to the DR or DN maximum diameter.
        /// </summary>
        private void comboMaxDiaUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bnocall) return;
            if (isDriver)
                driveMgr.SetLengthUnits(driveMgr.DRMaxDia, (LengthUnitType)this.comboMaxDiaUnits.SelectedValue, DriveChangeCategory.Belt);
            else
                driveMgr.SetLengthUnits(driveMgr.DNMaxDia, (LengthUnitType)this.comboMaxDiaUnits.SelectedValue, DriveChangeCategory.CD);
        }

        /// <summary>
        /// Same as the max-diameter handler, applied to the DR or DN width.
        /// </summary>
        private void comboMaxWidthUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bnocall) return;
            if (isDriver)
                driveMgr.SetLengthUnits(driveMgr.DRWidth, (LengthUnitType)this.comboMaxWidthUnits.SelectedValue, DriveChangeCategory.Belt);
            else
                driveMgr.SetLengthUnits(driveMgr.DNWidth, (LengthUnitType)this.comboMaxWidthUnits.SelectedValue, DriveChangeCategory.CD);
        }

        private void comboDiaUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void comboDiaType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void comboDia_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #endregion Combo Events

        /// <summary>
        /// Raises the nested control's KPChanged again as AKPChanged. The sender becomes this
        /// control, and the original EventArgs is replaced by a new one.
        /// </summary>
        private void knownPulleyInfo1_KPChanged(object sender, EventArgs e)
        {
            this.OnAKPChanged(new EventArgs());
        }

        /// <summary>
        /// Sends the committed shaft-diameter unit to the DR or DN shaft diameter. SelectedValue is
        /// unboxed to LengthUnitType, so it must hold that enum.
        /// </summary>
        private void comboShaftUnits_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (isDriver)
                driveMgr.SetLengthUnits(driveMgr.DRShaftDia, (LengthUnitType)this.comboShaftUnits.SelectedValue, DriveChangeCategory.Belt);
            else
                driveMgr.SetLengthUnits(driveMgr.DNShaftDia, (LengthUnitType)this.comboShaftUnits.SelectedValue, DriveChangeCategory.CD);

            return;
        }

    }
}
