/*
 * Speed units numbered from 1, so a zero value matches no member; the type converter takes the
 * plain EnumList.
 */
using System;
using System.ComponentModel;

namespace Midelor.DFShared.Units
{
    #region Type Converter

    [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
    [Serializable()]
    public enum SpeedUnitType
    {
        MetersPerSec = 1,
        FeetPerMin = 2,
        FeetPerSec = 3
    }

    #endregion
}
