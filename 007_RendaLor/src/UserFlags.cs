/*
 * Per-user bit flags: the low bits are single options, and the members tagged UserTypeList are
 * preset combinations of those bits plus higher type bits.
 */
using System;

namespace Midelor.DFShared
{
    /// <summary>
    /// Flags assigned to a user.
    /// </summary>
    [Serializable()]
    [Flags]
    public enum UserFlags : int
    {
        None = 0x0000,
        HighRimSpeed    = 0x0001,
        WowWowPricing   = 0x0002,
        CriticalDrives  = 0x0004,
        ProblemDrives   = 0x0008,
        OEMDatabase     = 0x0010,
        DiagnosticMode  = 0x0020,
        NonStockDrives  = 0x0040,
        Mechatronics    = 0x0080,
        ODRByPass       = 0x0100,
        NoModifyPrices  = 0x0200,

        /// <summary>
        /// Standard is 0x10000 plus ProblemDrives (0x0008); Field and DriveOriginator add 0x20000
        /// or 0x40000 on top of Standard.
        /// </summary>
        [ListAttribute("UserTypeList")]
        Standard        = 0x10008,

        [ListAttribute("UserTypeList")]
        Field           = 0x30008,

        [ListAttribute("UserTypeList")]
        DriveOriginator = 0x50008,

        [ListAttribute("UserTypeList")]
        OEM             = 0x10018,

        /// <summary>
        /// PA is Field plus HighRimSpeed, CriticalDrives, Mechatronics and ODRByPass: 0x30008 |
        /// 0x0185 = 0x3018D.
        /// </summary>
        [ListAttribute("UserTypeList")]
        PA              = 0x3018D,
    }
}
