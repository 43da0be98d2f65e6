using System;
namespace Midelor.DF {
    /// <summary>
    ///   Defines the type of the design, providing a 64-bit flags.
    /// </summary>
    /// <remarks>
    ///   <para>The type of the design is weird because the elements can be mixed. The user can have a new V-belt design, but at
    ///   the same time the design can consist of a combination of an existing drive and of a new belt and pulleys.</para>
    ///   <para>Basically, a combination of the following rules applies:
    ///   <list type="bullet">
    ///                 <item>
    ///                   <description>If a belt is specified by length, a drive is considered to be designed from scratch (<see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" />)</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If a drive is specified directly, but a belt is specified via length, a combination <see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" /> and <see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.KnownDrive" /> applies</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If a drive is specified directly and a belt is specified by length, <see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" /> drops</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If a drive is specified directly, but no (driven) RPM or CD are specified, <see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.FindTension" /> applies</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If no frame selection is made (the user clicks "Next"), <see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.BMMS" /> applies</description>
    ///                 </item>
    ///   </list>
    ///   </para>
    ///   <para>Therefore, when a solution is written into a DBX file:
    ///   <list type="bullet">
    ///                 <item>
    ///                   <description>If <see cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.KnownDrive" /> is set, no
    /// "BeltDriveDesign" node is written; otherwise, that node is written. If
    /// <see cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" /> is set, the BeltDriveDesign node contains
    /// belt length, drive ratio or driven RPM, on-center distance; otherwise it only contains the drive ratio or driven RPM and the
    /// on-center distance.</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If <see cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.KnownDrive" /> is not set and
    /// <see cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" /> is set, both Belt and Pulleys are written;
    /// if <see cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" /> is not set, only the Pulleys node is
    /// written.</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If <see cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.FindTension" /> is set, then
    /// the entered elements will not be written.</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>Driven OD is written as a design size "Notes" element only if <see
    /// cref="F:Midelor.DF.Common.BeltPulleySelection.DesignTypeFlags.NewDesign" /> is not set.</description>
    ///                 </item>
    ///                 <item>
    ///                   <description>If displayed O of OR prompt appears, a user must select an option (Bushing/Pulley O, Tensioner
    /// O, Motor Mount O) to write OR element.</description>
    ///                 </item>
    ///   </list>
    ///   </para>
    /// </remarks>
    [Serializable]
    [Flags]
    public enum DesignTypeFlags : ulong {

        /// <summary>
        ///   The user is designing a new drive; a new belt is to be selected.
        /// </summary>
        NewDesign = 0x0001,

        /// <summary>
        ///  A drive is known, a belt is specified by its length.
        /// </summary>
        KnownDrive = 0x0002,

        /// <summary>
        ///   A tension value is supposed to be computed for a given transmission consisted of a belt, two pulleys and a
        ///   tensioner.
        /// </summary>
        FindTension = 0x0004,

        /// <summary>
        ///   The user did not select FS, thus BMMS data should be counted in.
        /// </summary>
        BMMS = 0x0008,

        /// <summary>
        ///   The belt only is known, Drive to be calculated after entering HP, SF, ratio or RPM, and CD
        /// </summary>
        CalcDrive = 0x0010,

        /// <summary>
        ///   The Distance is to be found
        /// </summary>
        FindCD = 0x0020,

        /// <summary>
        ///   The problem should be solved 
        /// </summary>
        ProblemSolved = 0x0040,

        /// <summary>
        /// This disables utiilty pricing, display notes, and other customer specific information (not web version)
        /// </summary>
        /// <remarks>Common/Enum addition not kept in sync for local (custom) installs</remarks>
        BIROptimized = 0x0080,

        /// <summary>
        /// This is a single bit, like the others, so it combines freely with the design-type flags.
        /// The next free bit is 0x0400.
        /// </summary>
        DiagDump = 0x0100,

        /// <summary>
        /// This bit is outside AllFlags, so masking with AllFlags clears it along with
        /// ProblemSolved, BIROptimized and DiagDump.
        /// </summary>
        CalcRollerChainReplacement = 0x0200,

        /// <summary>
        /// AllFlags covers only the six low bits, 0x003F. For example, (ProblemSolved | NewDesign)
        /// &amp; AllFlags gives 0x0040 | 0x0001 masked to 0x0001. A new flag is in AllFlags only if
        /// it is added to this expression.
        /// </summary>
        AllFlags = (NewDesign | KnownDrive | FindTension | BMMS | CalcDrive | FindCD)
    }
}
