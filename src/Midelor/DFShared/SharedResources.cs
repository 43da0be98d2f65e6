/*
 * Serves localized text through static members only, all backed by the ResourceManager and default
 * culture that ResourcesMain exposes. GetEnumString turns an enum value into a key of the form
 * TypeName_ValueName. It looks that key up through GetString and falls back to the value's own
 * name when nothing or an empty string comes back. Each of the long run of properties forwards to
 * the ResourcesMain member of the same name on every read. No state is kept in this class.
 */
using System;
using System.Globalization;

namespace Midelor.DFShared
{
	public class SharedResources
	{
		/// <summary>
		/// An instance carries nothing usable, since every other member is static.
		/// </summary>
		public SharedResources()
		{
		}

		#region GetString

		/// <summary>
		/// Uses ResourcesMain.Culture as it stands at the moment of the call. If that is null,
		/// ResourceManager.GetString falls back to the current UI culture.
		/// </summary>
		public static string GetEnumString(Enum value)
		{
			return GetEnumString(value, resourceCulture);
		}

		/// <summary>
		/// cultureName must be a name that CultureInfo accepts, such as "fr-FR". An unknown name
		/// throws an ArgumentException-derived exception, and null throws ArgumentNullException,
		/// both before any lookup. A new CultureInfo is built on every call.
		/// </summary>
		public static string GetEnumString(Enum value, string cultureName)
		{
			return GetEnumString(value, new CultureInfo(cultureName));
		}

		/// <summary>
		/// The key uses Type.Name, which drops the namespace and any declaring type. So two enums
		/// with the same simple name in different namespaces resolve to the same keys.
		/// </summary>
		public static string GetEnumString(Enum value, CultureInfo culture)
		{
			// Worked case: LengthUnitType.inch gives "LengthUnitType_inch". A number with no named
			// member, such as 5, gives "LengthUnitType_5", and a combined flags value gives a key
			// like "T_A, B"; such keys normally find nothing. A null value throws
			// NullReferenceException at GetType().
			string resourceID = value.GetType().Name + '_' + value.ToString();
			string result = GetString(resourceID, culture);
			// ResourceManager returns null when no culture in the fallback chain has the key. Null
			// and empty are treated the same here, and both show the code name, for example "inch"
			// for LengthUnitType.inch.
			if (Util.IsNull(result) || result.Length == 0)
			{
				result = value.ToString();
			}
			return result;
		}

		/// <summary>
		/// Returns null when no resource has this key. Callers other than GetEnumString must handle
		/// that themselves.
		/// </summary>
		public static string GetString(string resourceID)
		{
			return ResourceManager.GetString(resourceID, resourceCulture);
		}

		/// <summary>
		/// Follows the same culture-name rules as the string overload of GetEnumString, and also
		/// builds a new CultureInfo on every call.
		/// </summary>
		public static string GetString(string resourceID, string cultureName)
		{
			return ResourceManager.GetString(resourceID, new CultureInfo(cultureName));
		}

		/// <summary>
		/// A key missing for a specific culture is looked up in its parent culture and then in the
		/// neutral resources. For example, fr-CA falls back to fr and then to the neutral set,
		/// before null is returned.
		/// </summary>
		public static string GetString(string resourceID, CultureInfo culture)
		{
			return ResourceManager.GetString(resourceID, culture);
		}

		#endregion

		#region Resources

		/// <summary>
		/// Every lookup in this class goes through this one manager. Which keys and satellite
		/// resources exist is therefore decided by ResourcesMain alone.
		/// </summary>
		private static System.Resources.ResourceManager ResourceManager
		{
			get { return ResourcesMain.ResourceManager; }
		}

		/// <summary>
		/// Read on each call rather than captured. A change to ResourcesMain.Culture therefore
		/// affects the very next lookup made through this class.
		/// </summary>
		private static System.Globalization.CultureInfo resourceCulture
		{
			get { return ResourcesMain.Culture; }
		}

		#endregion

		#region Resource Properties

		/// <summary>
		/// From here to the end, each getter reads the same-named ResourcesMain member on every
		/// access, and nothing is cached. None of them takes a culture. To get one of these texts
		/// in a specific culture, call GetString with the name as the key and pass the culture.
		/// </summary>
		public static string ACHE_Sprockets
		{
			get { return ResourcesMain.ACHE_Sprockets; }
		}

		/// <summary>
		/// The Material entries have the TypeName_ValueName shape. An enum type named Material with
		/// a member NP would have GetEnumString build exactly this name.
		/// </summary>
		public static string Material_NP
		{
			get { return ResourcesMain.Material_NP; }
		}

		public static string Material_SS
		{
			get { return ResourcesMain.Material_SS; }
		}

		public static string Material_Std
		{
			get { return ResourcesMain.Material_Std; }
		}

		/// <summary>
		/// The same shape applies here: a BushingType member named Any maps to BushingType_Any.
		/// </summary>
		public static string BushingType_Any
		{
			get { return ResourcesMain.BushingType_Any; }
		}

		/// <summary>
		/// GetEnumString appends only the member name, so it never builds suffixed keys such as
		/// _Abbrev or _Long. A member MPB would look up BushingType_MPB, which is not among these
		/// properties. These two are reached through the properties or through GetString with the
		/// full name.
		/// </summary>
		public static string BushingType_MPB_Abbrev
		{
			get { return ResourcesMain.BushingType_MPB_Abbrev; }
		}

		public static string BushingType_MPB_Long
		{
			get { return ResourcesMain.BushingType_MPB_Long; }
		}

		public static string BushingType_NoMPB
		{
			get { return ResourcesMain.BushingType_NoMPB; }
		}

		public static string BushingType_QD
		{
			get { return ResourcesMain.BushingType_QD; }
		}

		public static string BushingType_TL_Abbrev
		{
			get { return ResourcesMain.BushingType_TL_Abbrev; }
		}

		public static string BushingType_TL_Long
		{
			get { return ResourcesMain.BushingType_TL_Long; }
		}

		/// <summary>
		/// Names without an underscore are never produced by GetEnumString, which always inserts
		/// '_' between the type and the member. So Cancel, Default and similar entries are reached
		/// only by name.
		/// </summary>
		public static string Cancel
		{
			get { return ResourcesMain.Cancel; }
		}

		public static string Default
		{
			get { return ResourcesMain.Default; }
		}
		
		public static string AirHandlingMessage
		{
			get { return ResourcesMain.AirHandlingMessage; }
		}

		public static string CantDeleteFile
		{
			get { return ResourcesMain.CantDeleteFile; }
		}

		/// <summary>
		/// Five CDInputMethod entries follow. Keys are compared case-sensitively unless the
		/// manager's IgnoreCase is set, so a member must be spelled exactly as after the
		/// underscore, for example MinMax rather than MINMAX.
		/// </summary>
		public static string CDInputMethod_KnownDriveComponents
		{
			get { return ResourcesMain.CDInputMethod_KnownDriveComponents; }
		}

		public static string CDInputMethod_MaxMinusTol
		{
			get { return ResourcesMain.CDInputMethod_MaxMinusTol; }
		}

		public static string CDInputMethod_MinMax
		{
			get { return ResourcesMain.CDInputMethod_MinMax; }
		}

		public static string CDInputMethod_MinPlusTol
		{
			get { return ResourcesMain.CDInputMethod_MinPlusTol; }
		}

		public static string CDInputMethod_NomWithTol
		{
			get { return ResourcesMain.CDInputMethod_NomWithTol; }
		}

		public static string ClickToEditMotor
		{
			get { return ResourcesMain.ClickToEditMotor; }
		}

		/// <summary>
		/// The DiameterType members are lower case. The key is built from value.ToString()
		/// verbatim, so only a lower-case member datum would match DiameterType_datum.
		/// </summary>
		public static string DiameterType_datum
		{
			get { return ResourcesMain.DiameterType_datum; }
		}

		public static string DiameterType_outside
		{
			get { return ResourcesMain.DiameterType_outside; }
		}

		public static string DiameterType_pitch
		{
			get { return ResourcesMain.DiameterType_pitch; }
		}

		public static string DiameterType_teeth
		{
			get { return ResourcesMain.DiameterType_teeth; }
		}

		public static string DIN
		{
			get { return ResourcesMain.DIN; }
		}

		public static string Efficiency
		{
			get { return ResourcesMain.Efficiency; }
		}

