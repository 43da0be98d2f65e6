using System;
namespace Midelor.DF {
    /// <summary>
    ///   Defines the type of the belt.
    /// </summary>
    [Serializable]
    public enum BeltType {
        /// <summary>
        ///   The belt is a synchronous belt.
        /// </summary>
        Sync = 0,
        /// <summary>
        ///   The belt is a classical V-belt.
        /// </summary>
        V = 1,
        /// <summary>
        ///   The belt is a roller chain.
        /// </summary>
        RollerChain = 2,
        /// <summary>
        ///   Competitive Sync belt
        /// </summary>
        /// <remarks>Increments to ensure backward compatibility on local
        ///  versions of this class file</remarks>
        CompetitiveSync,
        /// <summary>
        /// Implicit values continue after RollerChain = 2: CompetitiveSync is 3,
        /// LightPowerAndPrecision 4 and Unknown 5. Inserting a member above Unknown shifts the
        /// values that were stored before.
        /// </summary>
        LightPowerAndPrecision,
        /// <summary>
        /// Unknown takes the next implicit value, 5, not 0, so a default-initialized BeltType reads
        /// as Sync, not Unknown.
        /// </summary>
        Unknown,
        HTD,
        GripBelt
    } 
}
