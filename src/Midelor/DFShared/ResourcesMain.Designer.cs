namespace Midelor.DFShared
{
	internal partial class ResourcesMain {
		
		internal static string DriveDetail {
			get {
				return ResourceManager.GetString("DriveDetail", resourceCulture);
			}
		}

		internal static string DriveDetail_ContactInfo {
			get {
				return ResourceManager.GetString("DriveDetail_ContactInfo", resourceCulture);
			}
		}

		internal static string DriveDetail_EnteredDrive {
			get {
				return ResourceManager.GetString("DriveDetail_EnteredDrive", resourceCulture);
			}
		}
		
		internal static string DriveDetail_LongerBelt {
			get {
				return ResourceManager.GetString("DriveDetail_LongerBelt", resourceCulture);
			}
		}
		
		internal static string DriveDetail_NarrowerBelt {
			get {
				return ResourceManager.GetString("DriveDetail_NarrowerBelt", resourceCulture);
			}
		}

		internal static string DriveDetail_Navigation {
			get {
				return ResourceManager.GetString("DriveDetail_Navigation", resourceCulture);
			}
		}

		internal static string DriveDetail_Next {
			get {
				return ResourceManager.GetString("DriveDetail_Next", resourceCulture);
			}
		}

		internal static string DriveDetail_Prev {
			get {
				return ResourceManager.GetString("DriveDetail_Prev", resourceCulture);
			}
		}

		internal static string DriveDetail_PrintToFile {
			get {
				return ResourceManager.GetString("DriveDetail_PrintToFile", resourceCulture);
			}
		}

		internal static string DriveDetail_Refresh {
			get {
				return ResourceManager.GetString("DriveDetail_Refresh", resourceCulture);
			}
		}

		internal static string DriveDetail_SelectNotes {
			get {
				return ResourceManager.GetString("DriveDetail_SelectNotes", resourceCulture);
			}
		}

		internal static string DriveDetail_SendMail {
			get {
				return ResourceManager.GetString("DriveDetail_SendMail", resourceCulture);
			}
		}
		
		internal static string DriveDetail_ShorterBelt {
			get {
				return ResourceManager.GetString("DriveDetail_ShorterBelt", resourceCulture);
			}
		}

		internal static string DriveDetail_ShowDrivePrice {
			get {
				return ResourceManager.GetString("DriveDetail_ShowDrivePrice", resourceCulture);
			}
		}

		internal static string DriveDetail_ShowNoise {
			get {
				return ResourceManager.GetString("DriveDetail_ShowNoise", resourceCulture);
			}
		}
		
		internal static string DriveDetail_UnitsOfMeasure {
			get {
				return ResourceManager.GetString("DriveDetail_UnitsOfMeasure", resourceCulture);
			}
		}
		
		internal static string DriveDetail_WiderBelt {
			get {
				return ResourceManager.GetString("DriveDetail_WiderBelt", resourceCulture);
			}
		}

        internal static string DriveDetailReport
        {
            get
            {
                return ResourceManager.GetString("DriveDetailReport", resourceCulture);
            }
        }

        internal static string DriveInfo_Address {
			get {
				return ResourceManager.GetString("DriveInfo_Address", resourceCulture);
			}
		}

        internal static string DriveInfo_Address2 {
			get {
				return ResourceManager.GetString("DriveInfo_Address2", resourceCulture);
			}
		}
		
		internal static string DriveInfo_City {
			get {
				return ResourceManager.GetString("DriveInfo_City", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Company {
			get {
				return ResourceManager.GetString("DriveInfo_Company", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Country {
			get {
				return ResourceManager.GetString("DriveInfo_Country", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Customer {
			get {
				return ResourceManager.GetString("DriveInfo_Customer", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Description {
			get {
				return ResourceManager.GetString("DriveInfo_Description", resourceCulture);
			}
		}
		
		internal static string DriveInfo_DesignedFor {
			get {
				return ResourceManager.GetString("DriveInfo_DesignedFor", resourceCulture);
			}
		}
		
		internal static string DriveInfo_DialogTitle {
			get {
				return ResourceManager.GetString("DriveInfo_DialogTitle", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Fax {
			get {
				return ResourceManager.GetString("DriveInfo_Fax", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Phone {
			get {
				return ResourceManager.GetString("DriveInfo_Phone", resourceCulture);
			}
		}
		
		internal static string DriveInfo_State {
			get {
				return ResourceManager.GetString("DriveInfo_State", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Title {
			get {
				return ResourceManager.GetString("DriveInfo_Title", resourceCulture);
			}
		}
		
		internal static string DriveInfo_Zip {
			get {
				return ResourceManager.GetString("DriveInfo_Zip", resourceCulture);
			}
		}
		
		internal static string DriveInformation {
			get {
				return ResourceManager.GetString("DriveInformation", resourceCulture);
			}
		}
		
		internal static string DriveInput_btnBeltAdvanced {
			get {
				return ResourceManager.GetString("DriveInput_btnBeltAdvanced", resourceCulture);
			}
		}
		
		internal static string DriveInput_btnCDHelp {
			get {
				return ResourceManager.GetString("DriveInput_btnCDHelp", resourceCulture);
			}
		}

        internal static string DriveInput_btnDesign
        {
            get
            {
                return ResourceManager.GetString("DriveInput_btnDesign", resourceCulture);
            }
        }
		
		internal static string DriveInput_btnGearBoxEdit {
			get {
				return ResourceManager.GetString("DriveInput_btnGearBoxEdit", resourceCulture);
			}
		}
		
		internal static string DriveInput_btnInfo {
			get {
				return ResourceManager.GetString("DriveInput_btnInfo", resourceCulture);
			}
		}
		
		internal static string DriveInput_btnRecommendedSync {
			get {
				return ResourceManager.GetString("DriveInput_btnRecommendedSync", resourceCulture);
			}
		}

		internal static string DriveInput_btnRecommendedV {
			get {
				return ResourceManager.GetString("DriveInput_btnRecommendedV", resourceCulture);
			}
		}
		
		internal static string DriveInput_btnSFHelp {
			get {
				return ResourceManager.GetString("DriveInput_btnSFHelp", resourceCulture);
			}
		}

		internal static string DriveInput_btnSpeedRatioHelp {
			get {
				return ResourceManager.GetString("DriveInput_btnSpeedRatioHelp", resourceCulture);
			}
		}
		
		internal static string DriveInput_button2 {
			get {
				return ResourceManager.GetString("DriveInput_button2", resourceCulture);
			}
		}

		internal static string DriveInput_Button3Phase {
			get {
				return ResourceManager.GetString("DriveInput_Button3Phase", resourceCulture);
			}
		}
		
		internal static string DriveInput_checkBox1 {
			get {
				return ResourceManager.GetString("DriveInput_checkBox1", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkGearBox {
			get {
				return ResourceManager.GetString("DriveInput_chkGearBox", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkKnown {
			get {
				return ResourceManager.GetString("DriveInput_chkKnown", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkKnownDn {
			get {
				return ResourceManager.GetString("DriveInput_chkKnownDn", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkKnownDr {
			get {
				return ResourceManager.GetString("DriveInput_chkKnownDr", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkLightPowerAndPrecision {
			get {
				return ResourceManager.GetString("DriveInput_chkLightPowerAndPrecision", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkRecommendedSync {
			get {
				return ResourceManager.GetString("DriveInput_chkRecommendedSync", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkRecommendedV {
			get {
				return ResourceManager.GetString("DriveInput_chkRecommendedV", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkSpdUp {
			get {
				return ResourceManager.GetString("DriveInput_chkSpdUp", resourceCulture);
			}
		}
		
		internal static string DriveInput_chkUseElectMtrStds {
			get {
				return ResourceManager.GetString("DriveInput_chkUseElectMtrStds", resourceCulture);
			}
		}
		
		internal static string DriveInput_ElectricMotor {
			get {
				return ResourceManager.GetString("DriveInput_ElectricMotor", resourceCulture);
			}
		}
		
		internal static string DriveInput_GBInertia {
			get {
				return ResourceManager.GetString("DriveInput_GBInertia", resourceCulture);
			}
		}
		
		internal static string DriveInput_groupBox1 {
			get {
				return ResourceManager.GetString("DriveInput_groupBox1", resourceCulture);
			}
		}
		
		internal static string DriveInput_groupBoxSF {
			get {
				return ResourceManager.GetString("DriveInput_groupBoxSF", resourceCulture);
			}
		}
		
		internal static string DriveInput_grpBoxCD {
			get {
				return ResourceManager.GetString("DriveInput_grpBoxCD", resourceCulture);
			}
		}
		
		internal static string DriveInput_HVACButton {
			get {
				return ResourceManager.GetString("DriveInput_HVACButton", resourceCulture);
			}
		}
		
		internal static string DriveInput_label14 {
			get {
				return ResourceManager.GetString("DriveInput_label14", resourceCulture);
			}
		}
		
		internal static string DriveInput_label16 {
			get {
				return ResourceManager.GetString("DriveInput_label16", resourceCulture);
			}
		}
		
		internal static string DriveInput_label21 {
			get {
				return ResourceManager.GetString("DriveInput_label21", resourceCulture);
			}
		}
		
		internal static string DriveInput_label22 {
			get {
				return ResourceManager.GetString("DriveInput_label22", resourceCulture);
			}
		}
		
		internal static string DriveInput_label28 {
			get {
				return ResourceManager.GetString("DriveInput_label28", resourceCulture);
			}
		}
		
		internal static string DriveInput_label31 {
			get {
				return ResourceManager.GetString("DriveInput_label31", resourceCulture);
			}
		}
		
		internal static string DriveInput_label32 {
			get {
				return ResourceManager.GetString("DriveInput_label32", resourceCulture);
			}
		}
		
		internal static string DriveInput_label38 {
			get {
				return ResourceManager.GetString("DriveInput_label38", resourceCulture);
			}
		}
		
		internal static string DriveInput_label40 {
			get {
				return ResourceManager.GetString("DriveInput_label40", resourceCulture);
			}
		}
		
		internal static string DriveInput_label7 {
			get {
				return ResourceManager.GetString("DriveInput_label7", resourceCulture);
			}
		}
		
		internal static string DriveInput_label8 {
			get {
				return ResourceManager.GetString("DriveInput_label8", resourceCulture);
			}
		}
		
		internal static string DriveInput_label9 {
			get {
				return ResourceManager.GetString("DriveInput_label9", resourceCulture);
			}
		}
		
		internal static string DriveInput_labelDnSpeed1 {
			get {
				return ResourceManager.GetString("DriveInput_labelDnSpeed1", resourceCulture);
			}
		}
		
		internal static string DriveInput_labelDnSpeed2 {
			get {
				return ResourceManager.GetString("DriveInput_labelDnSpeed2", resourceCulture);
			}
		}
		
		internal static string DriveInput_labelDnSpeedPercent {
			get {
				return ResourceManager.GetString("DriveInput_labelDnSpeedPercent", resourceCulture);
			}
		}
		
		internal static string DriveInput_labelMinMaxCD {
			get {
				return ResourceManager.GetString("DriveInput_labelMinMaxCD", resourceCulture);
			}
		}
		
		internal static string DriveInput_labelMinMaxRpm {
			get {
				return ResourceManager.GetString("DriveInput_labelMinMaxRpm", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblCD1 {
			get {
				return ResourceManager.GetString("DriveInput_lblCD1", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblCD2 {
			get {
				return ResourceManager.GetString("DriveInput_lblCD2", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblCDPercent {
			get {
				return ResourceManager.GetString("DriveInput_lblCDPercent", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblDnConstraints {
			get {
				return ResourceManager.GetString("DriveInput_lblDnConstraints", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblDnDia {
			get {
				return ResourceManager.GetString("DriveInput_lblDnDia", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblDnTeeth {
			get {
				return ResourceManager.GetString("DriveInput_lblDnTeeth", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblDrConstraints {
			get {
				return ResourceManager.GetString("DriveInput_lblDrConstraints", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblDRDia {
			get {
				return ResourceManager.GetString("DriveInput_lblDRDia", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblDrTeeth {
			get {
				return ResourceManager.GetString("DriveInput_lblDrTeeth", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblGearBoxDetails {
			get {
				return ResourceManager.GetString("DriveInput_lblGearBoxDetails", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblName {
			get {
				return ResourceManager.GetString("DriveInput_lblName", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblSF_LowSpd {
			get {
				return ResourceManager.GetString("DriveInput_lblSF_LowSpd", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblSF_SB {
			get {
				return ResourceManager.GetString("DriveInput_lblSF_SB", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblSF_VB {
			get {
				return ResourceManager.GetString("DriveInput_lblSF_VB", resourceCulture);
			}
		}
		
		internal static string DriveInput_lblShaftDia {
			get {
				return ResourceManager.GetString("DriveInput_lblShaftDia", resourceCulture);
			}
		}
		
		internal static string DriveInput_LoadInertia {
			get {
				return ResourceManager.GetString("DriveInput_LoadInertia", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechFreq {
			get {
				return ResourceManager.GetString("DriveInput_MechFreq", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechFreq1 {
			get {
				return ResourceManager.GetString("DriveInput_MechFreq1", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechNums {
			get {
				return ResourceManager.GetString("DriveInput_MechNums", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechRatio {
			get {
				return ResourceManager.GetString("DriveInput_MechRatio", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechRatio1 {
			get {
				return ResourceManager.GetString("DriveInput_MechRatio1", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechStiff {
			get {
				return ResourceManager.GetString("DriveInput_MechStiff", resourceCulture);
			}
		}
		
		internal static string DriveInput_MechStiff1 {
			get {
				return ResourceManager.GetString("DriveInput_MechStiff1", resourceCulture);
			}
		}
		
		internal static string DriveInput_MotorInertia {
			get {
				return ResourceManager.GetString("DriveInput_MotorInertia", resourceCulture);
			}
		}
		
		internal static string DriveInput_NominalNums {
			get {
				return ResourceManager.GetString("DriveInput_NominalNums", resourceCulture);
			}
		}
		
		internal static string DriveInput_NonProduction {
			get {
				return ResourceManager.GetString("DriveInput_NonProduction", resourceCulture);
			}
		}
		
		internal static string DriveInput_NonStockPulley {
			get {
				return ResourceManager.GetString("DriveInput_NonStockPulley", resourceCulture);
			}
		}
		
		internal static string DriveInput_PeakNums {
			get {
				return ResourceManager.GetString("DriveInput_PeakNums", resourceCulture);
			}
		}
		
		internal static string DriveInput_Power1Mech {
			get {
				return ResourceManager.GetString("DriveInput_Power1Mech", resourceCulture);
			}
		}
		
		internal static string DriveInput_Power2Mech {
			get {
				return ResourceManager.GetString("DriveInput_Power2Mech", resourceCulture);
			}
		}
		
		internal static string DriveInput_PricingSchemeUsed {
			get {
				return ResourceManager.GetString("DriveInput_PricingSchemeUsed", resourceCulture);
			}
		}
		
		internal static string DriveInput_ReplaceRollerChain {
			get {
				return ResourceManager.GetString("DriveInput_ReplaceRollerChain", resourceCulture);
			}
		}
		
		internal static string DriveInput_RPM {
			get {
				return ResourceManager.GetString("DriveInput_RPM", resourceCulture);
			}
		}
		
		internal static string DriveInput_RPM1Mech {
			get {
				return ResourceManager.GetString("DriveInput_RPM1Mech", resourceCulture);
			}
		}
		
		internal static string DriveInput_RPM2Mech {
			get {
				return ResourceManager.GetString("DriveInput_RPM2Mech", resourceCulture);
			}
		}
		
		internal static string DriveInput_SetInertia {
			get {
				return ResourceManager.GetString("DriveInput_SetInertia", resourceCulture);
			}
		}
		
		internal static string DriveInput_SFSBMech {
			get {
				return ResourceManager.GetString("DriveInput_SFSBMech", resourceCulture);
			}
		}
		
		internal static string DriveInput_SFVBMech {
			get {
				return ResourceManager.GetString("DriveInput_SFVBMech", resourceCulture);
			}
		}
		
		internal static string DriveInput_tabBelt {
			get {
				return ResourceManager.GetString("DriveInput_tabBelt", resourceCulture);
			}
		}
		
		internal static string DriveInput_tabDesiredBelt {
			get {
				return ResourceManager.GetString("DriveInput_tabDesiredBelt", resourceCulture);
			}
		}
		
		internal static string DriveInput_tabDesiredBeltSimplified {
			get {
				return ResourceManager.GetString("DriveInput_tabDesiredBeltSimplified", resourceCulture);
			}
		}
		
		internal static string DriveInput_tabDN {
			get {
				return ResourceManager.GetString("DriveInput_tabDN", resourceCulture);
			}
		}
		
		internal static string DriveInput_tabDR {
			get {
				return ResourceManager.GetString("DriveInput_tabDR", resourceCulture);
			}
		}
		
		internal static string DriveInput_tabDrive {
			get {
				return ResourceManager.GetString("DriveInput_tabDrive", resourceCulture);
			}
		}
		
		internal static string DriveInput_TensionOnly {
			get {
				return ResourceManager.GetString("DriveInput_TensionOnly", resourceCulture);
			}
		}
		
		internal static string DriveInput_this {
			get {
				return ResourceManager.GetString("DriveInput_this", resourceCulture);
			}
		}
		
		internal static string DriveInput_VFDButton {
			get {
				return ResourceManager.GetString("DriveInput_VFDButton", resourceCulture);
			}
		}
		
		internal static string DriveInput_VLBandwidth {
			get {
				return ResourceManager.GetString("DriveInput_VLBandwidth", resourceCulture);
			}
		}
		
		internal static string DriveN {
			get {
				return ResourceManager.GetString("DriveN", resourceCulture);
			}
		}

		internal static string DriveN_RPM {
			get {
				return ResourceManager.GetString("DriveN_RPM", resourceCulture);
			}
		}

        internal static string DriveNonCriticalFlag_NemaViolation
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_NemaViolation", resourceCulture);
            }
        }

        internal static string DriveNonCriticalFlag_NoTakeup
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_NoTakeup", resourceCulture);
            }
        }
        
        internal static string DriveNonCriticalFlag_PastGrayRPM
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_PastGrayRPM", resourceCulture);
            }
        }

        internal static string DriveNonCriticalFlag_PulleysMayIntersect
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_PulleysMayIntersect", resourceCulture);
            }
        }

        internal static string DriveNonCriticalFlag_SBNeedOneFlange
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_SBNeedOneFlange", resourceCulture);
            }
        }
        
        internal static string DriveNonCriticalFlag_TooOverdesigned
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_TooOverdesigned", resourceCulture);
            }
        }

        internal static string DriveNonCriticalFlag_Underdesigned
        {
            get
            {
                return ResourceManager.GetString("DriveNonCriticalFlag_Underdesigned", resourceCulture);
            }
        }
        
        internal static string DriveNoteFlag_BeltHeavy {
			get {
				return ResourceManager.GetString("DriveNoteFlag_BeltHeavy", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_BeltLengthUserEntered {
			get {
				return ResourceManager.GetString("DriveNoteFlag_BeltLengthUserEntered", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_BeltWidthUserEntered {
			get {
				return ResourceManager.GetString("DriveNoteFlag_BeltWidthUserEntered", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_EnergySavingsNote {
			get {
				return ResourceManager.GetString("DriveNoteFlag_EnergySavingsNote", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_LoSpdHiSF {
			get {
				return ResourceManager.GetString("DriveNoteFlag_LoSpdHiSF", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_LoSpdSFNotUsed {
			get {
				return ResourceManager.GetString("DriveNoteFlag_LoSpdSFNotUsed", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_LoSpdSFTable {
			get {
				return ResourceManager.GetString("DriveNoteFlag_LoSpdSFTable", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_ManuallySelectedDrive {
			get {
				return ResourceManager.GetString("DriveNoteFlag_ManuallySelectedDrive", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_ManuallySlctDriveLowHP {
			get {
				return ResourceManager.GetString("DriveNoteFlag_ManuallySlctDriveLowHP", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_ManualSF {
			get {
				return ResourceManager.GetString("DriveNoteFlag_ManualSF", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_MatchedBelts {
			get {
				return ResourceManager.GetString("DriveNoteFlag_MatchedBelts", resourceCulture);
			}
		}

		internal static string DriveNoteFlag_MinTenUsed {
			get {
				return ResourceManager.GetString("DriveNoteFlag_MinTenUsed", resourceCulture);
			}
		}

		internal static string DriveNoteFlag_MisMatchedBushings {
			get {
				return ResourceManager.GetString("DriveNoteFlag_MisMatchedBushings", resourceCulture);
			}
		}

		internal static string DriveNoteFlag_NoInstall {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NoInstall", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_Noisy {
			get {
				return ResourceManager.GetString("DriveNoteFlag_Noisy", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NonACHEBelt {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NonACHEBelt", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NonACHEBeltWithACHESpkt {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NonACHEBeltWithACHESpkt", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NoNemaInfo {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NoNemaInfo", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NonNemaDrive {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NonNemaDrive", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NonNEMAUnderNEMA {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NonNEMAUnderNEMA", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NonStdPowerBand {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NonStdPowerBand", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_NotRequestedWidth {
			get {
				return ResourceManager.GetString("DriveNoteFlag_NotRequestedWidth", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_Overdesigned {
			get {
				return ResourceManager.GetString("DriveNoteFlag_Overdesigned", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_PeakValuesUsed {
			get {
				return ResourceManager.GetString("DriveNoteFlag_PeakValuesUsed", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_PolyFlexNote {
			get {
				return ResourceManager.GetString("DriveNoteFlag_PolyFlexNote", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_PredatorOK {
			get {
				return ResourceManager.GetString("DriveNoteFlag_PredatorOK", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_PredatorTorqueOverload {
			get {
				return ResourceManager.GetString("DriveNoteFlag_PredatorTorqueOverload", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_SavedOldVersion {
			get {
				return ResourceManager.GetString("DriveNoteFlag_SavedOldVersion", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_SBDROverRPM {
			get {
				return ResourceManager.GetString("DriveNoteFlag_SBDROverRPM", resourceCulture);
			}
		}

		internal static string DriveNoteFlag_SBNeedTwoFlange {
			get {
				return ResourceManager.GetString("DriveNoteFlag_SBNeedTwoFlange", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_SFLessThanOne {
			get {
				return ResourceManager.GetString("DriveNoteFlag_SFLessThanOne", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_SpecialOrder {
			get {
				return ResourceManager.GetString("DriveNoteFlag_SpecialOrder", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_UnderDHP {
			get {
				return ResourceManager.GetString("DriveNoteFlag_UnderDHP", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_UserRequestedNonPwrBand {
			get {
				return ResourceManager.GetString("DriveNoteFlag_UserRequestedNonPwrBand", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_UserRequestedPwrBandOnly {
			get {
				return ResourceManager.GetString("DriveNoteFlag_UserRequestedPwrBandOnly", resourceCulture);
			}
		}
		
		internal static string DriveNoteFlag_VBUsePowerBand {
			get {
				return ResourceManager.GetString("DriveNoteFlag_VBUsePowerBand", resourceCulture);
			}
		}
		
		internal static string DriveNotes {
			get {
				return ResourceManager.GetString("DriveNotes", resourceCulture);
			}
		}
		
		internal static string DrivenSheave {
			get {
				return ResourceManager.GetString("DrivenSheave", resourceCulture);
			}
		}
		
		internal static string DrivenSprocket {
			get {
				return ResourceManager.GetString("DrivenSprocket", resourceCulture);
			}
		}
		
		internal static string DriveOptions {
			get {
				return ResourceManager.GetString("DriveOptions", resourceCulture);
			}
		}
		
		internal static string DrivePrice {
			get {
				return ResourceManager.GetString("DrivePrice", resourceCulture);
			}
		}
		
		internal static string DriveR {
			get {
				return ResourceManager.GetString("DriveR", resourceCulture);
			}
		}
		
		internal static string DriveReport_PulleyInertia {
			get {
				return ResourceManager.GetString("DriveReport_PulleyInertia", resourceCulture);
			}
		}
		
		internal static string DriveReport_StiffnessFreq {
			get {
				return ResourceManager.GetString("DriveReport_StiffnessFreq", resourceCulture);
			}
		}
		
		internal static string DriveReport_VLBW_VL {
			get {
				return ResourceManager.GetString("DriveReport_VLBW_VL", resourceCulture);
			}
		}
		
		internal static string DriverSheave {
			get {
				return ResourceManager.GetString("DriverSheave", resourceCulture);
			}
		}
		
		internal static string DriverSprocket {
			get {
				return ResourceManager.GetString("DriverSprocket", resourceCulture);
			}
		}
		
		internal static string DriveServiceType_Continuous {
			get {
				return ResourceManager.GetString("DriveServiceType_Continuous", resourceCulture);
			}
		}
		
		internal static string DriveServiceType_Intermittent {
			get {
				return ResourceManager.GetString("DriveServiceType_Intermittent", resourceCulture);
			}
		}
		
		internal static string DriveServiceType_Normal {
			get {
				return ResourceManager.GetString("DriveServiceType_Normal", resourceCulture);
			}
		}
		
		internal static string DriveSolutions {
			get {
				return ResourceManager.GetString("DriveSolutions", resourceCulture);
			}
		}
		
		internal static string DriveSurvey {
			get {
				return ResourceManager.GetString("DriveSurvey", resourceCulture);
			}
		}
		
		internal static string DriveXofY {
			get {
				return ResourceManager.GetString("DriveXofY", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_BushingLargerThanShaft {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_BushingLargerThanShaft", resourceCulture);
			}
		}

		internal static string DrNonCriticalFlag_Heavy {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_Heavy", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_MPBShaftSizeWarning {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_MPBShaftSizeWarning", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NoKeyway {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NoKeyway", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonACHEPulley {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonACHEPulley", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonCorrosionResistant {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonCorrosionResistant", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonMetricBushing {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonMetricBushing", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonNP {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonNP", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonNPBushing {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonNPBushing", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonSS {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonSS", resourceCulture);
			}
		}
		
		internal static string DrNonCriticalFlag_NonSSBushing {
			get {
				return ResourceManager.GetString("DrNonCriticalFlag_NonSSBushing", resourceCulture);
			}
		}
	}
}
