/*
 * Two torsional stiffness unit choices; inlbperrad is the zero default.
 */
using System;

namespace Midelor.DFShared.Units
{
    #region Enumerations

    [Serializable()]
    public enum TorsionalStiffnessUnitType
    {
        inlbperrad,
        Nmperrad
    }
    #endregion
}
