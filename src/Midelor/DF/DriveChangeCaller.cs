/*
 * DriveChangeCaller codes callers 0 to 4; DriveChangeCategory holds one-bit categories that
 * combine, with None as zero.
 */
using System;

namespace Midelor.DF
{
    public enum DriveChangeCaller
    {
        CNInput,
        CNBelt,
        CNMotor,
        CNDrive,
        CNPulley
    }
    /// <summary>
    /// Example: Belt | CD gives 0x21.
    /// </summary>
    [Flags]
    public enum DriveChangeCategory
    {
        None=0x0,
        Belt = 0x01,
        Drive = 0x02,
        DR = 0x04,
        DN = 0x08,
        Speed = 0x10,
        CD = 0x20,
        Info=0x40,
        Notes = 0x80,
        KnownComponents = 0x100,
    }
}
