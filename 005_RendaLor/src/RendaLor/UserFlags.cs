/*
 * Flag bits 0x01 to 0x80 are single named options; the UserTypeList members are multi-bit
 * combinations.
 */
namespace RendaLor {
  using System;

  [global::System.Serializable]
  [Flags]
  public enum UserFlags {
    None = 0x00,
    HighRimSpeed = 0x01,
    Pricing = 0x02,
    CriticalDrives = 0x04,
    ProblemDrives = 0x08,
    OEMDatabase = 0x10,
    DiagnosticMode = 0x20,
    NonStockDrives = 0x40,
    Mechatronics = 0x80,

    /// <summary>
    /// Every other user type contains all of Standard's bits, so HasFlag(Standard) is also true for
    /// Field, OEM, DriveOriginator and PA.
    /// </summary>
    [ListAttribute("UserTypeList")]
    Standard = 0x1000A,

    [ListAttribute("UserTypeList")]
    Field = 0x3000A,

    [ListAttribute("UserTypeList")]
    DriveOriginator = 0x5000A,

    [ListAttribute("UserTypeList")]
    OEM = 0x1001A,

    [ListAttribute("UserTypeList")]
    PA = 0x3008F
  }
}
