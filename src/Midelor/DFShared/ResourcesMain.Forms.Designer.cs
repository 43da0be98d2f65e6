namespace Midelor.DFShared {
    internal partial class ResourcesMain {
        
        internal static string FrmLoads_DeleteCondition {
            get {
                return ResourceManager.GetString("FrmLoads_DeleteCondition", resourceCulture);
            }
        }
        
        internal static string FrmLoads_DeletingAllConditions {
            get {
                return ResourceManager.GetString("FrmLoads_DeletingAllConditions", resourceCulture);
            }
        }
        
        internal static string FrmLoads_DeletingCondition {
            get {
                return ResourceManager.GetString("FrmLoads_DeletingCondition", resourceCulture);
            }
        }
        
        internal static string FrmLoads_EstimatedLife {
            get {
                return ResourceManager.GetString("FrmLoads_EstimatedLife", resourceCulture);
            }
        }
        
        internal static string FrmLoads_FatigueInfluence {
            get {
                return ResourceManager.GetString("FrmLoads_FatigueInfluence", resourceCulture);
            }
        }
        
        internal static string FrmLoads_FlatPulley {
            get {
                return ResourceManager.GetString("FrmLoads_FlatPulley", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Force {
            get {
                return ResourceManager.GetString("FrmLoads_Force", resourceCulture);
            }
        }
        
        internal static string FrmLoads_ForceDeflection {
            get {
                return ResourceManager.GetString("FrmLoads_ForceDeflection", resourceCulture);
            }
        }
        
        internal static string FrmLoads_ForceKnown {
            get {
                return ResourceManager.GetString("FrmLoads_ForceKnown", resourceCulture);
            }
        }
        
        internal static string FrmLoads_ForceToHigh {
            get {
                return ResourceManager.GetString("FrmLoads_ForceToHigh", resourceCulture);
            }
        }
        
        internal static string FrmLoads_GroovedPulley {
            get {
                return ResourceManager.GetString("FrmLoads_GroovedPulley", resourceCulture);
            }
        }
        
        internal static string FrmLoads_High {
            get {
                return ResourceManager.GetString("FrmLoads_High", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Hours {
            get {
                return ResourceManager.GetString("FrmLoads_Hours", resourceCulture);
            }
        }
        
        internal static string FrmLoads_InDefl {
            get {
                return ResourceManager.GetString("FrmLoads_InDefl", resourceCulture);
            }
        }
        
        internal static string FrmLoads_KgfDeflForce {
            get {
                return ResourceManager.GetString("FrmLoads_KgfDeflForce", resourceCulture);
            }
        }
        
        internal static string FrmLoads_LbfDeflForce {
            get {
                return ResourceManager.GetString("FrmLoads_LbfDeflForce", resourceCulture);
            }
        }
        
        internal static string FrmLoads_LengthMultiplier {
            get {
                return ResourceManager.GetString("FrmLoads_LengthMultiplier", resourceCulture);
            }
        }
        
        internal static string FrmLoads_LifeUnavalable {
            get {
                return ResourceManager.GetString("FrmLoads_LifeUnavalable", resourceCulture);
            }
        }
        
        internal static string FrmLoads_LoadsNotInput {
            get {
                return ResourceManager.GetString("FrmLoads_LoadsNotInput", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Low {
            get {
                return ResourceManager.GetString("FrmLoads_Low", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Maximum {
            get {
                return ResourceManager.GetString("FrmLoads_Maximum", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Minimum {
            get {
                return ResourceManager.GetString("FrmLoads_Minimum", resourceCulture);
            }
        }
        
        internal static string FrmLoads_MinStaticTension {
            get {
                return ResourceManager.GetString("FrmLoads_MinStaticTension", resourceCulture);
            }
        }
        
        internal static string FrmLoads_MMDefl {
            get {
                return ResourceManager.GetString("FrmLoads_MMDefl", resourceCulture);
            }
        }
        
        internal static string FrmLoads_MustEnterLoads {
            get {
                return ResourceManager.GetString("FrmLoads_MustEnterLoads", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Nadd {
            get {
                return ResourceManager.GetString("FrmLoads_Nadd", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NDeflForce {
            get {
                return ResourceManager.GetString("FrmLoads_NDeflForce", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NewBelt {
            get {
                return ResourceManager.GetString("FrmLoads_NewBelt", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NmCCW {
            get {
                return ResourceManager.GetString("FrmLoads_NmCCW", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NmCW {
            get {
                return ResourceManager.GetString("FrmLoads_NmCW", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NoBelts {
            get {
                return ResourceManager.GetString("FrmLoads_NoBelts", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NoCalcLifeAvailable {
            get {
                return ResourceManager.GetString("FrmLoads_NoCalcLifeAvailable", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NoIdlerInDrive {
            get {
                return ResourceManager.GetString("FrmLoads_NoIdlerInDrive", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NoOfConditions {
            get {
                return ResourceManager.GetString("FrmLoads_NoOfConditions", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NoRibs {
            get {
                return ResourceManager.GetString("FrmLoads_NoRibs", resourceCulture);
            }
        }
        
        internal static string FrmLoads_NoStrands {
            get {
                return ResourceManager.GetString("FrmLoads_NoStrands", resourceCulture);
            }
        }
        
        internal static string FrmLoads_OldBelt {
            get {
                return ResourceManager.GetString("FrmLoads_OldBelt", resourceCulture);
            }
        }
        
        internal static string FrmLoads_OverMinLife {
            get {
                return ResourceManager.GetString("FrmLoads_OverMinLife", resourceCulture);
            }
        }
        
        internal static string FrmLoads_PerBelt {
            get {
                return ResourceManager.GetString("FrmLoads_PerBelt", resourceCulture);
            }
        }
        
        internal static string FrmLoads_PercentNot100 {
            get {
                return ResourceManager.GetString("FrmLoads_PercentNot100", resourceCulture);
            }
        }
        
        internal static string FrmLoads_PercentNotZero {
            get {
                return ResourceManager.GetString("FrmLoads_PercentNotZero", resourceCulture);
            }
        }
        
        internal static string FrmLoads_PulleysBig {
            get {
                return ResourceManager.GetString("FrmLoads_PulleysBig", resourceCulture);
            }
        }
        
        internal static string FrmLoads_RatioAtDegrWrap {
            get {
                return ResourceManager.GetString("FrmLoads_RatioAtDegrWrap", resourceCulture);
            }
        }
        
        internal static string FrmLoads_RibsBelts {
            get {
                return ResourceManager.GetString("FrmLoads_RibsBelts", resourceCulture);
            }
        }
        
        internal static string FrmLoads_RibsToDeflect {
            get {
                return ResourceManager.GetString("FrmLoads_RibsToDeflect", resourceCulture);
            }
        }
        
        internal static string FrmLoads_RoundedHours {
            get {
                return ResourceManager.GetString("FrmLoads_RoundedHours", resourceCulture);
            }
        }
        
        internal static string FrmLoads_RPMNotZero {
            get {
                return ResourceManager.GetString("FrmLoads_RPMNotZero", resourceCulture);
            }
        }
        
        internal static string FrmLoads_ServiceFactor {
            get {
                return ResourceManager.GetString("FrmLoads_ServiceFactor", resourceCulture);
            }
        }
        
        internal static string FrmLoads_SFToOne {
            get {
                return ResourceManager.GetString("FrmLoads_SFToOne", resourceCulture);
            }
        }
        
        internal static string FrmLoads_SFTooSmall {
            get {
                return ResourceManager.GetString("FrmLoads_SFTooSmall", resourceCulture);
            }
        }
        
        internal static string FrmLoads_ShowDriveLayout {
            get {
                return ResourceManager.GetString("FrmLoads_ShowDriveLayout", resourceCulture);
            }
        }
        
        internal static string FrmLoads_ShowFatigue {
            get {
                return ResourceManager.GetString("FrmLoads_ShowFatigue", resourceCulture);
            }
        }
        
        internal static string FrmLoads_SonicTensMeter {
            get {
                return ResourceManager.GetString("FrmLoads_SonicTensMeter", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Span {
            get {
                return ResourceManager.GetString("FrmLoads_Span", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Spandp {
            get {
                return ResourceManager.GetString("FrmLoads_Spandp", resourceCulture);
            }
        }
        
        internal static string FrmLoads_SpanFrequency {
            get {
                return ResourceManager.GetString("FrmLoads_SpanFrequency", resourceCulture);
            }
        }
        
        internal static string FrmLoads_SpringIdler {
            get {
                return ResourceManager.GetString("FrmLoads_SpringIdler", resourceCulture);
            }
        }
        
        internal static string FrmLoads_SpringLoadedTensionPerBelt {
            get {
                return ResourceManager.GetString("FrmLoads_SpringLoadedTensionPerBelt", resourceCulture);
            }
        }
        
        internal static string FrmLoads_StandardBeltCode {
            get {
                return ResourceManager.GetString("FrmLoads_StandardBeltCode", resourceCulture);
            }
        }
        
        internal static string FrmLoads_StandardBeltWidth {
            get {
                return ResourceManager.GetString("FrmLoads_StandardBeltWidth", resourceCulture);
            }
        }
        
        internal static string FrmLoads_StaticTensionPerBelt {
            get {
                return ResourceManager.GetString("FrmLoads_StaticTensionPerBelt", resourceCulture);
            }
        }
        
        internal static string FrmLoads_StrandsToDeflect {
            get {
                return ResourceManager.GetString("FrmLoads_StrandsToDeflect", resourceCulture);
            }
        }
        
        internal static string FrmLoads_Tension {
            get {
                return ResourceManager.GetString("FrmLoads_Tension", resourceCulture);
            }
        }
        
        internal static string FrmLoads_TensionerForce {
            get {
                return ResourceManager.GetString("FrmLoads_TensionerForce", resourceCulture);
            }
        }
        
        internal static string FrmLoads_TensionMethod {
            get {
                return ResourceManager.GetString("FrmLoads_TensionMethod", resourceCulture);
            }
        }
        
        internal static string FrmLoads_TotalConditions {
            get {
                return ResourceManager.GetString("FrmLoads_TotalConditions", resourceCulture);
            }
        }
        
        internal static string FrmLoads_TotalSlackSideTension {
            get {
                return ResourceManager.GetString("FrmLoads_TotalSlackSideTension", resourceCulture);
            }
        }
        
        internal static string FrmLoads_TotalStaticTension {
            get {
                return ResourceManager.GetString("FrmLoads_TotalStaticTension", resourceCulture);
            }
        }
        
        internal static string FrmLoads_TxtElongation {
            get {
                return ResourceManager.GetString("FrmLoads_TxtElongation", resourceCulture);
            }
        }
        
        internal static string FrmLoads_UnitWeight {
            get {
                return ResourceManager.GetString("FrmLoads_UnitWeight", resourceCulture);
            }
        }
        
        internal static string FrmMain_DrawUnits {
            get {
                return ResourceManager.GetString("FrmMain_DrawUnits", resourceCulture);
            }
        }
        
        internal static string FrmMain_HideGrid {
            get {
                return ResourceManager.GetString("FrmMain_HideGrid", resourceCulture);
            }
        }
        
        internal static string FrmMain_ShowGrid {
            get {
                return ResourceManager.GetString("FrmMain_ShowGrid", resourceCulture);
            }
        }
        
        internal static string FrmPrint_angles {
            get {
                return ResourceManager.GetString("FrmPrint_angles", resourceCulture);
            }
        }
        
        internal static string FrmPrint_AnotherPrinter {
            get {
                return ResourceManager.GetString("FrmPrint_AnotherPrinter", resourceCulture);
            }
        }
        
        internal static string FrmPrint_Application {
            get {
                return ResourceManager.GetString("FrmPrint_Application", resourceCulture);
            }
        }
        
        internal static string FrmPrint_coordinates {
            get {
                return ResourceManager.GetString("FrmPrint_coordinates", resourceCulture);
            }
        }
        
        internal static string FrmPrint_DesignedBy {
            get {
                return ResourceManager.GetString("FrmPrint_DesignedBy", resourceCulture);
            }
        }
        
        internal static string FrmPrint_detailed {
            get {
                return ResourceManager.GetString("FrmPrint_detailed", resourceCulture);
            }
        }
        
        internal static string FrmPrint_DetailedIdlerData {
            get {
                return ResourceManager.GetString("FrmPrint_DetailedIdlerData", resourceCulture);
            }
        }
        
        internal static string FrmPrint_DriveDetailReport {
            get {
                return ResourceManager.GetString("FrmPrint_DriveDetailReport", resourceCulture);
            }
        }
        
        internal static string FrmPrint_dynamicoutput {
            get {
                return ResourceManager.GetString("FrmPrint_dynamicoutput", resourceCulture);
            }
        }
        
        internal static string FrmPrint_dynamicunits {
            get {
                return ResourceManager.GetString("FrmPrint_dynamicunits", resourceCulture);
            }
        }
        
        internal static string FrmPrint_geometryanddynamics {
            get {
                return ResourceManager.GetString("FrmPrint_geometryanddynamics", resourceCulture);
            }
        }
        
        internal static string FrmPrint_geometryonly {
            get {
                return ResourceManager.GetString("FrmPrint_geometryonly", resourceCulture);
            }
        }
        
        internal static string FrmPrint_HideMinWidth {
            get {
                return ResourceManager.GetString("FrmPrint_HideMinWidth", resourceCulture);
            }
        }
        
        internal static string FrmPrint_IncludeBOM {
            get {
                return ResourceManager.GetString("FrmPrint_IncludeBOM", resourceCulture);
            }
        }
        
        internal static string FrmPrint_NoHours {
            get {
                return ResourceManager.GetString("FrmPrint_NoHours", resourceCulture);
            }
        }
        
        internal static string FrmPrint_pivpos {
            get {
                return ResourceManager.GetString("FrmPrint_pivpos", resourceCulture);
            }
        }
        
        internal static string FrmPrint_printlang {
            get {
                return ResourceManager.GetString("FrmPrint_printlang", resourceCulture);
            }
        }
        
        internal static string FrmPrint_RestoreDefaults {
            get {
                return ResourceManager.GetString("FrmPrint_RestoreDefaults", resourceCulture);
            }
        }
        
        internal static string FrmPrint_RoundedHours {
            get {
                return ResourceManager.GetString("FrmPrint_RoundedHours", resourceCulture);
            }
        }
        
        internal static string FrmPrint_SaveOptions {
            get {
                return ResourceManager.GetString("FrmPrint_SaveOptions", resourceCulture);
            }
        }
        
        internal static string FrmPrint_ShowFatigue {
            get {
                return ResourceManager.GetString("FrmPrint_ShowFatigue", resourceCulture);
            }
        }
        
        internal static string FrmPrint_SlotArmAngle {
            get {
                return ResourceManager.GetString("FrmPrint_SlotArmAngle", resourceCulture);
            }
        }
        
        internal static string FrmPrint_SprocketArmAngle {
            get {
                return ResourceManager.GetString("FrmPrint_SprocketArmAngle", resourceCulture);
            }
        }
        
        internal static string FrmPrint_startprint {
            get {
                return ResourceManager.GetString("FrmPrint_startprint", resourceCulture);
            }
        }
        
        internal static string FrmPrint_summary {
            get {
                return ResourceManager.GetString("FrmPrint_summary", resourceCulture);
            }
        }
        
        internal static string FrmPrint_TensionAllMethods {
            get {
                return ResourceManager.GetString("FrmPrint_TensionAllMethods", resourceCulture);
            }
        }
        
        internal static string FrmPrint_TensionAllSpans {
            get {
                return ResourceManager.GetString("FrmPrint_TensionAllSpans", resourceCulture);
            }
        }
        
        internal static string FrmPrint_TensioningInformation {
            get {
                return ResourceManager.GetString("FrmPrint_TensioningInformation", resourceCulture);
            }
        }
        
        internal static string FrmPrint_TensionSelectedMethod {
            get {
                return ResourceManager.GetString("FrmPrint_TensionSelectedMethod", resourceCulture);
            }
        }
        
        internal static string FrmPrint_TensionSelectedSpan {
            get {
                return ResourceManager.GetString("FrmPrint_TensionSelectedSpan", resourceCulture);
            }
        }
        
        internal static string FrmPrint_unitstoprint {
            get {
                return ResourceManager.GetString("FrmPrint_unitstoprint", resourceCulture);
            }
        }
        
        internal static string FrmPrint_UsableRange1 {
            get {
                return ResourceManager.GetString("FrmPrint_UsableRange1", resourceCulture);
            }
        }
        
        internal static string FrmPrint_UsableRange2 {
            get {
                return ResourceManager.GetString("FrmPrint_UsableRange2", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_Advanced {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_Advanced", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_Bushing {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_Bushing", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_EffectiveDiameter {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_EffectiveDiameter", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_Material {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_Material", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_OutsideDiameter {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_OutsideDiameter", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_PartNo {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_PartNo", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_PitchDiameter {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_PitchDiameter", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_ProductNo {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_ProductNo", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_PulleyFam {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_PulleyFam", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_PulleyNo {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_PulleyNo", resourceCulture);
            }
        }
        
        internal static string FrmPulleyProperties_Width {
            get {
                return ResourceManager.GetString("FrmPulleyProperties_Width", resourceCulture);
            }
        }
        
        internal static string FrmRegister_ClickHere {
            get {
                return ResourceManager.GetString("FrmRegister_ClickHere", resourceCulture);
            }
        }
        
        internal static string FrmRegister_FeaturesDisabled {
            get {
                return ResourceManager.GetString("FrmRegister_FeaturesDisabled", resourceCulture);
            }
        }
        
        internal static string FrmRegister_Register {
            get {
                return ResourceManager.GetString("FrmRegister_Register", resourceCulture);
            }
        }
        
        internal static string FrmRegister_RegisterLater {
            get {
                return ResourceManager.GetString("FrmRegister_RegisterLater", resourceCulture);
            }
        }
        
        internal static string FrmRegister_SiteCodeByEmail {
            get {
                return ResourceManager.GetString("FrmRegister_SiteCodeByEmail", resourceCulture);
            }
        }
        
        internal static string FrmRegister_Submit {
            get {
                return ResourceManager.GetString("FrmRegister_Submit", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_AllowNonIntegerInput {
            get {
                return ResourceManager.GetString("FrmSelLen_AllowNonIntegerInput", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_BeltLengthOutsideRange {
            get {
                return ResourceManager.GetString("FrmSelLen_BeltLengthOutsideRange", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_BeltName {
            get {
                return ResourceManager.GetString("FrmSelLen_BeltName", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_DatumLength {
            get {
                return ResourceManager.GetString("FrmSelLen_DatumLength", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_EffectiveLength {
            get {
                return ResourceManager.GetString("FrmSelLen_EffectiveLength", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_EnterLength {
            get {
                return ResourceManager.GetString("FrmSelLen_EnterLength", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_IdlerRangeTooSmall {
            get {
                return ResourceManager.GetString("FrmSelLen_IdlerRangeTooSmall", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_IncludeToolingList {
            get {
                return ResourceManager.GetString("FrmSelLen_IncludeToolingList", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_InstallationAllowance {
            get {
                return ResourceManager.GetString("FrmSelLen_InstallationAllowance", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_LengthCode {
            get {
                return ResourceManager.GetString("FrmSelLen_LengthCode", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_Location {
            get {
                return ResourceManager.GetString("FrmSelLen_Location", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_MaxLengthForIdler {
            get {
                return ResourceManager.GetString("FrmSelLen_MaxLengthForIdler", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_MaxLengthTakeup {
            get {
                return ResourceManager.GetString("FrmSelLen_MaxLengthTakeup", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_MinLengthForIdler {
            get {
                return ResourceManager.GetString("FrmSelLen_MinLengthForIdler", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_MinLengthInstal {
            get {
                return ResourceManager.GetString("FrmSelLen_MinLengthInstal", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_Mold {
            get {
                return ResourceManager.GetString("FrmSelLen_Mold", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_NoData {
            get {
                return ResourceManager.GetString("FrmSelLen_NoData", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_NonStock {
            get {
                return ResourceManager.GetString("FrmSelLen_NonStock", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_NoStock {
            get {
                return ResourceManager.GetString("FrmSelLen_NoStock", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_PitchLength {
            get {
                return ResourceManager.GetString("FrmSelLen_PitchLength", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_Standard {
            get {
                return ResourceManager.GetString("FrmSelLen_Standard", resourceCulture);
            }
        }
        
        internal static string FrmSelLen_Teeth {
            get {
                return ResourceManager.GetString("FrmSelLen_Teeth", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Custom {
            get {
                return ResourceManager.GetString("FrmSettings_Custom", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Editing {
            get {
                return ResourceManager.GetString("FrmSettings_Editing", resourceCulture);
            }
        }
        
        internal static string FrmSettings_ForceUnits {
            get {
                return ResourceManager.GetString("FrmSettings_ForceUnits", resourceCulture);
            }
        }
        
        internal static string FrmSettings_General {
            get {
                return ResourceManager.GetString("FrmSettings_General", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Imperial {
            get {
                return ResourceManager.GetString("FrmSettings_Imperial", resourceCulture);
            }
        }
        
        internal static string FrmSettings_LengthUnits {
            get {
                return ResourceManager.GetString("FrmSettings_LengthUnits", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Metric {
            get {
                return ResourceManager.GetString("FrmSettings_Metric", resourceCulture);
            }
        }
        
        internal static string FrmSettings_MouseWheelZooming {
            get {
                return ResourceManager.GetString("FrmSettings_MouseWheelZooming", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Note {
            get {
                return ResourceManager.GetString("FrmSettings_Note", resourceCulture);
            }
        }
        
        internal static string FrmSettings_OutsideDiameters {
            get {
                return ResourceManager.GetString("FrmSettings_OutsideDiameters", resourceCulture);
            }
        }
        
        internal static string FrmSettings_PowerUnits {
            get {
                return ResourceManager.GetString("FrmSettings_PowerUnits", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Precision {
            get {
                return ResourceManager.GetString("FrmSettings_Precision", resourceCulture);
            }
        }
        
        internal static string FrmSettings_QuickEdit {
            get {
                return ResourceManager.GetString("FrmSettings_QuickEdit", resourceCulture);
            }
        }
        
        internal static string FrmSettings_ShowOD {
            get {
                return ResourceManager.GetString("FrmSettings_ShowOD", resourceCulture);
            }
        }
        
        internal static string FrmSettings_SnapToGrid {
            get {
                return ResourceManager.GetString("FrmSettings_SnapToGrid", resourceCulture);
            }
        }
        
        internal static string FrmSettings_SnapToGridValue {
            get {
                return ResourceManager.GetString("FrmSettings_SnapToGridValue", resourceCulture);
            }
        }
        
        internal static string FrmSettings_SnapToSizeValue {
            get {
                return ResourceManager.GetString("FrmSettings_SnapToSizeValue", resourceCulture);
            }
        }
        
        internal static string FrmSettings_Title {
            get {
                return ResourceManager.GetString("FrmSettings_Title", resourceCulture);
            }
        }
        
        internal static string FrmSettings_TorqueUnits {
            get {
                return ResourceManager.GetString("FrmSettings_TorqueUnits", resourceCulture);
            }
        }
        
        internal static string FrmSettings_UnitScheme {
            get {
                return ResourceManager.GetString("FrmSettings_UnitScheme", resourceCulture);
            }
        }
        
        internal static string FrmSettings_ZoomMousePoint {
            get {
                return ResourceManager.GetString("FrmSettings_ZoomMousePoint", resourceCulture);
            }
        }
        
        internal static string FrmSettings_ZoomScreenCenter {
            get {
                return ResourceManager.GetString("FrmSettings_ZoomScreenCenter", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Address {
            get {
                return ResourceManager.GetString("FrmSiteCode_Address", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_CheckVersion {
            get {
                return ResourceManager.GetString("FrmSiteCode_CheckVersion", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Close {
            get {
                return ResourceManager.GetString("FrmSiteCode_Close", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_ConnectionSettings {
            get {
                return ResourceManager.GetString("FrmSiteCode_ConnectionSettings", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_DNSWorks {
            get {
                return ResourceManager.GetString("FrmSiteCode_DNSWorks", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Domain {
            get {
                return ResourceManager.GetString("FrmSiteCode_Domain", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_DownloadWorks {
            get {
                return ResourceManager.GetString("FrmSiteCode_DownloadWorks", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Email {
            get {
                return ResourceManager.GetString("FrmSiteCode_Email", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_ExpiredCode {
            get {
                return ResourceManager.GetString("FrmSiteCode_ExpiredCode", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_InstallCode {
            get {
                return ResourceManager.GetString("FrmSiteCode_InstallCode", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_InternetWorks {
            get {
                return ResourceManager.GetString("FrmSiteCode_InternetWorks", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Password {
            get {
                return ResourceManager.GetString("FrmSiteCode_Password", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Port {
            get {
                return ResourceManager.GetString("FrmSiteCode_Port", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_ProxyCredentials {
            get {
                return ResourceManager.GetString("FrmSiteCode_ProxyCredentials", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_ProxyServer {
            get {
                return ResourceManager.GetString("FrmSiteCode_ProxyServer", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_ProxySettings {
            get {
                return ResourceManager.GetString("FrmSiteCode_ProxySettings", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_SiteCode {
            get {
                return ResourceManager.GetString("FrmSiteCode_SiteCode", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_Update {
            get {
                return ResourceManager.GetString("FrmSiteCode_Update", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_UseProxy {
            get {
                return ResourceManager.GetString("FrmSiteCode_UseProxy", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_UserName {
            get {
                return ResourceManager.GetString("FrmSiteCode_UserName", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_WebServiceWorks {
            get {
                return ResourceManager.GetString("FrmSiteCode_WebServiceWorks", resourceCulture);
            }
        }
        
        internal static string FrmSiteCode_WillExpireInNDays {
            get {
                return ResourceManager.GetString("FrmSiteCode_WillExpireInNDays", resourceCulture);
            }
        }
        
        internal static string FrmStart_StartPrompt {
            get {
                return ResourceManager.GetString("FrmStart_StartPrompt", resourceCulture);
            }
        }
        
        internal static string FrmUpdateFailure_EditProxy {
            get {
                return ResourceManager.GetString("FrmUpdateFailure_EditProxy", resourceCulture);
            }
        }
        
        internal static string FrmUpdateFailure_Prompt {
            get {
                return ResourceManager.GetString("FrmUpdateFailure_Prompt", resourceCulture);
            }
        }
        
        internal static string FrmUpdateFailure_TryAgain {
            get {
                return ResourceManager.GetString("FrmUpdateFailure_TryAgain", resourceCulture);
            }
        }
        
        internal static string FrmUpdateFailure_WorkOffline {
            get {
                return ResourceManager.GetString("FrmUpdateFailure_WorkOffline", resourceCulture);
            }
        }
        
        internal static string frmUserEdit_IncompleteFields {
            get {
                return ResourceManager.GetString("frmUserEdit_IncompleteFields", resourceCulture);
            }
        }
        
        internal static string frmUserEdit_IncompleteFieldsTitle {
            get {
                return ResourceManager.GetString("frmUserEdit_IncompleteFieldsTitle", resourceCulture);
            }
        }
        
        internal static string frmUserEdit_lblAddr1 {
            get {
                return ResourceManager.GetString("frmUserEdit_lblAddr1", resourceCulture);
            }
        }
        
        internal static string frmUserEdit_lblAddr2 {
            get {
                return ResourceManager.GetString("frmUserEdit_lblAddr2", resourceCulture);
            }
        }
    }
}
