using System;

namespace Midelor.DF
{
    /// <summary>
    /// Defines Speed ratio type
    /// </summary>
    [Serializable]
    public enum SpeedRatioType
    {
        /// <summary>
        /// Known RPMs
        /// </summary>
        KnownRPMs,
        /// <summary>
        /// Known Sizes
        /// </summary>
        KnownSizes,
        /// <summary>
        /// Known Ratio
        /// </summary>
        KnownRatio
    }
}
