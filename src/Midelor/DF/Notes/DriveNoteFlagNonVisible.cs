using System;

namespace Midelor.DF.Notes {
    /// <remarks>
    ///  0 = Use Glossary Default   1 =  Not displayed to user either in output or on UI /// </remarks>
    [Serializable, Flags]
    public enum DriveNoteFlagNonVisible : ulong {
        /// <summary>
        /// 8589934592 is 0x200000000, the same bit as DriveNoteFlag.IsPowerBand. A set bit means
        /// the note is not shown, and a clear bit means the glossary default applies.
        /// </summary>
        IsPowerBand = 8589934592,
    }
}
