using System;

namespace Midelor.DF.Notes {
    /// <summary> Critical notes that are specific to Driven Role /// </summary>
    /// <remarks>Each note can have 0 or more note text entries.</remarks>
    ///   <seealso cref="T:Notes.NotesData" />.
    [Serializable]
    [Flags]
    public enum DnCriticalFlag {
        /// <summary>
        /// These values are the same as in DrCriticalFlag, so a given bit names the same check for
        /// the driven role as for the driver role.
        /// </summary>
        TooSmallForXsect = 1, 
        ShaftTooShort = 2,
        WrongBush = 4,
        Diameter = 8,
        Wider = 16,
        ShaftTooBig = 32,
        ShaftTooSmall = 64,
        RimSpeedOver6500 = 128,
        RimSpeedOverSpecified = 256,
        /// <summary>
        /// Ten bits are used, so all of them together total 1023. The base type is int, unlike the
        /// ulong non-critical sets.
        /// </summary>
        DynamicBalancingRequired = 512
    }
}
