using System;

namespace Midelor.DF.Notes {

    /// <summary>Critical notes that are specific to drive rules. /// </summary>
    /// <remarks>Each note can have 0 or more note text entries.</remarks>
    ///   <seealso cref="T:Notes.NotesData"/>.
    [Serializable]
    [Flags]
    public enum DriveCriticalFlag : ulong {

        /// <summary>
        /// Each drive-level critical note is one bit, so a drive can carry several critical notes
        /// in one value.
        /// </summary>
        Over6500 = 1,

        WayOverdesigned = 2,

        SBFlangesIntersect = 4,

        PulleyIntersect = 8,

        DRBushingTorqueExceeded = 0x10,

        DNBushingTorqueExceeded = 0x20,

        HPUnderdesignedNoHP = 0x40,

        /// <summary>
        ///  No HP given and we can't use SF and SWP.
        ///  TempUnder or ALTUnder is set.
        /// </summary>
        HPUnknown = 0x80,

        /// <summary>
        /// BeltOverMaxSpeed and RimSpeedOverSpecified take bits 8 and 9, next after HPUnknown =
        /// 0x80. The next free bit is 0x400.
        /// </summary>
        BeltOverMaxSpeed = 0x100,

        RimSpeedOverSpecified = 0x200,

        DRUnsaturated = 0x400,

        DRSlippy = 0x800,

        DNSlippy = 0x1000,

        CenterDistanceHigh = 0x2000,

        CenterDistanceLow = 0x4000
    }
}
