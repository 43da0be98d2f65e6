using System;

namespace Midelor.DF.Notes {

    /// <summary> Parameters passed on from NotesInput for notes specific to (sub)combination /// </summary>
    [Serializable, Flags]
    public enum SolutionFlags : ulong {
        /// <summary>
        /// 4611686018427387904 is 2^62, far above the note bits, which end at 2^36, so it can share
        /// a ulong with them without collision.
        /// </summary>
        IsEnteredDrive = 4611686018427387904,
        /// <summary>
        /// 9223372036854775808 is 2^63, the top bit. It is beyond the range of long, so the value
        /// only fits because the base type is ulong.
        /// </summary>
        DontShowDrivePrice = 9223372036854775808
    }
}