		/// <summary>
		/// Long keys like this one are built the same way.
		/// ElectricMotorStandardType.DinExternallyCooled yields this exact name, and no length
		/// limit applies in the lookup.
		/// </summary>
		public static string ElectricMotorStandardType_DinExternallyCooled
		{
			get { return ResourcesMain.ElectricMotorStandardType_DinExternallyCooled; }
		}

		public static string ElectricMotorStandardType_DinInternallyCooled
		{
			get { return ResourcesMain.ElectricMotorStandardType_DinInternallyCooled; }
		}

		public static string ElectricMotorStandardType_Nema
		{
			get { return ResourcesMain.ElectricMotorStandardType_Nema; }
		}

		public static string SurveyFileExtensionFilter
		{
			get { return ResourcesMain.SurveyFileExtensionFilter; }
		}

		public static string FileTypesFilter
		{
			get { return ResourcesMain.FileTypesFilter; }
		}

		/// <summary>
		/// Message and title are separate entries. Each is read independently, so their
		/// translations can change apart from each other.
		/// </summary>
		public static string FileReadError
		{
			get { return ResourcesMain.FileReadError; }
		}

		public static string FileReadErrorTitle
		{
			get { return ResourcesMain.FileReadErrorTitle; }
		}

		/// <summary>
		/// This is the worked example used for GetEnumString. LengthUnitType.inch builds this key,
		/// and LengthUnitType_mm below covers the other member of that pair.
		/// </summary>
		public static string LengthUnitType_inch
		{
			get { return ResourcesMain.LengthUnitType_inch; }
		}

		public static string LengthUnitType_mm
		{
			get { return ResourcesMain.LengthUnitType_mm; }
		}

		public static string Motor
		{
			get { return ResourcesMain.Motor; }
		}

		public static string n_Frame
		{
			get { return ResourcesMain.n_Frame; }
		}

		public static string NEMA
		{
			get { return ResourcesMain.NEMA; }
		}

		public static string NewSurvey
		{
			get { return ResourcesMain.NewSurvey; }
		}

		public static string None
		{
			get { return ResourcesMain.None; }
		}

		public static string NoneEntered
		{
			get { return ResourcesMain.NoneEntered; }
		}

		/// <summary>
		/// OK, btnOK and AllowableRimSpeed_btnOK are three separate members here. Changing the text
		/// of one does not change the others.
		/// </summary>
		public static string OK
		{
			get { return ResourcesMain.OK; }
		}

		public static string PowerUnits
		{
			get { return ResourcesMain.PowerUnits; }
		}

		public static string PowerUnitsDescription
		{
			get { return ResourcesMain.PowerUnitsDescription; }
		}

		/// <summary>
		/// The PowerUnitType entries mix cases: hp, KgM, kw, LbFt, LbIn, Nm, ps and W. A member KW
		/// would look up PowerUnitType_KW, a different key from PowerUnitType_kw, and fall back to
		/// showing "KW".
		/// </summary>
		public static string PowerUnitType_hp
		{
			get { return ResourcesMain.PowerUnitType_hp; }
		}

		public static string PowerUnitType_KgM
		{
			get { return ResourcesMain.PowerUnitType_KgM; }
		}

		public static string PowerUnitType_kw
		{
			get { return ResourcesMain.PowerUnitType_kw; }
		}

		public static string PowerUnitType_LbFt
		{
			get { return ResourcesMain.PowerUnitType_LbFt; }
		}

		public static string PowerUnitType_LbIn
		{
			get { return ResourcesMain.PowerUnitType_LbIn; }
		}

		public static string PowerUnitType_Nm
		{
			get { return ResourcesMain.PowerUnitType_Nm; }
		}

		public static string PowerUnitType_ps
		{
			get { return ResourcesMain.PowerUnitType_ps; }
		}

		public static string PowerUnitType_W
		{
			get { return ResourcesMain.PowerUnitType_W; }
		}

		public static string RPM
		{
			get { return ResourcesMain.RPM; }
		}

		public static string SaveFile
		{
			get { return ResourcesMain.SaveFile; }
		}

		public static string SaveTitle
		{
			get { return ResourcesMain.SaveTitle; }
		}

		/// <summary>
		/// SpeedInputMethod has six entries here, against five for CDInputMethod. A member without
		/// a matching entry shows its code name through GetEnumString.
		/// </summary>
		public static string SpeedInputMethod_KnownSizes
		{
			get { return ResourcesMain.SpeedInputMethod_KnownSizes; }
		}

		public static string SpeedInputMethod_MaxMinusTol
		{
			get { return ResourcesMain.SpeedInputMethod_MaxMinusTol; }
		}

		public static string SpeedInputMethod_MinMax
		{
			get { return ResourcesMain.SpeedInputMethod_MinMax; }
		}

		public static string SpeedInputMethod_MinPlusTol
		{
			get { return ResourcesMain.SpeedInputMethod_MinPlusTol; }
		}

		public static string SpeedInputMethod_NomWithTol
		{
			get { return ResourcesMain.SpeedInputMethod_NomWithTol; }
		}

		public static string SpeedInputMethod_Ratio
		{
			get { return ResourcesMain.SpeedInputMethod_Ratio; }
		}

		public static string Unspecified
		{
			get { return ResourcesMain.Unspecified; }
		}

		public static string ValidationWarningPercent
		{
			get { return ResourcesMain.ValidationWarningPercent; }
		}

		public static string ValidationWarningPositiveNumber
		{
			get { return ResourcesMain.ValidationWarningPositiveNumber; }
		}

		public static string ValidationWarningRequiredField
		{
			get { return ResourcesMain.ValidationWarningRequiredField; }
		}

		/// <summary>
		/// This pair uses the prefixes Warn_ and WarnTitle_, unlike the Title suffix used by
		/// FileReadErrorTitle. A lookup through GetString must use the spelling exactly as given.
		/// </summary>
		public static string Warn_SettingSpeedWithKnownPulleys
		{
			get { return ResourcesMain.Warn_SettingSpeedWithKnownPulleys; }
		}

		public static string WarnTitle_SettingSpeedWithKnownPulleys
		{
			get { return ResourcesMain.WarnTitle_SettingSpeedWithKnownPulleys; }
		}

		/// <summary>
		/// There are sixteen NoteItems entries, from AbrasiveEnvironment to WornSprockets. If a
		/// NoteItems enum holds combined flags, ToString yields something like "Slipping,
		/// Vibrating". The key built from that matches none of these names, so the raw text is
		/// returned.
		/// </summary>
		public static string NoteItems_AbrasiveEnvironment
		{
			get { return ResourcesMain.NoteItems_AbrasiveEnvironment; }
		}

		public static string NoteItems_BeltHot
		{
			get { return ResourcesMain.NoteItems_BeltHot; }
		}

		public static string NoteItems_ColdEnvironment
		{
			get { return ResourcesMain.NoteItems_ColdEnvironment; }
		}

		public static string NoteItems_HotEnvironment
		{
			get { return ResourcesMain.NoteItems_HotEnvironment; }
		}

		public static string NoteItems_Misaligned
		{
			get { return ResourcesMain.NoteItems_Misaligned; }
		}

		public static string NoteItems_NeedsAttention
		{
			get { return ResourcesMain.NoteItems_NeedsAttention; }
		}

		public static string NoteItems_OilyEnvironment
		{
			get { return ResourcesMain.NoteItems_OilyEnvironment; }
		}

		public static string NoteItems_Overtensioned
		{
			get { return ResourcesMain.NoteItems_Overtensioned; }
		}

		public static string NoteItems_Slipping
		{
			get { return ResourcesMain.NoteItems_Slipping; }
		}

		public static string NoteItems_Undertensioned
		{
			get { return ResourcesMain.NoteItems_Undertensioned; }
		}

		public static string NoteItems_Vibrating
		{
			get { return ResourcesMain.NoteItems_Vibrating; }
		}

		public static string NoteItems_WeakStructure
		{
			get { return ResourcesMain.NoteItems_WeakStructure; }
		}

		public static string NoteItems_WetEnvironment
		{
			get { return ResourcesMain.NoteItems_WetEnvironment; }
		}

		public static string NoteItems_WornBelt
		{
			get { return ResourcesMain.NoteItems_WornBelt; }
		}

		public static string NoteItems_WornChain
		{
			get { return ResourcesMain.NoteItems_WornChain; }
		}

		public static string NoteItems_WornSprockets
		{
			get { return ResourcesMain.NoteItems_WornSprockets; }
		}

