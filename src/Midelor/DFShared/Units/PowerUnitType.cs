/*
 * Power and torque units in one enum with fixed numbers: hp and kw are tagged ShortPowerList, the
 * four torque units TorquePowerList, and W and ps carry no tag.
 */
using System;
using System.ComponentModel;

namespace Midelor.DFShared.Units
{
    #region Type Converter

    [TypeConverter(typeof(LocalizedEnumConverter<ShortPowerList>))]
    [Serializable()]
    public enum PowerUnitType
    {
        [ListAttribute("ShortPowerList")]
        hp = 0,
        [ListAttribute("ShortPowerList")]
        kw = 1,
        W = 2,
        [ListAttribute("TorquePowerList")]
        Nm = 3,
        [ListAttribute("TorquePowerList")]
        KgM = 4,
        [ListAttribute("TorquePowerList")]
        LbIn = 5,
        [ListAttribute("TorquePowerList")]
        LbFt = 6,
        ps = 7,
    }

    #endregion
}
