namespace MellaDex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DriveSolutionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public event DriveSolutionsRowChangeEventHandler DriveSolutionsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bq = ((DriveSolutionsRowChangeEventHandler)(global::System.Delegate.Combine(this.bq, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bq = ((DriveSolutionsRowChangeEventHandler)(global::System.Delegate.Remove(this.bq, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_DriveSolutionsRowDeleting(object value0, DriveSolutionsRowChangeEvent value1)
            {
                DriveSolutionsRowChangeEventHandler add = this.bq;
                if ((null != add))
                {
                    add(value0, value1);
                }
            }
            
            public event DriveSolutionsRowChangeEventHandler DriveSolutionsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.br = ((DriveSolutionsRowChangeEventHandler)(global::System.Delegate.Combine(this.br, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.br = ((DriveSolutionsRowChangeEventHandler)(global::System.Delegate.Remove(this.br, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_DriveSolutionsRowDeleted(object value0, DriveSolutionsRowChangeEvent value1)
            {
                DriveSolutionsRowChangeEventHandler add = this.br;
                if ((null != add))
                {
                    add(value0, value1);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected DriveSolutionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                bool isConstrained = false;
                try {
                    this.InitializeColumns();
                    isConstrained = true;
                }
                finally {
                    if ((isConstrained == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DriveSolutionsDataTable(global::System.Data.DataTable table) {
                bool isConstrained = false;
                try {
                    this.TableName = table.TableName;
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                    isConstrained = true;
                }
                finally {
                    if ((isConstrained == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DriveSolutionsDataTable() {
                bool isConstrained = false;
                try {
                    this.TableName = "DriveSolutions";
                    this.BeginInit();
                    this.InitializeColumns2();
                    this.EndInit();
                    isConstrained = true;
                }
                finally {
                    if ((isConstrained == false)) {
                        this.Dispose(true);
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sNickNameColumn {
                get {
                    return this.nickNameColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sTabNameColumn {
                get {
                    return this.tabNameColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iProblemNumberColumn {
                get {
                    return this.problemNumberColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSolutionNumberColumn {
                get {
                    return this.solutionNumberColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sProductLineColumn {
                get {
                    return this.productLineColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sCrossSectionColumn {
                get {
                    return this.crossSectionColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sProductMarketColumn {
                get {
                    return this.productMarketColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bIsSynchColumn {
                get {
                    return this.isSynchColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedBeltOneColumn {
                get {
                    return this.selectedBeltOneColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedBeltTwoColumn {
                get {
                    return this.selectedBeltTwoColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDRPulleyColumn {
                get {
                    return this.selectedDRPulleyColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDNPulleyColumn {
                get {
                    return this.selectedDNPulleyColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDRBushingColumn {
                get {
                    return this.selectedDRBushingColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDNBushingColumn {
                get {
                    return this.selectedDNBushingColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iNumberOfStrandsColumn {
                get {
                    return this.numberOfStrandsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iNumberofBeltsOneColumn {
                get {
                    return this.numberOfBeltsOneColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iNumberOfBeltsTwoColumn {
                get {
                    return this.numberOfBeltsTwoColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNEMADiameterColumn {
                get {
                    return this.nemaDiameterColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltWidthColumn {
                get {
                    return this.beltWidthColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTotalPriceColumn {
                get {
                    return this.totalPriceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTotalOEMPriceColumn {
                get {
                    return this.totalOEMPriceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergyUsedNormalColumn {
                get {
                    return this.energyUsedNormalColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergyUsedHighColumn {
                get {
                    return this.energyUsedHighColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsNormalColumn {
                get {
                    return this.energySavingsNormalColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsHighColumn {
                get {
                    return this.energySavingsHighColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dMotorHighEfficiencyColumn {
                get {
                    return this.motorHighEfficiencyColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dMotorNormalEfficiencyColumn {
                get {
                    return this.motorNormalEfficiencyColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsDollarsNormalColumn {
                get {
                    return this.energySavingsDollarsNormalColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsDollarsHighColumn {
                get {
                    return this.energySavingsDollarsHighColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dRollerChainSavingsColumn {
                get {
                    return this.rollerChainSavingsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNRPMColumn {
                get {
                    return this.dnrpmColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDriveSpeedRatioColumn {
                get {
                    return this.driveSpeedRatioColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dActualCenterDistanceColumn {
                get {
                    return this.actualCenterDistanceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dInstallCenterDistanceColumn {
                get {
                    return this.installCenterDistanceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTakeUpCenterDistanceColumn {
                get {
                    return this.takeUpCenterDistanceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dInstallAllowanceColumn {
                get {
                    return this.installAllowanceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTakeUpAllowanceColumn {
                get {
                    return this.takeUpAllowanceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dActualHPColumn {
                get {
                    return this.actualHPColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dAdjustedDriveHPColumn {
                get {
                    return this.adjustedDriveHPColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSFUsedColumn {
                get {
                    return this.sfUsedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSFAddedSpeedupColumn {
                get {
                    return this.sfAddedSpeedupColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSFAddedLowspeedColumn {
                get {
                    return this.sfAddedLowspeedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dOverDesignRatioColumn {
                get {
                    return this.overDesignRatioColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinStaticBeltPullColumn {
                get {
                    return this.newMinStaticBeltPullColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxStaticBeltPullColumn {
                get {
                    return this.newMaxStaticBeltPullColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinStaticBeltPullColumn {
                get {
                    return this.usedMinStaticBeltPullColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxStaticBeltPullColumn {
                get {
                    return this.usedMaxStaticBeltPullColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dStaticTensionColumn {
                get {
                    return this.staticTensionColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinInstallTensionColumn {
                get {
                    return this.newMinInstallTensionColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxInstallTensionColumn {
                get {
                    return this.newMaxInstallTensionColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinInstallTensionColumn {
                get {
                    return this.usedMinInstallTensionColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxInstallTensionColumn {
                get {
                    return this.usedMaxInstallTensionColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinInstDeflForceColumn {
                get {
                    return this.newMinInstDeflForceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxInstDeflForceColumn {
                get {
                    return this.newMaxInstDeflForceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinInstDeflForceColumn {
                get {
                    return this.usedMinInstDeflForceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxInstDeflForceColumn {
                get {
                    return this.usedMaxInstDeflForceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDeflectionDistanceColumn {
                get {
                    return this.deflectionDistanceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltPullColumn {
                get {
                    return this.beltPullColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltSpeedColumn {
                get {
                    return this.beltSpeedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltRPMColumn {
                get {
                    return this.beltRPMColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinPBMultColumn {
                get {
                    return this.newMinPBMultColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxPBMultColumn {
                get {
                    return this.newMaxPBMultColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinPBMultColumn {
                get {
                    return this.usedMinPBMultColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxPBMultColumn {
                get {
                    return this.usedMaxPBMultColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNoiseColumn {
                get {
                    return this.noiseColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNoiseFrequencyColumn {
                get {
                    return this.noiseFrequencyColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNoiseQualityColumn {
                get {
                    return this.noiseQualityColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMinNewtonsColumn {
                get {
                    return this.stm1NewMinNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMaxNewtonsColumn {
                get {
                    return this.stm1NewMaxNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMinHzColumn {
                get {
                    return this.stm1NewMinHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMaxHzColumn {
                get {
                    return this.stm1NewMaxHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMinNewtonsColumn {
                get {
                    return this.stm1UsedMinNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMaxNewtonsColumn {
                get {
                    return this.stm1UsedMaxNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMinHzColumn {
                get {
                    return this.stm1UsedMinHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMaxHzColumn {
                get {
                    return this.stm1UsedMaxHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1SColumn {
                get {
                    return this.stm1SColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMinNewtonsColumn {
                get {
                    return this.stm2NewMinNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMaxNewtonsColumn {
                get {
                    return this.stm2NewMaxNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMinHzColumn {
                get {
                    return this.stm2NewMinHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMaxHzColumn {
                get {
                    return this.stm2NewMaxHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMinNewtonsColumn {
                get {
                    return this.stm2UsedMinNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMaxNewtonsColumn {
                get {
                    return this.stm2UsedMaxNewtonsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMinHzColumn {
                get {
                    return this.stm2UsedMinHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMaxHzColumn {
                get {
                    return this.stm2UsedMaxHzColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2SColumn {
                get {
                    return this.stm2SColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM1MColumn {
                get {
                    return this.stm1MColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM1WColumn {
                get {
                    return this.stm1WColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM2MColumn {
                get {
                    return this.stm2MColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM2WColumn {
                get {
                    return this.stm2WColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEstimatedBeltLengthColumn {
                get {
                    return this.estimatedBeltLengthColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltLengthColumn {
                get {
                    return this.beltLengthColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRddiaColumn {
                get {
                    return this.drDdiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRpdiaColumn {
                get {
                    return this.drPdiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRodiaColumn {
                get {
                    return this.drOdiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNddiaColumn {
                get {
                    return this.dnDdiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNpdiaColumn {
                get {
                    return this.dnPdiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNodiaColumn {
                get {
                    return this.dnOdiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDminusdColumn {
                get {
                    return this.dMinusdColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDplusdColumn {
                get {
                    return this.dPlusdColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRsizeColumn {
                get {
                    return this.drSizeColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNsizeColumn {
                get {
                    return this.dnSizeColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRRimSpeedColumn {
                get {
                    return this.drRimSpeedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNRimSpeedColumn {
                get {
                    return this.dnRimSpeedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiCriticalFlagsColumn {
                get {
                    return this.criticalFlagsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDriveProblemFlagsColumn {
                get {
                    return this.driveProblemFlagsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDriveNotesColumn {
                get {
                    return this.driveNotesColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDRProblemFlagsColumn {
                get {
                    return this.drProblemFlagsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDRNotesColumn {
                get {
                    return this.drNotesColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDNProblemFlagsColumn {
                get {
                    return this.dnProblemFlagsColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDNNotesColumn {
                get {
                    return this.dnNotesColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bDRBadBushColumn {
                get {
                    return this.drBadBushColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bDNBadBushColumn {
                get {
                    return this.dnBadBushColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dMGBInertiaColumn {
                get {
                    return this.mgbInertiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dLoadInertiaColumn {
                get {
                    return this.loadInertiaColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltStiffnessColumn {
                get {
                    return this.beltStiffnessColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dCorrectedTorsionalStiffnessColumn {
                get {
                    return this.correctedTorsionalStiffnessColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dResonantFrequencyColumn {
                get {
                    return this.resonantFrequencyColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dVelLoopToFreqColumn {
                get {
                    return this.velLoopToFreqColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DriveSolutionsRow this[int index] {
                get {
                    return ((DriveSolutionsRow)(this.Rows[index]));
                }
            }
        }
    }
}