		/// <summary>
		/// The SpeedUnitType entries follow the TypeName_ValueName shape. FeetPerMin, FeetPerSec
		/// and MetersPerSec each map one member to its text.
		/// </summary>
		public static string SpeedUnitType_FeetPerMin
		{
			get { return ResourcesMain.SpeedUnitType_FeetPerMin; }
		}

		public static string SpeedUnitType_FeetPerSec
		{
			get { return ResourcesMain.SpeedUnitType_FeetPerSec; }
		}

		public static string SpeedUnitType_MetersPerSec
		{
			get { return ResourcesMain.SpeedUnitType_MetersPerSec; }
		}

		public static string BackButton
		{
			get { return ResourcesMain.BackButton; }
		}

		public static string FinishButton
		{
			get { return ResourcesMain.FinishButton; }
		}

		public static string NextButton
		{
			get { return ResourcesMain.NextButton; }
		}

		public static string InvalidCenterDistance
		{
			get { return ResourcesMain.InvalidCenterDistance; }
		}

		public static string InvalidDesignInput
		{
			get { return ResourcesMain.InvalidDesignInput; }
		}

		public static string InvalidGearboxRatio
		{
			get { return ResourcesMain.InvalidGearboxRatio; }
		}

		public static string InvalidMotorPower
		{
			get { return ResourcesMain.InvalidMotorPower; }
		}

		public static string InvalidMotorRPM
		{
			get { return ResourcesMain.InvalidMotorRPM; }
		}

		public static string InvalidServiceFactor
		{
			get { return ResourcesMain.InvalidServiceFactor; }
		}

		public static string NoBeltTypesSelectedForDesign
		{
			get { return ResourcesMain.NoBeltTypesSelectedForDesign; }
		}

		public static string InvalidDriveNSpeedOrSpeedRatio
		{
			get { return ResourcesMain.InvalidDriveNSpeedOrSpeedRatio; }
		}

		public static string n_FrameSize
		{
			get { return ResourcesMain.n_FrameSize; }
		}

		/// <summary>
		/// cmdSave, SaveFile and Save (further down) are distinct members, each read from its own
		/// ResourcesMain entry.
		/// </summary>
		public static string cmdSave
		{
			get { return ResourcesMain.cmdSave; }
		}

		/// <summary>
		/// The frmUserEdit and frmUserMain entries share one key space with the enum keys, because
		/// one manager serves both. An enum type named frmUserEdit with a member lblCity would
		/// therefore resolve to this same text.
		/// </summary>
		public static string frmUserEdit_lblAddr1
		{
			get { return ResourcesMain.frmUserEdit_lblAddr1; }
		}

		public static string frmUserEdit_lblAddr2
		{
			get { return ResourcesMain.frmUserEdit_lblAddr2; }
		}

		public static string frmUserEdit_lblCity
		{
			get { return ResourcesMain.frmUserEdit_lblCity; }
		}

		public static string frmUserEdit_lblCompany
		{
			get { return ResourcesMain.frmUserEdit_lblCompany; }
		}

		public static string frmUserEdit_lblCostPerKWh
		{
			get { return ResourcesMain.frmUserEdit_lblCostPerKWh; }
		}

		public static string frmUserEdit_lblCountry
		{
			get { return ResourcesMain.frmUserEdit_lblCountry; }
		}

		public static string frmUserEdit_lblCustNo
		{
			get { return ResourcesMain.frmUserEdit_lblCustNo; }
		}

		public static string frmUserEdit_lblEMail
		{
			get { return ResourcesMain.frmUserEdit_lblEMail; }
		}

		public static string frmUserEdit_lblEnergyCost
		{
			get { return ResourcesMain.frmUserEdit_lblEnergyCost; }
		}

		public static string frmUserEdit_lblFax
		{
			get { return ResourcesMain.frmUserEdit_lblFax; }
		}

		public static string frmUserEdit_lblFirstLastName
		{
			get { return ResourcesMain.frmUserEdit_lblFirstLastName; }
		}

		public static string frmUserEdit_lblMultiplierTable
		{
			get { return ResourcesMain.frmUserEdit_lblMultiplierTable; }
		}

		public static string frmUserEdit_lblPhone
		{
			get { return ResourcesMain.frmUserEdit_lblPhone; }
		}

		public static string frmUserEdit_lblState
		{
			get { return ResourcesMain.frmUserEdit_lblState; }
		}

		public static string frmUserEdit_lblUserID
		{
			get { return ResourcesMain.frmUserEdit_lblUserID; }
		}

		public static string frmUserEdit_lblZip
		{
			get { return ResourcesMain.frmUserEdit_lblZip; }
		}

		/// <summary>
		/// frmUserEdit_Title and frmUserEdit_TitleNew further down are separate texts. A caller has
		/// to pick one; nothing here selects between them.
		/// </summary>
		public static string frmUserEdit_Title
		{
			get { return ResourcesMain.frmUserEdit_Title; }
		}

		public static string frmUserMain_chkDefaultUser
		{
			get { return ResourcesMain.frmUserMain_chkDefaultUser; }
		}

		public static string frmUserMain_cmdClose
		{
			get { return ResourcesMain.frmUserMain_cmdClose; }
		}

		public static string frmUserMain_cmdDeleteUser
		{
			get { return ResourcesMain.frmUserMain_cmdDeleteUser; }
		}

		public static string frmUserMain_cmdEditUser
		{
			get { return ResourcesMain.frmUserMain_cmdEditUser; }
		}

		public static string frmUserMain_cmdSelectUser
		{
			get { return ResourcesMain.frmUserMain_cmdSelectUser; }
		}

		public static string frmUserMain_cmdSetDefaultUser
		{
			get { return ResourcesMain.frmUserMain_cmdSetDefaultUser; }
		}

		public static string frmUserMain_gbUserManagement
		{
			get { return ResourcesMain.frmUserMain_gbUserManagement; }
		}

		public static string frmUserEdit_TitleNew
		{
			get { return ResourcesMain.frmUserEdit_TitleNew; }
		}

		public static string frmUserMain_Title
		{
			get { return ResourcesMain.frmUserMain_Title; }
		}

		/// <summary>
		/// ConfirmDelete and ConfirmDeleteTitle form a message and title pair. The same pattern
		/// repeats for NoUserSelected and UserAlreadyExists.
		/// </summary>
		public static string frmUserMain_ConfirmDelete
		{
			get { return ResourcesMain.frmUserMain_ConfirmDelete; }
		}
		
		public static string frmUserMain_ConfirmDeleteTitle
		{
			get { return ResourcesMain.frmUserMain_ConfirmDeleteTitle; }
		}	

		public static string frmUserMain_NoUserSelectedMsg
		{
			get { return ResourcesMain.frmUserMain_NoUserSelectedMsg; }
		}

		public static string frmUserMain_NoUserSelectedTitle
		{
			get { return ResourcesMain.frmUserMain_NoUserSelectedTitle; }
		}

		public static string frmUserMain_TitleLogin
		{
			get { return ResourcesMain.frmUserMain_TitleLogin; }
		}

		public static string frmUserMain_NotLoggedInMsg
		{
			get { return ResourcesMain.frmUserMain_NotLoggedInMsg; }
		}

		public static string frmUserMain_AddNewUser
		{
			get { return ResourcesMain.frmUserMain_AddNewUser; }
		}

		public static string frmUserMain_UserAlreadyExists
		{
			get { return ResourcesMain.frmUserMain_UserAlreadyExists; }
		}

		public static string frmUserMain_UserAlreadyExistsTitle
		{
			get { return ResourcesMain.frmUserMain_UserAlreadyExistsTitle; }
		}

		public static string ErrorForm_Details
		{
			get { return ResourcesMain.ErrorForm_Details; }
		}

		/// <summary>
		/// Error and FatalError further down are separate entries. Reading one never yields the
		/// other.
		/// </summary>
		public static string Error
		{
			get { return ResourcesMain.Error; }
		}

		public static string CantReadFile
		{
			get { return ResourcesMain.CantReadFile; }
		}
		
		public static string InvalidFileFormat
		{
			get { return ResourcesMain.InvalidFileFormat; }
		}

		/// <summary>
		/// ForceUnitType_N and Frequency_Hz also have the enum-key shape, so a member N of a type
		/// named ForceUnitType resolves here.
		/// </summary>
		public static string ForceUnitType_N
		{
			get { return ResourcesMain.ForceUnitType_N; }
		}

