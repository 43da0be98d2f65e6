using System;
namespace Midelor.DF {
    /// <summary>
    ///   Defines the design life.
    /// </summary>
    [Serializable]
    public enum DesignLife {
        /// <summary>
        /// 6,000 hours
        /// </summary>
        Life6K,
        /// <summary>
        /// 12,000 hours
        /// </summary>
        Life12K,
        /// <summary>
        /// Implicit values are Life6K 0, Life12K 1 and Life25K 2. Reordering the members changes
        /// the stored and serialized meaning.
        /// </summary>
        Life25K
    } 
}
