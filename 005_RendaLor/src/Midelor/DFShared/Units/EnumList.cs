using System;
using System.ComponentModel;


namespace Midelor.DFShared.Units
{
	/////////////////////////////////////////////////////////////////////
	//  NOTE :  To create a localized enumeration
	//
	//  To create an enumeration, you must use the the keyword ListAttribute:
	//       [ListAttribute("EnumList")]
	//
	//  The "EnumList" name is the name that Applications\Core\Localization\Extraction\EnumFileWriter.vbs
	//			 is expecting.
	//
	//  You can have up to 8 distinct EnumList in an enumeration.  How you parse these keys are
	//  are up to you.  NOTE : If you have specific rules you will also need to revise
	//   (Applications\Core\Localization\Extraction\EnumFileWriter.vbs) to accommodate your changes.
	//  
	//  !!!!The following keys are already in use 
	//
	//  Keys to other enumerations 
	//	"DistanceMeasurementList"
	//	"LoadMeasurementList"
	//	"VelocityList"
	//	"PowerList"
	//	"TorquePowerList"
	//
	//  Keys to localizations
	//	 !!IMPORTANT!!  This list has an order.  It must be
	//	 Imperial, Metric, Reverse Imperial, Reverse Metric
	//
	//		"VOutside" - List value is 41203
	//		"VDatum" - List value is 41205
	//		"Pitch"	- List value is 41206
	//		"Sync" - List value is 41207
	//		"ShortForceList" => 42257}   'LengthList
	//		"ShortPowerList" => 42258}
	//		"ShortLengthList" => 42259}
	//
	//  !!!!The following keys are not in use currently
	//
	//		"Length"
	//		"Power"
	//		"Force"
	//		"EnumList"
	//		
	//  
	//  If you have any problems requiring more distinct sorts, please consult the development
	//  team before proceeding.
	//
	/////////////////////////////////////////////////////////////////////

	/* Length and related enums*/
	[Serializable]
	[TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
	public enum LengthUnitType
	{
		/// <summary>
		/// Only inch and mm are tagged ShortLengthList, so only they show in that localized list.
		/// ft and m are still valid values but are not listed.
		/// </summary>
		[List("ShortLengthList")] inch
		,[List("ShortLengthList")] mm
		,ft
		,m
	}

	[Serializable]
	[TypeConverter(typeof(LocalizedEnumConverter<ShortForceList>))]
	public enum ForceUnitType
	{
		[List("ShortForceList")] lbf
		,[List("ShortForceList")] N
		,[List("ShortForceList")] kg
	}

	[Serializable]
	public enum InertiaUnitType
	{
		lbinss
		, Kgmm
	}

	[Serializable]
	public enum TorsionalStiffnessUnitType
	{
		inlbperrad,
		Nmperrad
	}

	/* RPM and Velocity */
	[Serializable]
	[TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
	public enum SpeedUnitType
	{
		/// <summary>
		/// Values start at 1, so the default value 0 matches no member.
		/// </summary>
		MetersPerSec = 1
		,FeetPerMin = 2
		,FeetPerSec = 3
	}

	/* Horsepower and related power enums */
	[Serializable]
	[TypeConverter(typeof(LocalizedEnumConverter<ShortPowerList>))]
	public enum PowerUnitType
	{
		/// <summary>
		/// The torque units share this enum with the power units. They are tagged TorquePowerList,
		/// which keeps them out of ShortPowerList. W and ps carry no tag and appear in neither
		/// list.
		/// </summary>
		[List("ShortPowerList")] hp,
		[List("ShortPowerList")] kw,
		W,
		[List("TorquePowerList")] Nm,
		[List("TorquePowerList")] KgM,
		[List("TorquePowerList")] LbIn,
		[List("TorquePowerList")] LbFt,
		ps
	}

	/* The diameter of a gear */
	[Serializable][Flags]
	public enum DiameterType
	{
		/// <summary>
		/// The values are distinct powers of two so they can be combined as flags. outside and
		/// pitch carry both VOutside and VDatum, so they appear in both lists, while datum appears
		/// only in VDatum.
		/// </summary>
		[List("VOutside")][List("VDatum")] outside = 1
		,[List("VDatum")] datum = 2
		,[List("VOutside")][List("VDatum")] pitch = 4		
		,[List("Sync")] teeth = 8
	 }

	 public struct DiameterConversionConstants
	 {
		public Length PDOD;
		public Length PDDD;
		public Length BeltPitch;
	 }

}
