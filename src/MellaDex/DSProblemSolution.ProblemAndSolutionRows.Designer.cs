namespace MellaDex {
    
    
    public partial class DSProblemSolution : global::System.Data.DataSet {
        public partial class DriveProblemsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiDrPulleyCatNumberNull() {
                this[this.a.iDrPulleyCatNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiDnPulleyCatNumberNull() {
                return this.IsNull(this.a.iDnPulleyCatNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiDnPulleyCatNumberNull() {
                this[this.a.iDnPulleyCatNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdMotorEfficiencyNull() {
                return this.IsNull(this.a.dMotorEfficiencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMotorEfficiencyNull() {
                this[this.a.dMotorEfficiencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdGBEfficiencyNull() {
                return this.IsNull(this.a.dGBEfficiencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdGBEfficiencyNull() {
                this[this.a.dGBEfficiencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRows() {
                if ((this.Table.ChildRelations["DriveProblems_DriveSolutions"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["DriveProblems_DriveSolutions"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProblemProductLinesRow[] GetProblemProductLinesRows() {
                if ((this.Table.ChildRelations["DriveProblems_ProductLines"] == null)) {
                    return new ProblemProductLinesRow[0];
                }
                else {
                    return ((ProblemProductLinesRow[])(base.GetChildRows(this.Table.ChildRelations["DriveProblems_ProductLines"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DriveSolutionsRow : global::System.Data.DataRow {
            private DriveSolutionsDataTable tableDriveSolutions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DriveSolutionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDriveSolutions = ((DriveSolutionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sNickName {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sNickNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sNickName\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sNickNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sTabName {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sTabNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sTabName\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sTabNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iProblemNumber {
                get { return ((int)(this[this.tableDriveSolutions.iProblemNumberColumn])); }
                set {
                    this[this.tableDriveSolutions.iProblemNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSolutionNumber {
                get { return ((int)(this[this.tableDriveSolutions.iSolutionNumberColumn])); }
                set {
                    this[this.tableDriveSolutions.iSolutionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductLine {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductLine\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sProductLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCrossSection {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sCrossSection\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sCrossSectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductMarket {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sProductMarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductMarket\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sProductMarketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsSynch {
                get { return ((bool)(this[this.tableDriveSolutions.bIsSynchColumn])); }
                set {
                    this[this.tableDriveSolutions.bIsSynchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedBeltOne {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sSelectedBeltOneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedBeltOne\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sSelectedBeltOneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedBeltTwo {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sSelectedBeltTwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedBeltTwo\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sSelectedBeltTwoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDRPulley {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sSelectedDRPulleyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDRPulley\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sSelectedDRPulleyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDNPulley {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sSelectedDNPulleyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDNPulley\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sSelectedDNPulleyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDRBushing {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sSelectedDRBushingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDRBushing\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sSelectedDRBushingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sSelectedDNBushing {
                get {
                    try {
                        return ((string)(this[this.tableDriveSolutions.sSelectedDNBushingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sSelectedDNBushing\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriveSolutions.sSelectedDNBushingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfStrands {
                get { return ((int)(this[this.tableDriveSolutions.iNumberOfStrandsColumn])); }
                set {
                    this[this.tableDriveSolutions.iNumberOfStrandsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberofBeltsOne {
                get { return ((int)(this[this.tableDriveSolutions.iNumberofBeltsOneColumn])); }
                set {
                    this[this.tableDriveSolutions.iNumberofBeltsOneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfBeltsTwo {
                get { return ((int)(this[this.tableDriveSolutions.iNumberOfBeltsTwoColumn])); }
                set {
                    this[this.tableDriveSolutions.iNumberOfBeltsTwoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNEMADiameter {
                set {
                    this[this.tableDriveSolutions.dNEMADiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltWidth {
                set {
                    this[this.tableDriveSolutions.dBeltWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTotalPrice {
                set {
                    this[this.tableDriveSolutions.dTotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTotalOEMPrice {
                get { return ((double)(this[this.tableDriveSolutions.dTotalOEMPriceColumn])); }
                set {
                    this[this.tableDriveSolutions.dTotalOEMPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergyUsedNormal {
                set {
                    this[this.tableDriveSolutions.dEnergyUsedNormalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergyUsedHigh {
                set {
                    this[this.tableDriveSolutions.dEnergyUsedHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsNormal {
                set {
                    this[this.tableDriveSolutions.dEnergySavingsNormalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsHigh {
                set {
                    this[this.tableDriveSolutions.dEnergySavingsHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMotorHighEfficiency {
                set {
                    this[this.tableDriveSolutions.dMotorHighEfficiencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMotorNormalEfficiency {
                set {
                    this[this.tableDriveSolutions.dMotorNormalEfficiencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsDollarsNormal {
                set {
                    this[this.tableDriveSolutions.dEnergySavingsDollarsNormalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEnergySavingsDollarsHigh {
                set {
                    this[this.tableDriveSolutions.dEnergySavingsDollarsHighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dRollerChainSavings {
                set {
                    this[this.tableDriveSolutions.dRollerChainSavingsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNRPM {
                get { return ((double)(this[this.tableDriveSolutions.dDNRPMColumn])); }
                set {
                    this[this.tableDriveSolutions.dDNRPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDriveSpeedRatio {
                get { return ((double)(this[this.tableDriveSolutions.dDriveSpeedRatioColumn])); }
                set {
                    this[this.tableDriveSolutions.dDriveSpeedRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dActualCenterDistance {
                get { return ((double)(this[this.tableDriveSolutions.dActualCenterDistanceColumn])); }
                set {
                    this[this.tableDriveSolutions.dActualCenterDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dInstallCenterDistance {
                get { return ((double)(this[this.tableDriveSolutions.dInstallCenterDistanceColumn])); }
                set {
                    this[this.tableDriveSolutions.dInstallCenterDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTakeUpCenterDistance {
                get { return ((double)(this[this.tableDriveSolutions.dTakeUpCenterDistanceColumn])); }
                set {
                    this[this.tableDriveSolutions.dTakeUpCenterDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dInstallAllowance {
                set {
                    this[this.tableDriveSolutions.dInstallAllowanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTakeUpAllowance {
                set {
                    this[this.tableDriveSolutions.dTakeUpAllowanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dActualHP {
                get { return ((double)(this[this.tableDriveSolutions.dActualHPColumn])); }
                set {
                    this[this.tableDriveSolutions.dActualHPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dAdjustedDriveHP {
                get { return ((double)(this[this.tableDriveSolutions.dAdjustedDriveHPColumn])); }
                set {
                    this[this.tableDriveSolutions.dAdjustedDriveHPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSFUsed {
                get { return ((double)(this[this.tableDriveSolutions.dSFUsedColumn])); }
                set {
                    this[this.tableDriveSolutions.dSFUsedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSFAddedSpeedup {
                get { return ((double)(this[this.tableDriveSolutions.dSFAddedSpeedupColumn])); }
                set {
                    this[this.tableDriveSolutions.dSFAddedSpeedupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSFAddedLowspeed {
                get { return ((double)(this[this.tableDriveSolutions.dSFAddedLowspeedColumn])); }
                set {
                    this[this.tableDriveSolutions.dSFAddedLowspeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dOverDesignRatio {
                get { return ((double)(this[this.tableDriveSolutions.dOverDesignRatioColumn])); }
                set {
                    this[this.tableDriveSolutions.dOverDesignRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinStaticBeltPull {
                get { return ((double)(this[this.tableDriveSolutions.dNewMinStaticBeltPullColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMinStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxStaticBeltPull {
                get { return ((double)(this[this.tableDriveSolutions.dNewMaxStaticBeltPullColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMaxStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinStaticBeltPull {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMinStaticBeltPullColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMinStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxStaticBeltPull {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMaxStaticBeltPullColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMaxStaticBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dStaticTension {
                set {
                    this[this.tableDriveSolutions.dStaticTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinInstallTension {
                get { return ((double)(this[this.tableDriveSolutions.dNewMinInstallTensionColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMinInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxInstallTension {
                get { return ((double)(this[this.tableDriveSolutions.dNewMaxInstallTensionColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMaxInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinInstallTension {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMinInstallTensionColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMinInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxInstallTension {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMaxInstallTensionColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMaxInstallTensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinInstDeflForce {
                get { return ((double)(this[this.tableDriveSolutions.dNewMinInstDeflForceColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMinInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxInstDeflForce {
                get { return ((double)(this[this.tableDriveSolutions.dNewMaxInstDeflForceColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMaxInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinInstDeflForce {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMinInstDeflForceColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMinInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxInstDeflForce {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMaxInstDeflForceColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMaxInstDeflForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDeflectionDistance {
                get { return ((double)(this[this.tableDriveSolutions.dDeflectionDistanceColumn])); }
                set {
                    this[this.tableDriveSolutions.dDeflectionDistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltPull {
                get { return ((double)(this[this.tableDriveSolutions.dBeltPullColumn])); }
                set {
                    this[this.tableDriveSolutions.dBeltPullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltSpeed {
                get { return ((double)(this[this.tableDriveSolutions.dBeltSpeedColumn])); }
                set {
                    this[this.tableDriveSolutions.dBeltSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltRPM {
                get { return ((double)(this[this.tableDriveSolutions.dBeltRPMColumn])); }
                set {
                    this[this.tableDriveSolutions.dBeltRPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMinPBMult {
                get { return ((double)(this[this.tableDriveSolutions.dNewMinPBMultColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMinPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNewMaxPBMult {
                get { return ((double)(this[this.tableDriveSolutions.dNewMaxPBMultColumn])); }
                set {
                    this[this.tableDriveSolutions.dNewMaxPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMinPBMult {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMinPBMultColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMinPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dUsedMaxPBMult {
                get { return ((double)(this[this.tableDriveSolutions.dUsedMaxPBMultColumn])); }
                set {
                    this[this.tableDriveSolutions.dUsedMaxPBMultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNoise {
                get { return ((double)(this[this.tableDriveSolutions.dNoiseColumn])); }
                set {
                    this[this.tableDriveSolutions.dNoiseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNoiseFrequency {
                get { return ((double)(this[this.tableDriveSolutions.dNoiseFrequencyColumn])); }
                set {
                    this[this.tableDriveSolutions.dNoiseFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dNoiseQuality {
                set {
                    this[this.tableDriveSolutions.dNoiseQualityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMinNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1NewMinNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1NewMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMaxNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1NewMaxNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1NewMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMinHz {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1NewMinHzColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1NewMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1NewMaxHz {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1NewMaxHzColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1NewMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMinNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1UsedMinNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1UsedMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMaxNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1UsedMaxNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1UsedMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMinHz {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1UsedMinHzColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1UsedMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1UsedMaxHz {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1UsedMaxHzColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1UsedMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM1S {
                get { return ((int)(this[this.tableDriveSolutions.iSTM1SColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM1SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMinNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM2NewMinNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM2NewMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMaxNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM2NewMaxNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM2NewMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMinHz {
                set {
                    this[this.tableDriveSolutions.iSTM2NewMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2NewMaxHz {
                set {
                    this[this.tableDriveSolutions.iSTM2NewMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMinNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM2UsedMinNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM2UsedMinNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMaxNewtons {
                get { return ((int)(this[this.tableDriveSolutions.iSTM2UsedMaxNewtonsColumn])); }
                set {
                    this[this.tableDriveSolutions.iSTM2UsedMaxNewtonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMinHz {
                set {
                    this[this.tableDriveSolutions.iSTM2UsedMinHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2UsedMaxHz {
                set {
                    this[this.tableDriveSolutions.iSTM2UsedMaxHzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iSTM2S {
                set {
                    this[this.tableDriveSolutions.iSTM2SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM1M {
                get { return ((double)(this[this.tableDriveSolutions.dSTM1MColumn])); }
                set {
                    this[this.tableDriveSolutions.dSTM1MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM1W {
                get { return ((double)(this[this.tableDriveSolutions.dSTM1WColumn])); }
                set {
                    this[this.tableDriveSolutions.dSTM1WColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM2M {
                get { return ((double)(this[this.tableDriveSolutions.dSTM2MColumn])); }
                set {
                    this[this.tableDriveSolutions.dSTM2MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dSTM2W {
                get { return ((double)(this[this.tableDriveSolutions.dSTM2WColumn])); }
                set {
                    this[this.tableDriveSolutions.dSTM2WColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dEstimatedBeltLength {
                set {
                    this[this.tableDriveSolutions.dEstimatedBeltLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltLength {
                set {
                    this[this.tableDriveSolutions.dBeltLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRddia {
                get { return ((double)(this[this.tableDriveSolutions.dDRddiaColumn])); }
                set {
                    this[this.tableDriveSolutions.dDRddiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRpdia {
                get { return ((double)(this[this.tableDriveSolutions.dDRpdiaColumn])); }
                set {
                    this[this.tableDriveSolutions.dDRpdiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRodia {
                set {
                    this[this.tableDriveSolutions.dDRodiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNddia {
                get { return ((double)(this[this.tableDriveSolutions.dDNddiaColumn])); }
                set {
                    this[this.tableDriveSolutions.dDNddiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNpdia {
                get { return ((double)(this[this.tableDriveSolutions.dDNpdiaColumn])); }
                set {
                    this[this.tableDriveSolutions.dDNpdiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNodia {
                set {
                    this[this.tableDriveSolutions.dDNodiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDminusd {
                set {
                    this[this.tableDriveSolutions.dDminusdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDplusd {
                set {
                    this[this.tableDriveSolutions.dDplusdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRsize {
                get { return ((double)(this[this.tableDriveSolutions.dDRsizeColumn])); }
                set {
                    this[this.tableDriveSolutions.dDRsizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNsize {
                get { return ((double)(this[this.tableDriveSolutions.dDNsizeColumn])); }
                set {
                    this[this.tableDriveSolutions.dDNsizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDRRimSpeed {
                get { return ((double)(this[this.tableDriveSolutions.dDRRimSpeedColumn])); }
                set {
                    this[this.tableDriveSolutions.dDRRimSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDNRimSpeed {
                get { return ((double)(this[this.tableDriveSolutions.dDNRimSpeedColumn])); }
                set {
                    this[this.tableDriveSolutions.dDNRimSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiCriticalFlags {
                get { return ((ulong)(this[this.tableDriveSolutions.uiCriticalFlagsColumn])); }
                set {
                    this[this.tableDriveSolutions.uiCriticalFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDriveProblemFlags {
                get { return ((ulong)(this[this.tableDriveSolutions.uiDriveProblemFlagsColumn])); }
                set {
                    this[this.tableDriveSolutions.uiDriveProblemFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDriveNotes {
                get { return ((ulong)(this[this.tableDriveSolutions.uiDriveNotesColumn])); }
                set {
                    this[this.tableDriveSolutions.uiDriveNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDRProblemFlags {
                get { return ((ulong)(this[this.tableDriveSolutions.uiDRProblemFlagsColumn])); }
                set {
                    this[this.tableDriveSolutions.uiDRProblemFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDRNotes {
                get { return ((ulong)(this[this.tableDriveSolutions.uiDRNotesColumn])); }
                set {
                    this[this.tableDriveSolutions.uiDRNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDNProblemFlags {
                get { return ((ulong)(this[this.tableDriveSolutions.uiDNProblemFlagsColumn])); }
                set {
                    this[this.tableDriveSolutions.uiDNProblemFlagsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong uiDNNotes {
                get { return ((ulong)(this[this.tableDriveSolutions.uiDNNotesColumn])); }
                set {
                    this[this.tableDriveSolutions.uiDNNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bDRBadBush {
                get { return ((bool)(this[this.tableDriveSolutions.bDRBadBushColumn])); }
                set {
                    this[this.tableDriveSolutions.bDRBadBushColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bDNBadBush {
                get { return ((bool)(this[this.tableDriveSolutions.bDNBadBushColumn])); }
                set {
                    this[this.tableDriveSolutions.bDNBadBushColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMGBInertia {
                set {
                    this[this.tableDriveSolutions.dMGBInertiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dLoadInertia {
                set {
                    this[this.tableDriveSolutions.dLoadInertiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dBeltStiffness {
                set {
                    this[this.tableDriveSolutions.dBeltStiffnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dCorrectedTorsionalStiffness {
                get { return ((double)(this[this.tableDriveSolutions.dCorrectedTorsionalStiffnessColumn])); }
                set {
                    this[this.tableDriveSolutions.dCorrectedTorsionalStiffnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dResonantFrequency {
                get { return ((double)(this[this.tableDriveSolutions.dResonantFrequencyColumn])); }
                set {
                    this[this.tableDriveSolutions.dResonantFrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dVelLoopToFreq {
                get { return ((double)(this[this.tableDriveSolutions.dVelLoopToFreqColumn])); }
                set {
                    this[this.tableDriveSolutions.dVelLoopToFreqColumn] = value;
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
        }
    }
}
