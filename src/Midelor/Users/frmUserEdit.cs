/*
 * Shows a dialog for creating or editing one user's contact, pricing and market details. To edit,
 * the caller sets Usr before showing the form; if Usr is left null, Load creates a new clsUser and
 * pre-selects the country of the current region. Load fills the multiplier-table list from the
 * pricing schemes, localizes the labels and then copies Usr into the controls. Changing the
 * country rebuilds the state list and resets the product market, and the market sets the currency
 * label. Save checks the required fields, writes every control back into Usr and ends with
 * DialogResult.OK, so the caller reads the edited Usr afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Midelor.DFShared;
using Midelor.DFShared.Region;
using Midelor.DFShared.Pricing;

namespace Midelor.Users {
    public partial class frmUserEdit : Form {
        #region Private Data
        /// <summary>
        /// When non-null at Load, the form is in edit mode and is filled from this object;
        /// cmdSave_Click writes the edited values back into it.
        /// </summary>
        internal clsUser Usr;
        private bool isExistingUser = false;
        /// <summary>
        /// May be null when passed in; Load then replaces it with an empty collection before
        /// reading it.
        /// </summary>
        private PricingSchemeCollection schemeCollection;
        #endregion


        #region Constructors
        public frmUserEdit(PricingSchemeCollection pricingSchemes) {
            InitializeComponent();

            // The market combo is initialized before the country combo is filled, because a
            // country selection runs cboCountry_SelectedIndexChanged, which sets the market
            // combo's value.
            cboProductMarket.Initialize(typeof(ProductMarkets), "", new ProductMarketConverter());
            
            NationList.FillCombo(cboCountry, "US");
            
            this.schemeCollection = pricingSchemes;
        }
        #endregion

        #region Event Handlers
        private void frmUserEdit_Load(object sender, EventArgs e) {

            // Set when at least one scheme has its "OEM" setting true; that decides which entries
            // the multiplier list gets.
            bool schemeAlreadyExists = false;
            if (ReferenceEquals(null, schemeCollection)) {
                schemeCollection = new PricingSchemeCollection();
            }
            // An empty collection gets one default scheme, so the lists below always have at least
            // one scheme.
            if (schemeCollection.Schemes.Count < 1) {
                schemeCollection.Schemes.Add(new PricingScheme(SharedResources.Default));
                schemeCollection.CurrentSchemeIndex = 0;
            }
            foreach (PricingScheme scheme in schemeCollection.Schemes) {
                // A scheme whose Settings lookup throws, for example because it has no "OEM" key,
                // is swallowed and treated as non-OEM.
                try {
                    if (scheme.Settings["OEM"]) {
                        schemeAlreadyExists = true;
                        cboMultiplierTable.Items.Add(scheme);
                        cboMultiplierTable.Enabled = false;
                    }
                }
                catch (KeyNotFoundException) {
                }
                catch {
                }
            }

            // Example: schemes A (OEM true) and B (no key) give items [A] with the combo disabled;
            // schemes B and C with no OEM setting give [None, B, C].
            if (!schemeAlreadyExists) {
                // Show "None" option only when OEM pricing scheme is not set
                cboMultiplierTable.Items.Add(SharedResources.None);

                foreach (PricingScheme scheme in schemeCollection.Schemes) {
                    cboMultiplierTable.Items.Add(scheme);
                }
            }

            // Index 0 is the first OEM scheme or the "None" entry, because those are always added
            // first.
            cboMultiplierTable.SelectedIndex = 0;

            // Assign Local Values
            this.Text = SharedResources.frmUserEdit_Title;
            cmdCancel.Text = SharedResources.Cancel;
            cmdSave.Text = SharedResources.cmdSave;
            lblCustNo.Text = SharedResources.frmUserEdit_lblCustNo;
            lblMultiplierTable.Text = SharedResources.frmUserEdit_lblMultiplierTable;
            lblEnergyCost.Text = SharedResources.frmUserEdit_lblEnergyCost;
            lblCountry.Text = SharedResources.frmUserEdit_lblCountry;
            lblZip.Text = SharedResources.frmUserEdit_lblZip;
            lblState.Text = SharedResources.frmUserEdit_lblState;
            lblCity.Text = SharedResources.frmUserEdit_lblCity;
            lblAddr2.Text = SharedResources.frmUserEdit_lblAddr2;
            lblAddr1.Text = SharedResources.frmUserEdit_lblAddr1;
            lblFax.Text = SharedResources.frmUserEdit_lblFax;
            lblPhone.Text = SharedResources.frmUserEdit_lblPhone;
            lblCompany.Text = SharedResources.frmUserEdit_lblCompany;
            lblEMail.Text = SharedResources.frmUserEdit_lblEMail;
            lblFirstLastName.Text = SharedResources.frmUserEdit_lblFirstLastName;
            lblUserID.Text = SharedResources.frmUserEdit_lblUserID;

            if (Usr != null) {          //Edit mode, so repopulate
                InitializeControls();
                isExistingUser = true;
            }
            else {                      //New User, so set defaults if needed
                Usr = new clsUser();
                this.Text = SharedResources.frmUserEdit_TitleNew;
                RegionInfo locale = RegionInfo.CurrentRegion;

                // Items are nation display names, so each one is resolved to a Nation and its code
                // is compared with the region name. Selecting a match runs the country handler,
                // which refills states and market; with no match, the selection made by FillCombo
                // stays.
                foreach (object item in cboCountry.Items) {
                    Nation currNation = NationList.FindNation((string)item);
                    if (currNation.CountryCode == locale.Name) {
                        cboCountry.SelectedItem = currNation.DisplayName;
                        break;
                    }
                }
                isExistingUser = false;
            }

            // Show/Hide electricity cost controls
            lblCostPerKWh.Visible = this.ShowEnergySavings;
            lblEnergyCost.Visible = this.ShowEnergySavings;
            txtEnergyUsage.Visible = this.ShowEnergySavings;

            
            // Set currency symbols
            this.cboProductMarket_SelectedIndexChanged(null, null);

            cboProductMarket.Visible = !DisplaySettings.EuropeanBeltsDisabled;
            lblProductMarket.Visible = !DisplaySettings.EuropeanBeltsDisabled;

        }

        /// <summary>
        /// Must run after the multiplier list is filled, since it inspects Items[0]. Country is set
        /// before state because the country handler clears and refills cboState. It also resets the
        /// market, which is why the stored market is applied last.
        /// </summary>
        private void InitializeControls() {
            txtUserID.Text = Usr.UserID;
            txtFirstName.Text = Usr.ContactInfo.FirstName;
            txtLastName.Text = Usr.ContactInfo.LastName;
            txtEmailAddress.Text = Usr.ContactInfo.EmailAddress;
            txtCompany.Text = Usr.ContactInfo.Company;
            txtPhoneNum.Text = Usr.ContactInfo.PhoneNum;
            txtFaxNum.Text = Usr.ContactInfo.FaxNum;
            txtAddress1.Text = Usr.ContactInfo.Address1;
            txtAddress2.Text = Usr.ContactInfo.Address2;
            txtCity.Text = Usr.ContactInfo.City;
            txtZipCode.Text = Usr.ContactInfo.ZipCode;
            cboCountry.SelectedItem = Usr.ContactInfo.Country.DisplayName;
            cboState.SelectedItem = Usr.ContactInfo.State;
            txtEnergyUsage.Text = Usr.EnergyUsage.ToString();
            // Show "None" option only when OEM pricing scheme is not set
            if (cboMultiplierTable.Items[0].ToString() == SharedResources.None) {
                // An empty stored table name is shown as the "None" entry, matching how
                // cmdSave_Click stores "None".
                if (Usr.MultiplierTable.Length == 0) {
                    cboMultiplierTable.Text = SharedResources.None;
                }
                else {
                    cboMultiplierTable.Text = Usr.MultiplierTable;
                }
            }
            txtCustomerNum.Text = Usr.CustomerNum;
            cboProductMarket.SetSelectedValue((int)Usr.ProductMarket);
        }

        private void cmdSave_Click(object sender, EventArgs e) {
            if (!ValidateForm()) {
                return;
            }

            Usr.UserID = txtUserID.Text;
            Usr.ContactInfo.FirstName = txtFirstName.Text;
            Usr.ContactInfo.LastName = txtLastName.Text;
            Usr.ContactInfo.EmailAddress = txtEmailAddress.Text;
            Usr.ContactInfo.Company = txtCompany.Text;
            Usr.ContactInfo.PhoneNum = txtPhoneNum.Text;
            Usr.ContactInfo.FaxNum = txtFaxNum.Text;
            Usr.ContactInfo.Address1 = txtAddress1.Text;
            Usr.ContactInfo.Address2 = txtAddress2.Text;
            Usr.ContactInfo.City = txtCity.Text;
            Usr.ContactInfo.State = (State)cboState.SelectedItem;
            // A blank state or the N/A placeholder added by the country handler is stored as a new
            // empty State instead of the placeholder.
            if (cboState.Text != null && cboState.Text.Trim() != "" && cboState.Text != SharedResources.NA) {
                Usr.ContactInfo.State = (State)cboState.SelectedItem;
            } else {
                Usr.ContactInfo.State = new State();
            }
            Usr.ContactInfo.ZipCode = txtZipCode.Text;
            Usr.ContactInfo.Country = NationList.FindNation((string)cboCountry.SelectedItem);
            Usr.EnergyUsage = ConverterTools.ToDouble(txtEnergyUsage.Text);
            // Negative energy costs are clamped to zero.
            if (Usr.EnergyUsage < 0.0) {
                Usr.EnergyUsage = 0.0;
            }
            // Save None as empty string
            Usr.MultiplierTable = (cboMultiplierTable.Text == SharedResources.None ? "" : cboMultiplierTable.Text);
            Usr.CustomerNum = txtCustomerNum.Text;
            Usr.ProductMarket = (ProductMarkets)cboProductMarket.GetSelectedValue;
            // When the user's ShowDriveCost is false, the multiplier table is cleared whatever was
            // selected.
            if(!Usr.ShowDriveCost)
            {
                Usr.MultiplierTable = "";
            }

            // The caller checks for OK to know that Usr now holds the edited values.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Appends a newline and the label text of each empty required field; the labels hold
        /// localized text after Load. Example: blank User ID and City give the incomplete-fields
        /// message followed by "\n" + the User ID label + "\n" + the City label. Fax, Address 2,
        /// energy cost and customer number are not checked.
        /// </summary>
        private bool ValidateForm() {
            StringBuilder sb = new StringBuilder();
            if (txtUserID.Text.Length < 1) { sb.Append('\n'); sb.Append(lblUserID.Text); }
            if ((txtFirstName.Text.Length < 1) || (txtLastName.Text.Length < 1)) { sb.Append('\n'); sb.Append(lblFirstLastName.Text); }
            if (txtEmailAddress.Text.Length < 1) { sb.Append('\n'); sb.Append(lblEMail.Text); }
            if (txtCompany.Text.Length < 1) { sb.Append('\n'); sb.Append(lblCompany.Text); }
            if (txtPhoneNum.Text.Length < 1) { sb.Append('\n'); sb.Append(lblPhone.Text); }
            if (txtAddress1.Text.Length < 1) { sb.Append('\n'); sb.Append(lblAddr1.Text); }
            if (txtCity.Text.Length < 1) { sb.Append('\n'); sb.Append(lblCity.Text); }
            if (txtZipCode.Text.Length < 1) { sb.Append('\n'); sb.Append(lblZip.Text); }
            if (cboCountry.SelectedIndex < 0) { sb.Append('\n'); sb.Append(lblCountry.Text); }

            // The country handler always adds the N/A entry, so once a country is chosen the list
            // is non-empty, and selecting any entry, N/A included, passes.
            if ((cboState.Items.Count > 0) && (cboState.SelectedIndex < 0)) { sb.Append('\n'); sb.Append(lblState.Text); }

            if (sb.Length > 0) {
                MessageBox.Show(SharedResources.frmUserEdit_IncompleteFields + sb.ToString(), SharedResources.frmUserEdit_IncompleteFieldsTitle);
                return false;
            }

            return true;
        }

        private void cmdCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Rebuilds the state list with the N/A placeholder at index 0, followed by the nation's
        /// states if it has any. It then sets the market to the nation's market, which can change
        /// the currency label through the market combo's handler.
        /// </summary>
        private void cboCountry_SelectedIndexChanged(object sender, EventArgs e) {
            Nation selNation = NationList.FindNation((string)cboCountry.SelectedItem);
            cboState.Items.Clear();
            State dummy = new State();
            dummy.LocalName = SharedResources.NA;
            cboState.Items.Add(dummy);
            if (selNation.HasStates) {
                foreach (State s in selNation.StateList) {
                    cboState.Items.Add(s);
                }
            }

            cboProductMarket.SetSelectedValue((int)selNation.GetMarketAsEnum);

            // Show/Hide electricity cost controls
            lblCostPerKWh.Visible = this.ShowEnergySavings;
            lblEnergyCost.Visible = this.ShowEnergySavings;
            txtEnergyUsage.Visible = this.ShowEnergySavings;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Always true, so the energy cost controls are shown in every case.
        /// </summary>
        private bool ShowEnergySavings {
            get { return true; }
        }

        /// <summary>
        /// Reads the selected market and writes its currency symbol into the per-KWh label.
        /// </summary>
        private void cboProductMarket_SelectedIndexChanged(object sender, EventArgs e) {
            ProductMarkets market = (ProductMarkets)cboProductMarket.GetSelectedValue;
            string currency;
            // Any market other than Europe shows "$", so the label reads "$/KWh" or "€/KWh".
            switch (market) {
                case ProductMarkets.NorthAmerica:
                    currency = "$";
                    break;

                case ProductMarkets.Europe:
                    currency = "€";
                    break;

                default:
                    currency = "$";
                    break;
            }

            // Change labels
            lblCostPerKWh.Text = string.Format("{0}/KWh", currency);
        }
        #endregion
    }
}
