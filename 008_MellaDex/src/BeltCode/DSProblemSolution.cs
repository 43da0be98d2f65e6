/*
 * Defines the typed table of drive solutions inside the problem-solution DataSet. The long
 * AddDriveSolutionsRow overload takes every column value in column order. It swaps the parent-row
 * arguments for the first column of each parent, then appends the row.
 * FindByiProblemNumberiSolutionNumber looks rows up by the problem-number and solution-number key,
 * and GetEnumerator lets the table be used in foreach. Clone and CreateInstance work as a pair, so
 * copies of the table keep this typed class.
 */
namespace BeltCode {
    public partial class DSProblemSolution : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DriveSolutionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Creates a row from positional values and appends it. The values go into an array
            /// whose order must match the table's column order exactly, because ItemArray assigns
            /// by position and throws ArgumentException if the array is longer than the column
            /// count. Slot 2 and slots 8 through 13 start as null and are filled only from non-null
            /// parent rows. A null entry means no value is given for that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow AddDriveSolutionsRow(string sNickName, string sTabName, DriveProblemsRow parentDriveProblemsRowByDriveProblems_DriveSolutions, int iSolutionNumber, string sProductLine, string sCrossSection, string sProductMarket, bool bIsSynch, CatalogHeaderRow parentCatalogHeaderRowBySelectedBeltOne, CatalogHeaderRow parentCatalogHeaderRowBySelectedBelt2, CatalogHeaderRow parentCatalogHeaderRowBySelectedDRPulley, CatalogHeaderRow parentCatalogHeaderRowBySelectedDNPulley, CatalogHeaderRow parentCatalogHeaderRowBySelectedDRBushing, CatalogHeaderRow parentCatalogHeaderRowBySelectedDNBushing, int iNumberOfStrands, int iNumberofBeltsOne, int iNumberOfBeltsTwo, double dNEMADiameter, double dBeltWidth, double dTotalPrice, double dTotalOEMPrice, double dEnergyUsedNormal, double dEnergyUsedHigh, double dEnergySavingsNormal, double dEnergySavingsHigh, double dMotorHighEfficiency, double dMotorNormalEfficiency, double dEnergySavingsDollarsNormal, double dEnergySavingsDollarsHigh, double dRollerChainSavings, double dDNRPM, double dDriveSpeedRatio, double dActualCenterDistance, double dInstallCenterDistance, double dTakeUpCenterDistance, double dInstallAllowance, double dTakeUpAllowance, double dActualHP, double dAdjustedDriveHP, double dSFUsed, double dSFAddedSpeedup, double dSFAddedLowspeed, double dOverDesignRatio, double dNewMinStaticBeltPull, double dNewMaxStaticBeltPull, double dUsedMinStaticBeltPull, double dUsedMaxStaticBeltPull, double dStaticTension, double dNewMinInstallTension, double dNewMaxInstallTension, double dUsedMinInstallTension, double dUsedMaxInstallTension, double dNewMinInstDeflForce, double dNewMaxInstDeflForce, double dUsedMinInstDeflForce, double dUsedMaxInstDeflForce, double dDeflectionDistance, double dBeltPull, double dBeltSpeed, double dBeltRPM, double dNewMinPBMult, double dNewMaxPBMult, double dUsedMinPBMult, double dUsedMaxPBMult, double dNoise, double dNoiseFrequency, double dNoiseQuality, int iSTM1NewMinNewtons, int iSTM1NewMaxNewtons, int iSTM1NewMinHz, int iSTM1NewMaxHz, int iSTM1UsedMinNewtons, int iSTM1UsedMaxNewtons, int iSTM1UsedMinHz, int iSTM1UsedMaxHz, int iSTM1S, int iSTM2NewMinNewtons, int iSTM2NewMaxNewtons, int iSTM2NewMinHz, int iSTM2NewMaxHz, int iSTM2UsedMinNewtons, int iSTM2UsedMaxNewtons, int iSTM2UsedMinHz, int iSTM2UsedMaxHz, int iSTM2S, double dSTM1M, double dSTM1W, double dSTM2M, double dSTM2W, double dEstimatedBeltLength, double dBeltLength, double dDRddia, double dDRpdia, double dDRodia, double dDNddia, double dDNpdia, double dDNodia, double dDminusd, double dDplusd, double dDRsize, double dDNsize, double dDRRimSpeed, double dDNRimSpeed, ulong uiCriticalFlags, ulong uiDriveProblemFlags, ulong uiDriveNotes, ulong uiDRProblemFlags, ulong uiDRNotes, ulong uiDNProblemFlags, ulong uiDNNotes, bool bDRBadBush, bool bDNBadBush, double dMGBInertia, double dLoadInertia, double dBeltStiffness, double dCorrectedTorsionalStiffness, double dResonantFrequency, double dVelLoopToFreq) {
                // NewRow gives a detached row with this table's schema. Creating it here, rather
                // than in the caller, is what lets the later Rows.Add accept it.
                DriveSolutionsRow rowDriveSolutionsRow = ((DriveSolutionsRow)(this.NewRow()));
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
                // Each parent row supplies its column 0 as the link value, not the row object. For
                // example, a DriveProblems parent whose first column holds 7 puts 7 into slot 2. A
                // null parent leaves its slot null and the link unset.
                if ((parentDriveProblemsRowByDriveProblems_DriveSolutions != null)) {
                    columnValuesArray[2] = parentDriveProblemsRowByDriveProblems_DriveSolutions[0];
                }
                // Slots 8 through 13 hold the links to the six CatalogHeader parents: the first
                // belt, the second belt, the DR pulley, the DN pulley, the DR bushing and the DN
                // bushing. Each is filled the same way as slot 2, and a null argument leaves its
                // slot empty.
                if ((parentCatalogHeaderRowBySelectedBeltOne != null)) {
                    columnValuesArray[8] = parentCatalogHeaderRowBySelectedBeltOne[0];
                }
                if ((parentCatalogHeaderRowBySelectedBelt2 != null)) {
                    columnValuesArray[9] = parentCatalogHeaderRowBySelectedBelt2[0];
                }
                if ((parentCatalogHeaderRowBySelectedDRPulley != null)) {
                    columnValuesArray[10] = parentCatalogHeaderRowBySelectedDRPulley[0];
                }
                if ((parentCatalogHeaderRowBySelectedDNPulley != null)) {
                    columnValuesArray[11] = parentCatalogHeaderRowBySelectedDNPulley[0];
                }
                if ((parentCatalogHeaderRowBySelectedDRBushing != null)) {
                    columnValuesArray[12] = parentCatalogHeaderRowBySelectedDRBushing[0];
                }
                if ((parentCatalogHeaderRowBySelectedDNBushing != null)) {
                    columnValuesArray[13] = parentCatalogHeaderRowBySelectedDNBushing[0];
                }
                // All values are set in one ItemArray assignment before the row joins the table,
                // so constraints and events see the finished row rather than a half-filled one.
                rowDriveSolutionsRow.ItemArray = columnValuesArray;
                // Rows.Add can throw if the table's constraints reject the row, for example a
                // problem/solution pair that already exists under the primary key used by Find. In
                // that case the row is not added and nothing is returned.
                this.Rows.Add(rowDriveSolutionsRow);
                return rowDriveSolutionsRow;
            }
            
            /// <summary>
            /// Appends a row that was already built, usually from this table's NewRow. Rows.Add
            /// throws if the row already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDriveSolutionsRow(DriveSolutionsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The two values must be passed in the order of the primary key columns, problem
            /// number then solution number. Rows.Find returns null when no row matches and throws
            /// if the table has no primary key. The cast to DriveSolutionsRow holds because this
            /// table creates only that row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow FindByiProblemNumberiSolutionNumber(int iProblemNumber, int iSolutionNumber) {
                return ((DriveSolutionsRow)(this.Rows.Find(new object[] {
                            iProblemNumber,
                            iSolutionNumber})));
            }
            
            /// <summary>
            /// Hands out the Rows collection's enumerator, so foreach over the table yields each
            /// row typed as object, and callers cast to DriveSolutionsRow. The method is virtual,
            /// so a subclass can replace the enumeration.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema but not the rows, and it gets the new instance through
            /// CreateInstance. That is why the cast to DriveSolutionsDataTable succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DriveSolutionsDataTable cln = ((DriveSolutionsDataTable)(base.Clone()));
                cln.a();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DriveSolutionsDataTable();
            }
        }
    }
}