		public static string Frequency_Hz
		{
			get { return ResourcesMain.Frequency_Hz; }
		}

		public static string Bushings
		{
			get { return ResourcesMain.Bushings; }
		}

		public static string Pulleys
		{
			get { return ResourcesMain.Pulleys; }
		}

		public static string Belts
		{
			get { return ResourcesMain.Belts; }
		}

		public static string frmUserEdit_IncompleteFields
		{
			get { return ResourcesMain.frmUserEdit_IncompleteFields; }
		}

		public static string frmUserEdit_IncompleteFieldsTitle
		{
			get { return ResourcesMain.frmUserEdit_IncompleteFieldsTitle; }
		}

		public static string FatalError
		{
			get { return ResourcesMain.FatalError; }
		}
		
		public static string NA
		{
			get { return ResourcesMain.NA; }
		}
		
		public static string Warning_Aircraft
		{
			get { return ResourcesMain.Warning_Aircraft; }
		}

		public static string Warning_OnlyForMidelorProducts
		{
			get { return ResourcesMain.Warning_OnlyForMidelorProducts; }
		}

		public static string Web_Design_Disclaimer
		{
			get { return ResourcesMain.Web_Design_Disclaimer; }
		}

		public static string RangeOfValues
		{
			get { return ResourcesMain.RangeOfValues; }
		}

		/// <summary>
		/// SortCriteria has only the Noise entry here. Any other SortCriteria member passed to
		/// GetEnumString shows its own name.
		/// </summary>
		public static string SortCriteria_Noise
		{
			get { return ResourcesMain.SortCriteria_Noise; }
		}

		/// <summary>
		/// The About entries combine a prefix with a control name, including generic ones such as
		/// About_groupBox1. The text is returned as stored, with no formatting applied here.
		/// </summary>
		public static string About_AttachToGateNetwork
		{
			get { return ResourcesMain.About_AttachToGateNetwork; }
		}

		public static string About_NewVersionDownloadMsg
		{
			get { return ResourcesMain.About_NewVersionDownloadMsg; }
		}

		public static string About_Title
		{
			get { return ResourcesMain.About_Title; }
		}

		public static string About_btnGetNewVersion
		{
			get { return ResourcesMain.About_btnGetNewVersion; }
		}

		public static string About_groupBox1
		{
			get { return ResourcesMain.About_groupBox1; }
		}

		public static string About_labelContactInfo
		{
			get { return ResourcesMain.About_labelContactInfo; }
		}

		public static string About_labelCopyright
		{
			get { return ResourcesMain.About_labelCopyright; }
		}

		public static string About_labelCurrentUser
		{
			get { return ResourcesMain.About_labelCurrentUser; }
		}

		public static string About_labelExp
		{
			get { return ResourcesMain.About_labelExp; }
		}

		public static string About_labelNewerVersion
		{
			get { return ResourcesMain.About_labelNewerVersion; }
		}

		public static string About_labelProgPath
		{
			get { return ResourcesMain.About_labelProgPath; }
		}

		public static string About_labelReg
		{
			get { return ResourcesMain.About_labelReg; }
		}

		public static string About_labelUserPath
		{
			get { return ResourcesMain.About_labelUserPath; }
		}

		public static string About_labelVersion
		{
			get { return ResourcesMain.About_labelVersion; }
		}

		public static string Adj
		{
			get { return ResourcesMain.Adj; }
		}

		public static string All
		{
			get { return ResourcesMain.All; }
		}

		/// <summary>
		/// This is the third OK-like entry, separate from OK and btnOK, and it is read from its own
		/// member.
		/// </summary>
		public static string AllowableRimSpeed_btnOK
		{
			get { return ResourcesMain.AllowableRimSpeed_btnOK; }
		}

		public static string AllowableRimSpeed_label2
		{
			get { return ResourcesMain.AllowableRimSpeed_label2; }
		}

		public static string AllowableRimSpeed_label3
		{
			get { return ResourcesMain.AllowableRimSpeed_label3; }
		}

		public static string AllowableRimSpeed_this
		{
			get { return ResourcesMain.AllowableRimSpeed_this; }
		}

		/// <summary>
		/// ApplicableSF1 through ApplicableSF4 are four independent entries. No numbering logic
		/// joins them in this class.
		/// </summary>
		public static string ApplicableSF1
		{
			get { return ResourcesMain.ApplicableSF1; }
		}

		public static string ApplicableSF2
		{
			get { return ResourcesMain.ApplicableSF2; }
		}

		public static string ApplicableSF3
		{
			get { return ResourcesMain.ApplicableSF3; }
		}

		public static string ApplicableSF4
		{
			get { return ResourcesMain.ApplicableSF4; }
		}

		public static string Application
		{
			get { return ResourcesMain.Application; }
		}

		public static string BWRatio
		{
			get { return ResourcesMain.BWRatio; }
		}

		public static string Belt
		{
			get { return ResourcesMain.Belt; }
		}

		public static string BeltDefl
		{
			get { return ResourcesMain.BeltDefl; }
		}

		public static string BeltFrequency
		{
			get { return ResourcesMain.BeltFrequency; }
		}

		/// <summary>
		/// BeltLine has three entries. GetEnumString on a BeltLine member resolves here only when
		/// the member name matches the part after the underscore exactly.
		/// </summary>
		public static string BeltLine_PolyChainGT2
		{
			get { return ResourcesMain.BeltLine_PolyChainGT2; }
		}

		public static string BeltLine_Synchronous
		{
			get { return ResourcesMain.BeltLine_Synchronous; }
		}

		public static string BeltLine_V
		{
			get { return ResourcesMain.BeltLine_V; }
		}

		/// <summary>
		/// BeltPull and BeltPull2 are separate entries, as are RelCost and RelCost2 further down.
		/// </summary>
		public static string BeltPull
		{
			get { return ResourcesMain.BeltPull; }
		}

		public static string BeltPull2
		{
			get { return ResourcesMain.BeltPull2; }
		}

		public static string BeltType
		{
			get { return ResourcesMain.BeltType; }
		}

		public static string BeltsChecked
		{
			get { return ResourcesMain.BeltsChecked; }
		}

		public static string Bore
		{
			get { return ResourcesMain.Bore; }
		}

		public static string Bush
		{
			get { return ResourcesMain.Bush; }
		}

		public static string Bushing
		{
			get { return ResourcesMain.Bushing; }
		}

		public static string BushingPartNo
		{
			get { return ResourcesMain.BushingPartNo; }
		}

		public static string BushingProductNo
		{
			get { return ResourcesMain.BushingProductNo; }
		}

		public static string BushingsChecked
		{
			get { return ResourcesMain.BushingsChecked; }
		}

		/// <summary>
		/// CD, CenterDist and CenterDistance are three independent entries. Each can hold different
		/// text.
		/// </summary>
		public static string CD
		{
			get { return ResourcesMain.CD; }
		}

		public static string CenterDist
		{
			get { return ResourcesMain.CenterDist; }
		}

		public static string CenterDistance
		{
			get { return ResourcesMain.CenterDistance; }
		}

		public static string Close
		{
			get { return ResourcesMain.Close; }
		}

		public static string DFPro
		{
			get { return ResourcesMain.DFPro; }
		}

		public static string DbExpireWarning
		{
			get { return ResourcesMain.DbExpireWarning; }
		}

		public static string DbExpired
		{
			get { return ResourcesMain.DbExpired; }
		}

		public static string DbLoadError
		{
			get { return ResourcesMain.DbLoadError; }
		}

		public static string DeflectionDistance
		{
			get { return ResourcesMain.DeflectionDistance; }
		}

		public static string DeflectionForce
		{
			get { return ResourcesMain.DeflectionForce; }
		}

		public static string DesignFlexProHeader
		{
			get { return ResourcesMain.DesignFlexProHeader; }
		}

		public static string DesignPower
		{
			get { return ResourcesMain.DesignPower; }
		}

		public static string Design_n
		{
			get { return ResourcesMain.Design_n; }
		}

		public static string DesignedFor
		{
			get { return ResourcesMain.DesignedFor; }
		}

		public static string Dia
		{
			get { return ResourcesMain.Dia; }
		}

		public static string Down
		{
			get { return ResourcesMain.Down; }
		}

		/// <summary>
		/// The DriveDetail entries share a prefix only. Each forwards to its own member, with no
		/// grouping logic here.
		/// </summary>
		public static string DriveDetailReport
		{
			get { return ResourcesMain.DriveDetailReport; }
		}

