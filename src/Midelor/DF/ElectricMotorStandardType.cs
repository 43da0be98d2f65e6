/*
 * Plain motor-standard codes 0 to 7; 1 << 0 and 1 << 1 are just 1 and 2, not flags.
 */
using System;
using System.ComponentModel;

namespace Midelor.DF {
    [Serializable]
    public enum ElectricMotorStandardType {
        [Browsable(false)]
        Unknown = 0,

        Nema = 1 << 0,

        DinExternallyCooled = 1 << 1,

        DinInternallyCooled = 3,

        Din42 = 4,
        Standard = 5,
        NonCatalog = 6,
        PremiumEff = 7,
    }
}
