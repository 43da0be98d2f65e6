namespace MellaDex {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        public partial class DriveSolutionsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbIsSynchNull() {
                this[this.driveSolutionsTable.bIsSynchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSelectedBeltOneNull() {
                return this.IsNull(this.driveSolutionsTable.sSelectedBeltOneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSelectedBeltOneNull() {
                this[this.driveSolutionsTable.sSelectedBeltOneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSelectedBeltTwoNull() {
                return this.IsNull(this.driveSolutionsTable.sSelectedBeltTwoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSelectedBeltTwoNull() {
                this[this.driveSolutionsTable.sSelectedBeltTwoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSelectedDRPulleyNull() {
                return this.IsNull(this.driveSolutionsTable.sSelectedDRPulleyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSelectedDRPulleyNull() {
                this[this.driveSolutionsTable.sSelectedDRPulleyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSelectedDNPulleyNull() {
                return this.IsNull(this.driveSolutionsTable.sSelectedDNPulleyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSelectedDNPulleyNull() {
                this[this.driveSolutionsTable.sSelectedDNPulleyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSelectedDRBushingNull() {
                return this.IsNull(this.driveSolutionsTable.sSelectedDRBushingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSelectedDRBushingNull() {
                this[this.driveSolutionsTable.sSelectedDRBushingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSelectedDNBushingNull() {
                return this.IsNull(this.driveSolutionsTable.sSelectedDNBushingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSelectedDNBushingNull() {
                this[this.driveSolutionsTable.sSelectedDNBushingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberOfStrandsNull() {
                return this.IsNull(this.driveSolutionsTable.iNumberOfStrandsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberOfStrandsNull() {
                this[this.driveSolutionsTable.iNumberOfStrandsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberofBeltsOneNull() {
                return this.IsNull(this.driveSolutionsTable.iNumberofBeltsOneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberofBeltsOneNull() {
                this[this.driveSolutionsTable.iNumberofBeltsOneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberOfBeltsTwoNull() {
                return this.IsNull(this.driveSolutionsTable.iNumberOfBeltsTwoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberOfBeltsTwoNull() {
                this[this.driveSolutionsTable.iNumberOfBeltsTwoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNEMADiameterNull() {
                return this.IsNull(this.driveSolutionsTable.dNEMADiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNEMADiameterNull() {
                this[this.driveSolutionsTable.dNEMADiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdBeltWidthNull() {
                return this.IsNull(this.driveSolutionsTable.dBeltWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdBeltWidthNull() {
                this[this.driveSolutionsTable.dBeltWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTotalPriceNull() {
                return this.IsNull(this.driveSolutionsTable.dTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTotalPriceNull() {
                this[this.driveSolutionsTable.dTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTotalOEMPriceNull() {
                return this.IsNull(this.driveSolutionsTable.dTotalOEMPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTotalOEMPriceNull() {
                this[this.driveSolutionsTable.dTotalOEMPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdEnergyUsedNormalNull() {
                return this.IsNull(this.driveSolutionsTable.dEnergyUsedNormalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEnergyUsedNormalNull() {
                this[this.driveSolutionsTable.dEnergyUsedNormalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdEnergyUsedHighNull() {
                return this.IsNull(this.driveSolutionsTable.dEnergyUsedHighColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEnergyUsedHighNull() {
                this[this.driveSolutionsTable.dEnergyUsedHighColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdEnergySavingsNormalNull() {
                return this.IsNull(this.driveSolutionsTable.dEnergySavingsNormalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEnergySavingsNormalNull() {
                this[this.driveSolutionsTable.dEnergySavingsNormalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdEnergySavingsHighNull() {
                return this.IsNull(this.driveSolutionsTable.dEnergySavingsHighColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEnergySavingsHighNull() {
                this[this.driveSolutionsTable.dEnergySavingsHighColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMotorHighEfficiencyNull() {
                return this.IsNull(this.driveSolutionsTable.dMotorHighEfficiencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMotorHighEfficiencyNull() {
                this[this.driveSolutionsTable.dMotorHighEfficiencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMotorNormalEfficiencyNull() {
                return this.IsNull(this.driveSolutionsTable.dMotorNormalEfficiencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMotorNormalEfficiencyNull() {
                this[this.driveSolutionsTable.dMotorNormalEfficiencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdEnergySavingsDollarsNormalNull() {
                return this.IsNull(this.driveSolutionsTable.dEnergySavingsDollarsNormalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEnergySavingsDollarsNormalNull() {
                this[this.driveSolutionsTable.dEnergySavingsDollarsNormalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdEnergySavingsDollarsHighNull() {
                return this.IsNull(this.driveSolutionsTable.dEnergySavingsDollarsHighColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEnergySavingsDollarsHighNull() {
                this[this.driveSolutionsTable.dEnergySavingsDollarsHighColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdRollerChainSavingsNull() {
                return this.IsNull(this.driveSolutionsTable.dRollerChainSavingsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdRollerChainSavingsNull() {
                this[this.driveSolutionsTable.dRollerChainSavingsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNRPMNull() {
                return this.IsNull(this.driveSolutionsTable.dDNRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNRPMNull() {
                this[this.driveSolutionsTable.dDNRPMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDriveSpeedRatioNull() {
                return this.IsNull(this.driveSolutionsTable.dDriveSpeedRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDriveSpeedRatioNull() {
                this[this.driveSolutionsTable.dDriveSpeedRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdActualCenterDistanceNull() {
                return this.IsNull(this.driveSolutionsTable.dActualCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdActualCenterDistanceNull() {
                this[this.driveSolutionsTable.dActualCenterDistanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdInstallCenterDistanceNull() {
                return this.IsNull(this.driveSolutionsTable.dInstallCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdInstallCenterDistanceNull() {
                this[this.driveSolutionsTable.dInstallCenterDistanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTakeUpCenterDistanceNull() {
                return this.IsNull(this.driveSolutionsTable.dTakeUpCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTakeUpCenterDistanceNull() {
                this[this.driveSolutionsTable.dTakeUpCenterDistanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdInstallAllowanceNull() {
                return this.IsNull(this.driveSolutionsTable.dInstallAllowanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdInstallAllowanceNull() {
                this[this.driveSolutionsTable.dInstallAllowanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTakeUpAllowanceNull() {
                return this.IsNull(this.driveSolutionsTable.dTakeUpAllowanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTakeUpAllowanceNull() {
                this[this.driveSolutionsTable.dTakeUpAllowanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdActualHPNull() {
                return this.IsNull(this.driveSolutionsTable.dActualHPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdActualHPNull() {
                this[this.driveSolutionsTable.dActualHPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdAdjustedDriveHPNull() {
                return this.IsNull(this.driveSolutionsTable.dAdjustedDriveHPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdAdjustedDriveHPNull() {
                this[this.driveSolutionsTable.dAdjustedDriveHPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdSFUsedNull() {
                return this.IsNull(this.driveSolutionsTable.dSFUsedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSFUsedNull() {
                this[this.driveSolutionsTable.dSFUsedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdSFAddedSpeedupNull() {
                return this.IsNull(this.driveSolutionsTable.dSFAddedSpeedupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSFAddedSpeedupNull() {
                this[this.driveSolutionsTable.dSFAddedSpeedupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdSFAddedLowspeedNull() {
                return this.IsNull(this.driveSolutionsTable.dSFAddedLowspeedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSFAddedLowspeedNull() {
                this[this.driveSolutionsTable.dSFAddedLowspeedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdOverDesignRatioNull() {
                return this.IsNull(this.driveSolutionsTable.dOverDesignRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdOverDesignRatioNull() {
                this[this.driveSolutionsTable.dOverDesignRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMinStaticBeltPullNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMinStaticBeltPullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMinStaticBeltPullNull() {
                this[this.driveSolutionsTable.dNewMinStaticBeltPullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMaxStaticBeltPullNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMaxStaticBeltPullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMaxStaticBeltPullNull() {
                this[this.driveSolutionsTable.dNewMaxStaticBeltPullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMinStaticBeltPullNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMinStaticBeltPullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMinStaticBeltPullNull() {
                this[this.driveSolutionsTable.dUsedMinStaticBeltPullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMaxStaticBeltPullNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMaxStaticBeltPullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMaxStaticBeltPullNull() {
                this[this.driveSolutionsTable.dUsedMaxStaticBeltPullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdStaticTensionNull() {
                return this.IsNull(this.driveSolutionsTable.dStaticTensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdStaticTensionNull() {
                this[this.driveSolutionsTable.dStaticTensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMinInstallTensionNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMinInstallTensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMinInstallTensionNull() {
                this[this.driveSolutionsTable.dNewMinInstallTensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMaxInstallTensionNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMaxInstallTensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMaxInstallTensionNull() {
                this[this.driveSolutionsTable.dNewMaxInstallTensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMinInstallTensionNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMinInstallTensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMinInstallTensionNull() {
                this[this.driveSolutionsTable.dUsedMinInstallTensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMaxInstallTensionNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMaxInstallTensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMaxInstallTensionNull() {
                this[this.driveSolutionsTable.dUsedMaxInstallTensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMinInstDeflForceNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMinInstDeflForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMinInstDeflForceNull() {
                this[this.driveSolutionsTable.dNewMinInstDeflForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMaxInstDeflForceNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMaxInstDeflForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMaxInstDeflForceNull() {
                this[this.driveSolutionsTable.dNewMaxInstDeflForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMinInstDeflForceNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMinInstDeflForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMinInstDeflForceNull() {
                this[this.driveSolutionsTable.dUsedMinInstDeflForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMaxInstDeflForceNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMaxInstDeflForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMaxInstDeflForceNull() {
                this[this.driveSolutionsTable.dUsedMaxInstDeflForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDeflectionDistanceNull() {
                return this.IsNull(this.driveSolutionsTable.dDeflectionDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDeflectionDistanceNull() {
                this[this.driveSolutionsTable.dDeflectionDistanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdBeltPullNull() {
                return this.IsNull(this.driveSolutionsTable.dBeltPullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdBeltPullNull() {
                this[this.driveSolutionsTable.dBeltPullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdBeltSpeedNull() {
                return this.IsNull(this.driveSolutionsTable.dBeltSpeedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdBeltSpeedNull() {
                this[this.driveSolutionsTable.dBeltSpeedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdBeltRPMNull() {
                return this.IsNull(this.driveSolutionsTable.dBeltRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdBeltRPMNull() {
                this[this.driveSolutionsTable.dBeltRPMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMinPBMultNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMinPBMultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMinPBMultNull() {
                this[this.driveSolutionsTable.dNewMinPBMultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNewMaxPBMultNull() {
                return this.IsNull(this.driveSolutionsTable.dNewMaxPBMultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNewMaxPBMultNull() {
                this[this.driveSolutionsTable.dNewMaxPBMultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMinPBMultNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMinPBMultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMinPBMultNull() {
                this[this.driveSolutionsTable.dUsedMinPBMultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdUsedMaxPBMultNull() {
                return this.IsNull(this.driveSolutionsTable.dUsedMaxPBMultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdUsedMaxPBMultNull() {
                this[this.driveSolutionsTable.dUsedMaxPBMultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNoiseNull() {
                return this.IsNull(this.driveSolutionsTable.dNoiseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNoiseNull() {
                this[this.driveSolutionsTable.dNoiseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNoiseFrequencyNull() {
                return this.IsNull(this.driveSolutionsTable.dNoiseFrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNoiseFrequencyNull() {
                this[this.driveSolutionsTable.dNoiseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNoiseQualityNull() {
                return this.IsNull(this.driveSolutionsTable.dNoiseQualityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNoiseQualityNull() {
                this[this.driveSolutionsTable.dNoiseQualityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiSTM1NewMinNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1NewMinNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1NewMinNewtonsNull() {
                this[this.driveSolutionsTable.iSTM1NewMinNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiSTM1NewMaxNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1NewMaxNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1NewMaxNewtonsNull() {
                this[this.driveSolutionsTable.iSTM1NewMaxNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiSTM1NewMinHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1NewMinHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1NewMinHzNull() {
                this[this.driveSolutionsTable.iSTM1NewMinHzColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
