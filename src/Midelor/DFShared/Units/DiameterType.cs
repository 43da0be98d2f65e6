/*
 * Holds three Length constants used in diameter conversion, plus a flags enum of diameter kinds,
 * each its own bit; outside and pitch carry both the VOutside and VDatum tags.
 */
using System;

namespace Midelor.DFShared.Units
{
public struct DiameterConversionConstants
    {
        public Length PDOD;
        public Length PDDD;
        public Length BeltPitch;
    }

[Serializable()]
[Flags]
public enum DiameterType
    {
        [ListAttribute("VOutside")]
        [ListAttribute("VDatum")]
        outside = 0x0001,
        [ListAttribute("VDatum")]
        datum = 0x0002,
        [ListAttribute("VOutside")]
        [ListAttribute("VDatum")]
        pitch = 0x0004,
        [ListAttribute("Sync")]
        teeth = 0x0008,
        CentertoCenter = 0x0010,
    }
}
