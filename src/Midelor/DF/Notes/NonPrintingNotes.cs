/*
 * A 64-bit flags enum whose only member, NoNote, is bit 0.
 */
using System;

namespace Midelor.DF.Notes {

    [Serializable]
    [Flags]
    public enum NonPrintingNotes : ulong {
        NoNote = 1,
    }
}
