/*
 * Two inertia unit choices; lbinss, being first, is the zero default.
 */
using System;

namespace Midelor.DFShared.Units
{
    #region Enumerations

    [Serializable()]
    public enum InertiaUnitType
    {
        lbinss,
        Kgmm
    }

    #endregion
}
