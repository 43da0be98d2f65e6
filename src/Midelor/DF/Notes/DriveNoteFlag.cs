using System;

namespace Midelor.DF.Notes {
    /* 
     * This is outside the normal published range since we are repurposing the "DriveNoteFlags"
     * enumeration in WDF to be a generic enumeration for all notes types with meanings outside
     * the meanings specified by the WDF Editorial Diagnostic team.
     * 
     *  1  === 0000 0000 0000 0000 0000 0000 0000 0001
     *  2  === 0000 0000 0000 0000 0000 0000 0000 0010
     *  4  === 0000 0000 0000 0000 0000 0000 0000 0100
     *  8  === 0000 0000 0000 0000 0000 0000 0000 1000
     *  16 === 0000 0000 0000 0000 0000 0000 0001 0000
     *  32 === 0000 0000 0000 0000 0000 0000 0010 0000
     *  64 === 0000 0000 0000 0000 0000 0000 0100 0000
     *  128=== 0000 0000 0000 0000 0000 0000 1000 0000
     *  256=== 0000 0000 0000 0000 0000 0001 0000 0000
     *  ...and so forth for 23 bits.
     */

    /// <summary>
    ///   Notes that are specific to drive rules
    /// </summary>
    /// <remarks>
    ///   <para>Each note can have 0 or more note text entries.</para>
    /// </remarks>
    /// <seealso cref="T:Notes.NotesData" />.
    [Serializable]
    [Flags]
    public enum DriveNoteFlag : ulong {

        /// <summary>
        /// The bits run without gaps from 1 up to MakeMaxIWNote at 0x2000000000, which is bit 37.
        /// Values above bit 31 need the ulong base type.
        /// </summary>
        NonNemaDrive = 1,

        SpecialOrder = 2,

        BeltHeavy = 4,

        Overdesigned = 8, 

        Noisy = 0x10,

        MatchedBelts = 0x20,

        UnderDHP = 0x40,

        NonNEMAUnderNEMA = 0x80,

        NonStdPowerBand = 0x100,

        LoSpdHiSF = 0x200,

        LoSpdSFTable = 0x400,

        SFLessThanOne = 0x800,

        ManualSF = 0x1000,

        BeltLengthUserEntered = 0x2000,

        BeltWidthUserEntered = 0x4000,
        
        ManuallySelectedDrive = 0x8000, 

        ManuallySlctDriveLowHP = 0x10000, 

        SBNeedTwoFlange = 0x20000,

        SBDROverRPM = 0x40000,

        /// <summary>
        /// Follow specified List Prices - Small V-Belt Belt Drive
        /// </summary>
        VBUsePowerBand = 0x80000,

        /// <summary>
        /// SavedOldVersion is bit 20. It is one flag among the notes, not a separate version field.
        /// </summary>
        SavedOldVersion = 0x100000,

        /// <summary>
        ///  Useful to CSRs when considering discounting
        /// </summary>
        LoSpdSFNotUsed = 0x200000,

        EnergySavingsNote = 0x400000,

        /// <summary>
        /// Follow specified List Prices - PolyFlex Belt Drive
        /// </summary>
        PolyFlexNote = 0x800000,

        /// <summary>
        ///  Min. Ten. set (not run to failure) note
        /// </summary>
        MinTenUsed = 0x1000000,

        /// <summary>
        ///  Non installable -- not followed when considering discounting
        /// </summary>
        NoInstall = 0x2000000,

        /// <summary>
        ///  2x Matched Belts with mismatched bushings
        /// </summary>
        MisMatchedBushings = 0x4000000,

        NonACHEBelt = 0x8000000,

        /// <summary>
        /// Predator Design Load Exceeds Torque Rating
        /// </summary>
        /// <remarks> Critical parameter:  no output</remarks>
        PredatorTorqueOverload = 0x10000000,

        /// <summary>
        ///  Belt width wider than belt recomendation given, override protection from belt width being less than belt recomendation<table> 
        /// </summary>
        UserRequestedNonPwrBand = 0x20000000,

        /// <summary>
        ///  Mismatch in types:  Non-ACHE Belt, ACHE Sheave diameter
        /// </summary>
        NonACHEBeltWithACHESpkt = 0x40000000,

        /// <summary>
        /// Drive width is less than drive recommendation
        /// </summary>
        NotRequestedWidth = 0x80000000,

        /// <summary>
        ///  Multiple Belts requested, only Power Band selections made available - note to client
        /// </summary>
        UserRequestedPwrBandOnly = 0x100000000,

        /// <summary>
        /// 0x200000000 equals 8589934592, the same bit as DriveNoteFlagNonVisible.IsPowerBand, so
        /// that enum can mark this note as hidden.
        /// </summary>
        IsPowerBand = 0x200000000,

        PredatorOK = 0x400000000,

        PeakValuesUsed = 0x800000000,

        NoNemaInfo = 0x1000000000,

        /// <summary>
        /// MakeMaxIWNote is the highest bit in use, 2^37. A new note would take 0x4000000000.
        /// </summary>
        MakeMaxIWNote = 0x2000000000,
    }
}
