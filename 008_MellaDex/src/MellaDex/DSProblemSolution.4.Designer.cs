#pragma warning disable 1591

namespace MellaDex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DriveSolutionsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sTabName {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sTabNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sTabName\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sTabNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iProblemNumber {
                set {
                    this[this.driveSolutionsTable.iProblemNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSolutionNumber {
                set {
                    this[this.driveSolutionsTable.iSolutionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductLine {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductLine\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sProductLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCrossSection {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sCrossSection\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sCrossSectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductMarket {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sProductMarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductMarket\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sProductMarketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsSynch {
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.driveSolutionsTable.bIsSynchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedBeltOne {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sSelectedBeltOneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedBeltOne\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sSelectedBeltOneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedBeltTwo {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sSelectedBeltTwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedBeltTwo\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sSelectedBeltTwoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDRPulley {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sSelectedDRPulleyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDRPulley\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sSelectedDRPulleyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDNPulley {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sSelectedDNPulleyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDNPulley\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sSelectedDNPulleyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDRBushing {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sSelectedDRBushingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDRBushing\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sSelectedDRBushingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDNBushing {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sSelectedDNBushingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDNBushing\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sSelectedDNBushingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfStrands {
                set {
                    this[this.driveSolutionsTable.iNumberOfStrandsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberofBeltsOne {
                set {
                    this[this.driveSolutionsTable.iNumberofBeltsOneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfBeltsTwo {
                set {
                    this[this.driveSolutionsTable.iNumberOfBeltsTwoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNEMADiameter {
                set {
                    this[this.driveSolutionsTable.dNEMADiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltWidth {
                set {
                    this[this.driveSolutionsTable.dBeltWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTotalPrice {
                set {
                    this[this.driveSolutionsTable.dTotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTotalOEMPrice {
                set {
                    this[this.driveSolutionsTable.dTotalOEMPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergyUsedNormal {
                set {
                    this[this.driveSolutionsTable.dEnergyUsedNormalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergyUsedHigh {
                set {
                    this[this.driveSolutionsTable.dEnergyUsedHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsNormal {
                set {
                    this[this.driveSolutionsTable.dEnergySavingsNormalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsHigh {
                set {
                    this[this.driveSolutionsTable.dEnergySavingsHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMotorHighEfficiency {
                set {
                    this[this.driveSolutionsTable.dMotorHighEfficiencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMotorNormalEfficiency {
                set {
                    this[this.driveSolutionsTable.dMotorNormalEfficiencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsDollarsNormal {
                set {
                    this[this.driveSolutionsTable.dEnergySavingsDollarsNormalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsDollarsHigh {
                set {
                    this[this.driveSolutionsTable.dEnergySavingsDollarsHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dRollerChainSavings {
                set {
                    this[this.driveSolutionsTable.dRollerChainSavingsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNRPM {
                set {
                    this[this.driveSolutionsTable.dDNRPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDriveSpeedRatio {
                set {
                    this[this.driveSolutionsTable.dDriveSpeedRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dActualCenterDistance {
                set {
                    this[this.driveSolutionsTable.dActualCenterDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dInstallCenterDistance {
                set {
                    this[this.driveSolutionsTable.dInstallCenterDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTakeUpCenterDistance {
                set {
                    this[this.driveSolutionsTable.dTakeUpCenterDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dInstallAllowance {
                set {
                    this[this.driveSolutionsTable.dInstallAllowanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTakeUpAllowance {
                set {
                    this[this.driveSolutionsTable.dTakeUpAllowanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dActualHP {
                set {
                    this[this.driveSolutionsTable.dActualHPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dAdjustedDriveHP {
                set {
                    this[this.driveSolutionsTable.dAdjustedDriveHPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSFUsed {
                set {
                    this[this.driveSolutionsTable.dSFUsedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSFAddedSpeedup {
                set {
                    this[this.driveSolutionsTable.dSFAddedSpeedupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSFAddedLowspeed {
                set {
                    this[this.driveSolutionsTable.dSFAddedLowspeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dOverDesignRatio {
                set {
                    this[this.driveSolutionsTable.dOverDesignRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinStaticBeltPull {
                set {
                    this[this.driveSolutionsTable.dNewMinStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxStaticBeltPull {
                set {
                    this[this.driveSolutionsTable.dNewMaxStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinStaticBeltPull {
                set {
                    this[this.driveSolutionsTable.dUsedMinStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxStaticBeltPull {
                set {
                    this[this.driveSolutionsTable.dUsedMaxStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dStaticTension {
                set {
                    this[this.driveSolutionsTable.dStaticTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinInstallTension {
                set {
                    this[this.driveSolutionsTable.dNewMinInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxInstallTension {
                set {
                    this[this.driveSolutionsTable.dNewMaxInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinInstallTension {
                set {
                    this[this.driveSolutionsTable.dUsedMinInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxInstallTension {
                set {
                    this[this.driveSolutionsTable.dUsedMaxInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinInstDeflForce {
                set {
                    this[this.driveSolutionsTable.dNewMinInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxInstDeflForce {
                set {
                    this[this.driveSolutionsTable.dNewMaxInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinInstDeflForce {
                set {
                    this[this.driveSolutionsTable.dUsedMinInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxInstDeflForce {
                set {
                    this[this.driveSolutionsTable.dUsedMaxInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDeflectionDistance {
                set {
                    this[this.driveSolutionsTable.dDeflectionDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltPull {
                set {
                    this[this.driveSolutionsTable.dBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltSpeed {
                set {
                    this[this.driveSolutionsTable.dBeltSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltRPM {
                set {
                    this[this.driveSolutionsTable.dBeltRPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinPBMult {
                set {
                    this[this.driveSolutionsTable.dNewMinPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxPBMult {
                set {
                    this[this.driveSolutionsTable.dNewMaxPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinPBMult {
                set {
                    this[this.driveSolutionsTable.dUsedMinPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxPBMult {
                set {
                    this[this.driveSolutionsTable.dUsedMaxPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNoise {
                set {
                    this[this.driveSolutionsTable.dNoiseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNoiseFrequency {
                set {
                    this[this.driveSolutionsTable.dNoiseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNoiseQuality {
                set {
                    this[this.driveSolutionsTable.dNoiseQualityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMinNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM1NewMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMaxNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM1NewMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMinHz {
                set {
                    this[this.driveSolutionsTable.iSTM1NewMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMaxHz {
                set {
                    this[this.driveSolutionsTable.iSTM1NewMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMinNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM1UsedMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMaxNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM1UsedMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMinHz {
                set {
                    this[this.driveSolutionsTable.iSTM1UsedMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMaxHz {
                set {
                    this[this.driveSolutionsTable.iSTM1UsedMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1S {
                set {
                    this[this.driveSolutionsTable.iSTM1SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMinNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM2NewMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMaxNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM2NewMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMinHz {
                set {
                    this[this.driveSolutionsTable.iSTM2NewMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMaxHz {
                set {
                    this[this.driveSolutionsTable.iSTM2NewMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMinNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM2UsedMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMaxNewtons {
                set {
                    this[this.driveSolutionsTable.iSTM2UsedMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMinHz {
                set {
                    this[this.driveSolutionsTable.iSTM2UsedMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMaxHz {
                set {
                    this[this.driveSolutionsTable.iSTM2UsedMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2S {
                set {
                    this[this.driveSolutionsTable.iSTM2SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM1M {
                set {
                    this[this.driveSolutionsTable.dSTM1MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM1W {
                set {
                    this[this.driveSolutionsTable.dSTM1WColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM2M {
                set {
                    this[this.driveSolutionsTable.dSTM2MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM2W {
                set {
                    this[this.driveSolutionsTable.dSTM2WColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEstimatedBeltLength {
                set {
                    this[this.driveSolutionsTable.dEstimatedBeltLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltLength {
                set {
                    this[this.driveSolutionsTable.dBeltLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRddia {
                set {
                    this[this.driveSolutionsTable.dDRddiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRpdia {
                set {
                    this[this.driveSolutionsTable.dDRpdiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRodia {
                set {
                    this[this.driveSolutionsTable.dDRodiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNddia {
                set {
                    this[this.driveSolutionsTable.dDNddiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNpdia {
                set {
                    this[this.driveSolutionsTable.dDNpdiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNodia {
                set {
                    this[this.driveSolutionsTable.dDNodiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDminusd {
                set {
                    this[this.driveSolutionsTable.dDminusdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDplusd {
                set {
                    this[this.driveSolutionsTable.dDplusdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRsize {
                set {
                    this[this.driveSolutionsTable.dDRsizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNsize {
                set {
                    this[this.driveSolutionsTable.dDNsizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRRimSpeed {
                set {
                    this[this.driveSolutionsTable.dDRRimSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNRimSpeed {
                set {
                    this[this.driveSolutionsTable.dDNRimSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiCriticalFlags {
                set {
                    this[this.driveSolutionsTable.uiCriticalFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDriveProblemFlags {
                set {
                    this[this.driveSolutionsTable.uiDriveProblemFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDriveNotes {
                set {
                    this[this.driveSolutionsTable.uiDriveNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDRProblemFlags {
                set {
                    this[this.driveSolutionsTable.uiDRProblemFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDRNotes {
                set {
                    this[this.driveSolutionsTable.uiDRNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDNProblemFlags {
                set {
                    this[this.driveSolutionsTable.uiDNProblemFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDNNotes {
                set {
                    this[this.driveSolutionsTable.uiDNNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bDRBadBush {
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.driveSolutionsTable.bDRBadBushColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bDNBadBush {
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.driveSolutionsTable.bDNBadBushColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMGBInertia {
                set {
                    this[this.driveSolutionsTable.dMGBInertiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dLoadInertia {
                set {
                    this[this.driveSolutionsTable.dLoadInertiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltStiffness {
                set {
                    this[this.driveSolutionsTable.dBeltStiffnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dCorrectedTorsionalStiffness {
                set {
                    this[this.driveSolutionsTable.dCorrectedTorsionalStiffnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dResonantFrequency {
                set {
                    this[this.driveSolutionsTable.dResonantFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dVelLoopToFreq {
                set {
                    this[this.driveSolutionsTable.dVelLoopToFreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveProblemsRow DriveProblemsRow {
                get {
                    return ((DriveProblemsRow)(this.GetParentRow(this.Table.ParentRelations["DriveProblems_DriveSolutions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DriveProblems_DriveSolutions"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow CatalogHeaderRowBySelectedBelt2 {
                get {
                    return ((CatalogHeaderRow)(this.GetParentRow(this.Table.ParentRelations["SelectedBelt2"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SelectedBelt2"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow CatalogHeaderRowBySelectedDRPulley {
                get {
                    return ((CatalogHeaderRow)(this.GetParentRow(this.Table.ParentRelations["SelectedDRPulley"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SelectedDRPulley"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow CatalogHeaderRowBySelectedDNPulley {
                get {
                    return ((CatalogHeaderRow)(this.GetParentRow(this.Table.ParentRelations["SelectedDNPulley"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SelectedDNPulley"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow CatalogHeaderRowBySelectedBeltOne {
                get {
                    return ((CatalogHeaderRow)(this.GetParentRow(this.Table.ParentRelations["SelectedBeltOne"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SelectedBeltOne"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow CatalogHeaderRowBySelectedDRBushing {
                get {
                    return ((CatalogHeaderRow)(this.GetParentRow(this.Table.ParentRelations["SelectedDRBushing"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SelectedDRBushing"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow CatalogHeaderRowBySelectedDNBushing {
                get {
                    return ((CatalogHeaderRow)(this.GetParentRow(this.Table.ParentRelations["SelectedDNBushing"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SelectedDNBushing"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssNickNameNull() {
                return this.IsNull(this.driveSolutionsTable.sNickNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsNickNameNull() {
                this[this.driveSolutionsTable.sNickNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssTabNameNull() {
                return this.IsNull(this.driveSolutionsTable.sTabNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsTabNameNull() {
                this[this.driveSolutionsTable.sTabNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssProductLineNull() {
                return this.IsNull(this.driveSolutionsTable.sProductLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductLineNull() {
                this[this.driveSolutionsTable.sProductLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssCrossSectionNull() {
                return this.IsNull(this.driveSolutionsTable.sCrossSectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsCrossSectionNull() {
                this[this.driveSolutionsTable.sCrossSectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssProductMarketNull() {
                return this.IsNull(this.driveSolutionsTable.sProductMarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductMarketNull() {
                this[this.driveSolutionsTable.sProductMarketColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbIsSynchNull() {
                return this.IsNull(this.driveSolutionsTable.bIsSynchColumn);
            }
        }
    }
}

#pragma warning restore 1591
