namespace Midelor.DFShared {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ResourcesMain {
        
        internal static string DrNonCriticalFlag_NonSSorNPBushing {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_NonSSorNPBushing", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_NonStockUserEntered {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_NonStockUserEntered", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_PulleyFixed {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_PulleyFixed", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_RequiresBoring {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_RequiresBoring", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_ShallowKeyway {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_ShallowKeyway", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_SpecialOrder {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_SpecialOrder", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_SpecialOrderBushing {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_SpecialOrderBushing", resourceCulture);
            }
        }
        internal static string DrNonCriticalFlag_WiderThanBelt {
            get {
                return ResourceManager.GetString("DrNonCriticalFlag_WiderThanBelt", resourceCulture);
            }
        }
        internal static string EditPricing {
            get {
                return ResourceManager.GetString("EditPricing", resourceCulture);
            }
        }
        internal static string EditPricingScheme_cmdDone {
            get {
                return ResourceManager.GetString("EditPricingScheme_cmdDone", resourceCulture);
            }
        }
        internal static string EditPricingScheme_cmdNew {
            get {
                return ResourceManager.GetString("EditPricingScheme_cmdNew", resourceCulture);
            }
        }
        internal static string EditPricingScheme_cmdSetDefault {
            get {
                return ResourceManager.GetString("EditPricingScheme_cmdSetDefault", resourceCulture);
            }
        }
        internal static string EditPricingScheme_groupBox1 {
            get {
                return ResourceManager.GetString("EditPricingScheme_groupBox1", resourceCulture);
            }
        }
        internal static string EditPricingScheme_label1 {
            get {
                return ResourceManager.GetString("EditPricingScheme_label1", resourceCulture);
            }
        }
        internal static string EditPricingScheme_label2 {
            get {
                return ResourceManager.GetString("EditPricingScheme_label2", resourceCulture);
            }
        }
        internal static string EditPricingScheme_Title {
            get {
                return ResourceManager.GetString("EditPricingScheme_Title", resourceCulture);
            }
        }
        internal static string Efficiency {
            get {
                return ResourceManager.GetString("Efficiency", resourceCulture);
            }
        }
        internal static string ElectricMotorStandardType_Din42 {
            get {
                return ResourceManager.GetString("ElectricMotorStandardType_Din42", resourceCulture);
            }
        }
        internal static string ElectricMotorStandardType_DinExternallyCooled {
            get {
                return ResourceManager.GetString("ElectricMotorStandardType_DinExternallyCooled", resourceCulture);
            }
        }
        internal static string ElectricMotorStandardType_DinInternallyCooled {
            get {
                return ResourceManager.GetString("ElectricMotorStandardType_DinInternallyCooled", resourceCulture);
            }
        }
        internal static string ElectricMotorStandardType_Nema {
            get {
                return ResourceManager.GetString("ElectricMotorStandardType_Nema", resourceCulture);
            }
        }
        internal static string EnergySavings_chkInheritEnergyUse {
            get {
                return ResourceManager.GetString("EnergySavings_chkInheritEnergyUse", resourceCulture);
            }
        }
        internal static string EnergySavings_label1 {
            get {
                return ResourceManager.GetString("EnergySavings_label1", resourceCulture);
            }
        }
        internal static string EnergySavings_label2 {
            get {
                return ResourceManager.GetString("EnergySavings_label2", resourceCulture);
            }
        }
        internal static string EnergySavings_label3 {
            get {
                return ResourceManager.GetString("EnergySavings_label3", resourceCulture);
            }
        }
        internal static string EnergySavings_label4 {
            get {
                return ResourceManager.GetString("EnergySavings_label4", resourceCulture);
            }
        }
        internal static string EnergySavings_label5 {
            get {
                return ResourceManager.GetString("EnergySavings_label5", resourceCulture);
            }
        }
        internal static string EnergySavings_this {
            get {
                return ResourceManager.GetString("EnergySavings_this", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_3YearTotal {
            get {
                return ResourceManager.GetString("EnergySavingsReport_3YearTotal", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_3YrSavings {
            get {
                return ResourceManager.GetString("EnergySavingsReport_3YrSavings", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_3YrSavings_MultipleDrives {
            get {
                return ResourceManager.GetString("EnergySavingsReport_3YrSavings_MultipleDrives", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_3YrSavingsNoMaintCost {
            get {
                return ResourceManager.GetString("EnergySavingsReport_3YrSavingsNoMaintCost", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_BeltNeedsReplacement {
            get {
                return ResourceManager.GetString("EnergySavingsReport_BeltNeedsReplacement", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_CanSave {
            get {
                return ResourceManager.GetString("EnergySavingsReport_CanSave", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_CDWarning {
            get {
                return ResourceManager.GetString("EnergySavingsReport_CDWarning", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_ContactPA {
            get {
                return ResourceManager.GetString("EnergySavingsReport_ContactPA", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Difference {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Difference", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Disclaimer {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Disclaimer", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_DriveNeedsReplacement {
            get {
                return ResourceManager.GetString("EnergySavingsReport_DriveNeedsReplacement", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_DrivesSectionTitle {
            get {
                return ResourceManager.GetString("EnergySavingsReport_DrivesSectionTitle", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_EnergyCostPerKWh {
            get {
                return ResourceManager.GetString("EnergySavingsReport_EnergyCostPerKWh", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_EnergySaved {
            get {
                return ResourceManager.GetString("EnergySavingsReport_EnergySaved", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_HoursPerYear {
            get {
                return ResourceManager.GetString("EnergySavingsReport_HoursPerYear", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_KWhPerYear {
            get {
                return ResourceManager.GetString("EnergySavingsReport_KWhPerYear", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_KWhPerYearRange {
            get {
                return ResourceManager.GetString("EnergySavingsReport_KWhPerYearRange", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_KWhPerYearRange_MultipleDrives {
            get {
                return ResourceManager.GetString("EnergySavingsReport_KWhPerYearRange_MultipleDrives", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Loss {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Loss", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_LostProduction {
            get {
                return ResourceManager.GetString("EnergySavingsReport_LostProduction", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_MaintSaved {
            get {
                return ResourceManager.GetString("EnergySavingsReport_MaintSaved", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Operational {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Operational", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_PartCost {
            get {
                return ResourceManager.GetString("EnergySavingsReport_PartCost", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Payback {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Payback", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_PaybackAnalysis {
            get {
                return ResourceManager.GetString("EnergySavingsReport_PaybackAnalysis", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Period {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Period", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_PowerWarning {
            get {
                return ResourceManager.GetString("EnergySavingsReport_PowerWarning", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_ProdSaved {
            get {
                return ResourceManager.GetString("EnergySavingsReport_ProdSaved", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_RPMWarning {
            get {
                return ResourceManager.GetString("EnergySavingsReport_RPMWarning", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Saved {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Saved", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Savings {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Savings", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_SavingsPerYear {
            get {
                return ResourceManager.GetString("EnergySavingsReport_SavingsPerYear", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_SavingsPerYearRange {
            get {
                return ResourceManager.GetString("EnergySavingsReport_SavingsPerYearRange", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Title {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Title", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_TotalCost {
            get {
                return ResourceManager.GetString("EnergySavingsReport_TotalCost", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_TotalEnergyCost {
            get {
                return ResourceManager.GetString("EnergySavingsReport_TotalEnergyCost", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Year1 {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Year1", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Year2 {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Year2", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_Year3 {
            get {
                return ResourceManager.GetString("EnergySavingsReport_Year3", resourceCulture);
            }
        }
        internal static string EnergySavingsReport_YearlyUsage {
            get {
                return ResourceManager.GetString("EnergySavingsReport_YearlyUsage", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_btnPricing {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_btnPricing", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_btnPrint {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_btnPrint", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_btnSelectNewDrive {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_btnSelectNewDrive", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBox1 {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBox1", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxAnnualMaint {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxAnnualMaint", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxCompareDrives {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxCompareDrives", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxDowntime {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxDowntime", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxEnergySav {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxEnergySav", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxLaborRate {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxLaborRate", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxOtherSavings {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxOtherSavings", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_groupBoxReplacement {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_groupBoxReplacement", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_label11 {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_label11", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_label14 {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_label14", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_label16 {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_label16", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_label19 {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_label19", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_labelCostDiff {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_labelCostDiff", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_labelESCountry {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_labelESCountry", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_labelMaintTitle {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_labelMaintTitle", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblCDRate {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblCDRate", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblCDSaved {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblCDSaved", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblExistingDriveOperational {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblExistingDriveOperational", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblInspectionRetension {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblInspectionRetension", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblMaintSavings {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblMaintSavings", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblManHours {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblManHours", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblOptionalMaintCosts {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblOptionalMaintCosts", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblPaybackPeriod {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblPaybackPeriod", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblPriceTable {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblPriceTable", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblRelatedCosts {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblRelatedCosts", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblReplaceEntireDrive {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblReplaceEntireDrive", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblReplaceVBelt {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblReplaceVBelt", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblResults {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblResults", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblRetensionTime {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblRetensionTime", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblSavings {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblSavings", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblSavingsNote {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblSavingsNote", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblSelectV {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblSelectV", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblSyncDriveInfo {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblSyncDriveInfo", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblUsage {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblUsage", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_lblVDriveInfo {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_lblVDriveInfo", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_PerHour {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_PerHour", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_radioNewDesign {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_radioNewDesign", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_radioSelectVDrive {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_radioSelectVDrive", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_radioSelectVDrive2 {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_radioSelectVDrive2", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_SavingsButton {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_SavingsButton", resourceCulture);
            }
        }
        internal static string EnergySavingsWizard_Title {
            get {
                return ResourceManager.GetString("EnergySavingsWizard_Title", resourceCulture);
            }
        }
        internal static string EnteredDecisionBox_txtlblEnteredDriveDecisionBox {
            get {
                return ResourceManager.GetString("EnteredDecisionBox_txtlblEnteredDriveDecisionBox", resourceCulture);
            }
        }
        internal static string EnteredDecisionBox_txtRecommendedDrive {
            get {
                return ResourceManager.GetString("EnteredDecisionBox_txtRecommendedDrive", resourceCulture);
            }
        }
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        internal static string ErrorForm_Details {
            get {
                return ResourceManager.GetString("ErrorForm_Details", resourceCulture);
            }
        }
        internal static string ErrSavingProgSettings {
            get {
                return ResourceManager.GetString("ErrSavingProgSettings", resourceCulture);
            }
        }
        internal static string EventLog {
            get {
                return ResourceManager.GetString("EventLog", resourceCulture);
            }
        }
        internal static string EventLogDescription {
            get {
                return ResourceManager.GetString("EventLogDescription", resourceCulture);
            }
        }
        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        internal static string ExpirationWarningTitle {
            get {
                return ResourceManager.GetString("ExpirationWarningTitle", resourceCulture);
            }
        }
        internal static string FatalError {
            get {
                return ResourceManager.GetString("FatalError", resourceCulture);
            }
        }
        internal static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        internal static string FileReadError {
            get {
                return ResourceManager.GetString("FileReadError", resourceCulture);
            }
        }
        internal static string FileReadErrorTitle {
            get {
                return ResourceManager.GetString("FileReadErrorTitle", resourceCulture);
            }
        }
        internal static string FileTypesFilter {
            get {
                return ResourceManager.GetString("FileTypesFilter", resourceCulture);
            }
        }
        internal static string FindTension {
            get {
                return ResourceManager.GetString("FindTension", resourceCulture);
            }
        }
        internal static string FinishButton {
            get {
                return ResourceManager.GetString("FinishButton", resourceCulture);
            }
        }
        internal static string ForceUnitType_kg {
            get {
                return ResourceManager.GetString("ForceUnitType_kg", resourceCulture);
            }
        }
        internal static string ForceUnitType_lbf {
            get {
                return ResourceManager.GetString("ForceUnitType_lbf", resourceCulture);
            }
        }
        internal static string ForceUnitType_N {
            get {
                return ResourceManager.GetString("ForceUnitType_N", resourceCulture);
            }
        }
        internal static string ForeColor {
            get {
                return ResourceManager.GetString("ForeColor", resourceCulture);
            }
        }
        internal static string ForeColorDescription {
            get {
                return ResourceManager.GetString("ForeColorDescription", resourceCulture);
            }
        }
        internal static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        internal static string FormatAdditionalContraints {
            get {
                return ResourceManager.GetString("FormatAdditionalContraints", resourceCulture);
            }
        }
        internal static string FormatMinMaxCD {
            get {
                return ResourceManager.GetString("FormatMinMaxCD", resourceCulture);
            }
        }
        internal static string FormatMinMaxRPM {
            get {
                return ResourceManager.GetString("FormatMinMaxRPM", resourceCulture);
            }
        }
        internal static string FormatNoise {
            get {
                return ResourceManager.GetString("FormatNoise", resourceCulture);
            }
        }
        internal static string FormatPageNumbers {
            get {
                return ResourceManager.GetString("FormatPageNumbers", resourceCulture);
            }
        }
        internal static string FormatSortedBy {
            get {
                return ResourceManager.GetString("FormatSortedBy", resourceCulture);
            }
        }
        internal static string FormatSummaryText {
            get {
                return ResourceManager.GetString("FormatSummaryText", resourceCulture);
            }
        }
        internal static string FormatSummaryTextII {
            get {
                return ResourceManager.GetString("FormatSummaryTextII", resourceCulture);
            }
        }
        internal static string FrameType_DblAdj {
            get {
                return ResourceManager.GetString("FrameType_DblAdj", resourceCulture);
            }
        }
        internal static string FrameType_Fixed {
            get {
                return ResourceManager.GetString("FrameType_Fixed", resourceCulture);
            }
        }
        internal static string FrameType_Pivoted {
            get {
                return ResourceManager.GetString("FrameType_Pivoted", resourceCulture);
            }
        }
        internal static string FrameType_Slotted {
            get {
                return ResourceManager.GetString("FrameType_Slotted", resourceCulture);
            }
        }
        internal static string Freq {
            get {
                return ResourceManager.GetString("Freq", resourceCulture);
            }
        }
        internal static string Frequency_Hz {
            get {
                return ResourceManager.GetString("Frequency_Hz", resourceCulture);
            }
        }
        internal static string FrmAbout_CheckForNewVersion {
            get {
                return ResourceManager.GetString("FrmAbout_CheckForNewVersion", resourceCulture);
            }
        }
        internal static string FrmAbout_Copyright {
            get {
                return ResourceManager.GetString("FrmAbout_Copyright", resourceCulture);
            }
        }
        internal static string FrmAbout_CurrentUser {
            get {
                return ResourceManager.GetString("FrmAbout_CurrentUser", resourceCulture);
            }
        }
        internal static string FrmAbout_ExpirationDate {
            get {
                return ResourceManager.GetString("FrmAbout_ExpirationDate", resourceCulture);
            }
        }
        internal static string FrmAbout_ProgramPath {
            get {
                return ResourceManager.GetString("FrmAbout_ProgramPath", resourceCulture);
            }
        }
        internal static string FrmAbout_RegistrationDate {
            get {
                return ResourceManager.GetString("FrmAbout_RegistrationDate", resourceCulture);
            }
        }
        internal static string FrmAbout_Title {
            get {
                return ResourceManager.GetString("FrmAbout_Title", resourceCulture);
            }
        }
        internal static string FrmAbout_UserPath {
            get {
                return ResourceManager.GetString("FrmAbout_UserPath", resourceCulture);
            }
        }
        internal static string FrmAbout_Version {
            get {
                return ResourceManager.GetString("FrmAbout_Version", resourceCulture);
            }
        }
        internal static string FrmAbout_ViewLicense {
            get {
                return ResourceManager.GetString("FrmAbout_ViewLicense", resourceCulture);
            }
        }
        internal static string FrmBeltSelect_Title {
            get {
                return ResourceManager.GetString("FrmBeltSelect_Title", resourceCulture);
            }
        }
        internal static string FrmExistDrv_Closest {
            get {
                return ResourceManager.GetString("FrmExistDrv_Closest", resourceCulture);
            }
        }
        internal static string FrmExistDrv_Grooves {
            get {
                return ResourceManager.GetString("FrmExistDrv_Grooves", resourceCulture);
            }
        }
        internal static string FrmExistDrv_NewDia {
            get {
                return ResourceManager.GetString("FrmExistDrv_NewDia", resourceCulture);
            }
        }
        internal static string FrmExistDrv_Nr {
            get {
                return ResourceManager.GetString("FrmExistDrv_Nr", resourceCulture);
            }
        }
        internal static string FrmExistDrv_OldDia {
            get {
                return ResourceManager.GetString("FrmExistDrv_OldDia", resourceCulture);
            }
        }
        internal static string FrmExistDrv_SpeedRatio {
            get {
                return ResourceManager.GetString("FrmExistDrv_SpeedRatio", resourceCulture);
            }
        }
        internal static string FrmExistDrv_User {
            get {
                return ResourceManager.GetString("FrmExistDrv_User", resourceCulture);
            }
        }
        internal static string FrmLicense_IAgree {
            get {
                return ResourceManager.GetString("FrmLicense_IAgree", resourceCulture);
            }
        }
        internal static string FrmLoads {
            get {
                return ResourceManager.GetString("FrmLoads", resourceCulture);
            }
        }
        internal static string FrmLoads_AddCondition {
            get {
                return ResourceManager.GetString("FrmLoads_AddCondition", resourceCulture);
            }
        }
        internal static string FrmLoads_Back {
            get {
                return ResourceManager.GetString("FrmLoads_Back", resourceCulture);
            }
        }
        internal static string FrmLoads_BeltCode {
            get {
                return ResourceManager.GetString("FrmLoads_BeltCode", resourceCulture);
            }
        }
        internal static string FrmLoads_BeltPull {
            get {
                return ResourceManager.GetString("FrmLoads_BeltPull", resourceCulture);
            }
        }
        internal static string FrmLoads_BeltTooHighLoaded {
            get {
                return ResourceManager.GetString("FrmLoads_BeltTooHighLoaded", resourceCulture);
            }
        }
        internal static string FrmLoads_BeltWidth {
            get {
                return ResourceManager.GetString("FrmLoads_BeltWidth", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinBelts {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinBelts", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinBeltsSF {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinBeltsSF", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinRibs {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinRibs", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinRibsSF {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinRibsSF", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinStrands {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinStrands", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinStrandsSF {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinStrandsSF", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinWidth {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinWidth", resourceCulture);
            }
        }
        internal static string FrmLoads_CalcMinWidthSF {
            get {
                return ResourceManager.GetString("FrmLoads_CalcMinWidthSF", resourceCulture);
            }
        }
        internal static string FrmLoads_Calculate {
            get {
                return ResourceManager.GetString("FrmLoads_Calculate", resourceCulture);
            }
        }
        internal static string FrmLoads_CCW {
            get {
                return ResourceManager.GetString("FrmLoads_CCW", resourceCulture);
            }
        }
        internal static string FrmLoads_CloseTxt {
            get {
                return ResourceManager.GetString("FrmLoads_CloseTxt", resourceCulture);
            }
        }
        internal static string FrmLoads_Code {
            get {
                return ResourceManager.GetString("FrmLoads_Code", resourceCulture);
            }
        }
        internal static string FrmLoads_ConditionsBig {
            get {
                return ResourceManager.GetString("FrmLoads_ConditionsBig", resourceCulture);
            }
        }
        internal static string FrmLoads_CW {
            get {
                return ResourceManager.GetString("FrmLoads_CW", resourceCulture);
            }
        }
        internal static string FrmLoads_Defaults {
            get {
                return ResourceManager.GetString("FrmLoads_Defaults", resourceCulture);
            }
        }
        internal static string FrmLoads_Deflection {
            get {
                return ResourceManager.GetString("FrmLoads_Deflection", resourceCulture);
            }
        }
        internal static string FrmLoads_DeflectionKnown {
            get {
                return ResourceManager.GetString("FrmLoads_DeflectionKnown", resourceCulture);
            }
        }
        internal static string FrmLoads_DeflectionToHigh {
            get {
                return ResourceManager.GetString("FrmLoads_DeflectionToHigh", resourceCulture);
            }
        }
        internal static string FrmLoads_DefTenRatios {
            get {
                return ResourceManager.GetString("FrmLoads_DefTenRatios", resourceCulture);
            }
        }
    }
}
