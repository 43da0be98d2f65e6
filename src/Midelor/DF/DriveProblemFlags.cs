/*
 * Holds drive-problem options (bushing, design life, material, application choices) as single bits
 * of one 64-bit mask, so any mix fits in one value.
 */
using System;
namespace Midelor.DF {
    /// <summary>
    /// The ulong base is needed because AppACHEBelts (bit 32) through AppUseMediumDutyPulleys (bit
    /// 52) lie above 32 bits.
    /// </summary>
    [Serializable, Flags]
    public enum DriveProblemFlags : ulong {
        None = 0,
        /// <summary>
        /// Bits 0x1 to 0x200 are unassigned; the first member is bit 10.
        /// </summary>
        BushDontCare = 0x0400,
        BushTL = 0x0800,
        BushQD = 0x1000,
        BushNoMPB = 0x2000,
        BushDRMetric = 0x4000,
        BushDNMetric = 0x8000,
        /// <summary>
        /// Use12KLife and Use6KLife are separate bits, so both can be set together.
        /// </summary>
        Use12KLife = 0x10000,
        Use6KLife = 0x20000,
        CalcRCHPOnly = 0x40000,
        UseMechatronics = 0x80000,
        MaterialRustProof = 0x100000,
        MaterialNickelPlate = 0x200000,
        MaterialStainless = 0x400000,
        UseHVACRatings = 0x800000,
        /// <summary>
        /// Bits 24 to 29 are skipped; the App members start at bit 30.
        /// </summary>
        AppConsiderSingles = 0x40000000,
        AppACHESpkts = 0x80000000,
        AppACHEBelts = 0x100000000,
        AppRollerChain = 0x200000000,
        AppGearBox = 0x400000000,
        AppKnownBeltLength = 0x800000000,
        AppKnownBeltWidth = 0x1000000000,
        AppKnownDriveR = 0x2000000000,
        AppKnownDriveN = 0x4000000000,
        AppUseLowSpeedSF = 0x8000000000,
        AppUseNEMA = 0x10000000000,
        AppUseNEMAFrame = 0x20000000000,
        AppGoSurvey = 0x40000000000,
        AppRollerChainSavingsOverRide = 0x80000000000,
        AppNEMASavingsOverRide = 0x100000000000,
        AppConsiderPowerBand = 0x200000000000,
        AppDRUseABSheaves = 0x400000000000,
        AppDNUseABSheaves = 0x800000000000,
        AppUseDynamicBalanceEquation = 0x1000000000000,
        AppDRIsVP = 0x2000000000000, //Could be IE or GS -- just note as Variable Pitch (for literature mapping)
        AppDNIsVP = 0x4000000000000, //Could be IE or GS -- just note as Variable Pitch (for literature mapping)
        AppUseLightDutyPulleys = 0x8000000000000,
        AppUseMediumDutyPulleys = 0x10000000000000,


    }
}
