using System;

namespace Midelor.DFShared.Units
{
    /// <summary>
    /// base class for all units
    /// </summary>
    [Serializable()]

    public class UnitBase
    {
        /// <summary>
        /// Empty base; [Serializable] does not pass to subclasses, which need their own attribute.
        /// </summary>
        public UnitBase()
        {
        }
    }
}