		public static string DriveDetail_ContactInfo
		{
			get { return ResourcesMain.DriveDetail_ContactInfo; }
		}

		public static string DriveDetail_Next
		{
			get { return ResourcesMain.DriveDetail_Next; }
		}

		public static string DriveDetail_Prev
		{
			get { return ResourcesMain.DriveDetail_Prev; }
		}

		public static string DriveDetail_PrintToFile
		{
			get { return ResourcesMain.DriveDetail_PrintToFile; }
		}

		public static string DriveDetail_Refresh
		{
			get { return ResourcesMain.DriveDetail_Refresh; }
		}

		public static string DriveDetail_SelectNotes
		{
			get { return ResourcesMain.DriveDetail_SelectNotes; }
		}

		public static string DriveDetail_SendMail
		{
			get { return ResourcesMain.DriveDetail_SendMail; }
		}

		public static string DriveDetail_ShowDrivePrice
		{
			get { return ResourcesMain.DriveDetail_ShowDrivePrice; }
		}

		public static string DriveDetail_ShowNoise
		{
			get { return ResourcesMain.DriveDetail_ShowNoise; }
		}

		public static string DriveDetail_UnitsOfMeasure
		{
			get { return ResourcesMain.DriveDetail_UnitsOfMeasure; }
		}

		public static string DriveInformation
		{
			get { return ResourcesMain.DriveInformation; }
		}

		/// <summary>
		/// The DriveInput entries include numbered twins such as MechFreq and MechFreq1, and
		/// MechRatio and MechRatio1. Each twin is a separate key with its own text.
		/// </summary>
		public static string DriveInput_Button3Phase
		{
			get { return ResourcesMain.DriveInput_Button3Phase; }
		}

		public static string DriveInput_ElectricMotor
		{
			get { return ResourcesMain.DriveInput_ElectricMotor; }
		}

		public static string DriveInput_GBInertia
		{
			get { return ResourcesMain.DriveInput_GBInertia; }
		}

		public static string DriveInput_HVACButton
		{
			get { return ResourcesMain.DriveInput_HVACButton; }
		}

		public static string DriveInput_LoadInertia
		{
			get { return ResourcesMain.DriveInput_LoadInertia; }
		}

		public static string DriveInput_MechFreq
		{
			get { return ResourcesMain.DriveInput_MechFreq; }
		}

		public static string DriveInput_MechFreq1
		{
			get { return ResourcesMain.DriveInput_MechFreq1; }
		}

		public static string DriveInput_MechRatio
		{
			get { return ResourcesMain.DriveInput_MechRatio; }
		}

		public static string DriveInput_MechRatio1
		{
			get { return ResourcesMain.DriveInput_MechRatio1; }
		}

		public static string DriveInput_MechStiff
		{
			get { return ResourcesMain.DriveInput_MechStiff; }
		}

		public static string DriveInput_MechStiff1
		{
			get { return ResourcesMain.DriveInput_MechStiff1; }
		}

		public static string DriveInput_MotorInertia
		{
			get { return ResourcesMain.DriveInput_MotorInertia; }
		}

		public static string DriveInput_NonProduction
		{
			get { return ResourcesMain.DriveInput_NonProduction; }
		}

		public static string DriveInput_Power1Mech
		{
			get { return ResourcesMain.DriveInput_Power1Mech; }
		}

		public static string DriveInput_Power2Mech
		{
			get { return ResourcesMain.DriveInput_Power2Mech; }
		}

		public static string DriveInput_PricingSchemeUsed
		{
			get { return ResourcesMain.DriveInput_PricingSchemeUsed; }
		}

		/// <summary>
		/// DriveInput_RPM is separate from RPM, RPMPlusColon and DriveN_RPM elsewhere in this
		/// class.
		/// </summary>
		public static string DriveInput_RPM
		{
			get { return ResourcesMain.DriveInput_RPM; }
		}

		public static string DriveInput_RPM1Mech
		{
			get { return ResourcesMain.DriveInput_RPM1Mech; }
		}

		public static string DriveInput_RPM2Mech
		{
			get { return ResourcesMain.DriveInput_RPM2Mech; }
		}

		public static string DriveInput_ReplaceRollerChain
		{
			get { return ResourcesMain.DriveInput_ReplaceRollerChain; }
		}

		public static string DriveInput_SFSBMech
		{
			get { return ResourcesMain.DriveInput_SFSBMech; }
		}

		public static string DriveInput_SFVBMech
		{
			get { return ResourcesMain.DriveInput_SFVBMech; }
		}

		public static string DriveInput_SetInertia
		{
			get { return ResourcesMain.DriveInput_SetInertia; }
		}

		public static string DriveInput_TensionOnly
		{
			get { return ResourcesMain.DriveInput_TensionOnly; }
		}

		public static string DriveInput_VFDButton
		{
			get { return ResourcesMain.DriveInput_VFDButton; }
		}

		public static string DriveInput_VLBandwidth
		{
			get { return ResourcesMain.DriveInput_VLBandwidth; }
		}

		public static string DriveInput_chkGearBox
		{
			get { return ResourcesMain.DriveInput_chkGearBox; }
		}

		public static string DriveInput_groupBoxSF
		{
			get { return ResourcesMain.DriveInput_groupBoxSF; }
		}

		public static string DriveInput_label16
		{
			get { return ResourcesMain.DriveInput_label16; }
		}

		public static string DriveInput_label21
		{
			get { return ResourcesMain.DriveInput_label21; }
		}

		public static string DriveInput_label28
		{
			get { return ResourcesMain.DriveInput_label28; }
		}

		public static string DriveInput_label31
		{
			get { return ResourcesMain.DriveInput_label31; }
		}

		public static string DriveInput_label38
		{
			get { return ResourcesMain.DriveInput_label38; }
		}

		public static string DriveInput_label8
		{
			get { return ResourcesMain.DriveInput_label8; }
		}

		public static string DriveInput_label9
		{
			get { return ResourcesMain.DriveInput_label9; }
		}

		public static string DriveInput_labelMinMaxCD
		{
			get { return ResourcesMain.DriveInput_labelMinMaxCD; }
		}

		public static string DriveInput_lblShaftDia
		{
			get { return ResourcesMain.DriveInput_lblShaftDia; }
		}

		public static string DriveInput_tabDN
		{
			get { return ResourcesMain.DriveInput_tabDN; }
		}

		public static string DriveInput_tabDR
		{
			get { return ResourcesMain.DriveInput_tabDR; }
		}

		/// <summary>
		/// DriveN and DriveR are single entries without a TypeName_ValueName split.
		/// </summary>
		public static string DriveN
		{
			get { return ResourcesMain.DriveN; }
		}

		public static string DriveN_RPM
		{
			get { return ResourcesMain.DriveN_RPM; }
		}

		public static string DrivePrice
		{
			get { return ResourcesMain.DrivePrice; }
		}

		public static string DriveR
		{
			get { return ResourcesMain.DriveR; }
		}

		public static string DriveReport_PulleyInertia
		{
			get { return ResourcesMain.DriveReport_PulleyInertia; }
		}

		public static string DriveReport_StiffnessFreq
		{
			get { return ResourcesMain.DriveReport_StiffnessFreq; }
		}

		public static string DriveReport_VLBW_VL
		{
			get { return ResourcesMain.DriveReport_VLBW_VL; }
		}

		public static string DriveXofY
		{
			get { return ResourcesMain.DriveXofY; }
		}

		/// <summary>
		/// The EnergySavingsReport entries include variants such as KWhPerYearRange and
		/// KWhPerYearRange_MultipleDrives. The choice between them is left to the caller.
		/// </summary>
		public static string EnergySavingsReport_3YearTotal
		{
			get { return ResourcesMain.EnergySavingsReport_3YearTotal; }
		}

		public static string EnergySavingsReport_3YrSavings
		{
			get { return ResourcesMain.EnergySavingsReport_3YrSavings; }
		}

		public static string EnergySavingsReport_3YrSavingsNoMaintCost
		{
			get { return ResourcesMain.EnergySavingsReport_3YrSavingsNoMaintCost; }
		}

		public static string EnergySavingsReport_CDWarning
		{
			get { return ResourcesMain.EnergySavingsReport_CDWarning; }
		}

		public static string EnergySavingsReport_CanSave
		{
			get { return ResourcesMain.EnergySavingsReport_CanSave; }
		}

