using System;
using System.ComponentModel;

namespace Midelor.DF {
    /// <summary>
    /// Center distance input method
    /// </summary>
    [Serializable]
    public enum CDInputMethod {
        /// <summary>
        /// Min-Max
        /// </summary>
        MinMax,
        /// <summary>
        /// Nominal with Tolerance
        /// </summary>
        NomWithTol,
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
        KnownDriveComponents
    }
}
