using System;

namespace Midelor.DF
{
    /// <summary>
    ///   Specifies bushing types in a bit bask formation
    /// </summary>
    [Serializable]
    [Flags]
    public enum BushingTypeFlags : ulong
    {
        /// <summary>
        ///   The type of the bushing is unspecified.
        /// </summary>
        Unspecified = 0,
        /// <summary>
        ///   Bushing type is "QD".
        /// </summary>
        QD = 1,
        /// <summary>
        ///   Bushing type is "TL".
        /// </summary>
        TL = 2,
        /// <summary>
        ///   Bushing type is "MPB".
        /// </summary>
        MPB = 4
    }
}