		public static string EnergySavingsReport_ContactPA
		{
			get { return ResourcesMain.EnergySavingsReport_ContactPA; }
		}

		public static string EnergySavingsReport_Disclaimer
		{
			get { return ResourcesMain.EnergySavingsReport_Disclaimer; }
		}

		public static string EnergySavingsReport_DrivesSectionTitle
		{
			get { return ResourcesMain.EnergySavingsReport_DrivesSectionTitle; }
		}

		public static string EnergySavingsReport_EnergyCostPerKWh
		{
			get { return ResourcesMain.EnergySavingsReport_EnergyCostPerKWh; }
		}

		public static string EnergySavingsReport_EnergySaved
		{
			get { return ResourcesMain.EnergySavingsReport_EnergySaved; }
		}

		public static string EnergySavingsReport_HoursPerYear
		{
			get { return ResourcesMain.EnergySavingsReport_HoursPerYear; }
		}

		public static string EnergySavingsReport_KWhPerYear
		{
			get { return ResourcesMain.EnergySavingsReport_KWhPerYear; }
		}

		public static string EnergySavingsReport_KWhPerYearRange
		{
			get { return ResourcesMain.EnergySavingsReport_KWhPerYearRange; }
		}

		public static string EnergySavingsReport_KWhPerYearRange_MultipleDrives
		{
			get { return ResourcesMain.EnergySavingsReport_KWhPerYearRange_MultipleDrives; }
		}

		public static string EnergySavingsReport_Loss
		{
			get { return ResourcesMain.EnergySavingsReport_Loss; }
		}

		public static string EnergySavingsReport_LostProduction
		{
			get { return ResourcesMain.EnergySavingsReport_LostProduction; }
		}

		public static string EnergySavingsReport_MaintSaved
		{
			get { return ResourcesMain.EnergySavingsReport_MaintSaved; }
		}

		public static string EnergySavingsReport_PartCost
		{
			get { return ResourcesMain.EnergySavingsReport_PartCost; }
		}

		public static string EnergySavingsReport_PaybackAnalysis
		{
			get { return ResourcesMain.EnergySavingsReport_PaybackAnalysis; }
		}

		public static string EnergySavingsReport_PowerWarning
		{
			get { return ResourcesMain.EnergySavingsReport_PowerWarning; }
		}

		public static string EnergySavingsReport_ProdSaved
		{
			get { return ResourcesMain.EnergySavingsReport_ProdSaved; }
		}

		public static string EnergySavingsReport_RPMWarning
		{
			get { return ResourcesMain.EnergySavingsReport_RPMWarning; }
		}

		public static string EnergySavingsReport_Saved
		{
			get { return ResourcesMain.EnergySavingsReport_Saved; }
		}

		public static string EnergySavingsReport_Savings
		{
			get { return ResourcesMain.EnergySavingsReport_Savings; }
		}

		public static string EnergySavingsReport_SavingsPerYear
		{
			get { return ResourcesMain.EnergySavingsReport_SavingsPerYear; }
		}

		public static string EnergySavingsReport_SavingsPerYearRange
		{
			get { return ResourcesMain.EnergySavingsReport_SavingsPerYearRange; }
		}

		public static string EnergySavingsReport_TotalEnergyCost
		{
			get { return ResourcesMain.EnergySavingsReport_TotalEnergyCost; }
		}

		public static string EnergySavingsReport_Year1
		{
			get { return ResourcesMain.EnergySavingsReport_Year1; }
		}

		public static string EnergySavingsReport_Year2
		{
			get { return ResourcesMain.EnergySavingsReport_Year2; }
		}

		public static string EnergySavingsReport_Year3
		{
			get { return ResourcesMain.EnergySavingsReport_Year3; }
		}

		public static string EnergySavingsReport_YearlyUsage
		{
			get { return ResourcesMain.EnergySavingsReport_YearlyUsage; }
		}

		/// <summary>
		/// EnergySavingsWizard, EnergySavings and EnergySavingsReport are three distinct prefixes.
		/// A GetString key must use the exact one.
		/// </summary>
		public static string EnergySavingsWizard_PerHour
		{
			get { return ResourcesMain.EnergySavingsWizard_PerHour; }
		}

		public static string EnergySavingsWizard_groupBoxLaborRate
		{
			get { return ResourcesMain.EnergySavingsWizard_groupBoxLaborRate; }
		}

		public static string EnergySavingsWizard_groupBoxReplacement
		{
			get { return ResourcesMain.EnergySavingsWizard_groupBoxReplacement; }
		}

		public static string EnergySavingsWizard_label11
		{
			get { return ResourcesMain.EnergySavingsWizard_label11; }
		}

		public static string EnergySavingsWizard_label14
		{
			get { return ResourcesMain.EnergySavingsWizard_label14; }
		}

		public static string EnergySavingsWizard_label16
		{
			get { return ResourcesMain.EnergySavingsWizard_label16; }
		}

		public static string EnergySavingsWizard_label19
		{
			get { return ResourcesMain.EnergySavingsWizard_label19; }
		}

		public static string EnergySavingsWizard_lblCDRate
		{
			get { return ResourcesMain.EnergySavingsWizard_lblCDRate; }
		}

		public static string EnergySavingsWizard_lblCDSaved
		{
			get { return ResourcesMain.EnergySavingsWizard_lblCDSaved; }
		}

		public static string EnergySavingsWizard_lblInspectionRetension
		{
			get { return ResourcesMain.EnergySavingsWizard_lblInspectionRetension; }
		}

		public static string EnergySavingsWizard_lblManHours
		{
			get { return ResourcesMain.EnergySavingsWizard_lblManHours; }
		}

		public static string EnergySavingsWizard_lblRelatedCosts
		{
			get { return ResourcesMain.EnergySavingsWizard_lblRelatedCosts; }
		}

		public static string EnergySavingsWizard_lblRetensionTime
		{
			get { return ResourcesMain.EnergySavingsWizard_lblRetensionTime; }
		}

		public static string EnergySavings_label3
		{
			get { return ResourcesMain.EnergySavings_label3; }
		}

		public static string EnergySavings_label4
		{
			get { return ResourcesMain.EnergySavings_label4; }
		}

		public static string EnergySavings_label5
		{
			get { return ResourcesMain.EnergySavings_label5; }
		}

		public static string EnergySavings_this
		{
			get { return ResourcesMain.EnergySavings_this; }
		}

		public static string ErrSavingProgSettings
		{
			get { return ResourcesMain.ErrSavingProgSettings; }
		}

		public static string ExpirationWarningTitle
		{
			get { return ResourcesMain.ExpirationWarningTitle; }
		}

		public static string Fax
		{
			get { return ResourcesMain.Fax; }
		}

		public static string File
		{
			get { return ResourcesMain.File; }
		}

		/// <summary>
		/// The Format-prefixed entries are returned exactly as stored. No string.Format or argument
		/// substitution happens in this class.
		/// </summary>
		public static string FormatNoise
		{
			get { return ResourcesMain.FormatNoise; }
		}

		public static string FormatPageNumbers
		{
			get { return ResourcesMain.FormatPageNumbers; }
		}

		public static string FormatSortedBy
		{
			get { return ResourcesMain.FormatSortedBy; }
		}

		public static string FormatSummaryText
		{
			get { return ResourcesMain.FormatSummaryText; }
		}

		public static string FormatSummaryTextII
		{
			get { return ResourcesMain.FormatSummaryTextII; }
		}

		public static string Freq
		{
			get { return ResourcesMain.Freq; }
		}

		/// <summary>
		/// GBForm_label3, label4 and label6 are independent entries. The gaps in the numbers do not
		/// matter to the lookup.
		/// </summary>
		public static string GBForm_label3
		{
			get { return ResourcesMain.GBForm_label3; }
		}

		public static string GBForm_label4
		{
			get { return ResourcesMain.GBForm_label4; }
		}

		public static string GBForm_label6
		{
			get { return ResourcesMain.GBForm_label6; }
		}

		public static string Ideal
		{
			get { return ResourcesMain.Ideal; }
		}

		public static string IndustrialBeltDesign
		{
			get { return ResourcesMain.IndustrialBeltDesign; }
		}

		public static string Inst
		{
			get { return ResourcesMain.Inst; }
		}

		public static string InstallTakeUp
		{
			get { return ResourcesMain.InstallTakeUp; }
		}

		public static string InstalledWeight
		{
			get { return ResourcesMain.InstalledWeight; }
		}

