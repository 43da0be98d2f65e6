using System;
namespace Midelor.DF {
    /// <summary>
    ///   Specifies pulley types in a bit mask formation
    /// </summary>
    [Serializable]
    [Flags]
    public enum PulleyFlags : ulong {
        /// <summary>
        /// Unspecified is 0, so it is contained in every value, and HasFlag(Unspecified) is always
        /// true.
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// Standard, Stainless and NickelPlated are separate bits, so a mask can allow more than
        /// one finish.
        /// </summary>
        Standard = 1,
        Stainless = 2,
        NickelPlated = 4,
        /// <summary>
        /// Do not use.
        /// </summary>
        /// <remarks> This was unneeded and originall constructed as a bool to specify "Is light Duty"</remarks>
        VBLightDuty = 8,
        /// <summary>
        /// Do not use.
        /// </summary>
        /// <remarks> This was unneeded and originall "constructed as a bool to specify "Is Medium Duty Powerband"</remarks>
        VBMultiDuty = 16
    }
}
