using System;
using System.Globalization;

namespace Midelor.DFShared
{
	/// <summary>
	/// Static front for the strings in ResourcesMain. The public constructor holds no state, and
	/// every member reads through the shared ResourceManager and culture below.
	/// </summary>
	public class SharedResources
	{
		public SharedResources()
		{
		}

		#region GetString

		/// <summary>
		/// Looks up in ResourcesMain.Culture. When that is null, ResourceManager uses the current
		/// UI culture.
		/// </summary>
		public static string GetEnumString(Enum value)
		{
			return GetEnumString(value, resourceCulture);
		}

		public static string GetEnumString(Enum value, string cultureName)
		{
			// An unknown culture name makes the CultureInfo constructor throw
			// CultureNotFoundException, and a null name throws ArgumentNullException, before any
			// lookup happens.
			return GetEnumString(value, new CultureInfo(cultureName));
		}

		public static string GetEnumString(Enum value, CultureInfo culture)
		{
			// The key is the enum's type name without namespace, an underscore, and the member
			// name. Member SS of an enum named Material gives "Material_SS", the key behind the
			// Material_SS property. Enums with the same type name in different namespaces
			// therefore share keys. Lookup is case-sensitive by default, so "DiameterType_datum"
			// needs a lowercase member. A null value throws here. An undefined numeric value gives
			// a key like "Material_7", and a combined [Flags] value gives one like "Material_NP,
			// SS". Both normally miss and fall back below.
			string resourceID = value.GetType().Name + '_' + value.ToString();
			string result = GetString(resourceID, culture);
			// GetString returns null for a key missing in the culture and all its fallbacks. An
			// empty entry is treated the same way, so callers get the bare member name rather than
			// a blank label.
			if (Util.IsNull(result) || result.Length == 0)
			{
				result = value.ToString();
			}
			return result;
		}

		public static string GetString(string resourceID)
		{
			// A missing key returns null rather than throwing. A key whose value is not a string
			// throws InvalidOperationException.
			return ResourceManager.GetString(resourceID, resourceCulture);
		}

		public static string GetString(string resourceID, string cultureName)
		{
			// Same culture-name rules as the GetEnumString overload taking a name.
			return ResourceManager.GetString(resourceID, new CultureInfo(cultureName));
		}

		public static string GetString(string resourceID, CultureInfo culture)
		{
			return ResourceManager.GetString(resourceID, culture);
		}

		#endregion

		#region Resources

		/// <summary>
		/// The manager and the culture below both come from ResourcesMain, so setting
		/// ResourcesMain.Culture changes every lookup here that passes no culture of its own.
		/// </summary>
		private static System.Resources.ResourceManager ResourceManager
		{
			get { return ResourcesMain.ResourceManager; }
		}

		private static System.Globalization.CultureInfo resourceCulture
		{
			get { return ResourcesMain.Culture; }
		}

		#endregion

		#region Resource Properties

		/// <summary>
		/// Each property forwards to the ResourcesMain member of the same name. A new text has to
		/// exist there before a forwarding property can be added here.
		/// </summary>
		public static string ACHE_Sprockets
		{
			get { return ResourcesMain.ACHE_Sprockets; }
		}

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

		public static string BushingType_Any
		{
			get { return ResourcesMain.BushingType_Any; }
		}

		/// <summary>
		/// The _Abbrev and _Long variants are reached by GetEnumString only if an enum member
		/// carries that full name, such as MPB_Abbrev.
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
		/// Texts in the Type_Member shape, like these, can also be reached through GetEnumString.
		/// Renaming only the enum member or only the resource key makes the label fall back to the
		/// raw member name.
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

		/// <summary>
		/// If these texts are assigned to a FileDialog.Filter, every translation must keep the
		/// "description|pattern" pairs, or setting the filter throws ArgumentException.
		/// </summary>
		public static string SurveyFileExtensionFilter
		{
			get { return ResourcesMain.SurveyFileExtensionFilter; }
		}

		public static string FileTypesFilter
		{
			get { return ResourcesMain.FileTypesFilter; }
		}

		public static string FileReadError
		{
			get { return ResourcesMain.FileReadError; }
		}

		public static string FileReadErrorTitle
		{
			get { return ResourcesMain.FileReadErrorTitle; }
		}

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
		/// ErrorForm uses this as its OK button caption.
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

		public static string Warn_SettingSpeedWithKnownPulleys
		{
			get { return ResourcesMain.Warn_SettingSpeedWithKnownPulleys; }
		}

		public static string WarnTitle_SettingSpeedWithKnownPulleys
		{
			get { return ResourcesMain.WarnTitle_SettingSpeedWithKnownPulleys; }
		}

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

		public static string cmdSave
		{
			get { return ResourcesMain.cmdSave; }
		}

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

		/// <summary>
		/// ErrorForm appends " &gt;&gt;" when the details are collapsed and " &lt;&lt;" when
		/// expanded, so a translation carrying its own arrows would show two.
		/// </summary>
		public static string ErrorForm_Details
		{
			get { return ResourcesMain.ErrorForm_Details; }
		}

		/// <summary>
		/// ErrorForm uses this as its title when the caller passes a null or empty title.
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

		public static string SortCriteria_Noise
		{
			get { return ResourcesMain.SortCriteria_Noise; }
		}

		#endregion
	}
}
