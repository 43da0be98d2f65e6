/*
 * Serves the program's text as static, read-only properties. Each property asks one shared
 * ResourceManager for the string whose key is spelled exactly like the property's name. That
 * manager is built on first use over the resources named Midelor.DFShared.ResourcesMain in this
 * assembly. Every read passes on Culture; while Culture is null, the manager uses the calling
 * thread's current UI culture. A culture that lacks a key falls back through its parent cultures
 * to the neutral resources, and a key found nowhere gives null. Setting Culture changes only
 * strings read after the change.
 */
namespace Midelor.DFShared {
	/// <summary>
	///   The header of the strongly-typed resource class, over the embedded ResourcesMain.resx;
	///   its other properties stand in ResourcesMain.Designer.cs, .2 and .3.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal partial class ResourcesMain {

		/// <summary>
		/// Every property shares this manager; it is built once, on the first read of
		/// ResourceManager, and kept for the life of the process.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Stays null until Culture is assigned, and is handed to every GetString call as the
		/// culture to look up.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;

		/// <summary>
		/// Every member is static, so nothing needs an instance and this constructor sets nothing.
		/// </summary>
		internal ResourcesMain() {
		}

		/// <summary>
		/// Callers can use this manager directly to look up keys that have no property of their
		/// own; it has the same base name and assembly as the properties.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				// Only the first read finds no manager and builds one; every later read returns
				// the manager already held.
				if (object.ReferenceEquals(resourceMan, null)) {
					// The base name must match the name of the embedded resources. The assembly
					// given is also where the manager searches for satellite assemblies of other
					// cultures. If no neutral resources can be found under this name, lookups
					// throw MissingManifestResourceException instead of returning text.
					resourceMan = new global::System.Resources.ResourceManager("Midelor.DFShared.ResourcesMain", typeof(ResourcesMain).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Because the field is static, assigning a culture changes the language of every property
		/// read afterwards, on any thread. Text already placed in controls keeps its old language
		/// until it is read again. Assigning null returns to the thread's current UI culture.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				// Returns the field as it was set, null included; it does not say which culture
				// the manager actually falls back to.
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		/// <summary>
		/// The key passed to GetString is the property's name written as a string literal, so the
		/// two must change together. Renaming only the resx entry makes this property return null.
		/// </summary>
		internal static string ACHE_Sprockets {
			get {
				return ResourceManager.GetString("ACHE_Sprockets", resourceCulture);
			}
		}

		/// <summary>
		/// The About_ keys share a prefix but are separate entries. A culture that lacks one of
		/// them falls back for that key alone, so one dialog can mix languages when a translation
		/// is partial.
		/// </summary>
		internal static string About_AttachToGateNetwork {
			get {
				return ResourceManager.GetString("About_AttachToGateNetwork", resourceCulture);
			}
		}

		internal static string About_NewVersionDownloadMsg {
			get {
				return ResourceManager.GetString("About_NewVersionDownloadMsg", resourceCulture);
			}
		}

		internal static string About_Title {
			get {
				return ResourceManager.GetString("About_Title", resourceCulture);
			}
		}

		/// <summary>
		/// The part after the prefix keeps its own casing, here with a lower-case start. The
		/// manager's IgnoreCase is left at false, so keys are compared case by case and the resx
		/// entry must match letter for letter.
		/// </summary>
		internal static string About_btnGetNewVersion {
			get {
				return ResourceManager.GetString("About_btnGetNewVersion", resourceCulture);
			}
		}

		internal static string About_groupBox1 {
			get {
				return ResourceManager.GetString("About_groupBox1", resourceCulture);
			}
		}

		internal static string About_labelContactInfo {
			get {
				return ResourceManager.GetString("About_labelContactInfo", resourceCulture);
			}
		}

		internal static string About_labelCopyright {
			get {
				return ResourceManager.GetString("About_labelCopyright", resourceCulture);
			}
		}

		internal static string About_labelCurrentUser {
			get {
				return ResourceManager.GetString("About_labelCurrentUser", resourceCulture);
			}
		}

		internal static string About_labelExp {
			get {
				return ResourceManager.GetString("About_labelExp", resourceCulture);
			}
		}

		internal static string About_labelNewerVersion {
			get {
				return ResourceManager.GetString("About_labelNewerVersion", resourceCulture);
			}
		}

		internal static string About_labelProgPath {
			get {
				return ResourceManager.GetString("About_labelProgPath", resourceCulture);
			}
		}

		internal static string About_labelReg {
			get {
				return ResourceManager.GetString("About_labelReg", resourceCulture);
			}
		}

		internal static string About_labelUserPath {
			get {
				return ResourceManager.GetString("About_labelUserPath", resourceCulture);
			}
		}

		internal static string About_labelVersion {
			get {
				return ResourceManager.GetString("About_labelVersion", resourceCulture);
			}
		}

		/// <summary>
		/// Short keys such as this one are used as they stand; the lookup depends only on their
		/// exact spelling.
		/// </summary>
		internal static string Adj {
			get {
				return ResourceManager.GetString("Adj", resourceCulture);
			}
		}

		internal static string AirHandlingMessage {
			get {
				return ResourceManager.GetString("AirHandlingMessage", resourceCulture);
			}
		}

		internal static string All {
			get {
				return ResourceManager.GetString("All", resourceCulture);
			}
		}

		/// <summary>
		/// This key and the plain btnOK and OK keys further on are three different entries;
		/// changing the text of one leaves the other two as they are.
		/// </summary>
		internal static string AllowableRimSpeed_btnOK {
			get {
				return ResourceManager.GetString("AllowableRimSpeed_btnOK", resourceCulture);
			}
		}

		internal static string AllowableRimSpeed_label2 {
			get {
				return ResourceManager.GetString("AllowableRimSpeed_label2", resourceCulture);
			}
		}

		internal static string AllowableRimSpeed_label3 {
			get {
				return ResourceManager.GetString("AllowableRimSpeed_label3", resourceCulture);
			}
		}

		internal static string AllowableRimSpeed_this {
			get {
				return ResourceManager.GetString("AllowableRimSpeed_this", resourceCulture);
			}
		}

		/// <summary>
		/// ApplicableSF1 to ApplicableSF4 are four independent entries. Nothing here ties them
		/// together or checks that all four exist.
		/// </summary>
		internal static string ApplicableSF1 {
			get {
				return ResourceManager.GetString("ApplicableSF1", resourceCulture);
			}
		}

		internal static string ApplicableSF2 {
			get {
				return ResourceManager.GetString("ApplicableSF2", resourceCulture);
			}
		}

		internal static string ApplicableSF3 {
			get {
				return ResourceManager.GetString("ApplicableSF3", resourceCulture);
			}
		}

		internal static string ApplicableSF4 {
			get {
				return ResourceManager.GetString("ApplicableSF4", resourceCulture);
			}
		}

		/// <summary>
		/// Each read calls GetString again, so the value follows Culture as it is at the moment of
		/// the read. The manager keeps the resource set it has loaded for each culture, so repeated
		/// reads do not load the resources again.
		/// </summary>
		internal static string Application {
			get {
				return ResourceManager.GetString("Application", resourceCulture);
			}
		}

		internal static string BWRatio {
			get {
				return ResourceManager.GetString("BWRatio", resourceCulture);
			}
		}

		internal static string BackButton {
			get {
				return ResourceManager.GetString("BackButton", resourceCulture);
			}
		}

		internal static string Belt {
			get {
				return ResourceManager.GetString("Belt", resourceCulture);
			}
		}

		internal static string BeltDefl {
			get {
				return ResourceManager.GetString("BeltDefl", resourceCulture);
			}
		}

		internal static string BeltFrequency {
			get {
				return ResourceManager.GetString("BeltFrequency", resourceCulture);
			}
		}

		/// <summary>
		/// The three BeltLine_ keys form a group by name only. The class offers no list of them, so
		/// code that wants all three must name each property.
		/// </summary>
		internal static string BeltLine_PolyChainGT2 {
			get {
				return ResourceManager.GetString("BeltLine_PolyChainGT2", resourceCulture);
			}
		}

		internal static string BeltLine_Synchronous {
			get {
				return ResourceManager.GetString("BeltLine_Synchronous", resourceCulture);
			}
		}

		internal static string BeltLine_V {
			get {
				return ResourceManager.GetString("BeltLine_V", resourceCulture);
			}
		}

		/// <summary>
		/// BeltPull and BeltPull2 are separate keys, as are RelCost and RelCost2, and
		/// SonicTensionMeter and SonicTensionMeter2, further on; the trailing digit is part of the
		/// key.
		/// </summary>
		internal static string BeltPull {
			get {
				return ResourceManager.GetString("BeltPull", resourceCulture);
			}
		}

		internal static string BeltPull2 {
			get {
				return ResourceManager.GetString("BeltPull2", resourceCulture);
			}
		}

		internal static string BeltType {
			get {
				return ResourceManager.GetString("BeltType", resourceCulture);
			}
		}

		internal static string Belts {
			get {
				return ResourceManager.GetString("Belts", resourceCulture);
			}
		}

		internal static string BeltsChecked {
			get {
				return ResourceManager.GetString("BeltsChecked", resourceCulture);
			}
		}

		internal static string Bore {
			get {
				return ResourceManager.GetString("Bore", resourceCulture);
			}
		}

		/// <summary>
		/// Bush, Bushing and the keys beginning with Bushing that follow are unrelated entries as
		/// far as the lookup goes; a shorter key is never used in place of a longer one.
		/// </summary>
		internal static string Bush {
			get {
				return ResourceManager.GetString("Bush", resourceCulture);
			}
		}

		internal static string Bushing {
			get {
				return ResourceManager.GetString("Bushing", resourceCulture);
			}
		}

		internal static string BushingPartNo {
			get {
				return ResourceManager.GetString("BushingPartNo", resourceCulture);
			}
		}

		internal static string BushingProductNo {
			get {
				return ResourceManager.GetString("BushingProductNo", resourceCulture);
			}
		}

		internal static string BushingType_Any {
			get {
				return ResourceManager.GetString("BushingType_Any", resourceCulture);
			}
		}

		/// <summary>
		/// The _Abbrev and _Long keys of a type are looked up separately, so a translation may
		/// supply one without the other; the one it lacks falls back to the neutral text.
		/// </summary>
		internal static string BushingType_MPB_Abbrev {
			get {
				return ResourceManager.GetString("BushingType_MPB_Abbrev", resourceCulture);
			}
		}

		internal static string BushingType_MPB_Long {
			get {
				return ResourceManager.GetString("BushingType_MPB_Long", resourceCulture);
			}
		}

		internal static string BushingType_NoMPB {
			get {
				return ResourceManager.GetString("BushingType_NoMPB", resourceCulture);
			}
		}

		internal static string BushingType_QD {
			get {
				return ResourceManager.GetString("BushingType_QD", resourceCulture);
			}
		}

		internal static string BushingType_TL_Abbrev {
			get {
				return ResourceManager.GetString("BushingType_TL_Abbrev", resourceCulture);
			}
		}

		internal static string BushingType_TL_Long {
			get {
				return ResourceManager.GetString("BushingType_TL_Long", resourceCulture);
			}
		}

		internal static string Bushings {
			get {
				return ResourceManager.GetString("Bushings", resourceCulture);
			}
		}

		internal static string BushingsChecked {
			get {
				return ResourceManager.GetString("BushingsChecked", resourceCulture);
			}
		}

		/// <summary>
		/// CD, CenterDist and CenterDistance are three keys, each with its own value.
		/// </summary>
		internal static string CD {
			get {
				return ResourceManager.GetString("CD", resourceCulture);
			}
		}

		/// <summary>
		/// The five CDInputMethod_ keys here and the six SpeedInputMethod_ keys further on share
		/// some endings but no entries; each group is read through its own properties.
		/// </summary>
		internal static string CDInputMethod_KnownDriveComponents {
			get {
				return ResourceManager.GetString("CDInputMethod_KnownDriveComponents", resourceCulture);
			}
		}

		internal static string CDInputMethod_MaxMinusTol {
			get {
				return ResourceManager.GetString("CDInputMethod_MaxMinusTol", resourceCulture);
			}
		}

		internal static string CDInputMethod_MinMax {
			get {
				return ResourceManager.GetString("CDInputMethod_MinMax", resourceCulture);
			}
		}

		internal static string CDInputMethod_MinPlusTol {
			get {
				return ResourceManager.GetString("CDInputMethod_MinPlusTol", resourceCulture);
			}
		}

		internal static string CDInputMethod_NomWithTol {
			get {
				return ResourceManager.GetString("CDInputMethod_NomWithTol", resourceCulture);
			}
		}

		/// <summary>
		/// The properties have no setters, so text changes only through the resources and never by
		/// assignment at run time.
		/// </summary>
		internal static string Cancel {
			get {
				return ResourceManager.GetString("Cancel", resourceCulture);
			}
		}

		/// <summary>
		/// CantDeleteFile and CantReadFile are two entries; each is fetched without any file name
		/// or detail added to it.
		/// </summary>
		internal static string CantDeleteFile {
			get {
				return ResourceManager.GetString("CantDeleteFile", resourceCulture);
			}
		}

		internal static string CantReadFile {
			get {
				return ResourceManager.GetString("CantReadFile", resourceCulture);
			}
		}

		internal static string CenterDist {
			get {
				return ResourceManager.GetString("CenterDist", resourceCulture);
			}
		}

		internal static string CenterDistance {
			get {
				return ResourceManager.GetString("CenterDistance", resourceCulture);
			}
		}

		internal static string ClickToEditMotor {
			get {
				return ResourceManager.GetString("ClickToEditMotor", resourceCulture);
			}
		}

		internal static string Close {
			get {
				return ResourceManager.GetString("Close", resourceCulture);
			}
		}

		/// <summary>
		/// The properties run in ordinal order of their names, which puts upper-case letters before
		/// lower-case ones: DFPro and DIN come before DbExpireWarning, and btnOK follows Zoom near
		/// the end. The order has no effect on lookups.
		/// </summary>
		internal static string DFPro {
			get {
				return ResourceManager.GetString("DFPro", resourceCulture);
			}
		}

		internal static string DIN {
			get {
				return ResourceManager.GetString("DIN", resourceCulture);
			}
		}

		/// <summary>
		/// DbExpireWarning, DbExpired and DbLoadError are three keys; a culture may translate any
		/// of them on its own, and the rest fall back separately.
		/// </summary>
		internal static string DbExpireWarning {
			get {
				return ResourceManager.GetString("DbExpireWarning", resourceCulture);
			}
		}

		internal static string DbExpired {
			get {
				return ResourceManager.GetString("DbExpired", resourceCulture);
			}
		}

		internal static string DbLoadError {
			get {
				return ResourceManager.GetString("DbLoadError", resourceCulture);
			}
		}

		/// <summary>
		/// A property returns null, not an empty string, when no culture in the fallback chain has
		/// its key, so callers that format or measure the text must allow for null.
		/// </summary>
		internal static string Default {
			get {
				return ResourceManager.GetString("Default", resourceCulture);
			}
		}

		internal static string DeflectionDistance {
			get {
				return ResourceManager.GetString("DeflectionDistance", resourceCulture);
			}
		}

		internal static string DeflectionForce {
			get {
				return ResourceManager.GetString("DeflectionForce", resourceCulture);
			}
		}

		internal static string DesignFlexProHeader {
			get {
				return ResourceManager.GetString("DesignFlexProHeader", resourceCulture);
			}
		}

		internal static string DesignPower {
			get {
				return ResourceManager.GetString("DesignPower", resourceCulture);
			}
		}

		/// <summary>
		/// The single underscore in Design_n is part of the key and is not split off as a prefix.
		/// </summary>
		internal static string Design_n {
			get {
				return ResourceManager.GetString("Design_n", resourceCulture);
			}
		}

		internal static string DesignedFor {
			get {
				return ResourceManager.GetString("DesignedFor", resourceCulture);
			}
		}

		internal static string Dia {
			get {
				return ResourceManager.GetString("Dia", resourceCulture);
			}
		}

		/// <summary>
		/// The four DiameterType_ keys stand here in alphabetical order (datum, outside, pitch,
		/// teeth). This order decides nothing about how any list built from them is ordered.
		/// </summary>
		internal static string DiameterType_datum {
			get {
				return ResourceManager.GetString("DiameterType_datum", resourceCulture);
			}
		}

		internal static string DiameterType_outside {
			get {
				return ResourceManager.GetString("DiameterType_outside", resourceCulture);
			}
		}

		internal static string DiameterType_pitch {
			get {
				return ResourceManager.GetString("DiameterType_pitch", resourceCulture);
			}
		}

		internal static string DiameterType_teeth {
			get {
				return ResourceManager.GetString("DiameterType_teeth", resourceCulture);
			}
		}

		internal static string Down {
			get {
				return ResourceManager.GetString("Down", resourceCulture);
			}
		}

		/// <summary>
		/// Only three GBForm_ keys have properties in this file: label3, label4 and label6. Reading
		/// the key of any other label needs ResourceManager.GetString directly.
		/// </summary>
		internal static string GBForm_label3 {
			get {
				return ResourceManager.GetString("GBForm_label3", resourceCulture);
			}
		}

		internal static string GBForm_label4 {
			get {
				return ResourceManager.GetString("GBForm_label4", resourceCulture);
			}
		}

		internal static string GBForm_label6 {
			get {
				return ResourceManager.GetString("GBForm_label6", resourceCulture);
			}
		}

		internal static string Ideal {
			get {
				return ResourceManager.GetString("Ideal", resourceCulture);
			}
		}

		internal static string IndustrialBeltDesign {
			get {
				return ResourceManager.GetString("IndustrialBeltDesign", resourceCulture);
			}
		}

		/// <summary>
		/// The InertiaUnitType_, LengthUnitType_, PowerUnitType_, SpeedUnitType_ and
		/// TorsionalStiffnessUnitType_ keys join a prefix and a unit name with an underscore; the
		/// whole joined string is the key.
		/// </summary>
		internal static string InertiaUnitType_Kgmm {
			get {
				return ResourceManager.GetString("InertiaUnitType_Kgmm", resourceCulture);
			}
		}

		internal static string InertiaUnitType_lbinss {
			get {
				return ResourceManager.GetString("InertiaUnitType_lbinss", resourceCulture);
			}
		}

		internal static string Inst {
			get {
				return ResourceManager.GetString("Inst", resourceCulture);
			}
		}

		internal static string InstallTakeUp {
			get {
				return ResourceManager.GetString("InstallTakeUp", resourceCulture);
			}
		}

		internal static string InstalledWeight {
			get {
				return ResourceManager.GetString("InstalledWeight", resourceCulture);
			}
		}

		/// <summary>
		/// The Invalid keys that follow are separate messages. Each property hands back the stored
		/// text unchanged, with nothing filled in or trimmed.
		/// </summary>
		internal static string InvalidBW {
			get {
				return ResourceManager.GetString("InvalidBW", resourceCulture);
			}
		}

		internal static string InvalidCenterDistance {
			get {
				return ResourceManager.GetString("InvalidCenterDistance", resourceCulture);
			}
		}

		internal static string InvalidDesignInput {
			get {
				return ResourceManager.GetString("InvalidDesignInput", resourceCulture);
			}
		}

		internal static string InvalidDriveNSpeedOrSpeedRatio {
			get {
				return ResourceManager.GetString("InvalidDriveNSpeedOrSpeedRatio", resourceCulture);
			}
		}

		internal static string InvalidFileFormat {
			get {
				return ResourceManager.GetString("InvalidFileFormat", resourceCulture);
			}
		}

		internal static string InvalidGearboxRatio {
			get {
				return ResourceManager.GetString("InvalidGearboxRatio", resourceCulture);
			}
		}

		internal static string InvalidMotorPower {
			get {
				return ResourceManager.GetString("InvalidMotorPower", resourceCulture);
			}
		}

		internal static string InvalidMotorRPM {
			get {
				return ResourceManager.GetString("InvalidMotorRPM", resourceCulture);
			}
		}

		/// <summary>
		/// InvalidPortFormat and InvalidPortTitle are a pair read through two properties. Only
		/// reading both under the same Culture keeps them in the same language.
		/// </summary>
		internal static string InvalidPortFormat {
			get {
				return ResourceManager.GetString("InvalidPortFormat", resourceCulture);
			}
		}

		internal static string InvalidPortTitle {
			get {
				return ResourceManager.GetString("InvalidPortTitle", resourceCulture);
			}
		}

		internal static string InvalidServiceFactor {
			get {
				return ResourceManager.GetString("InvalidServiceFactor", resourceCulture);
			}
		}

		internal static string InvalidVPBL {
			get {
				return ResourceManager.GetString("InvalidVPBL", resourceCulture);
			}
		}

		internal static string InvalidVPBoth {
			get {
				return ResourceManager.GetString("InvalidVPBoth", resourceCulture);
			}
		}

		internal static string InvalidVPPulleys {
			get {
				return ResourceManager.GetString("InvalidVPPulleys", resourceCulture);
			}
		}

		/// <summary>
		/// Culture is one static field, so a value set from any thread applies to reads on every
		/// thread from then on.
		/// </summary>
		internal static string KnownBelt {
			get {
				return ResourceManager.GetString("KnownBelt", resourceCulture);
			}
		}

		internal static string KnownSize {
			get {
				return ResourceManager.GetString("KnownSize", resourceCulture);
			}
		}

		internal static string Language {
			get {
				return ResourceManager.GetString("Language", resourceCulture);
			}
		}

		/// <summary>
		/// The four LengthUnitType_ keys end in ft, inch, m and mm; the unit part keeps its own
		/// casing in the key.
		/// </summary>
		internal static string LengthUnitType_ft {
			get {
				return ResourceManager.GetString("LengthUnitType_ft", resourceCulture);
			}
		}

		internal static string LengthUnitType_inch {
			get {
				return ResourceManager.GetString("LengthUnitType_inch", resourceCulture);
			}
		}

		internal static string LengthUnitType_m {
			get {
				return ResourceManager.GetString("LengthUnitType_m", resourceCulture);
			}
		}

		internal static string LengthUnitType_mm {
			get {
				return ResourceManager.GetString("LengthUnitType_mm", resourceCulture);
			}
		}

		internal static string MPB {
			get {
				return ResourceManager.GetString("MPB", resourceCulture);
			}
		}

		/// <summary>
		/// The three Material_ keys end in NP, SS and Std and are used as they stand.
		/// </summary>
		internal static string Material_NP {
			get {
				return ResourceManager.GetString("Material_NP", resourceCulture);
			}
		}

		internal static string Material_SS {
			get {
				return ResourceManager.GetString("Material_SS", resourceCulture);
			}
		}

		internal static string Material_Std {
			get {
				return ResourceManager.GetString("Material_Std", resourceCulture);
			}
		}

		internal static string MaxDiameter {
			get {
				return ResourceManager.GetString("MaxDiameter", resourceCulture);
			}
		}

		/// <summary>
		/// Keys made of a form name and a control name, like this one, go through the same single
		/// manager as every other property.
		/// </summary>
		internal static string MaxPulleySizes_label39 {
			get {
				return ResourceManager.GetString("MaxPulleySizes_label39", resourceCulture);
			}
		}

		internal static string MaxPulleySizes_label40 {
			get {
				return ResourceManager.GetString("MaxPulleySizes_label40", resourceCulture);
			}
		}

		internal static string MaxRimSpeed {
			get {
				return ResourceManager.GetString("MaxRimSpeed", resourceCulture);
			}
		}

		internal static string MaxTopWidth {
			get {
				return ResourceManager.GetString("MaxTopWidth", resourceCulture);
			}
		}

		/// <summary>
		/// A resource whose value is not a string makes GetString throw InvalidOperationException,
		/// so every key read here must hold text in each culture that defines it.
		/// </summary>
		internal static string Mechatronics {
			get {
				return ResourceManager.GetString("Mechatronics", resourceCulture);
			}
		}

		internal static string MinMax {
			get {
				return ResourceManager.GetString("MinMax", resourceCulture);
			}
		}

		internal static string Motor {
			get {
				return ResourceManager.GetString("Motor", resourceCulture);
			}
		}

		internal static string MotorPower {
			get {
				return ResourceManager.GetString("MotorPower", resourceCulture);
			}
		}

		internal static string MotorSpecs_label2 {
			get {
				return ResourceManager.GetString("MotorSpecs_label2", resourceCulture);
			}
		}

		internal static string MotorStandards {
			get {
				return ResourceManager.GetString("MotorStandards", resourceCulture);
			}
		}

		/// <summary>
		/// Two-letter keys such as NA and CD are ordinary keys; their spelling is all the lookup
		/// uses.
		/// </summary>
		internal static string NA {
			get {
				return ResourceManager.GetString("NA", resourceCulture);
			}
		}

		internal static string NEMA {
			get {
				return ResourceManager.GetString("NEMA", resourceCulture);
			}
		}

		internal static string New {
			get {
				return ResourceManager.GetString("New", resourceCulture);
			}
		}

		internal static string NewBelt {
			get {
				return ResourceManager.GetString("NewBelt", resourceCulture);
			}
		}

		internal static string NewSurvey {
			get {
				return ResourceManager.GetString("NewSurvey", resourceCulture);
			}
		}

		internal static string NextButton {
			get {
				return ResourceManager.GetString("NextButton", resourceCulture);
			}
		}

		/// <summary>
		/// No and Yes are separate keys; a culture may translate one and leave the other to fall
		/// back to the neutral text.
		/// </summary>
		internal static string No {
			get {
				return ResourceManager.GetString("No", resourceCulture);
			}
		}

		/// <summary>
		/// Long keys such as NoBeltTypesSelectedForDesign are looked up in exactly the same way as
		/// short ones; length plays no part.
		/// </summary>
		internal static string NoBeltTypesSelectedForDesign {
			get {
				return ResourceManager.GetString("NoBeltTypesSelectedForDesign", resourceCulture);
			}
		}

		internal static string NoDrivesFound {
			get {
				return ResourceManager.GetString("NoDrivesFound", resourceCulture);
			}
		}

		internal static string NoInternet {
			get {
				return ResourceManager.GetString("NoInternet", resourceCulture);
			}
		}

		internal static string NoOfStrands {
			get {
				return ResourceManager.GetString("NoOfStrands", resourceCulture);
			}
		}

		internal static string NoRibsStrds {
			get {
				return ResourceManager.GetString("NoRibsStrds", resourceCulture);
			}
		}

		internal static string Noise {
			get {
				return ResourceManager.GetString("Noise", resourceCulture);
			}
		}

		internal static string NonStockItem {
			get {
				return ResourceManager.GetString("NonStockItem", resourceCulture);
			}
		}

		internal static string None {
			get {
				return ResourceManager.GetString("None", resourceCulture);
			}
		}

		internal static string NoneEntered {
			get {
				return ResourceManager.GetString("NoneEntered", resourceCulture);
			}
		}

		internal static string NotUsed {
			get {
				return ResourceManager.GetString("NotUsed", resourceCulture);
			}
		}

		/// <summary>
		/// The NoteItems_ prefix gathers sixteen keys, from AbrasiveEnvironment to WornSprockets.
		/// The class offers no way to list them, so each one is read through its own property.
		/// </summary>
		internal static string NoteItems_AbrasiveEnvironment {
			get {
				return ResourceManager.GetString("NoteItems_AbrasiveEnvironment", resourceCulture);
			}
		}

		internal static string NoteItems_BeltHot {
			get {
				return ResourceManager.GetString("NoteItems_BeltHot", resourceCulture);
			}
		}

		internal static string NoteItems_ColdEnvironment {
			get {
				return ResourceManager.GetString("NoteItems_ColdEnvironment", resourceCulture);
			}
		}

		internal static string NoteItems_HotEnvironment {
			get {
				return ResourceManager.GetString("NoteItems_HotEnvironment", resourceCulture);
			}
		}

		internal static string NoteItems_Misaligned {
			get {
				return ResourceManager.GetString("NoteItems_Misaligned", resourceCulture);
			}
		}

		internal static string NoteItems_NeedsAttention {
			get {
				return ResourceManager.GetString("NoteItems_NeedsAttention", resourceCulture);
			}
		}

		internal static string NoteItems_OilyEnvironment {
			get {
				return ResourceManager.GetString("NoteItems_OilyEnvironment", resourceCulture);
			}
		}

		internal static string NoteItems_Overtensioned {
			get {
				return ResourceManager.GetString("NoteItems_Overtensioned", resourceCulture);
			}
		}

		internal static string NoteItems_Slipping {
			get {
				return ResourceManager.GetString("NoteItems_Slipping", resourceCulture);
			}
		}

		internal static string NoteItems_Undertensioned {
			get {
				return ResourceManager.GetString("NoteItems_Undertensioned", resourceCulture);
			}
		}

		internal static string NoteItems_Vibrating {
			get {
				return ResourceManager.GetString("NoteItems_Vibrating", resourceCulture);
			}
		}

		internal static string NoteItems_WeakStructure {
			get {
				return ResourceManager.GetString("NoteItems_WeakStructure", resourceCulture);
			}
		}

		internal static string NoteItems_WetEnvironment {
			get {
				return ResourceManager.GetString("NoteItems_WetEnvironment", resourceCulture);
			}
		}

		internal static string NoteItems_WornBelt {
			get {
				return ResourceManager.GetString("NoteItems_WornBelt", resourceCulture);
			}
		}

		internal static string NoteItems_WornChain {
			get {
				return ResourceManager.GetString("NoteItems_WornChain", resourceCulture);
			}
		}

		internal static string NoteItems_WornSprockets {
			get {
				return ResourceManager.GetString("NoteItems_WornSprockets", resourceCulture);
			}
		}

		/// <summary>
		/// NoteWhenNotesAreSuppressed, Notes and TooManyNotesNote have similar names but are
		/// unrelated keys.
		/// </summary>
		internal static string NoteWhenNotesAreSuppressed {
			get {
				return ResourceManager.GetString("NoteWhenNotesAreSuppressed", resourceCulture);
			}
		}

		internal static string Notes {
			get {
				return ResourceManager.GetString("Notes", resourceCulture);
			}
		}

		/// <summary>
		/// ODR and OverDesRatio are separate keys and are read separately.
		/// </summary>
		internal static string ODR {
			get {
				return ResourceManager.GetString("ODR", resourceCulture);
			}
		}

		internal static string OK {
			get {
				return ResourceManager.GetString("OK", resourceCulture);
			}
		}

		internal static string Options {
			get {
				return ResourceManager.GetString("Options", resourceCulture);
			}
		}

		internal static string OverDesRatio {
			get {
				return ResourceManager.GetString("OverDesRatio", resourceCulture);
			}
		}

		internal static string PartNo {
			get {
				return ResourceManager.GetString("PartNo", resourceCulture);
			}
		}

		internal static string PartNumber {
			get {
				return ResourceManager.GetString("PartNumber", resourceCulture);
			}
		}

		internal static string Phone {
			get {
				return ResourceManager.GetString("Phone", resourceCulture);
			}
		}

		internal static string PitchDiameter {
			get {
				return ResourceManager.GetString("PitchDiameter", resourceCulture);
			}
		}

		internal static string PowerBand {
			get {
				return ResourceManager.GetString("PowerBand", resourceCulture);
			}
		}

		internal static string PowerBandMultiplier {
			get {
				return ResourceManager.GetString("PowerBandMultiplier", resourceCulture);
			}
		}

		/// <summary>
		/// The eight PowerUnitType_ keys end in KgM, LbFt, LbIn, Nm, W, hp, kw and ps. Because keys
		/// are compared case by case, the hp and kw entries in the resx must be in lower case too.
		/// </summary>
		internal static string PowerUnitType_KgM {
			get {
				return ResourceManager.GetString("PowerUnitType_KgM", resourceCulture);
			}
		}

		internal static string PowerUnitType_LbFt {
			get {
				return ResourceManager.GetString("PowerUnitType_LbFt", resourceCulture);
			}
		}

		internal static string PowerUnitType_LbIn {
			get {
				return ResourceManager.GetString("PowerUnitType_LbIn", resourceCulture);
			}
		}

		internal static string PowerUnitType_Nm {
			get {
				return ResourceManager.GetString("PowerUnitType_Nm", resourceCulture);
			}
		}

		internal static string PowerUnitType_W {
			get {
				return ResourceManager.GetString("PowerUnitType_W", resourceCulture);
			}
		}

		internal static string PowerUnitType_hp {
			get {
				return ResourceManager.GetString("PowerUnitType_hp", resourceCulture);
			}
		}

		internal static string PowerUnitType_kw {
			get {
				return ResourceManager.GetString("PowerUnitType_kw", resourceCulture);
			}
		}

		internal static string PowerUnitType_ps {
			get {
				return ResourceManager.GetString("PowerUnitType_ps", resourceCulture);
			}
		}

		/// <summary>
		/// PowerUnits and PowerUnitsDescription are plain keys outside the PowerUnitType_ group,
		/// with no value shared with it.
		/// </summary>
		internal static string PowerUnits {
			get {
				return ResourceManager.GetString("PowerUnits", resourceCulture);
			}
		}

		internal static string PowerUnitsDescription {
			get {
				return ResourceManager.GetString("PowerUnitsDescription", resourceCulture);
			}
		}

		internal static string Print {
			get {
				return ResourceManager.GetString("Print", resourceCulture);
			}
		}

		internal static string ProdLine {
			get {
				return ResourceManager.GetString("ProdLine", resourceCulture);
			}
		}

		internal static string ProductNo {
			get {
				return ResourceManager.GetString("ProductNo", resourceCulture);
			}
		}

		internal static string ProvidedBy {
			get {
				return ResourceManager.GetString("ProvidedBy", resourceCulture);
			}
		}

		/// <summary>
		/// The Proxy keys without an underscore (ProxyDomain to ProxyTestSettings) and those with
		/// one (Proxy_Address to Proxy_UserName) are two sets of keys; the underscore is part of
		/// each key.
		/// </summary>
		internal static string ProxyDomain {
			get {
				return ResourceManager.GetString("ProxyDomain", resourceCulture);
			}
		}

		internal static string ProxyFailed {
			get {
				return ResourceManager.GetString("ProxyFailed", resourceCulture);
			}
		}

		internal static string ProxyNoInternet {
			get {
				return ResourceManager.GetString("ProxyNoInternet", resourceCulture);
			}
		}

		internal static string ProxyPassed {
			get {
				return ResourceManager.GetString("ProxyPassed", resourceCulture);
			}
		}

		internal static string ProxyRequiresProxy {
			get {
				return ResourceManager.GetString("ProxyRequiresProxy", resourceCulture);
			}
		}

		internal static string ProxyTestSettings {
			get {
				return ResourceManager.GetString("ProxyTestSettings", resourceCulture);
			}
		}

		internal static string Proxy_Address {
			get {
				return ResourceManager.GetString("Proxy_Address", resourceCulture);
			}
		}

		internal static string Proxy_ConnectionSettings {
			get {
				return ResourceManager.GetString("Proxy_ConnectionSettings", resourceCulture);
			}
		}

		internal static string Proxy_Password {
			get {
				return ResourceManager.GetString("Proxy_Password", resourceCulture);
			}
		}

		internal static string Proxy_Port {
			get {
				return ResourceManager.GetString("Proxy_Port", resourceCulture);
			}
		}

		internal static string Proxy_ProxyCredentials {
			get {
				return ResourceManager.GetString("Proxy_ProxyCredentials", resourceCulture);
			}
		}

		internal static string Proxy_ProxyServer {
			get {
				return ResourceManager.GetString("Proxy_ProxyServer", resourceCulture);
			}
		}

		internal static string Proxy_Remember {
			get {
				return ResourceManager.GetString("Proxy_Remember", resourceCulture);
			}
		}

		internal static string Proxy_UseProxyServer {
			get {
				return ResourceManager.GetString("Proxy_UseProxyServer", resourceCulture);
			}
		}

		internal static string Proxy_UserName {
			get {
				return ResourceManager.GetString("Proxy_UserName", resourceCulture);
			}
		}

		internal static string Pulleys {
			get {
				return ResourceManager.GetString("Pulleys", resourceCulture);
			}
		}

		/// <summary>
		/// Pully and Pulleys are different keys, and the spelling of each must match its resx entry
		/// exactly.
		/// </summary>
		internal static string Pully {
			get {
				return ResourceManager.GetString("Pully", resourceCulture);
			}
		}

		internal static string RPM {
			get {
				return ResourceManager.GetString("RPM", resourceCulture);
			}
		}

		/// <summary>
		/// RPM and RPMPlusColon are kept as two entries, not one built from the other, so each
		/// culture must supply both.
		/// </summary>
		internal static string RPMPlusColon {
			get {
				return ResourceManager.GetString("RPMPlusColon", resourceCulture);
			}
		}

		internal static string RangeOfValues {
			get {
				return ResourceManager.GetString("RangeOfValues", resourceCulture);
			}
		}

		internal static string RatedPower {
			get {
				return ResourceManager.GetString("RatedPower", resourceCulture);
			}
		}

		internal static string RatioValidationError {
			get {
				return ResourceManager.GetString("RatioValidationError", resourceCulture);
			}
		}

		/// <summary>
		/// For a culture such as de-AT with only a de translation present, GetString returns the de
		/// text; if neither has the key, it returns the neutral text.
		/// </summary>
		internal static string ReinstallTensionNote {
			get {
				return ResourceManager.GetString("ReinstallTensionNote", resourceCulture);
			}
		}

		internal static string RelCost {
			get {
				return ResourceManager.GetString("RelCost", resourceCulture);
			}
		}

		internal static string RelCost2 {
			get {
				return ResourceManager.GetString("RelCost2", resourceCulture);
			}
		}

		internal static string ResFreq {
			get {
				return ResourceManager.GetString("ResFreq", resourceCulture);
			}
		}

		internal static string RimBeltSpeed {
			get {
				return ResourceManager.GetString("RimBeltSpeed", resourceCulture);
			}
		}

		internal static string RollerChainSavings_label1 {
			get {
				return ResourceManager.GetString("RollerChainSavings_label1", resourceCulture);
			}
		}

		internal static string STMSettings {
			get {
				return ResourceManager.GetString("STMSettings", resourceCulture);
			}
		}

		internal static string Save {
			get {
				return ResourceManager.GetString("Save", resourceCulture);
			}
		}

		internal static string SaveFile {
			get {
				return ResourceManager.GetString("SaveFile", resourceCulture);
			}
		}

		internal static string SaveTitle {
			get {
				return ResourceManager.GetString("SaveTitle", resourceCulture);
			}
		}

		internal static string SaveToFileFilter {
			get {
				return ResourceManager.GetString("SaveToFileFilter", resourceCulture);
			}
		}

		/// <summary>
		/// The eight SectionTitle_ keys run from Contacts to Tension. Each is fetched by its own
		/// call, so a Culture change between two reads can give section titles in two languages.
		/// </summary>
		internal static string SectionTitle_Contacts {
			get {
				return ResourceManager.GetString("SectionTitle_Contacts", resourceCulture);
			}
		}

		internal static string SectionTitle_Input {
			get {
				return ResourceManager.GetString("SectionTitle_Input", resourceCulture);
			}
		}

		internal static string SectionTitle_Notes {
			get {
				return ResourceManager.GetString("SectionTitle_Notes", resourceCulture);
			}
		}

		internal static string SectionTitle_NotesAndComments {
			get {
				return ResourceManager.GetString("SectionTitle_NotesAndComments", resourceCulture);
			}
		}

		internal static string SectionTitle_Results {
			get {
				return ResourceManager.GetString("SectionTitle_Results", resourceCulture);
			}
		}

		internal static string SectionTitle_SelectedDrive {
			get {
				return ResourceManager.GetString("SectionTitle_SelectedDrive", resourceCulture);
			}
		}

		internal static string SectionTitle_Solutions {
			get {
				return ResourceManager.GetString("SectionTitle_Solutions", resourceCulture);
			}
		}

		internal static string SectionTitle_Tension {
			get {
				return ResourceManager.GetString("SectionTitle_Tension", resourceCulture);
			}
		}

		internal static string ServiceFactor {
			get {
				return ResourceManager.GetString("ServiceFactor", resourceCulture);
			}
		}

		/// <summary>
		/// The ten ServiceFactorFrm_ keys, like ServiceFactor and ServiceFactorShort above, are
		/// fetched one by one; the shared prefix means nothing to the manager.
		/// </summary>
		internal static string ServiceFactorFrm_groupBox1 {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_groupBox1", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_label1 {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_label1", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_label2 {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_label2", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_label5 {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_label5", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_labelSFLowSpd {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_labelSFLowSpd", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_labelSFSync {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_labelSFSync", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_labelSFV {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_labelSFV", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_lblUseLowSpeed {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_lblUseLowSpeed", resourceCulture);
			}
		}

		internal static string ServiceFactorFrm_linkSFCharacteristics {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_linkSFCharacteristics", resourceCulture);
			}
		}

		/// <summary>
		/// Keys ending in _this, like AllowableRimSpeed_this above, are plain keys; the suffix is
		/// part of the name.
		/// </summary>
		internal static string ServiceFactorFrm_this {
			get {
				return ResourceManager.GetString("ServiceFactorFrm_this", resourceCulture);
			}
		}

		internal static string ServiceFactorShort {
			get {
				return ResourceManager.GetString("ServiceFactorShort", resourceCulture);
			}
		}

		internal static string ShaftDiameter {
			get {
				return ResourceManager.GetString("ShaftDiameter", resourceCulture);
			}
		}

		internal static string SingleBelts {
			get {
				return ResourceManager.GetString("SingleBelts", resourceCulture);
			}
		}

		internal static string SolutionsPrinted {
			get {
				return ResourceManager.GetString("SolutionsPrinted", resourceCulture);
			}
		}

		internal static string SonicTensionMeter {
			get {
				return ResourceManager.GetString("SonicTensionMeter", resourceCulture);
			}
		}

		internal static string SonicTensionMeter2 {
			get {
				return ResourceManager.GetString("SonicTensionMeter2", resourceCulture);
			}
		}

		internal static string SortCriteria_Noise {
			get {
				return ResourceManager.GetString("SortCriteria_Noise", resourceCulture);
			}
		}

		internal static string Span {
			get {
				return ResourceManager.GetString("Span", resourceCulture);
			}
		}

		/// <summary>
		/// The six SpeedInputMethod_ keys run from KnownSizes to Ratio and are read in the same way
		/// as the CDInputMethod_ group.
		/// </summary>
		internal static string SpeedInputMethod_KnownSizes {
			get {
				return ResourceManager.GetString("SpeedInputMethod_KnownSizes", resourceCulture);
			}
		}

		internal static string SpeedInputMethod_MaxMinusTol {
			get {
				return ResourceManager.GetString("SpeedInputMethod_MaxMinusTol", resourceCulture);
			}
		}

		internal static string SpeedInputMethod_MinMax {
			get {
				return ResourceManager.GetString("SpeedInputMethod_MinMax", resourceCulture);
			}
		}

		internal static string SpeedInputMethod_MinPlusTol {
			get {
				return ResourceManager.GetString("SpeedInputMethod_MinPlusTol", resourceCulture);
			}
		}

		internal static string SpeedInputMethod_NomWithTol {
			get {
				return ResourceManager.GetString("SpeedInputMethod_NomWithTol", resourceCulture);
			}
		}

		internal static string SpeedInputMethod_Ratio {
			get {
				return ResourceManager.GetString("SpeedInputMethod_Ratio", resourceCulture);
			}
		}

		internal static string SpeedRatio2 {
			get {
				return ResourceManager.GetString("SpeedRatio2", resourceCulture);
			}
		}

		/// <summary>
		/// The three SpeedUnitType_ keys end in FeetPerMin, FeetPerSec and MetersPerSec.
		/// </summary>
		internal static string SpeedUnitType_FeetPerMin {
			get {
				return ResourceManager.GetString("SpeedUnitType_FeetPerMin", resourceCulture);
			}
		}

		internal static string SpeedUnitType_FeetPerSec {
			get {
				return ResourceManager.GetString("SpeedUnitType_FeetPerSec", resourceCulture);
			}
		}

		internal static string SpeedUnitType_MetersPerSec {
			get {
				return ResourceManager.GetString("SpeedUnitType_MetersPerSec", resourceCulture);
			}
		}

		internal static string StaticTension {
			get {
				return ResourceManager.GetString("StaticTension", resourceCulture);
			}
		}

		internal static string SummaryReport {
			get {
				return ResourceManager.GetString("SummaryReport", resourceCulture);
			}
		}

		internal static string SurveyFileExtensionFilter {
			get {
				return ResourceManager.GetString("SurveyFileExtensionFilter", resourceCulture);
			}
		}

		/// <summary>
		/// The eight SurveyPrintout_ keys are read one at a time, so a page built from them uses
		/// whichever Culture was set at each read.
		/// </summary>
		internal static string SurveyPrintout_DriveNumbersWithProbs {
			get {
				return ResourceManager.GetString("SurveyPrintout_DriveNumbersWithProbs", resourceCulture);
			}
		}

		internal static string SurveyPrintout_ExpectedSavings {
			get {
				return ResourceManager.GetString("SurveyPrintout_ExpectedSavings", resourceCulture);
			}
		}

		internal static string SurveyPrintout_NumCriticalDrives {
			get {
				return ResourceManager.GetString("SurveyPrintout_NumCriticalDrives", resourceCulture);
			}
		}

		internal static string SurveyPrintout_NumDrives {
			get {
				return ResourceManager.GetString("SurveyPrintout_NumDrives", resourceCulture);
			}
		}

		internal static string SurveyPrintout_NumGoodDrives {
			get {
				return ResourceManager.GetString("SurveyPrintout_NumGoodDrives", resourceCulture);
			}
		}

		internal static string SurveyPrintout_NumNoSolutions {
			get {
				return ResourceManager.GetString("SurveyPrintout_NumNoSolutions", resourceCulture);
			}
		}

		internal static string SurveyPrintout_NumProbDrives {
			get {
				return ResourceManager.GetString("SurveyPrintout_NumProbDrives", resourceCulture);
			}
		}

		internal static string SurveyPrintout_SurveyTitle {
			get {
				return ResourceManager.GetString("SurveyPrintout_SurveyTitle", resourceCulture);
			}
		}

		internal static string SurveyReportSubTitle {
			get {
				return ResourceManager.GetString("SurveyReportSubTitle", resourceCulture);
			}
		}

		internal static string SurveyReportTitle {
			get {
				return ResourceManager.GetString("SurveyReportTitle", resourceCulture);
			}
		}

		internal static string Takeup {
			get {
				return ResourceManager.GetString("Takeup", resourceCulture);
			}
		}

		internal static string Tensioning {
			get {
				return ResourceManager.GetString("Tensioning", resourceCulture);
			}
		}

		internal static string TooManyNotesNote {
			get {
				return ResourceManager.GetString("TooManyNotesNote", resourceCulture);
			}
		}

		internal static string TopWidth {
			get {
				return ResourceManager.GetString("TopWidth", resourceCulture);
			}
		}

		internal static string TorsStiff {
			get {
				return ResourceManager.GetString("TorsStiff", resourceCulture);
			}
		}

		/// <summary>
		/// TorsionalStiffnessUnitType_Nmperrad and TorsionalStiffnessUnitType_inlbperrad are the
		/// two keys of their group, each spelled in lower case after the prefix.
		/// </summary>
		internal static string TorsionalStiffnessUnitType_Nmperrad {
			get {
				return ResourceManager.GetString("TorsionalStiffnessUnitType_Nmperrad", resourceCulture);
			}
		}

		internal static string TorsionalStiffnessUnitType_inlbperrad {
			get {
				return ResourceManager.GetString("TorsionalStiffnessUnitType_inlbperrad", resourceCulture);
			}
		}

		internal static string Total {
			get {
				return ResourceManager.GetString("Total", resourceCulture);
			}
		}

		internal static string TthPerGrv {
			get {
				return ResourceManager.GetString("TthPerGrv", resourceCulture);
			}
		}

		/// <summary>
		/// UnitScheme_SI and UnitScheme_USCustomary are the only UnitScheme_ keys here.
		/// </summary>
		internal static string UnitScheme_SI {
			get {
				return ResourceManager.GetString("UnitScheme_SI", resourceCulture);
			}
		}

		internal static string UnitScheme_USCustomary {
			get {
				return ResourceManager.GetString("UnitScheme_USCustomary", resourceCulture);
			}
		}

		internal static string Unregistered {
			get {
				return ResourceManager.GetString("Unregistered", resourceCulture);
			}
		}

		internal static string Unspecified {
			get {
				return ResourceManager.GetString("Unspecified", resourceCulture);
			}
		}

		internal static string Up {
			get {
				return ResourceManager.GetString("Up", resourceCulture);
			}
		}

		internal static string Used {
			get {
				return ResourceManager.GetString("Used", resourceCulture);
			}
		}

		internal static string UsedBelt {
			get {
				return ResourceManager.GetString("UsedBelt", resourceCulture);
			}
		}

		/// <summary>
		/// The three ValidationWarning keys end in Percent, PositiveNumber and RequiredField; they
		/// are separate entries with no shared text.
		/// </summary>
		internal static string ValidationWarningPercent {
			get {
				return ResourceManager.GetString("ValidationWarningPercent", resourceCulture);
			}
		}

		internal static string ValidationWarningPositiveNumber {
			get {
				return ResourceManager.GetString("ValidationWarningPositiveNumber", resourceCulture);
			}
		}

		internal static string ValidationWarningRequiredField {
			get {
				return ResourceManager.GetString("ValidationWarningRequiredField", resourceCulture);
			}
		}

		internal static string VariablePitchInfo {
			get {
				return ResourceManager.GetString("VariablePitchInfo", resourceCulture);
			}
		}

		internal static string View {
			get {
				return ResourceManager.GetString("View", resourceCulture);
			}
		}

		/// <summary>
		/// WarnTitle_ and Warn_ share the ending SettingSpeedWithKnownPulleys but are two keys,
		/// read through two properties.
		/// </summary>
		internal static string WarnTitle_SettingSpeedWithKnownPulleys {
			get {
				return ResourceManager.GetString("WarnTitle_SettingSpeedWithKnownPulleys", resourceCulture);
			}
		}

		internal static string Warn_SettingSpeedWithKnownPulleys {
			get {
				return ResourceManager.GetString("Warn_SettingSpeedWithKnownPulleys", resourceCulture);
			}
		}

		internal static string Warning_Aircraft {
			get {
				return ResourceManager.GetString("Warning_Aircraft", resourceCulture);
			}
		}

		internal static string Warning_OnlyForMidelorProducts {
			get {
				return ResourceManager.GetString("Warning_OnlyForMidelorProducts", resourceCulture);
			}
		}

		/// <summary>
		/// Keys with more than one underscore, like this one, are still a single key; the manager
		/// does not split them.
		/// </summary>
		internal static string Web_Design_Disclaimer {
			get {
				return ResourceManager.GetString("Web_Design_Disclaimer", resourceCulture);
			}
		}

		internal static string Weight {
			get {
				return ResourceManager.GetString("Weight", resourceCulture);
			}
		}

		internal static string Width {
			get {
				return ResourceManager.GetString("Width", resourceCulture);
			}
		}

		internal static string Yes {
			get {
				return ResourceManager.GetString("Yes", resourceCulture);
			}
		}

		/// <summary>
		/// Zoom and ZoomFullPage are two keys; the shorter one is not a prefix lookup for the
		/// longer.
		/// </summary>
		internal static string Zoom {
			get {
				return ResourceManager.GetString("Zoom", resourceCulture);
			}
		}

		internal static string ZoomFullPage {
			get {
				return ResourceManager.GetString("ZoomFullPage", resourceCulture);
			}
		}

		/// <summary>
		/// Names starting in lower case come last in ordinal order. btnOK and cmdSave are keys of
		/// their own, distinct from OK and Save above.
		/// </summary>
		internal static string btnOK {
			get {
				return ResourceManager.GetString("btnOK", resourceCulture);
			}
		}

		internal static string cmdSave {
			get {
				return ResourceManager.GetString("cmdSave", resourceCulture);
			}
		}

		/// <summary>
		/// dNRPM, deltaCD and deltaRPM are used as they stand; the lower-case start is part of each
		/// key.
		/// </summary>
		internal static string dNRPM {
			get {
				return ResourceManager.GetString("dNRPM", resourceCulture);
			}
		}

		internal static string deltaCD {
			get {
				return ResourceManager.GetString("deltaCD", resourceCulture);
			}
		}

		internal static string deltaRPM {
			get {
				return ResourceManager.GetString("deltaRPM", resourceCulture);
			}
		}

		/// <summary>
		/// The frmUserEdit_ keys, from Title and TitleNew to the lbl entries, are each fetched on
		/// their own. A form that reads them must read them again after Culture changes in order to
		/// show the new language.
		/// </summary>
		internal static string frmUserEdit_Title {
			get {
				return ResourceManager.GetString("frmUserEdit_Title", resourceCulture);
			}
		}

		internal static string frmUserEdit_TitleNew {
			get {
				return ResourceManager.GetString("frmUserEdit_TitleNew", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblCity {
			get {
				return ResourceManager.GetString("frmUserEdit_lblCity", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblCompany {
			get {
				return ResourceManager.GetString("frmUserEdit_lblCompany", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblCostPerKWh {
			get {
				return ResourceManager.GetString("frmUserEdit_lblCostPerKWh", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblCountry {
			get {
				return ResourceManager.GetString("frmUserEdit_lblCountry", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblCustNo {
			get {
				return ResourceManager.GetString("frmUserEdit_lblCustNo", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblEMail {
			get {
				return ResourceManager.GetString("frmUserEdit_lblEMail", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblEnergyCost {
			get {
				return ResourceManager.GetString("frmUserEdit_lblEnergyCost", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblFax {
			get {
				return ResourceManager.GetString("frmUserEdit_lblFax", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblFirstLastName {
			get {
				return ResourceManager.GetString("frmUserEdit_lblFirstLastName", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblMultiplierTable {
			get {
				return ResourceManager.GetString("frmUserEdit_lblMultiplierTable", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblPhone {
			get {
				return ResourceManager.GetString("frmUserEdit_lblPhone", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblState {
			get {
				return ResourceManager.GetString("frmUserEdit_lblState", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblUserID {
			get {
				return ResourceManager.GetString("frmUserEdit_lblUserID", resourceCulture);
			}
		}

		internal static string frmUserEdit_lblZip {
			get {
				return ResourceManager.GetString("frmUserEdit_lblZip", resourceCulture);
			}
		}

		/// <summary>
		/// The frmUserMain_ keys follow the same pattern. Paired keys such as ConfirmDelete and
		/// ConfirmDeleteTitle are two entries and may fall back to the neutral text independently.
		/// </summary>
		internal static string frmUserMain_AddNewUser {
			get {
				return ResourceManager.GetString("frmUserMain_AddNewUser", resourceCulture);
			}
		}

		internal static string frmUserMain_ConfirmDelete {
			get {
				return ResourceManager.GetString("frmUserMain_ConfirmDelete", resourceCulture);
			}
		}

		internal static string frmUserMain_ConfirmDeleteTitle {
			get {
				return ResourceManager.GetString("frmUserMain_ConfirmDeleteTitle", resourceCulture);
			}
		}

		internal static string frmUserMain_NoUserSelectedMsg {
			get {
				return ResourceManager.GetString("frmUserMain_NoUserSelectedMsg", resourceCulture);
			}
		}

		internal static string frmUserMain_NoUserSelectedTitle {
			get {
				return ResourceManager.GetString("frmUserMain_NoUserSelectedTitle", resourceCulture);
			}
		}

		internal static string frmUserMain_NotLoggedInMsg {
			get {
				return ResourceManager.GetString("frmUserMain_NotLoggedInMsg", resourceCulture);
			}
		}

		internal static string frmUserMain_Title {
			get {
				return ResourceManager.GetString("frmUserMain_Title", resourceCulture);
			}
		}

		/// <summary>
		/// Title and TitleLogin are separate keys; choosing between them is left to the caller.
		/// </summary>
		internal static string frmUserMain_TitleLogin {
			get {
				return ResourceManager.GetString("frmUserMain_TitleLogin", resourceCulture);
			}
		}

		internal static string frmUserMain_UserAlreadyExists {
			get {
				return ResourceManager.GetString("frmUserMain_UserAlreadyExists", resourceCulture);
			}
		}

		internal static string frmUserMain_UserAlreadyExistsTitle {
			get {
				return ResourceManager.GetString("frmUserMain_UserAlreadyExistsTitle", resourceCulture);
			}
		}

		internal static string frmUserMain_chkDefaultUser {
			get {
				return ResourceManager.GetString("frmUserMain_chkDefaultUser", resourceCulture);
			}
		}

		internal static string frmUserMain_cmdClose {
			get {
				return ResourceManager.GetString("frmUserMain_cmdClose", resourceCulture);
			}
		}

		internal static string frmUserMain_cmdDeleteUser {
			get {
				return ResourceManager.GetString("frmUserMain_cmdDeleteUser", resourceCulture);
			}
		}

		internal static string frmUserMain_cmdEditUser {
			get {
				return ResourceManager.GetString("frmUserMain_cmdEditUser", resourceCulture);
			}
		}

		internal static string frmUserMain_cmdSelectUser {
			get {
				return ResourceManager.GetString("frmUserMain_cmdSelectUser", resourceCulture);
			}
		}

		internal static string frmUserMain_cmdSetDefaultUser {
			get {
				return ResourceManager.GetString("frmUserMain_cmdSetDefaultUser", resourceCulture);
			}
		}

		internal static string frmUserMain_gbUserManagement {
			get {
				return ResourceManager.GetString("frmUserMain_gbUserManagement", resourceCulture);
			}
		}

		/// <summary>
		/// nMonths and nYears are plain keys. The class returns their text unchanged and does no
		/// formatting of its own.
		/// </summary>
		internal static string nMonths {
			get {
				return ResourceManager.GetString("nMonths", resourceCulture);
			}
		}

		internal static string nYears {
			get {
				return ResourceManager.GetString("nYears", resourceCulture);
			}
		}

		/// <summary>
		/// n_Frame and n_FrameSize close the list; as with every property, a key found in no
		/// resource set returns null.
		/// </summary>
		internal static string n_Frame {
			get {
				return ResourceManager.GetString("n_Frame", resourceCulture);
			}
		}

		internal static string n_FrameSize {
			get {
				return ResourceManager.GetString("n_FrameSize", resourceCulture);
			}
		}
	}
}
