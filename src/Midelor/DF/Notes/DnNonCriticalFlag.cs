using System;

namespace Midelor.DF.Notes {

    /// <summary> Notes that are specific to Driven Role /// </summary>
    /// <remarks>
    /// Each note can have 0 or more note text entries.
    ///   <br />
    /// </remarks>
    ///   <seealso cref="T:Notes.NotesData" />.
    [Serializable]
    [Flags]
    public enum DnNonCriticalFlag : ulong {
        /// <summary>
        /// These values are the same as in DrNonCriticalFlag, so a given bit names the same note
        /// for the driven role as for the driver role.
        /// </summary>
        RequiresBoring = 1,
        SpecialOrder = 2,
        ShallowKeyway = 4,
        NoKeyway = 8,
        Heavy = 0x10,
        WiderThanBelt = 0x20,
        MPBShaftSizeWarning = 0x40,
        NonStockUserEntered = 0x80,
        BushingLargerThanShaft = 0x100,
        PulleyFixed = 0x200,
        NonACHEPulley = 0x400,
        MakeLowInstallWeightNote = 0x800,
        /// <summary>
        /// 0x0800 is skipped, so NonCorrosionResistant starts at bit 12. Both role enums keep the
        /// same gap.
        /// </summary>
        NonCorrosionResistant = 0x1000,
        NonSS = 0x2000,
        NonNP = 0x4000,
        SpecialOrderBushing = 0x8000,
        NonSSBushing = 0x10000,
        NonNPBushing = 0x20000,
        NonSSorNPBushing = 0x40000,
        NonMetricBushing = 0x80000,
    }
}
