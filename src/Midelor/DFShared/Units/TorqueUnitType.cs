/*
 * Lists four torque units with fixed numeric values. Each carries a resource key and the
 * ShortTorqueList tag, and the type converter is LocalizedEnumConverter.
 */
namespace Midelor.DFShared.Units
{
	[System.Serializable]
	[System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
	public enum TorqueUnitType
	{
		[EnumResource("PowerUnitType_Nm"), ListAttribute("ShortTorqueList")] Nm = 0,
		[EnumResource("PowerUnitType_LbFt"), ListAttribute("ShortTorqueList")] LbFt = 1,
		[EnumResource("PowerUnitType_LbIn"), ListAttribute("ShortTorqueList")] LbIn = 2,
		[EnumResource("PowerUnitType_KgM"), ListAttribute("ShortTorqueList")] KgM = 3
	}
}