		public static string InvalidBW
		{
			get { return ResourcesMain.InvalidBW; }
		}

		/// <summary>
		/// InvalidPortFormat and InvalidPortTitle are a message and title pair, read separately.
		/// </summary>
		public static string InvalidPortFormat
		{
			get { return ResourcesMain.InvalidPortFormat; }
		}

		public static string InvalidPortTitle
		{
			get { return ResourcesMain.InvalidPortTitle; }
		}

		/// <summary>
		/// InvalidVPBL, InvalidVPBoth and InvalidVPPulleys are three separate messages. This class
		/// does not choose between them.
		/// </summary>
		public static string InvalidVPBL
		{
			get { return ResourcesMain.InvalidVPBL; }
		}

		public static string InvalidVPBoth
		{
			get { return ResourcesMain.InvalidVPBoth; }
		}

		public static string InvalidVPPulleys
		{
			get { return ResourcesMain.InvalidVPPulleys; }
		}

		public static string KnownBelt
		{
			get { return ResourcesMain.KnownBelt; }
		}

		public static string KnownSize
		{
			get { return ResourcesMain.KnownSize; }
		}

		public static string Language
		{
			get { return ResourcesMain.Language; }
		}

		public static string MPB
		{
			get { return ResourcesMain.MPB; }
		}

		public static string MaxDiameter
		{
			get { return ResourcesMain.MaxDiameter; }
		}

		/// <summary>
		/// MaxPulleySizes_label39 and label40 are separate entries, each forwarded as stored.
		/// </summary>
		public static string MaxPulleySizes_label39
		{
			get { return ResourcesMain.MaxPulleySizes_label39; }
		}

		public static string MaxPulleySizes_label40
		{
			get { return ResourcesMain.MaxPulleySizes_label40; }
		}

		public static string MaxRimSpeed
		{
			get { return ResourcesMain.MaxRimSpeed; }
		}

		public static string MaxTopWidth
		{
			get { return ResourcesMain.MaxTopWidth; }
		}

		public static string Mechatronics
		{
			get { return ResourcesMain.Mechatronics; }
		}

		public static string MinMax
		{
			get { return ResourcesMain.MinMax; }
		}

		public static string MotorPower
		{
			get { return ResourcesMain.MotorPower; }
		}

		public static string MotorSpecs_label2
		{
			get { return ResourcesMain.MotorSpecs_label2; }
		}

		public static string MotorStandards
		{
			get { return ResourcesMain.MotorStandards; }
		}

		public static string New
		{
			get { return ResourcesMain.New; }
		}

		public static string NewBelt
		{
			get { return ResourcesMain.NewBelt; }
		}

		/// <summary>
		/// No and Yes (near the end) are separate members, each read from ResourcesMain on every
		/// access.
		/// </summary>
		public static string No
		{
			get { return ResourcesMain.No; }
		}

		public static string NoDrivesFound
		{
			get { return ResourcesMain.NoDrivesFound; }
		}

		public static string NoInternet
		{
			get { return ResourcesMain.NoInternet; }
		}

		public static string NoOfStrands
		{
			get { return ResourcesMain.NoOfStrands; }
		}

		public static string NoRibsStrds
		{
			get { return ResourcesMain.NoRibsStrds; }
		}

		public static string Noise
		{
			get { return ResourcesMain.Noise; }
		}

		public static string NonStockItem
		{
			get { return ResourcesMain.NonStockItem; }
		}

		public static string NotUsed
		{
			get { return ResourcesMain.NotUsed; }
		}

		public static string NoteWhenNotesAreSuppressed
		{
			get { return ResourcesMain.NoteWhenNotesAreSuppressed; }
		}

		public static string Notes
		{
			get { return ResourcesMain.Notes; }
		}

		public static string ODR
		{
			get { return ResourcesMain.ODR; }
		}

		public static string Options
		{
			get { return ResourcesMain.Options; }
		}

		public static string OverDesRatio
		{
			get { return ResourcesMain.OverDesRatio; }
		}

		public static string PartNo
		{
			get { return ResourcesMain.PartNo; }
		}

		public static string PartNumber
		{
			get { return ResourcesMain.PartNumber; }
		}

		public static string Phone
		{
			get { return ResourcesMain.Phone; }
		}

		public static string PitchDiameter
		{
			get { return ResourcesMain.PitchDiameter; }
		}

		public static string PowerBand
		{
			get { return ResourcesMain.PowerBand; }
		}

		public static string PowerBandMultiplier
		{
			get { return ResourcesMain.PowerBandMultiplier; }
		}

		public static string Print
		{
			get { return ResourcesMain.Print; }
		}

		public static string ProdLine
		{
			get { return ResourcesMain.ProdLine; }
		}

		public static string ProductNo
		{
			get { return ResourcesMain.ProductNo; }
		}

		public static string ProvidedBy
		{
			get { return ResourcesMain.ProvidedBy; }
		}

		/// <summary>
		/// Both a ProxyX and a Proxy_X naming style appear here. For example, ProxyFailed has no
		/// underscore while Proxy_Address has one, and a GetString key must match the style
		/// exactly.
		/// </summary>
		public static string ProxyDomain
		{
			get { return ResourcesMain.ProxyDomain; }
		}

		public static string ProxyFailed
		{
			get { return ResourcesMain.ProxyFailed; }
		}

		public static string ProxyNoInternet
		{
			get { return ResourcesMain.ProxyNoInternet; }
		}

		public static string ProxyPassed
		{
			get { return ResourcesMain.ProxyPassed; }
		}

		public static string ProxyRequiresProxy
		{
			get { return ResourcesMain.ProxyRequiresProxy; }
		}

		public static string ProxyTestSettings
		{
			get { return ResourcesMain.ProxyTestSettings; }
		}

		public static string Proxy_Address
		{
			get { return ResourcesMain.Proxy_Address; }
		}

		public static string Proxy_ConnectionSettings
		{
			get { return ResourcesMain.Proxy_ConnectionSettings; }
		}

		/// <summary>
		/// Like every entry here, this returns a string read from resources. No proxy setting or
		/// credential is held in this class.
		/// </summary>
		public static string Proxy_Password
		{
			get { return ResourcesMain.Proxy_Password; }
		}

		public static string Proxy_Port
		{
			get { return ResourcesMain.Proxy_Port; }
		}

		public static string Proxy_ProxyCredentials
		{
			get { return ResourcesMain.Proxy_ProxyCredentials; }
		}

		public static string Proxy_ProxyServer
		{
			get { return ResourcesMain.Proxy_ProxyServer; }
		}

		public static string Proxy_Remember
		{
			get { return ResourcesMain.Proxy_Remember; }
		}

		public static string Proxy_UseProxyServer
		{
			get { return ResourcesMain.Proxy_UseProxyServer; }
		}

		public static string Proxy_UserName
		{
			get { return ResourcesMain.Proxy_UserName; }
		}

		public static string Pully
		{
			get { return ResourcesMain.Pully; }
		}

		public static string RPMPlusColon
		{
			get { return ResourcesMain.RPMPlusColon; }
		}

		public static string RatedPower
		{
			get { return ResourcesMain.RatedPower; }
		}

		/// <summary>
		/// RatioValidationError sits apart from the Invalid-prefixed messages. It is read only
		/// through this name.
		/// </summary>
		public static string RatioValidationError
		{
			get { return ResourcesMain.RatioValidationError; }
		}

		public static string ReinstallTensionNote
		{
			get { return ResourcesMain.ReinstallTensionNote; }
		}

		public static string RelCost
		{
			get { return ResourcesMain.RelCost; }
		}

		public static string RelCost2
		{
			get { return ResourcesMain.RelCost2; }
		}

		public static string ResFreq
		{
			get { return ResourcesMain.ResFreq; }
		}

		public static string RimBeltSpeed
		{
			get { return ResourcesMain.RimBeltSpeed; }
		}

		public static string RollerChainSavings_label1
		{
			get { return ResourcesMain.RollerChainSavings_label1; }
		}

		public static string STMSettings
		{
			get { return ResourcesMain.STMSettings; }
		}

		public static string Save
		{
			get { return ResourcesMain.Save; }
		}

		public static string SaveToFileFilter
		{
			get { return ResourcesMain.SaveToFileFilter; }
		}

