/*
 * Builds and looks up rows of a typed drive-solutions table inside a DataSet, with most values
 * passed as typed arguments and a few taken from parent rows. New rows are filled positionally
 * through one object array whose order must match the table's column order. Parent-row arguments
 * supply the values of the linked columns. Lookup goes through the table's two-part primary key.
 * Clone depends on CreateInstance to produce the derived table type, and then on InitializeColumns
 * to point the typed column fields at the copy's own columns, so these pieces only work together
 * in that order.
 */
namespace MellaDex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DriveSolutionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Creates a row, fills every column from the arguments in one positional array, adds
            /// it to the table and returns it. Seven columns are not taken as raw values but from
            /// parent rows: the problem number column and the six selected belt, pulley and bushing
            /// columns. Each gets the value of its parent row's first column, or no value when that
            /// parent is null. Adding a row can throw if it breaks a table constraint, such as a
            /// duplicate primary key or a missing parent key. The row is then not added and nothing
            /// is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public DriveSolutionsRow AddDriveSolutionsRow(
                        string sNickName, 
                        string sTabName, 
                        DriveProblemsRow parentDriveProblemsRowByDriveProblems_DriveSolutions, 
                        int iSolutionNumber, 
                        string sProductLine, 
                        string sCrossSection, 
                        string sProductMarket, 
                        bool bIsSynch, 
                        CatalogHeaderRow parentCatalogHeaderRowBySelectedBeltOne, 
                        CatalogHeaderRow parentCatalogHeaderRowBySelectedBelt2, 
                        CatalogHeaderRow parentCatalogHeaderRowBySelectedDRPulley, 
                        CatalogHeaderRow parentCatalogHeaderRowBySelectedDNPulley, 
                        CatalogHeaderRow parentCatalogHeaderRowBySelectedDRBushing, 
                        CatalogHeaderRow parentCatalogHeaderRowBySelectedDNBushing, 
                        int iNumberOfStrands, 
                        int iNumberofBeltsOne, 
                        int iNumberOfBeltsTwo, 
                        double dNEMADiameter, 
                        double dBeltWidth, 
                        double dTotalPrice, 
                        double dTotalOEMPrice, 
                        double dEnergyUsedNormal, 
                        double dEnergyUsedHigh, 
                        double dEnergySavingsNormal, 
                        double dEnergySavingsHigh, 
                        double dMotorHighEfficiency, 
                        double dMotorNormalEfficiency, 
                        double dEnergySavingsDollarsNormal, 
                        double dEnergySavingsDollarsHigh, 
                        double dRollerChainSavings, 
                        double dDNRPM, 
                        double dDriveSpeedRatio, 
                        double dActualCenterDistance, 
                        double dInstallCenterDistance, 
                        double dTakeUpCenterDistance, 
                        double dInstallAllowance, 
                        double dTakeUpAllowance, 
                        double dActualHP, 
                        double dAdjustedDriveHP, 
                        double dSFUsed, 
                        double dSFAddedSpeedup, 
                        double dSFAddedLowspeed, 
                        double dOverDesignRatio, 
                        double dNewMinStaticBeltPull, 
                        double dNewMaxStaticBeltPull, 
                        double dUsedMinStaticBeltPull, 
                        double dUsedMaxStaticBeltPull, 
                        double dStaticTension, 
                        double dNewMinInstallTension, 
                        double dNewMaxInstallTension, 
                        double dUsedMinInstallTension, 
                        double dUsedMaxInstallTension, 
                        double dNewMinInstDeflForce, 
                        double dNewMaxInstDeflForce, 
                        double dUsedMinInstDeflForce, 
                        double dUsedMaxInstDeflForce, 
                        double dDeflectionDistance, 
                        double dBeltPull, 
                        double dBeltSpeed, 
                        double dBeltRPM, 
                        double dNewMinPBMult, 
                        double dNewMaxPBMult, 
                        double dUsedMinPBMult, 
                        double dUsedMaxPBMult, 
                        double dNoise, 
                        double dNoiseFrequency, 
                        double dNoiseQuality, 
                        int iSTM1NewMinNewtons, 
                        int iSTM1NewMaxNewtons, 
                        int iSTM1NewMinHz, 
                        int iSTM1NewMaxHz, 
                        int iSTM1UsedMinNewtons, 
                        int iSTM1UsedMaxNewtons, 
                        int iSTM1UsedMinHz, 
                        int iSTM1UsedMaxHz, 
                        int iSTM1S, 
                        int iSTM2NewMinNewtons, 
                        int iSTM2NewMaxNewtons, 
                        int iSTM2NewMinHz, 
                        int iSTM2NewMaxHz, 
                        int iSTM2UsedMinNewtons, 
                        int iSTM2UsedMaxNewtons, 
                        int iSTM2UsedMinHz, 
                        int iSTM2UsedMaxHz, 
                        int iSTM2S, 
                        double dSTM1M, 
                        double dSTM1W, 
                        double dSTM2M, 
                        double dSTM2W, 
                        double dEstimatedBeltLength, 
                        double dBeltLength, 
                        double dDRddia, 
                        double dDRpdia, 
                        double dDRodia, 
                        double dDNddia, 
                        double dDNpdia, 
                        double dDNodia, 
                        double dDminusd, 
                        double dDplusd, 
                        double dDRsize, 
                        double dDNsize, 
                        double dDRRimSpeed, 
                        double dDNRimSpeed, 
                        ulong uiCriticalFlags, 
                        ulong uiDriveProblemFlags, 
                        ulong uiDriveNotes, 
                        ulong uiDRProblemFlags, 
                        ulong uiDRNotes, 
                        ulong uiDNProblemFlags, 
                        ulong uiDNNotes, 
                        bool bDRBadBush, 
                        bool bDNBadBush, 
                        double dMGBInertia, 
                        double dLoadInertia, 
                        double dBeltStiffness, 
                        double dCorrectedTorsionalStiffness, 
                        double dResonantFrequency, 
                        double dVelLoopToFreq) {
                // NewRow gives a detached row with this table's schema, cast to the typed row. It
                // is not part of the table until Rows.Add below.
                DriveSolutionsRow rowDriveSolutionsRow = ((DriveSolutionsRow)(this.NewRow()));
                // The array is positional: entry i goes to the column at ordinal i, so its order
                // and length must match the table's columns exactly. Slots 2 and 8 through 13 hold
                // null placeholders for the parent-linked columns and are filled below. The order
                // here matches the field order in InitializeColumns, where slot 2 lines up with
                // iProblemNumber and slots 8 to 13 with the six sSelected columns. Reordering
                // columns in the schema without changing this array silently stores values in the
                // wrong columns.
                object[] columnValuesArray = new object[] {
                        sNickName,
                        sTabName,
                        null,
                        iSolutionNumber,
                        sProductLine,
                        sCrossSection,
                        sProductMarket,
                        bIsSynch,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        iNumberOfStrands,
                        iNumberofBeltsOne,
                        iNumberOfBeltsTwo,
                        dNEMADiameter,
                        dBeltWidth,
                        dTotalPrice,
                        dTotalOEMPrice,
                        dEnergyUsedNormal,
                        dEnergyUsedHigh,
                        dEnergySavingsNormal,
                        dEnergySavingsHigh,
                        dMotorHighEfficiency,
                        dMotorNormalEfficiency,
                        dEnergySavingsDollarsNormal,
                        dEnergySavingsDollarsHigh,
                        dRollerChainSavings,
                        dDNRPM,
                        dDriveSpeedRatio,
                        dActualCenterDistance,
                        dInstallCenterDistance,
                        dTakeUpCenterDistance,
                        dInstallAllowance,
                        dTakeUpAllowance,
                        dActualHP,
                        dAdjustedDriveHP,
                        dSFUsed,
                        dSFAddedSpeedup,
                        dSFAddedLowspeed,
                        dOverDesignRatio,
                        dNewMinStaticBeltPull,
                        dNewMaxStaticBeltPull,
                        dUsedMinStaticBeltPull,
                        dUsedMaxStaticBeltPull,
                        dStaticTension,
                        dNewMinInstallTension,
                        dNewMaxInstallTension,
                        dUsedMinInstallTension,
                        dUsedMaxInstallTension,
                        dNewMinInstDeflForce,
                        dNewMaxInstDeflForce,
                        dUsedMinInstDeflForce,
                        dUsedMaxInstDeflForce,
                        dDeflectionDistance,
                        dBeltPull,
                        dBeltSpeed,
                        dBeltRPM,
                        dNewMinPBMult,
                        dNewMaxPBMult,
                        dUsedMinPBMult,
                        dUsedMaxPBMult,
                        dNoise,
                        dNoiseFrequency,
                        dNoiseQuality,
                        iSTM1NewMinNewtons,
                        iSTM1NewMaxNewtons,
                        iSTM1NewMinHz,
                        iSTM1NewMaxHz,
                        iSTM1UsedMinNewtons,
                        iSTM1UsedMaxNewtons,
                        iSTM1UsedMinHz,
                        iSTM1UsedMaxHz,
                        iSTM1S,
                        iSTM2NewMinNewtons,
                        iSTM2NewMaxNewtons,
                        iSTM2NewMinHz,
                        iSTM2NewMaxHz,
                        iSTM2UsedMinNewtons,
                        iSTM2UsedMaxNewtons,
                        iSTM2UsedMinHz,
                        iSTM2UsedMaxHz,
                        iSTM2S,
                        dSTM1M,
                        dSTM1W,
                        dSTM2M,
                        dSTM2W,
                        dEstimatedBeltLength,
                        dBeltLength,
                        dDRddia,
                        dDRpdia,
                        dDRodia,
                        dDNddia,
                        dDNpdia,
                        dDNodia,
                        dDminusd,
                        dDplusd,
                        dDRsize,
                        dDNsize,
                        dDRRimSpeed,
                        dDNRimSpeed,
                        uiCriticalFlags,
                        uiDriveProblemFlags,
                        uiDriveNotes,
                        uiDRProblemFlags,
                        uiDRNotes,
                        uiDNProblemFlags,
                        uiDNNotes,
                        bDRBadBush,
                        bDNBadBush,
                        dMGBInertia,
                        dLoadInertia,
                        dBeltStiffness,
                        dCorrectedTorsionalStiffness,
                        dResonantFrequency,
                        dVelLoopToFreq};
                // The problem number slot comes from the parent row's first column rather than
                // from an argument. For example, if that parent's first column holds 7 and
                // iSolutionNumber is 2, the new row carries 7 and 2 in slots 2 and 3. A null
                // parent leaves slot 2 as null.
                if ((parentDriveProblemsRowByDriveProblems_DriveSolutions != null)) {
                    columnValuesArray[2] = parentDriveProblemsRowByDriveProblems_DriveSolutions[0];
                }
                // Slot 8 takes the first-column value of the first selected belt's catalog row.
                // The same rule applies to each catalog parent that follows: a null argument keeps
                // the placeholder.
                if ((parentCatalogHeaderRowBySelectedBeltOne != null)) {
                    columnValuesArray[8] = parentCatalogHeaderRowBySelectedBeltOne[0];
                }
                // Slot 9 is filled from the second belt's catalog row when one is given.
                if ((parentCatalogHeaderRowBySelectedBelt2 != null)) {
                    columnValuesArray[9] = parentCatalogHeaderRowBySelectedBelt2[0];
                }
                // Slots 10 and 11 hold the driver and driven pulley selections, taken from their
                // catalog rows.
                if ((parentCatalogHeaderRowBySelectedDRPulley != null)) {
                    columnValuesArray[10] = parentCatalogHeaderRowBySelectedDRPulley[0];
                }
                if ((parentCatalogHeaderRowBySelectedDNPulley != null)) {
                    columnValuesArray[11] = parentCatalogHeaderRowBySelectedDNPulley[0];
                }
                // Slots 12 and 13 hold the driver and driven bushing selections. These are the
                // last parent-linked columns, so no later slot depends on a parent row.
                if ((parentCatalogHeaderRowBySelectedDRBushing != null)) {
                    columnValuesArray[12] = parentCatalogHeaderRowBySelectedDRBushing[0];
                }
                if ((parentCatalogHeaderRowBySelectedDNBushing != null)) {
                    columnValuesArray[13] = parentCatalogHeaderRowBySelectedDNBushing[0];
                }
                // Assigning the whole array at once sets every column in ordinal order. A null
                // entry in ItemArray means no value is supplied, so that column keeps whatever the
                // new row started with, such as its default. A value that cannot convert to its
                // column's type throws here, before the row is added.
                rowDriveSolutionsRow.ItemArray = columnValuesArray;
                // The row only joins the table at this point. Constraint checks such as primary
                // key uniqueness and parent key existence run here and can throw.
                this.Rows.Add(rowDriveSolutionsRow);
                // The returned row is the same object now held in Rows, so later edits to it
                // change the table's data.
                return rowDriveSolutionsRow;
            }
            
            /// <summary>
            /// Adds a row the caller has already built, usually one obtained from NewRow and filled
            /// through its typed properties. No values are set here; any missing parent link or key
            /// must already be on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddDriveSolutionsRow(DriveSolutionsRow row) {
                // Rows.Add throws if the row already belongs to this table or another one. It also
                // throws if the row breaks a constraint.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its two primary key values. It returns null when no row matches,
            /// rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public DriveSolutionsRow FindByiProblemNumberiSolutionNumber(int iProblemNumber, int iSolutionNumber) {
                // Rows.Find matches the array against the table's primary key columns in their key
                // order. For example, passing 7 and 2 finds the row whose first key column equals
                // 7 and whose second equals 2. Find throws if the table has no primary key or if
                // the array length differs from the key's column count.
                return ((DriveSolutionsRow)(this.Rows.Find(new object[] {
                            iProblemNumber,
                            iSolutionNumber})));
            }
            
            /// <summary>
            /// Lets the table be used directly in a foreach, as declared by the IEnumerable
            /// interface on the class. The enumeration is non-generic, so each item comes back as
            /// object and must be cast to DriveSolutionsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Delegates to the row collection's enumerator, so adding or removing rows while
                // enumerating is subject to that collection's rules.
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the table's schema, columns and constraints, without its rows. The result
            /// comes back as a typed DriveSolutionsDataTable with its column fields set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The base Clone builds the new table through CreateInstance below, which is why
                // this cast to the derived type succeeds.
                DriveSolutionsDataTable cln = ((DriveSolutionsDataTable)(base.Clone()));
                // The copy owns new DataColumn objects, so its typed column fields must be looked
                // up again by name. Without this call, the clone's typed accessors would not point
                // at its own columns.
                cln.InitializeColumns();
                return cln;
            }
            
            /// <summary>
            /// Called by the base DataTable when it needs a fresh empty table of the same type, as
            /// Clone does above. Returning the derived type keeps copies strongly typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Uses the parameterless constructor. Any setup the base later copies, such as
                // columns, comes from the base clone logic and not from this call.
                return new DriveSolutionsDataTable();
            }
            
            /// <summary>
            /// Binds each typed column field to the table's column of the given name, so the typed
            /// accessors can use a stored DataColumn instead of a lookup by name. It must run after
            /// the columns exist in Columns, as it does after base.Clone in Clone. A name lookup
            /// that finds no column returns null and leaves the field null without any error, so a
            /// renamed column surfaces only when that field is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitializeColumns() {
                // Fields are assigned in the same order as the value array in
                // AddDriveSolutionsRow, which keeps the two easy to compare when the schema
                // changes.
                this.nickNameColumn = base.Columns["sNickName"];
                this.tabNameColumn = base.Columns["sTabName"];
                // The problem number column is the one AddDriveSolutionsRow fills from the parent
                // problem row rather than from an argument.
                this.problemNumberColumn = base.Columns["iProblemNumber"];
                // Together with the problem number, this column forms the two-value key that
                // FindByiProblemNumberiSolutionNumber passes to Rows.Find.
                this.solutionNumberColumn = base.Columns["iSolutionNumber"];
                this.productLineColumn = base.Columns["sProductLine"];
                this.crossSectionColumn = base.Columns["sCrossSection"];
                this.productMarketColumn = base.Columns["sProductMarket"];
                this.isSynchColumn = base.Columns["bIsSynch"];
                // The six selected-part columns bound here and on the next lines are the ones
                // filled from catalog parent rows in AddDriveSolutionsRow. Their names start with
                // "s" while the other columns use type-like prefixes such as "d", "i" and "ui".
                this.selectedBeltOneColumn = base.Columns["sSelectedBeltOne"];
                this.selectedBeltTwoColumn = base.Columns["sSelectedBeltTwo"];
                this.selectedDRPulleyColumn = base.Columns["sSelectedDRPulley"];
                this.selectedDNPulleyColumn = base.Columns["sSelectedDNPulley"];
                this.selectedDRBushingColumn = base.Columns["sSelectedDRBushing"];
                this.selectedDNBushingColumn = base.Columns["sSelectedDNBushing"];
                this.numberOfStrandsColumn = base.Columns["iNumberOfStrands"];
                // Field and column names need not match in case or spelling. The string here must
                // match the schema's column name exactly as given, including the lowercase "of".
                this.numberOfBeltsOneColumn = base.Columns["iNumberofBeltsOne"];
                this.numberOfBeltsTwoColumn = base.Columns["iNumberOfBeltsTwo"];
                this.nemaDiameterColumn = base.Columns["dNEMADiameter"];
                this.beltWidthColumn = base.Columns["dBeltWidth"];
                this.totalPriceColumn = base.Columns["dTotalPrice"];
                this.totalOEMPriceColumn = base.Columns["dTotalOEMPrice"];
                this.energyUsedNormalColumn = base.Columns["dEnergyUsedNormal"];
                this.energyUsedHighColumn = base.Columns["dEnergyUsedHigh"];
                this.energySavingsNormalColumn = base.Columns["dEnergySavingsNormal"];
                this.energySavingsHighColumn = base.Columns["dEnergySavingsHigh"];
                this.motorHighEfficiencyColumn = base.Columns["dMotorHighEfficiency"];
                this.motorNormalEfficiencyColumn = base.Columns["dMotorNormalEfficiency"];
                this.energySavingsDollarsNormalColumn = base.Columns["dEnergySavingsDollarsNormal"];
                this.energySavingsDollarsHighColumn = base.Columns["dEnergySavingsDollarsHigh"];
                this.rollerChainSavingsColumn = base.Columns["dRollerChainSavings"];
                this.dnrpmColumn = base.Columns["dDNRPM"];
                this.driveSpeedRatioColumn = base.Columns["dDriveSpeedRatio"];
                this.actualCenterDistanceColumn = base.Columns["dActualCenterDistance"];
                this.installCenterDistanceColumn = base.Columns["dInstallCenterDistance"];
                this.takeUpCenterDistanceColumn = base.Columns["dTakeUpCenterDistance"];
                this.installAllowanceColumn = base.Columns["dInstallAllowance"];
                this.takeUpAllowanceColumn = base.Columns["dTakeUpAllowance"];
                this.actualHPColumn = base.Columns["dActualHP"];
                this.adjustedDriveHPColumn = base.Columns["dAdjustedDriveHP"];
                this.sfUsedColumn = base.Columns["dSFUsed"];
                this.sfAddedSpeedupColumn = base.Columns["dSFAddedSpeedup"];
                this.sfAddedLowspeedColumn = base.Columns["dSFAddedLowspeed"];
                this.overDesignRatioColumn = base.Columns["dOverDesignRatio"];
                this.newMinStaticBeltPullColumn = base.Columns["dNewMinStaticBeltPull"];
                this.newMaxStaticBeltPullColumn = base.Columns["dNewMaxStaticBeltPull"];
                this.usedMinStaticBeltPullColumn = base.Columns["dUsedMinStaticBeltPull"];
                this.usedMaxStaticBeltPullColumn = base.Columns["dUsedMaxStaticBeltPull"];
                this.staticTensionColumn = base.Columns["dStaticTension"];
                this.newMinInstallTensionColumn = base.Columns["dNewMinInstallTension"];
                this.newMaxInstallTensionColumn = base.Columns["dNewMaxInstallTension"];
                this.usedMinInstallTensionColumn = base.Columns["dUsedMinInstallTension"];
                this.usedMaxInstallTensionColumn = base.Columns["dUsedMaxInstallTension"];
                this.newMinInstDeflForceColumn = base.Columns["dNewMinInstDeflForce"];
                this.newMaxInstDeflForceColumn = base.Columns["dNewMaxInstDeflForce"];
                this.usedMinInstDeflForceColumn = base.Columns["dUsedMinInstDeflForce"];
                this.usedMaxInstDeflForceColumn = base.Columns["dUsedMaxInstDeflForce"];
                this.deflectionDistanceColumn = base.Columns["dDeflectionDistance"];
                this.beltPullColumn = base.Columns["dBeltPull"];
                this.beltSpeedColumn = base.Columns["dBeltSpeed"];
                this.beltRPMColumn = base.Columns["dBeltRPM"];
                this.newMinPBMultColumn = base.Columns["dNewMinPBMult"];
                this.newMaxPBMultColumn = base.Columns["dNewMaxPBMult"];
                this.usedMinPBMultColumn = base.Columns["dUsedMinPBMult"];
                this.usedMaxPBMultColumn = base.Columns["dUsedMaxPBMult"];
                this.noiseColumn = base.Columns["dNoise"];
                this.noiseFrequencyColumn = base.Columns["dNoiseFrequency"];
                this.noiseQualityColumn = base.Columns["dNoiseQuality"];
                // The STM groups hold integer columns, while the related M and W columns bound
                // further down hold doubles. Values written to them must match these column types
                // or the ItemArray assignment fails.
                this.stm1NewMinNewtonsColumn = base.Columns["iSTM1NewMinNewtons"];
                this.stm1NewMaxNewtonsColumn = base.Columns["iSTM1NewMaxNewtons"];
                this.stm1NewMinHzColumn = base.Columns["iSTM1NewMinHz"];
                this.stm1NewMaxHzColumn = base.Columns["iSTM1NewMaxHz"];
                this.stm1UsedMinNewtonsColumn = base.Columns["iSTM1UsedMinNewtons"];
                this.stm1UsedMaxNewtonsColumn = base.Columns["iSTM1UsedMaxNewtons"];
                this.stm1UsedMinHzColumn = base.Columns["iSTM1UsedMinHz"];
                this.stm1UsedMaxHzColumn = base.Columns["iSTM1UsedMaxHz"];
                this.stm1SColumn = base.Columns["iSTM1S"];
                this.stm2NewMinNewtonsColumn = base.Columns["iSTM2NewMinNewtons"];
                this.stm2NewMaxNewtonsColumn = base.Columns["iSTM2NewMaxNewtons"];
                this.stm2NewMinHzColumn = base.Columns["iSTM2NewMinHz"];
                this.stm2NewMaxHzColumn = base.Columns["iSTM2NewMaxHz"];
                this.stm2UsedMinNewtonsColumn = base.Columns["iSTM2UsedMinNewtons"];
                this.stm2UsedMaxNewtonsColumn = base.Columns["iSTM2UsedMaxNewtons"];
                this.stm2UsedMinHzColumn = base.Columns["iSTM2UsedMinHz"];
                this.stm2UsedMaxHzColumn = base.Columns["iSTM2UsedMaxHz"];
                this.stm2SColumn = base.Columns["iSTM2S"];
                this.stm1MColumn = base.Columns["dSTM1M"];
                this.stm1WColumn = base.Columns["dSTM1W"];
                this.stm2MColumn = base.Columns["dSTM2M"];
                this.stm2WColumn = base.Columns["dSTM2W"];
                this.estimatedBeltLengthColumn = base.Columns["dEstimatedBeltLength"];
                this.beltLengthColumn = base.Columns["dBeltLength"];
                this.drDdiaColumn = base.Columns["dDRddia"];
                this.drPdiaColumn = base.Columns["dDRpdia"];
                this.drOdiaColumn = base.Columns["dDRodia"];
                this.dnDdiaColumn = base.Columns["dDNddia"];
                this.dnPdiaColumn = base.Columns["dDNpdia"];
                this.dnOdiaColumn = base.Columns["dDNodia"];
                this.dMinusdColumn = base.Columns["dDminusd"];
                this.dPlusdColumn = base.Columns["dDplusd"];
                this.drSizeColumn = base.Columns["dDRsize"];
                this.dnSizeColumn = base.Columns["dDNsize"];
                this.drRimSpeedColumn = base.Columns["dDRRimSpeed"];
                this.dnRimSpeedColumn = base.Columns["dDNRimSpeed"];
                // The flag and note columns hold ulong values, as passed in AddDriveSolutionsRow.
                // Callers reading them through the base indexer get a boxed ulong, not an int or a
                // long.
                this.criticalFlagsColumn = base.Columns["uiCriticalFlags"];
                this.driveProblemFlagsColumn = base.Columns["uiDriveProblemFlags"];
                this.driveNotesColumn = base.Columns["uiDriveNotes"];
                this.drProblemFlagsColumn = base.Columns["uiDRProblemFlags"];
                this.drNotesColumn = base.Columns["uiDRNotes"];
                this.dnProblemFlagsColumn = base.Columns["uiDNProblemFlags"];
                this.dnNotesColumn = base.Columns["uiDNNotes"];
                this.drBadBushColumn = base.Columns["bDRBadBush"];
                this.dnBadBushColumn = base.Columns["bDNBadBush"];
                this.mgbInertiaColumn = base.Columns["dMGBInertia"];
                this.loadInertiaColumn = base.Columns["dLoadInertia"];
                this.beltStiffnessColumn = base.Columns["dBeltStiffness"];
                this.correctedTorsionalStiffnessColumn = base.Columns["dCorrectedTorsionalStiffness"];
                this.resonantFrequencyColumn = base.Columns["dResonantFrequency"];
                // The last binding matches the last slot of the value array. A column added to the
                // schema needs an entry here, a new field, and a slot in the same position in
                // AddDriveSolutionsRow.
                this.velLoopToFreqColumn = base.Columns["dVelLoopToFreq"];
            }
        }
    }
}

#pragma warning restore 1591
