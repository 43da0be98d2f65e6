/*
 * Lets the user pick how prices are worked out: either a multiplier pair (a vendor discount and a
 * percent customer markup) or a price scheme from the program's scheme list. The choice is saved
 * to one of three targets, fixed by which static factory built the form: the global pricing
 * schemes, the energy-savings settings, or one survey's processing options. Each factory sets at
 * most one target flag, then calls SetPricingDefaults, which fills the controls and picks the
 * visible panel. btnOK_Click reads the flags to find the target. Each branch that writes sets the
 * factor and clears the scheme, sets the scheme and clears the factor, or clears both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Pricing;


namespace Midelor.DFUI
{
    public class SetPricing : Form
    {
        #region fields
        /// <summary>
        /// Target flags set only by the factories. When neither is set, OK writes to
        /// Program.ProgramSettings.PricingSchemes.
        /// </summary>
        private bool bForEnergySavings;
        private bool bForSurveyProcessing;
        /// <summary>
        /// Assigned only by NewSurveyProcessingForm and read only when bForSurveyProcessing is
        /// true.
        /// </summary>
        private Survey mysurvey;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpPriceMultipliers;
        private System.Windows.Forms.Panel panelPriceMult;
        private System.Windows.Forms.Label labelMultDescript;
        private System.Windows.Forms.RadioButton radioUseTable;
        private System.Windows.Forms.RadioButton radioUseMultiplier;
        private System.Windows.Forms.TextBox txtMarkup;
        private System.Windows.Forms.Label lblDistMarkup;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblDistMult;
        private System.Windows.Forms.Panel panelPriceTable;
        private System.Windows.Forms.Label lblPriceTable;
        private System.Windows.Forms.ComboBox cboPriceTable;
        #endregion

        #region constructor
        /// <summary>
        /// Forms are built only through these factories, because the constructor is private. Each
        /// factory calls SetPricingDefaults exactly once; a second call would append the None entry
        /// and every scheme to the combo again.
        /// </summary>
        public static SetPricing NewProgramSettingsPricingForm()
        {
            SetPricing PricingForm = new SetPricing();
            // With neither a current scheme nor a factor this opens on the table panel with None
            // selected.
            PricingForm.SetPricingDefaults(Program.ProgramSettings.PricingSchemes.Factor, Program.ProgramSettings.PricingSchemes.CurrentScheme); return PricingForm;
        }
        public static SetPricing NewEnergySavingForm()
        {
            SetPricing PricingForm = new SetPricing();
            PricingForm.bForEnergySavings = true;
            PricingForm.SetPricingDefaults(Program.ProgramSettings.PricingFactorForEnergySavings, Program.ProgramSettings.PricingSchemeForEnergySavings);
            return PricingForm;
        }
        /// <summary>
        /// The survey must not be null: its ProcessingOptions is read here and written again on OK.
        /// </summary>
        public static SetPricing NewSurveyProcessingForm(Survey survey)
        {
            SetPricing PricingForm = new SetPricing();
            PricingForm.bForSurveyProcessing = true;
            PricingForm.mysurvey = survey;
            PricingForm.SetPricingDefaults(survey.ProcessingOptions.ActivePricingFactor, survey.ProcessingOptions.ActivePricingScheme);
            return PricingForm;
        }
        private SetPricing()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads a factor and scheme into the controls. A null factor is replaced by a new default
        /// PricingFactor, so the text boxes always get values even when table mode ends up shown.
        /// </summary>
        private void SetPricingDefaults(PricingFactor factor, PricingScheme scheme)
        {
            bool bnullFactor = Util.IsNull(factor);
            if (bnullFactor)
            {
                factor = new PricingFactor();
            }
            txtDiscount.Text = factor.VendorDiscount.ToString();
            // The markup is written with the same percent converter that OK and
            // txtMarkup_Validated use to parse it back. The discount uses plain ToString.
            TypeConverter convert = new SourceLibrary.ComponentModel.Converter.PercentTypeConverter(typeof(double));
            txtMarkup.Text = convert.ConvertToString(factor.CustomerMarkup);
            // None goes in first at index 0, followed by the schemes in settings order.
            cboPriceTable.Items.Add(SharedResources.None);
            foreach (PricingScheme schemeItem in Program.ProgramSettings.PricingSchemes.Schemes)
            {
                cboPriceTable.Items.Add(schemeItem);
            }
            // A scheme takes priority over a factor: if both are given, the table panel opens with
            // the scheme selected. If the scheme object is not among the combo items, no item is
            // selected.
            if (Util.IsNotNull(scheme))
            {
                cboPriceTable.SelectedItem = scheme;
                radioUseTable.Checked = true;
                panelPriceMult.Visible = false;
                panelPriceTable.Visible = true;

            }
            else if (bnullFactor)
            {
                cboPriceTable.SelectedItem = SharedResources.None;
                radioUseTable.Checked = true;
                panelPriceMult.Visible = false;
                panelPriceTable.Visible = true;
            }
            else
            {
                // Only a non-null factor with a null scheme reaches this branch, which opens the
                // multiplier panel.
                radioUseMultiplier.Checked = true;
                panelPriceMult.Visible = true;
                panelPriceTable.Visible = false;
            }
        }
        /// <summary>
        /// Writes one "Name&lt;TAB&gt;Text" line per control to a file the user picks. Nothing is
        /// written if the dialog is cancelled.
        /// </summary>
        private void saveStrings()
        {
            string GUIstrings = GetControlLabels(this);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileDialog.FileName);
                sw.Write(GUIstrings);
                sw.Close();
            }
            return;
        }

        /// <summary>
        /// Walks the control tree depth first in Controls order, starting with the form's own line,
        /// e.g. "SetPricing\tSet Drive Pricing\r\n". The type test is exact, so a combo or list box
        /// and its children are skipped, but a subclass of either is not.
        /// </summary>
        private string GetControlLabels(Control source)
        {
            if (source.GetType() == typeof(ComboBox) || source.GetType() == typeof(ListBox))
            {
                return String.Empty;
            }
            else
            {
                string setter = source.Name + '\t' + source.Text + '\r' + '\n';
                foreach (Control subcontrol in source.Controls)
                {
                    setter += GetControlLabels(subcontrol);
                }
                return setter;
            }

        }
        #endregion

        #region eventHandler

        /// <summary>
        /// The numeric check runs only in multiplier mode; table mode saves without validation. The
        /// "%" is stripped before testing, so markup "15%" is tested as "15".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Multiplier text that is no number is refused and nothing is saved.
            if (radioUseMultiplier.Checked && !(Util.IsNumeric(txtDiscount.Text) && Util.IsNumeric(txtMarkup.Text.Replace("%", ""))))
            {
                MessageBox.Show(SharedResources.ValidationWarningPositiveNumber);
                // OK closes the dialog by its DialogResult; None keeps it open (under Mono the
                // click has closed it already).
                DialogResult = DialogResult.None;
                return;
            }
            // The target is chosen by the flags in a fixed order, with energy savings checked
            // first. The three branches below use the same logic and differ only in where they
            // store the values.
            if (bForEnergySavings)
            {
                if (radioUseMultiplier.Checked)
                {
                    TypeConverter convert = new SourceLibrary.ComponentModel.Converter.PercentTypeConverter(typeof(double));
                    Program.ProgramSettings.PricingFactorForEnergySavings = new PricingFactor(Convert.ToDouble(txtDiscount.Text), (double)convert.ConvertFromString(txtMarkup.Text));
                    Program.ProgramSettings.PricingSchemeForEnergySavings = null;
                }
                else if (cboPriceTable.SelectedText.Equals(SharedResources.None))
                {
                    Program.ProgramSettings.PricingFactorForEnergySavings = null;
                    Program.ProgramSettings.PricingSchemeForEnergySavings = null;
                }
                else if (Util.IsNotNull(cboPriceTable.SelectedItem))
                {
                    Program.ProgramSettings.PricingFactorForEnergySavings = null;
                    Program.ProgramSettings.PricingSchemeForEnergySavings = cboPriceTable.SelectedItem as PricingScheme;
                }
            }
            else if (bForSurveyProcessing)
            {
                if (radioUseMultiplier.Checked)
                {
                    TypeConverter convert = new SourceLibrary.ComponentModel.Converter.PercentTypeConverter(typeof(double));
                    mysurvey.ProcessingOptions.ActivePricingFactor = new PricingFactor(Convert.ToDouble(txtDiscount.Text), (double)convert.ConvertFromString(txtMarkup.Text));
                    mysurvey.ProcessingOptions.ActivePricingScheme = null;
                }
                else if (cboPriceTable.SelectedText.Equals(SharedResources.None))
                {
                    mysurvey.ProcessingOptions.ActivePricingFactor = null;
                    mysurvey.ProcessingOptions.ActivePricingScheme = null;
                }
                else if (Util.IsNotNull(cboPriceTable.SelectedItem))
                {
                    mysurvey.ProcessingOptions.ActivePricingFactor = null;
                    mysurvey.ProcessingOptions.ActivePricingScheme = cboPriceTable.SelectedItem as PricingScheme;
                }
            }
            else
            {
                if (radioUseMultiplier.Checked)
                {
                    TypeConverter convert = new SourceLibrary.ComponentModel.Converter.PercentTypeConverter(typeof(double));
                    Program.ProgramSettings.PricingSchemes.Factor = new PricingFactor(Convert.ToDouble(txtDiscount.Text), (double)convert.ConvertFromString(txtMarkup.Text));
                    Program.ProgramSettings.PricingSchemes.CurrentScheme = null;
                }
                else if (cboPriceTable.SelectedText.Equals(SharedResources.None))
                {
                    Program.ProgramSettings.PricingSchemes.Factor = null;
                    Program.ProgramSettings.PricingSchemes.CurrentScheme = null;
                }
                else if (Util.IsNotNull(cboPriceTable.SelectedItem))
                {
                    Program.ProgramSettings.PricingSchemes.Factor = null;
                    Program.ProgramSettings.PricingSchemes.CurrentScheme = cboPriceTable.SelectedItem as PricingScheme;
                }
            }
            // Closes after the write. The target is only ever changed on this path.
            Close();
        }

        /// <summary>
        /// Closes without touching any target, so cancelling keeps the settings the form opened
        /// with.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void lblPriceTable_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both panels sit at the same location, so visibility decides which one the user sees. The
        /// toggled pair fires both CheckedChanged handlers, and both set the panels from the
        /// radios, so exactly one panel stays visible.
        /// </summary>
        private void radioUseTable_CheckedChanged(object sender, EventArgs e)
        {
            panelPriceMult.Visible = radioUseMultiplier.Checked;
            panelPriceTable.Visible = radioUseTable.Checked;
        }

        private void radioUseMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            panelPriceMult.Visible = radioUseMultiplier.Checked; 
            panelPriceTable.Visible = radioUseTable.Checked; 
        }

        private void txtMarkup_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rewrites the markup in the converter's own format. Unparseable text is refused and left
        /// as typed.
        /// </summary>
        private void txtMarkup_Validated(object sender, EventArgs e)
        {
            // Validated runs after focus has already left, so this warning cannot hold the cursor
            // in the box. OK repeats the same test before saving.
            if (!Util.IsNumeric(txtMarkup.Text.Replace("%", "")))
            {
                MessageBox.Show(SharedResources.ValidationWarningPositiveNumber);
                return;
            }
            TypeConverter convert = new SourceLibrary.ComponentModel.Converter.PercentTypeConverter(typeof(double));
            // Converting the text to a number and back rewrites the markup in the converter's
            // canonical format.
            double dMarkup = (double)convert.ConvertFromString(txtMarkup.Text);
            txtMarkup.Text = convert.ConvertToString(dMarkup);

        }



        /// <summary>
        /// Disposes the designer components container only when called with disposing set to true.
        /// The base call then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPriceMultipliers = new System.Windows.Forms.GroupBox();
            this.panelPriceTable = new System.Windows.Forms.Panel();
            this.lblPriceTable = new System.Windows.Forms.Label();
            this.cboPriceTable = new System.Windows.Forms.ComboBox();
            this.panelPriceMult = new System.Windows.Forms.Panel();
            this.txtMarkup = new System.Windows.Forms.TextBox();
            this.lblDistMarkup = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDistMult = new System.Windows.Forms.Label();
            this.labelMultDescript = new System.Windows.Forms.Label();
            this.radioUseTable = new System.Windows.Forms.RadioButton();
            this.radioUseMultiplier = new System.Windows.Forms.RadioButton();
            this.grpPriceMultipliers.SuspendLayout();
            this.panelPriceTable.SuspendLayout();
            this.panelPriceMult.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(448, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(448, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpPriceMultipliers
            // 
            this.grpPriceMultipliers.Controls.Add(this.panelPriceTable);
            this.grpPriceMultipliers.Controls.Add(this.radioUseTable);
            this.grpPriceMultipliers.Controls.Add(this.radioUseMultiplier);
            this.grpPriceMultipliers.Controls.Add(this.panelPriceMult);
            this.grpPriceMultipliers.Location = new System.Drawing.Point(11, 12);
            this.grpPriceMultipliers.Name = "grpPriceMultipliers";
            this.grpPriceMultipliers.Size = new System.Drawing.Size(431, 224);
            this.grpPriceMultipliers.TabIndex = 2;
            this.grpPriceMultipliers.TabStop = false;
            this.grpPriceMultipliers.Text = "Price Multipliers";
            // 
            // panelPriceTable
            // 
            this.panelPriceTable.Controls.Add(this.lblPriceTable);
            this.panelPriceTable.Controls.Add(this.cboPriceTable);
            this.panelPriceTable.Location = new System.Drawing.Point(16, 65);
            this.panelPriceTable.Name = "panelPriceTable";
            this.panelPriceTable.Size = new System.Drawing.Size(387, 61);
            this.panelPriceTable.TabIndex = 3;
            // 
            // lblPriceTable
            // 
            this.lblPriceTable.Location = new System.Drawing.Point(7, 28);
            this.lblPriceTable.Name = "lblPriceTable";
            this.lblPriceTable.Size = new System.Drawing.Size(182, 18);
            this.lblPriceTable.TabIndex = 1;
            this.lblPriceTable.Text = "Price Table To Use";
            this.lblPriceTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPriceTable.Click += new System.EventHandler(this.lblPriceTable_Click);
            // 
            // cboPriceTable
            // 
            this.cboPriceTable.FormattingEnabled = true;
            this.cboPriceTable.Location = new System.Drawing.Point(199, 28);
            this.cboPriceTable.Name = "cboPriceTable";
            this.cboPriceTable.Size = new System.Drawing.Size(179, 21);
            this.cboPriceTable.TabIndex = 0;
            // 
            // panelPriceMult
            // 
            this.panelPriceMult.Controls.Add(this.txtMarkup);
            this.panelPriceMult.Controls.Add(this.lblDistMarkup);
            this.panelPriceMult.Controls.Add(this.txtDiscount);
            this.panelPriceMult.Controls.Add(this.lblDistMult);
            this.panelPriceMult.Controls.Add(this.labelMultDescript);
            this.panelPriceMult.Location = new System.Drawing.Point(16, 65);
            this.panelPriceMult.Name = "panelPriceMult";
            this.panelPriceMult.Size = new System.Drawing.Size(401, 152);
            this.panelPriceMult.TabIndex = 2;
            // 
            // txtMarkup
            // 
            this.txtMarkup.Location = new System.Drawing.Point(277, 78);
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.Size = new System.Drawing.Size(53, 20);
            this.txtMarkup.TabIndex = 4;
            this.txtMarkup.Validated += new System.EventHandler(this.txtMarkup_Validated);
            this.txtMarkup.TextChanged += new System.EventHandler(this.txtMarkup_TextChanged);
            // 
            // lblDistMarkup
            // 
            this.lblDistMarkup.AutoSize = true;
            this.lblDistMarkup.Location = new System.Drawing.Point(178, 81);
            this.lblDistMarkup.Name = "lblDistMarkup";
            this.lblDistMarkup.Size = new System.Drawing.Size(88, 13);
            this.lblDistMarkup.TabIndex = 3;
            this.lblDistMarkup.Text = "Ditributor Markup";
            this.lblDistMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(277, 25);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(53, 20);
            this.txtDiscount.TabIndex = 2;
            // 
            // lblDistMult
            // 
            this.lblDistMult.AutoSize = true;
            this.lblDistMult.Location = new System.Drawing.Point(178, 28);
            this.lblDistMult.Name = "lblDistMult";
            this.lblDistMult.Size = new System.Drawing.Size(93, 13);
            this.lblDistMult.TabIndex = 1;
            this.lblDistMult.Text = "Ditributor Multiplier";
            this.lblDistMult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMultDescript
            // 
            this.labelMultDescript.Location = new System.Drawing.Point(18, 30);
            this.labelMultDescript.Name = "labelMultDescript";
            this.labelMultDescript.Size = new System.Drawing.Size(139, 92);
            this.labelMultDescript.TabIndex = 0;
            this.labelMultDescript.Text = "Use Multipliers to determine a selling price base on Fabrikam List Price";
            // 
            // radioUseTable
            // 
            this.radioUseTable.AutoSize = true;
            this.radioUseTable.Location = new System.Drawing.Point(31, 42);
            this.radioUseTable.Name = "radioUseTable";
            this.radioUseTable.Size = new System.Drawing.Size(101, 17);
            this.radioUseTable.TabIndex = 1;
            this.radioUseTable.Text = "Use Price Table";
            this.radioUseTable.UseVisualStyleBackColor = true;
            this.radioUseTable.CheckedChanged += new System.EventHandler(this.radioUseTable_CheckedChanged);
            // 
            // radioUseMultiplier
            // 
            this.radioUseMultiplier.AutoSize = true;
            this.radioUseMultiplier.Checked = true;
            this.radioUseMultiplier.Location = new System.Drawing.Point(31, 19);
            this.radioUseMultiplier.Name = "radioUseMultiplier";
            this.radioUseMultiplier.Size = new System.Drawing.Size(88, 17);
            this.radioUseMultiplier.TabIndex = 0;
            this.radioUseMultiplier.TabStop = true;
            this.radioUseMultiplier.Text = "Use Multiplier";
            this.radioUseMultiplier.UseVisualStyleBackColor = true;
            this.radioUseMultiplier.CheckedChanged += new System.EventHandler(this.radioUseMultiplier_CheckedChanged);
            // 
            // SetPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 241);
            this.Controls.Add(this.grpPriceMultipliers);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "SetPricing";
            this.Text = "Set Drive Pricing";
            this.grpPriceMultipliers.ResumeLayout(false);
            this.grpPriceMultipliers.PerformLayout();
            this.panelPriceTable.ResumeLayout(false);
            this.panelPriceMult.ResumeLayout(false);
            this.panelPriceMult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
