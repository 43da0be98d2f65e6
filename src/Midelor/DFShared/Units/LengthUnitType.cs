/*
 * Length units; only inch and mm carry the ShortLengthList tag, and ft and m do not. inch is zero.
 */
using System;
using System.ComponentModel;

namespace Midelor.DFShared.Units
{
    #region Type Converter

    [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
    [Serializable()]
    public enum LengthUnitType
    {
        [ListAttribute("ShortLengthList")] inch,
        [ListAttribute("ShortLengthList")] mm,
        ft,
        m
    }

    #endregion
}