		/// <summary>
		/// There are eight SectionTitle entries, from Contacts to Tension. None is derived from
		/// another.
		/// </summary>
		public static string SectionTitle_Contacts
		{
			get { return ResourcesMain.SectionTitle_Contacts; }
		}

		public static string SectionTitle_Input
		{
			get { return ResourcesMain.SectionTitle_Input; }
		}

		public static string SectionTitle_Notes
		{
			get { return ResourcesMain.SectionTitle_Notes; }
		}

		public static string SectionTitle_NotesAndComments
		{
			get { return ResourcesMain.SectionTitle_NotesAndComments; }
		}

		public static string SectionTitle_Results
		{
			get { return ResourcesMain.SectionTitle_Results; }
		}

		public static string SectionTitle_SelectedDrive
		{
			get { return ResourcesMain.SectionTitle_SelectedDrive; }
		}

		public static string SectionTitle_Solutions
		{
			get { return ResourcesMain.SectionTitle_Solutions; }
		}

		public static string SectionTitle_Tension
		{
			get { return ResourcesMain.SectionTitle_Tension; }
		}

		/// <summary>
		/// ServiceFactor, ServiceFactorShort and the ServiceFactorFrm entries are independent
		/// texts.
		/// </summary>
		public static string ServiceFactor
		{
			get { return ResourcesMain.ServiceFactor; }
		}

		public static string ServiceFactorFrm_groupBox1
		{
			get { return ResourcesMain.ServiceFactorFrm_groupBox1; }
		}

		public static string ServiceFactorFrm_label1
		{
			get { return ResourcesMain.ServiceFactorFrm_label1; }
		}

		public static string ServiceFactorFrm_label2
		{
			get { return ResourcesMain.ServiceFactorFrm_label2; }
		}

		public static string ServiceFactorFrm_label5
		{
			get { return ResourcesMain.ServiceFactorFrm_label5; }
		}

		public static string ServiceFactorFrm_labelSFLowSpd
		{
			get { return ResourcesMain.ServiceFactorFrm_labelSFLowSpd; }
		}

		public static string ServiceFactorFrm_labelSFSync
		{
			get { return ResourcesMain.ServiceFactorFrm_labelSFSync; }
		}

		public static string ServiceFactorFrm_labelSFV
		{
			get { return ResourcesMain.ServiceFactorFrm_labelSFV; }
		}

		public static string ServiceFactorFrm_lblUseLowSpeed
		{
			get { return ResourcesMain.ServiceFactorFrm_lblUseLowSpeed; }
		}

		public static string ServiceFactorFrm_linkSFCharacteristics
		{
			get { return ResourcesMain.ServiceFactorFrm_linkSFCharacteristics; }
		}

		public static string ServiceFactorFrm_this
		{
			get { return ResourcesMain.ServiceFactorFrm_this; }
		}

		public static string ServiceFactorShort
		{
			get { return ResourcesMain.ServiceFactorShort; }
		}

		public static string ShaftDiameter
		{
			get { return ResourcesMain.ShaftDiameter; }
		}

		public static string SingleBelts
		{
			get { return ResourcesMain.SingleBelts; }
		}

		public static string SolutionsPrinted
		{
			get { return ResourcesMain.SolutionsPrinted; }
		}

		/// <summary>
		/// SonicTensionMeter and SonicTensionMeter2 are separate entries, and so are their texts.
		/// </summary>
		public static string SonicTensionMeter
		{
			get { return ResourcesMain.SonicTensionMeter; }
		}

		public static string SonicTensionMeter2
		{
			get { return ResourcesMain.SonicTensionMeter2; }
		}

		public static string Span
		{
			get { return ResourcesMain.Span; }
		}

		public static string SpeedRatio2
		{
			get { return ResourcesMain.SpeedRatio2; }
		}

		public static string StaticTension
		{
			get { return ResourcesMain.StaticTension; }
		}

		public static string SummaryReport
		{
			get { return ResourcesMain.SummaryReport; }
		}

		/// <summary>
		/// The SurveyPrintout entries, like the other Num-style names, are returned unformatted.
		/// Any counts must be inserted by the caller.
		/// </summary>
		public static string SurveyPrintout_DriveNumbersWithProbs
		{
			get { return ResourcesMain.SurveyPrintout_DriveNumbersWithProbs; }
		}

		public static string SurveyPrintout_ExpectedSavings
		{
			get { return ResourcesMain.SurveyPrintout_ExpectedSavings; }
		}

		public static string SurveyPrintout_NumCriticalDrives
		{
			get { return ResourcesMain.SurveyPrintout_NumCriticalDrives; }
		}

		public static string SurveyPrintout_NumDrives
		{
			get { return ResourcesMain.SurveyPrintout_NumDrives; }
		}

		public static string SurveyPrintout_NumGoodDrives
		{
			get { return ResourcesMain.SurveyPrintout_NumGoodDrives; }
		}

		public static string SurveyPrintout_NumNoSolutions
		{
			get { return ResourcesMain.SurveyPrintout_NumNoSolutions; }
		}

		public static string SurveyPrintout_NumProbDrives
		{
			get { return ResourcesMain.SurveyPrintout_NumProbDrives; }
		}

		public static string SurveyPrintout_SurveyTitle
		{
			get { return ResourcesMain.SurveyPrintout_SurveyTitle; }
		}

		public static string SurveyReportSubTitle
		{
			get { return ResourcesMain.SurveyReportSubTitle; }
		}

		public static string SurveyReportTitle
		{
			get { return ResourcesMain.SurveyReportTitle; }
		}

		public static string Takeup
		{
			get { return ResourcesMain.Takeup; }
		}

		public static string Tensioning
		{
			get { return ResourcesMain.Tensioning; }
		}

		public static string TooManyNotesNote
		{
			get { return ResourcesMain.TooManyNotesNote; }
		}

		public static string TopWidth
		{
			get { return ResourcesMain.TopWidth; }
		}

		public static string TorsStiff
		{
			get { return ResourcesMain.TorsStiff; }
		}

		public static string Total
		{
			get { return ResourcesMain.Total; }
		}

		public static string TthPerGrv
		{
			get { return ResourcesMain.TthPerGrv; }
		}

		/// <summary>
		/// UnitScheme_SI and UnitScheme_USCustomary have the enum-key shape. A UnitScheme member SI
		/// would resolve to the first of them.
		/// </summary>
		public static string UnitScheme_SI
		{
			get { return ResourcesMain.UnitScheme_SI; }
		}

		public static string UnitScheme_USCustomary
		{
			get { return ResourcesMain.UnitScheme_USCustomary; }
		}

		public static string Unregistered
		{
			get { return ResourcesMain.Unregistered; }
		}

		public static string Up
		{
			get { return ResourcesMain.Up; }
		}

		public static string Used
		{
			get { return ResourcesMain.Used; }
		}

		public static string UsedBelt
		{
			get { return ResourcesMain.UsedBelt; }
		}

		public static string VariablePitchInfo
		{
			get { return ResourcesMain.VariablePitchInfo; }
		}

		public static string View
		{
			get { return ResourcesMain.View; }
		}

		public static string Weight
		{
			get { return ResourcesMain.Weight; }
		}

		public static string Width
		{
			get { return ResourcesMain.Width; }
		}

		public static string Yes
		{
			get { return ResourcesMain.Yes; }
		}

		public static string Zoom
		{
			get { return ResourcesMain.Zoom; }
		}

		public static string ZoomFullPage
		{
			get { return ResourcesMain.ZoomFullPage; }
		}

		/// <summary>
		/// btnOK is the third OK-like entry, alongside OK and AllowableRimSpeed_btnOK. All three
		/// are read separately.
		/// </summary>
		public static string btnOK
		{
			get { return ResourcesMain.btnOK; }
		}

		/// <summary>
		/// dNRPM, deltaCD and deltaRPM start with lower case. Case-sensitive lookups through
		/// GetString need that exact casing, so "DeltaCD" would not match.
		/// </summary>
		public static string dNRPM
		{
			get { return ResourcesMain.dNRPM; }
		}

		public static string deltaCD
		{
			get { return ResourcesMain.deltaCD; }
		}

		public static string deltaRPM
		{
			get { return ResourcesMain.deltaRPM; }
		}

		/// <summary>
		/// nMonths and nYears are returned as stored, with no number inserted by this class.
		/// </summary>
		public static string nMonths
		{
			get { return ResourcesMain.nMonths; }
		}

		public static string nYears
		{
			get { return ResourcesMain.nYears; }
		}

		#endregion
	}
}
