using System;
namespace Midelor.DF {
    /// <summary>
    ///   Enumerates the grid columns on the Solution tabBelt type selection page.
    /// </summary>
    /// <remarks>
    ///   <para>Note to the developers: if any column needs to be added to the grid, consider a proper place in the order, fill the
    ///   row appropriately and the export to PDF function will work.</para>
    /// </remarks>
    [Serializable]
    public enum SolutionGridColumn {
        /// <summary>
        ///   The unique number of the solution in the solutions grid.
        /// </summary>
        SolnNumber,

        /// <summary>
        /// Implicit values are SolnNumber 0, Selected 1, Notes 2 and so on up to deltaCD at 12.
        /// That count agrees with the explicit BeltPull = 13.
        /// </summary>
        Selected,

        Notes,

        /// <summary>
        ///   The belt type in the solutions grid.
        /// </summary>
        ProdLine,

        /// <summary>
        ///   The required belt width.
        /// </summary>
        Belt,

        /// <summary>
        ///   The driver pulley.
        /// </summary>
        DriveR,

        /// <summary>
        ///   The driven pulley.
        /// </summary>
        DriveN,

        /// <summary>
        ///   The driven RPM.
        /// </summary>
        dNRPM,

        /// <summary>
        /// Difference between entered drivenRPM and calculated drivenRPM
        /// </summary>
        deltaRPM,

        /// <summary>
        ///   The driven pulley OD.
        /// </summary>
        ODR,

        /// <summary>
        ///   The drive relative cost value.
        /// </summary>
        RelCost,

        /// <summary>
        ///   The center distance.
        /// </summary>
        CD,

        /// <summary>
        /// Difference between entered CD and calculated CD
        /// </summary>
        deltaCD,

        /// <summary>
        /// Belt pull
        /// </summary>
        BeltPull = 13,

        /// <summary>
        ///   The belt width in the solutions grid.
        /// </summary>
        Width,

        /// <summary>
        /// Noise follows Width = 14 and is implicitly 15.
        /// </summary>
        Noise,

        /// <summary>
        /// Freq follows Noise and is implicitly 16.
        /// </summary>
        Freq,

        TorsStiff = 15,
        ResFreq,

        BWRatio
    }
}
