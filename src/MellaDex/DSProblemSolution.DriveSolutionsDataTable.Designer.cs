namespace MellaDex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DriveSolutionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeColumns2() {
                this.nickNameColumn = new global::System.Data.DataColumn("sNickName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nickNameColumn);
                this.tabNameColumn = new global::System.Data.DataColumn("sTabName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tabNameColumn);
                this.problemNumberColumn = new global::System.Data.DataColumn("iProblemNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.problemNumberColumn);
                this.solutionNumberColumn = new global::System.Data.DataColumn("iSolutionNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.solutionNumberColumn);
                this.productLineColumn = new global::System.Data.DataColumn("sProductLine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productLineColumn);
                this.crossSectionColumn = new global::System.Data.DataColumn("sCrossSection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.crossSectionColumn);
                this.productMarketColumn = new global::System.Data.DataColumn("sProductMarket", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productMarketColumn);
                this.isSynchColumn = new global::System.Data.DataColumn("bIsSynch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isSynchColumn);
                this.selectedBeltOneColumn = new global::System.Data.DataColumn("sSelectedBeltOne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.selectedBeltOneColumn);
                this.selectedBeltTwoColumn = new global::System.Data.DataColumn("sSelectedBeltTwo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.selectedBeltTwoColumn);
                this.selectedDRPulleyColumn = new global::System.Data.DataColumn("sSelectedDRPulley", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.selectedDRPulleyColumn);
                this.selectedDNPulleyColumn = new global::System.Data.DataColumn("sSelectedDNPulley", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.selectedDNPulleyColumn);
                this.selectedDRBushingColumn = new global::System.Data.DataColumn("sSelectedDRBushing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.selectedDRBushingColumn);
                this.selectedDNBushingColumn = new global::System.Data.DataColumn("sSelectedDNBushing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.selectedDNBushingColumn);
                this.numberOfStrandsColumn = new global::System.Data.DataColumn("iNumberOfStrands", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberOfStrandsColumn);
                this.numberOfBeltsOneColumn = new global::System.Data.DataColumn("iNumberofBeltsOne", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberOfBeltsOneColumn);
                this.numberOfBeltsTwoColumn = new global::System.Data.DataColumn("iNumberOfBeltsTwo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberOfBeltsTwoColumn);
                this.nemaDiameterColumn = new global::System.Data.DataColumn("dNEMADiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nemaDiameterColumn);
                this.beltWidthColumn = new global::System.Data.DataColumn("dBeltWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.beltWidthColumn);
                this.totalPriceColumn = new global::System.Data.DataColumn("dTotalPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalPriceColumn);
                this.totalOEMPriceColumn = new global::System.Data.DataColumn("dTotalOEMPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalOEMPriceColumn);
                this.energyUsedNormalColumn = new global::System.Data.DataColumn("dEnergyUsedNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.energyUsedNormalColumn);
                this.energyUsedHighColumn = new global::System.Data.DataColumn("dEnergyUsedHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.energyUsedHighColumn);
                this.energySavingsNormalColumn = new global::System.Data.DataColumn("dEnergySavingsNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.energySavingsNormalColumn);
                this.energySavingsHighColumn = new global::System.Data.DataColumn("dEnergySavingsHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.energySavingsHighColumn);
                this.motorHighEfficiencyColumn = new global::System.Data.DataColumn("dMotorHighEfficiency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.motorHighEfficiencyColumn);
                this.motorNormalEfficiencyColumn = new global::System.Data.DataColumn("dMotorNormalEfficiency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.motorNormalEfficiencyColumn);
                this.energySavingsDollarsNormalColumn = new global::System.Data.DataColumn("dEnergySavingsDollarsNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.energySavingsDollarsNormalColumn);
                this.energySavingsDollarsHighColumn = new global::System.Data.DataColumn("dEnergySavingsDollarsHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.energySavingsDollarsHighColumn);
                this.rollerChainSavingsColumn = new global::System.Data.DataColumn("dRollerChainSavings", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rollerChainSavingsColumn);
                this.dnrpmColumn = new global::System.Data.DataColumn("dDNRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnrpmColumn);
                this.driveSpeedRatioColumn = new global::System.Data.DataColumn("dDriveSpeedRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.driveSpeedRatioColumn);
                this.actualCenterDistanceColumn = new global::System.Data.DataColumn("dActualCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.actualCenterDistanceColumn);
                this.installCenterDistanceColumn = new global::System.Data.DataColumn("dInstallCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.installCenterDistanceColumn);
                this.takeUpCenterDistanceColumn = new global::System.Data.DataColumn("dTakeUpCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.takeUpCenterDistanceColumn);
                this.installAllowanceColumn = new global::System.Data.DataColumn("dInstallAllowance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.installAllowanceColumn);
                this.takeUpAllowanceColumn = new global::System.Data.DataColumn("dTakeUpAllowance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.takeUpAllowanceColumn);
                this.actualHPColumn = new global::System.Data.DataColumn("dActualHP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.actualHPColumn);
                this.adjustedDriveHPColumn = new global::System.Data.DataColumn("dAdjustedDriveHP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.adjustedDriveHPColumn);
                this.sfUsedColumn = new global::System.Data.DataColumn("dSFUsed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sfUsedColumn);
                this.sfAddedSpeedupColumn = new global::System.Data.DataColumn("dSFAddedSpeedup", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sfAddedSpeedupColumn);
                this.sfAddedLowspeedColumn = new global::System.Data.DataColumn("dSFAddedLowspeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sfAddedLowspeedColumn);
                this.overDesignRatioColumn = new global::System.Data.DataColumn("dOverDesignRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.overDesignRatioColumn);
                this.newMinStaticBeltPullColumn = new global::System.Data.DataColumn("dNewMinStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMinStaticBeltPullColumn);
                this.newMaxStaticBeltPullColumn = new global::System.Data.DataColumn("dNewMaxStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMaxStaticBeltPullColumn);
                this.usedMinStaticBeltPullColumn = new global::System.Data.DataColumn("dUsedMinStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMinStaticBeltPullColumn);
                this.usedMaxStaticBeltPullColumn = new global::System.Data.DataColumn("dUsedMaxStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMaxStaticBeltPullColumn);
                this.staticTensionColumn = new global::System.Data.DataColumn("dStaticTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.staticTensionColumn);
                this.newMinInstallTensionColumn = new global::System.Data.DataColumn("dNewMinInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMinInstallTensionColumn);
                this.newMaxInstallTensionColumn = new global::System.Data.DataColumn("dNewMaxInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMaxInstallTensionColumn);
                this.usedMinInstallTensionColumn = new global::System.Data.DataColumn("dUsedMinInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMinInstallTensionColumn);
                this.usedMaxInstallTensionColumn = new global::System.Data.DataColumn("dUsedMaxInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMaxInstallTensionColumn);
                this.newMinInstDeflForceColumn = new global::System.Data.DataColumn("dNewMinInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMinInstDeflForceColumn);
                this.newMaxInstDeflForceColumn = new global::System.Data.DataColumn("dNewMaxInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMaxInstDeflForceColumn);
                this.usedMinInstDeflForceColumn = new global::System.Data.DataColumn("dUsedMinInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMinInstDeflForceColumn);
                this.usedMaxInstDeflForceColumn = new global::System.Data.DataColumn("dUsedMaxInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMaxInstDeflForceColumn);
                this.deflectionDistanceColumn = new global::System.Data.DataColumn("dDeflectionDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.deflectionDistanceColumn);
                this.beltPullColumn = new global::System.Data.DataColumn("dBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.beltPullColumn);
                this.beltSpeedColumn = new global::System.Data.DataColumn("dBeltSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.beltSpeedColumn);
                this.beltRPMColumn = new global::System.Data.DataColumn("dBeltRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.beltRPMColumn);
                this.newMinPBMultColumn = new global::System.Data.DataColumn("dNewMinPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMinPBMultColumn);
                this.newMaxPBMultColumn = new global::System.Data.DataColumn("dNewMaxPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.newMaxPBMultColumn);
                this.usedMinPBMultColumn = new global::System.Data.DataColumn("dUsedMinPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMinPBMultColumn);
                this.usedMaxPBMultColumn = new global::System.Data.DataColumn("dUsedMaxPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.usedMaxPBMultColumn);
                this.noiseColumn = new global::System.Data.DataColumn("dNoise", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.noiseColumn);
                this.noiseFrequencyColumn = new global::System.Data.DataColumn("dNoiseFrequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.noiseFrequencyColumn);
                this.noiseQualityColumn = new global::System.Data.DataColumn("dNoiseQuality", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.noiseQualityColumn);
                this.stm1NewMinNewtonsColumn = new global::System.Data.DataColumn("iSTM1NewMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1NewMinNewtonsColumn);
                this.stm1NewMaxNewtonsColumn = new global::System.Data.DataColumn("iSTM1NewMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1NewMaxNewtonsColumn);
                this.stm1NewMinHzColumn = new global::System.Data.DataColumn("iSTM1NewMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1NewMinHzColumn);
                this.stm1NewMaxHzColumn = new global::System.Data.DataColumn("iSTM1NewMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1NewMaxHzColumn);
                this.stm1UsedMinNewtonsColumn = new global::System.Data.DataColumn("iSTM1UsedMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1UsedMinNewtonsColumn);
                this.stm1UsedMaxNewtonsColumn = new global::System.Data.DataColumn("iSTM1UsedMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1UsedMaxNewtonsColumn);
                this.stm1UsedMinHzColumn = new global::System.Data.DataColumn("iSTM1UsedMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1UsedMinHzColumn);
                this.stm1UsedMaxHzColumn = new global::System.Data.DataColumn("iSTM1UsedMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1UsedMaxHzColumn);
                this.stm1SColumn = new global::System.Data.DataColumn("iSTM1S", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1SColumn);
                this.stm2NewMinNewtonsColumn = new global::System.Data.DataColumn("iSTM2NewMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2NewMinNewtonsColumn);
                this.stm2NewMaxNewtonsColumn = new global::System.Data.DataColumn("iSTM2NewMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2NewMaxNewtonsColumn);
                this.stm2NewMinHzColumn = new global::System.Data.DataColumn("iSTM2NewMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2NewMinHzColumn);
                this.stm2NewMaxHzColumn = new global::System.Data.DataColumn("iSTM2NewMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2NewMaxHzColumn);
                this.stm2UsedMinNewtonsColumn = new global::System.Data.DataColumn("iSTM2UsedMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2UsedMinNewtonsColumn);
                this.stm2UsedMaxNewtonsColumn = new global::System.Data.DataColumn("iSTM2UsedMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2UsedMaxNewtonsColumn);
                this.stm2UsedMinHzColumn = new global::System.Data.DataColumn("iSTM2UsedMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2UsedMinHzColumn);
                this.stm2UsedMaxHzColumn = new global::System.Data.DataColumn("iSTM2UsedMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2UsedMaxHzColumn);
                this.stm2SColumn = new global::System.Data.DataColumn("iSTM2S", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2SColumn);
                this.stm1MColumn = new global::System.Data.DataColumn("dSTM1M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1MColumn);
                this.stm1WColumn = new global::System.Data.DataColumn("dSTM1W", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm1WColumn);
                this.stm2MColumn = new global::System.Data.DataColumn("dSTM2M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2MColumn);
                this.stm2WColumn = new global::System.Data.DataColumn("dSTM2W", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stm2WColumn);
                this.estimatedBeltLengthColumn = new global::System.Data.DataColumn("dEstimatedBeltLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estimatedBeltLengthColumn);
                this.beltLengthColumn = new global::System.Data.DataColumn("dBeltLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.beltLengthColumn);
                this.drDdiaColumn = new global::System.Data.DataColumn("dDRddia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drDdiaColumn);
                this.drPdiaColumn = new global::System.Data.DataColumn("dDRpdia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drPdiaColumn);
                this.drOdiaColumn = new global::System.Data.DataColumn("dDRodia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drOdiaColumn);
                this.dnDdiaColumn = new global::System.Data.DataColumn("dDNddia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnDdiaColumn);
                this.dnPdiaColumn = new global::System.Data.DataColumn("dDNpdia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnPdiaColumn);
                this.dnOdiaColumn = new global::System.Data.DataColumn("dDNodia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnOdiaColumn);
                this.dMinusdColumn = new global::System.Data.DataColumn("dDminusd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dMinusdColumn);
                this.dPlusdColumn = new global::System.Data.DataColumn("dDplusd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dPlusdColumn);
                this.drSizeColumn = new global::System.Data.DataColumn("dDRsize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drSizeColumn);
                this.dnSizeColumn = new global::System.Data.DataColumn("dDNsize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnSizeColumn);
                this.drRimSpeedColumn = new global::System.Data.DataColumn("dDRRimSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drRimSpeedColumn);
                this.dnRimSpeedColumn = new global::System.Data.DataColumn("dDNRimSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnRimSpeedColumn);
                this.criticalFlagsColumn = new global::System.Data.DataColumn("uiCriticalFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.criticalFlagsColumn);
                this.driveProblemFlagsColumn = new global::System.Data.DataColumn("uiDriveProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.driveProblemFlagsColumn);
                this.driveNotesColumn = new global::System.Data.DataColumn("uiDriveNotes", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.driveNotesColumn);
                this.drProblemFlagsColumn = new global::System.Data.DataColumn("uiDRProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drProblemFlagsColumn);
                this.drNotesColumn = new global::System.Data.DataColumn("uiDRNotes", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drNotesColumn);
                this.dnProblemFlagsColumn = new global::System.Data.DataColumn("uiDNProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnProblemFlagsColumn);
                this.dnNotesColumn = new global::System.Data.DataColumn("uiDNNotes", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnNotesColumn);
                this.drBadBushColumn = new global::System.Data.DataColumn("bDRBadBush", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.drBadBushColumn);
                this.dnBadBushColumn = new global::System.Data.DataColumn("bDNBadBush", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dnBadBushColumn);
                this.mgbInertiaColumn = new global::System.Data.DataColumn("dMGBInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.mgbInertiaColumn);
                this.loadInertiaColumn = new global::System.Data.DataColumn("dLoadInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.loadInertiaColumn);
                this.beltStiffnessColumn = new global::System.Data.DataColumn("dBeltStiffness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.beltStiffnessColumn);
                this.correctedTorsionalStiffnessColumn = new global::System.Data.DataColumn("dCorrectedTorsionalStiffness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.correctedTorsionalStiffnessColumn);
                this.resonantFrequencyColumn = new global::System.Data.DataColumn("dResonantFrequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.resonantFrequencyColumn);
                this.velLoopToFreqColumn = new global::System.Data.DataColumn("dVelLoopToFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.velLoopToFreqColumn);
                global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[2];
                pkColumns[0] = this.problemNumberColumn;
                pkColumns[1] = this.solutionNumberColumn;
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", pkColumns, true));
                this.nickNameColumn.DefaultValue = ((object)("\"\""));
                this.tabNameColumn.DefaultValue = ((object)("\"\""));
                this.problemNumberColumn.AllowDBNull = false;
                this.problemNumberColumn.DefaultValue = ((object)(0));
                this.solutionNumberColumn.AllowDBNull = false;
                this.solutionNumberColumn.DefaultValue = ((object)(0));
                this.productLineColumn.DefaultValue = ((object)("\"\""));
                this.crossSectionColumn.DefaultValue = ((object)("\"\""));
                this.productMarketColumn.DefaultValue = ((object)("\"\""));
                this.isSynchColumn.DefaultValue = ((object)(true));
                this.selectedBeltOneColumn.DefaultValue = ((object)("\"None\""));
                this.selectedBeltTwoColumn.DefaultValue = ((object)("\"None\""));
                this.selectedDRPulleyColumn.DefaultValue = ((object)("\"None\""));
                this.selectedDNPulleyColumn.DefaultValue = ((object)("\"None\""));
                this.selectedDRBushingColumn.DefaultValue = ((object)("\"None\""));
                this.selectedDNBushingColumn.DefaultValue = ((object)("\"None\""));
                this.nemaDiameterColumn.DefaultValue = ((object)(0D));
                this.beltWidthColumn.DefaultValue = ((object)(0D));
                this.totalPriceColumn.DefaultValue = ((object)(0D));
                this.totalOEMPriceColumn.DefaultValue = ((object)(0D));
                this.energyUsedNormalColumn.DefaultValue = ((object)(0D));
                this.energyUsedHighColumn.DefaultValue = ((object)(0D));
                this.energySavingsNormalColumn.DefaultValue = ((object)(0D));
                this.energySavingsHighColumn.DefaultValue = ((object)(0D));
                this.motorHighEfficiencyColumn.DefaultValue = ((object)(0D));
                this.energySavingsDollarsNormalColumn.DefaultValue = ((object)(0D));
                this.energySavingsDollarsHighColumn.DefaultValue = ((object)(0D));
                this.rollerChainSavingsColumn.DefaultValue = ((object)(0D));
                this.dnrpmColumn.DefaultValue = ((object)(0D));
                this.driveSpeedRatioColumn.DefaultValue = ((object)(0D));
                this.actualCenterDistanceColumn.DefaultValue = ((object)(0D));
                this.installCenterDistanceColumn.DefaultValue = ((object)(0D));
                this.takeUpCenterDistanceColumn.DefaultValue = ((object)(0D));
                this.installAllowanceColumn.DefaultValue = ((object)(0D));
                this.takeUpAllowanceColumn.DefaultValue = ((object)(0D));
                this.actualHPColumn.DefaultValue = ((object)(0D));
                this.adjustedDriveHPColumn.DefaultValue = ((object)(0D));
                this.sfUsedColumn.DefaultValue = ((object)(0D));
                this.sfAddedSpeedupColumn.DefaultValue = ((object)(0D));
                this.sfAddedLowspeedColumn.DefaultValue = ((object)(0D));
                this.overDesignRatioColumn.DefaultValue = ((object)(0D));
                this.newMinStaticBeltPullColumn.DefaultValue = ((object)(0D));
                this.newMaxStaticBeltPullColumn.DefaultValue = ((object)(0D));
                this.usedMinStaticBeltPullColumn.DefaultValue = ((object)(0D));
                this.usedMaxStaticBeltPullColumn.DefaultValue = ((object)(0D));
                this.staticTensionColumn.DefaultValue = ((object)(0D));
                this.newMinInstallTensionColumn.DefaultValue = ((object)(0D));
                this.newMaxInstallTensionColumn.DefaultValue = ((object)(0D));
                this.usedMinInstallTensionColumn.DefaultValue = ((object)(0D));
                this.usedMaxInstallTensionColumn.DefaultValue = ((object)(0D));
                this.newMinInstDeflForceColumn.DefaultValue = ((object)(0D));
                this.newMaxInstDeflForceColumn.DefaultValue = ((object)(0D));
                this.usedMinInstDeflForceColumn.DefaultValue = ((object)(0D));
                this.usedMaxInstDeflForceColumn.DefaultValue = ((object)(0D));
                this.deflectionDistanceColumn.DefaultValue = ((object)(0D));
                this.beltPullColumn.DefaultValue = ((object)(0D));
                this.beltSpeedColumn.DefaultValue = ((object)(0D));
                this.beltRPMColumn.DefaultValue = ((object)(0D));
                this.newMinPBMultColumn.DefaultValue = ((object)(0D));
                this.newMaxPBMultColumn.DefaultValue = ((object)(0D));
                this.usedMinPBMultColumn.DefaultValue = ((object)(0D));
                this.usedMaxPBMultColumn.DefaultValue = ((object)(0D));
                this.noiseColumn.DefaultValue = ((object)(0D));
                this.noiseFrequencyColumn.DefaultValue = ((object)(0D));
                this.noiseQualityColumn.DefaultValue = ((object)(0D));
                this.stm1NewMinNewtonsColumn.DefaultValue = ((object)(0));
                this.stm1NewMaxNewtonsColumn.DefaultValue = ((object)(0));
                this.stm1NewMinHzColumn.DefaultValue = ((object)(0));
                this.stm1NewMaxHzColumn.DefaultValue = ((object)(0));
                this.stm1UsedMinNewtonsColumn.DefaultValue = ((object)(0));
                this.stm1UsedMaxNewtonsColumn.DefaultValue = ((object)(0));
                this.stm1UsedMinHzColumn.DefaultValue = ((object)(0));
                this.stm1UsedMaxHzColumn.DefaultValue = ((object)(0));
                this.stm1SColumn.DefaultValue = ((object)(0));
                this.stm2NewMinNewtonsColumn.DefaultValue = ((object)(0));
                this.stm2NewMaxNewtonsColumn.DefaultValue = ((object)(0));
                this.stm2NewMinHzColumn.DefaultValue = ((object)(0));
                this.stm2NewMaxHzColumn.DefaultValue = ((object)(0));
                this.stm2UsedMinNewtonsColumn.DefaultValue = ((object)(0));
                this.stm2UsedMaxNewtonsColumn.DefaultValue = ((object)(0));
                this.stm2UsedMinHzColumn.DefaultValue = ((object)(0));
                this.stm2UsedMaxHzColumn.DefaultValue = ((object)(0));
                this.stm2SColumn.DefaultValue = ((object)(0));
                this.stm1MColumn.DefaultValue = ((object)(0D));
                this.stm1WColumn.DefaultValue = ((object)(0D));
                this.stm2MColumn.DefaultValue = ((object)(0D));
                this.stm2WColumn.DefaultValue = ((object)(0D));
                this.estimatedBeltLengthColumn.DefaultValue = ((object)(0D));
                this.beltLengthColumn.DefaultValue = ((object)(0D));
                this.drDdiaColumn.DefaultValue = ((object)(0D));
                this.drPdiaColumn.DefaultValue = ((object)(0D));
                this.drOdiaColumn.DefaultValue = ((object)(0D));
                this.dnDdiaColumn.DefaultValue = ((object)(0D));
                this.dnPdiaColumn.DefaultValue = ((object)(0D));
                this.dnOdiaColumn.DefaultValue = ((object)(0D));
                this.dMinusdColumn.DefaultValue = ((object)(0D));
                this.dPlusdColumn.DefaultValue = ((object)(0D));
                this.drSizeColumn.DefaultValue = ((object)(0D));
                this.dnSizeColumn.DefaultValue = ((object)(0D));
                this.drRimSpeedColumn.DefaultValue = ((object)(0D));
                this.dnRimSpeedColumn.DefaultValue = ((object)(0D));
                this.criticalFlagsColumn.DefaultValue = ((object)(0UL));
                this.driveProblemFlagsColumn.DefaultValue = ((object)(0UL));
                this.driveNotesColumn.DefaultValue = ((object)(0UL));
                this.drProblemFlagsColumn.DefaultValue = ((object)(0UL));
                this.drNotesColumn.DefaultValue = ((object)(0UL));
                this.dnProblemFlagsColumn.DefaultValue = ((object)(0UL));
                this.dnNotesColumn.DefaultValue = ((object)(0UL));
                this.mgbInertiaColumn.AllowDBNull = false;
                this.mgbInertiaColumn.DefaultValue = ((object)(0D));
                this.loadInertiaColumn.AllowDBNull = false;
                this.loadInertiaColumn.DefaultValue = ((object)(0D));
                this.beltStiffnessColumn.AllowDBNull = false;
                this.beltStiffnessColumn.DefaultValue = ((object)(0D));
                this.correctedTorsionalStiffnessColumn.AllowDBNull = false;
                this.correctedTorsionalStiffnessColumn.DefaultValue = ((object)(0D));
                this.resonantFrequencyColumn.AllowDBNull = false;
                this.resonantFrequencyColumn.DefaultValue = ((object)(0D));
                this.velLoopToFreqColumn.AllowDBNull = false;
                this.velLoopToFreqColumn.DefaultValue = ((object)(0D));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow NewDriveSolutionsRow() {
                return ((DriveSolutionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DriveSolutionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DriveSolutionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DriveSolutionsRowChanged != null)) {
                    this.DriveSolutionsRowChanged(this, new DriveSolutionsRowChangeEvent(((DriveSolutionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DriveSolutionsRowChanging != null)) {
                    this.DriveSolutionsRowChanging(this, new DriveSolutionsRowChangeEvent(((DriveSolutionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_DriveSolutionsRowDeleted(this, new DriveSolutionsRowChangeEvent(((DriveSolutionsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_DriveSolutionsRowDeleting(this, new DriveSolutionsRowChangeEvent(((DriveSolutionsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDriveSolutionsRow(DriveSolutionsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
