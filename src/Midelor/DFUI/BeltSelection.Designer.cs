namespace Midelor.DFUI {
  partial class BeltSelection {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox tabDesiredBeltSimplified;
    private System.Windows.Forms.Label lblWidth;
    private System.Windows.Forms.CheckBox checkSinglesOK;
    private Midelor.Controls.baseCombo comboBeltWidth;
    private System.Windows.Forms.CheckBox checkPwrBandOK;
    private System.Windows.Forms.Label lblLength;
    private Midelor.Controls.baseCombo comboBeltLen;
    private Midelor.Controls.TriStateTreeView treeProdLines;
    private System.Windows.Forms.CheckBox checkHVAC;

    protected override void Dispose(bool disposing) {
      if(disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.tabDesiredBeltSimplified = new System.Windows.Forms.GroupBox();
      this.checkHVAC = new System.Windows.Forms.CheckBox();
      this.lblWidth = new System.Windows.Forms.Label();
      this.checkSinglesOK = new System.Windows.Forms.CheckBox();
      this.comboBeltWidth = new Midelor.Controls.baseCombo();
      this.checkPwrBandOK = new System.Windows.Forms.CheckBox();
      this.lblLength = new System.Windows.Forms.Label();
      this.comboBeltLen = new Midelor.Controls.baseCombo();
      this.treeProdLines = new Midelor.Controls.TriStateTreeView();
      this.tabDesiredBeltSimplified.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabDesiredBeltSimplified
      // 
      this.tabDesiredBeltSimplified.BackColor = System.Drawing.Color.Transparent;
      this.tabDesiredBeltSimplified.Controls.Add(this.checkHVAC);
      this.tabDesiredBeltSimplified.Controls.Add(this.lblWidth);
      this.tabDesiredBeltSimplified.Controls.Add(this.checkSinglesOK);
      this.tabDesiredBeltSimplified.Controls.Add(this.comboBeltWidth);
      this.tabDesiredBeltSimplified.Controls.Add(this.checkPwrBandOK);
      this.tabDesiredBeltSimplified.Controls.Add(this.lblLength);
      this.tabDesiredBeltSimplified.Controls.Add(this.comboBeltLen);
      this.tabDesiredBeltSimplified.Controls.Add(this.treeProdLines);
      this.tabDesiredBeltSimplified.Location = new System.Drawing.Point(0, 0);
      this.tabDesiredBeltSimplified.Name = "tabDesiredBeltSimplified";
      this.tabDesiredBeltSimplified.Size = new System.Drawing.Size(236, 278);
      this.tabDesiredBeltSimplified.TabIndex = 0;
      this.tabDesiredBeltSimplified.TabStop = false;
      this.tabDesiredBeltSimplified.Text = "Desired Belt Line";
      // 
      // checkHVAC
      // 
      this.checkHVAC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkHVAC.Location = new System.Drawing.Point(6, 257);
      this.checkHVAC.Name = "checkHVAC";
      this.checkHVAC.Size = new System.Drawing.Size(221, 18);
      this.checkHVAC.TabIndex = 7;
      this.checkHVAC.TabStop = false;
      this.checkHVAC.Text = "HVAC-R Application";
      this.checkHVAC.CheckedChanged += new System.EventHandler(this.checkHVAC_CheckedChanged);
      // 
      // lblWidth
      // 
      this.lblWidth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblWidth.Location = new System.Drawing.Point(6, 203);
      this.lblWidth.Name = "lblWidth";
      this.lblWidth.Size = new System.Drawing.Size(63, 19);
      this.lblWidth.TabIndex = 3;
      this.lblWidth.Text = "Width";
      // 
      // checkSinglesOK
      // 
      this.checkSinglesOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkSinglesOK.Location = new System.Drawing.Point(6, 225);
      this.checkSinglesOK.Name = "checkSinglesOK";
      this.checkSinglesOK.Size = new System.Drawing.Size(221, 18);
      this.checkSinglesOK.TabIndex = 4;
      this.checkSinglesOK.TabStop = false;
      this.checkSinglesOK.Text = "Single Belts OK?";
      this.checkSinglesOK.CheckedChanged += new System.EventHandler(this.checkSinglesOK_CheckedChanged);
      // 
      // comboBeltWidth
      // 
      this.comboBeltWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.comboBeltWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.comboBeltWidth.BackColor = System.Drawing.Color.White;
      this.comboBeltWidth.Enabled = false;
      this.comboBeltWidth.ForeColor = System.Drawing.Color.Black;
      this.comboBeltWidth.FormattingEnabled = true;
      this.comboBeltWidth.Location = new System.Drawing.Point(75, 200);
      this.comboBeltWidth.Name = "comboBeltWidth";
      this.comboBeltWidth.Size = new System.Drawing.Size(155, 21);
      this.comboBeltWidth.TabIndex = 1;
      this.comboBeltWidth.TabStop = false;
      this.comboBeltWidth.Visible = false;
      this.comboBeltWidth.Validated += new System.EventHandler(this.comboBeltWidth_Leave);
      // 
      // checkPwrBandOK
      // 
      this.checkPwrBandOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkPwrBandOK.Location = new System.Drawing.Point(6, 241);
      this.checkPwrBandOK.Name = "checkPwrBandOK";
      this.checkPwrBandOK.Size = new System.Drawing.Size(221, 18);
      this.checkPwrBandOK.TabIndex = 5;
      this.checkPwrBandOK.TabStop = false;
      this.checkPwrBandOK.Text = "PowerBand OK?";
      this.checkPwrBandOK.CheckedChanged += new System.EventHandler(this.checkPwrBandOK_CheckedChanged);
      // 
      // lblLength
      // 
      this.lblLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblLength.Location = new System.Drawing.Point(6, 179);
      this.lblLength.Name = "lblLength";
      this.lblLength.Size = new System.Drawing.Size(63, 19);
      this.lblLength.TabIndex = 2;
      this.lblLength.Text = "Length";
      // 
      // comboBeltLen
      // 
      this.comboBeltLen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.comboBeltLen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.comboBeltLen.BackColor = System.Drawing.Color.White;
      this.comboBeltLen.Enabled = false;
      this.comboBeltLen.ForeColor = System.Drawing.Color.Black;
      this.comboBeltLen.FormattingEnabled = true;
      this.comboBeltLen.Location = new System.Drawing.Point(75, 176);
      this.comboBeltLen.Name = "comboBeltLen";
      this.comboBeltLen.Size = new System.Drawing.Size(155, 21);
      this.comboBeltLen.TabIndex = 0;
      this.comboBeltLen.TabStop = false;
      this.comboBeltLen.Visible = false;
      this.comboBeltLen.SelectionChangeCommitted += new System.EventHandler(this.comboBeltLen_SelectedIndexChanged);
      // 
      // treeProdLines
      // 
      this.treeProdLines.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
      this.treeProdLines.Location = new System.Drawing.Point(6, 15);
      this.treeProdLines.Name = "treeProdLines";
      this.treeProdLines.SelectionMode = System.Windows.Forms.SelectionMode.One;
      this.treeProdLines.Size = new System.Drawing.Size(224, 159);
      this.treeProdLines.TabIndex = 6;
      this.treeProdLines.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeProdLines_AfterCheck);
      this.treeProdLines.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeProdLines_AfterSelect);
      // 
      // BeltSelection
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.tabDesiredBeltSimplified);
      this.Name = "BeltSelection";
      this.Size = new System.Drawing.Size(236, 284);
      this.tabDesiredBeltSimplified.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
