using System;
using System.ComponentModel;

namespace Midelor.DF {
    /// <summary>
    /// Center distance input method -- Old
    /// </summary>
    [Serializable]
    [Flags]
    [Obsolete]
    public enum CDInputMethod1 {
        /// <summary>
        /// Min Center Distance
        /// </summary>
        MinCD = 0x0001,
        /// <summary>
        /// Max Center Distance
        /// </summary>
        MaxCD = 0x0002,
        /// <summary>
        /// Average Center Distance
        /// </summary>
        AvgCD = 0x0004,
        /// <summary>
        /// Tolerance
        /// </summary>
        Tol = 0x0008,
        /// <summary>
        /// Used internally to note when the user is specifying a CD for existing transmission components
        /// </summary>
        [Browsable(false)]
        KnownDriveComponents = 0x0010
    }
}
