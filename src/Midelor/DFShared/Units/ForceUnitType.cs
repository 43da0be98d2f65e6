/*
 * Force units; lbf, N and kg carry the ShortForceList tag named by the type converter, while kN
 * and Decanewtons carry none.
 */
using System;
using System.ComponentModel;

namespace Midelor.DFShared.Units
{
    [TypeConverter(typeof(LocalizedEnumConverter<ShortForceList>))]
    [Serializable()]
    public enum ForceUnitType
    {
        [ListAttribute("ShortForceList")]
        lbf = 0x0000,
        [ListAttribute("ShortForceList")]
        N = 0x0001,
        [ListAttribute("ShortForceList")]
        kg = 0x0002,
        kN = 0x0003,
        Decanewtons = 0x0004
    }
}
