using System;

namespace Midelor.DF.Notes {
    /// <summary> Critical notes that are specific to Driver Role /// </summary>
    /// <remarks>Each note can have 0 or more note text entries.</remarks>
    ///   <seealso cref="T:Notes.NotesData" />.
    [Serializable]
    [Flags]
    public enum DrCriticalFlag {
        TooSmallForXsect = 1,
        ShaftTooShort = 2,
        WrongBush = 4,
        Diameter = 8,
        Wider = 16,
        ShaftTooBig = 32,
        ShaftTooSmall = 64,
        RimSpeedOver6500 = 128,
        RimSpeedOverSpecified = 256,
        DynamicBalancingRequired = 512
    }
}
