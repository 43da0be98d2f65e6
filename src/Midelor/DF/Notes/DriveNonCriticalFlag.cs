using System;

namespace Midelor.DF.Notes {

    /// <summary> Non-Critical notes that are specific to drive rules /// </summary>
    /// <remarks>
    /// Each note can have 0 or more note text entries.
    /// </remarks>
    ///   <seealso cref="T:Notes.NotesData"/>.
    [Serializable]
    [Flags]
    public enum DriveNonCriticalFlag : ulong {

        /// <summary>
        /// Non-critical drive notes are a separate bit set from DriveCriticalFlag. Equal numeric
        /// values in the two enums mean different notes.
        /// </summary>
        NemaViolation = 1,

        NoTakeup = 2,

        SBNeedOneFlange = 4,

        TooOverdesigned = 8,

        PulleysMayIntersect = 0x10,

        PastGrayRPM = 0x20,

        Underdesigned = 0x40
    }
}
