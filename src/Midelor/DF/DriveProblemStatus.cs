/*
 * Ranks status from Blank (-2) to Complete (2); OK is zero, the default.
 */
using System;

namespace Midelor.DF {
    [Serializable]
    public enum DriveProblemStatus {
        Blank = -2,
        Incomplete = -1,
        OK = 0,
        Good = 1,
        Complete = 2,

    }
}
