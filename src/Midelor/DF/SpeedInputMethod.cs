using System;
using System.ComponentModel;

namespace Midelor.DF {
    /// <summary>
    /// Speed input method
    /// </summary>
    [Serializable]
    public enum SpeedInputMethod {
        /// <summary>
        /// Nominal with Tolerance
        /// </summary>
        NomWithTol,
        /// <summary>
        /// Ratio
        /// </summary>
        Ratio,
        /// <summary>
        /// Min-Max
        /// </summary>
        MinMax,
        /// <summary>
        /// Min Plus Tolerance
        /// </summary>
        MinPlusTol,
        /// <summary>
        /// Max Minus Tolerance
        /// </summary>
        MaxMinusTol,
        /// <summary>
        /// Not shown to the user, just detects "free-form" 
        /// </summary>
        [Browsable(false)]
        KnownSizes
    }
}
