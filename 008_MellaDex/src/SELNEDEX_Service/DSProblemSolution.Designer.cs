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
                    this.InitVars();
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
                    this.InitClass();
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
                    return this.bjs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sTabNameColumn {
                get {
                    return this.bjt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iProblemNumberColumn {
                get {
                    return this.c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSolutionNumberColumn {
                get {
                    return this.d;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sProductLineColumn {
                get {
                    return this.e;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sCrossSectionColumn {
                get {
                    return this.f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sProductMarketColumn {
                get {
                    return this.g;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bIsSynchColumn {
                get {
                    return this.h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedBeltOneColumn {
                get {
                    return this.i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedBeltTwoColumn {
                get {
                    return this.j;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDRPulleyColumn {
                get {
                    return this.k;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDNPulleyColumn {
                get {
                    return this.l;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDRBushingColumn {
                get {
                    return this.m;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sSelectedDNBushingColumn {
                get {
                    return this.n;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iNumberOfStrandsColumn {
                get {
                    return this.o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iNumberofBeltsOneColumn {
                get {
                    return this.p;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iNumberOfBeltsTwoColumn {
                get {
                    return this.q;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNEMADiameterColumn {
                get {
                    return this.r;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltWidthColumn {
                get {
                    return this.s;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTotalPriceColumn {
                get {
                    return this.t;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTotalOEMPriceColumn {
                get {
                    return this.u;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergyUsedNormalColumn {
                get {
                    return this.v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergyUsedHighColumn {
                get {
                    return this.w;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsNormalColumn {
                get {
                    return this.x;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsHighColumn {
                get {
                    return this.y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dMotorHighEfficiencyColumn {
                get {
                    return this.z;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dMotorNormalEfficiencyColumn {
                get {
                    return this.A;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsDollarsNormalColumn {
                get {
                    return this.B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEnergySavingsDollarsHighColumn {
                get {
                    return this.C;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dRollerChainSavingsColumn {
                get {
                    return this.D;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNRPMColumn {
                get {
                    return this.E;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDriveSpeedRatioColumn {
                get {
                    return this.F;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dActualCenterDistanceColumn {
                get {
                    return this.G;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dInstallCenterDistanceColumn {
                get {
                    return this.H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTakeUpCenterDistanceColumn {
                get {
                    return this.I;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dInstallAllowanceColumn {
                get {
                    return this.J;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dTakeUpAllowanceColumn {
                get {
                    return this.K;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dActualHPColumn {
                get {
                    return this.L;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dAdjustedDriveHPColumn {
                get {
                    return this.M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSFUsedColumn {
                get {
                    return this.N;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSFAddedSpeedupColumn {
                get {
                    return this.O;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSFAddedLowspeedColumn {
                get {
                    return this.P;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dOverDesignRatioColumn {
                get {
                    return this.Q;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinStaticBeltPullColumn {
                get {
                    return this.R;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxStaticBeltPullColumn {
                get {
                    return this.S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinStaticBeltPullColumn {
                get {
                    return this.T;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxStaticBeltPullColumn {
                get {
                    return this.U;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dStaticTensionColumn {
                get {
                    return this.V;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinInstallTensionColumn {
                get {
                    return this.W;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxInstallTensionColumn {
                get {
                    return this.X;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinInstallTensionColumn {
                get {
                    return this.Y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxInstallTensionColumn {
                get {
                    return this.Z;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinInstDeflForceColumn {
                get {
                    return this.aa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxInstDeflForceColumn {
                get {
                    return this.ab;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinInstDeflForceColumn {
                get {
                    return this.ac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxInstDeflForceColumn {
                get {
                    return this.ad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDeflectionDistanceColumn {
                get {
                    return this.ae;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltPullColumn {
                get {
                    return this.af;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltSpeedColumn {
                get {
                    return this.ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltRPMColumn {
                get {
                    return this.ah;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMinPBMultColumn {
                get {
                    return this.ai;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNewMaxPBMultColumn {
                get {
                    return this.aj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMinPBMultColumn {
                get {
                    return this.ak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dUsedMaxPBMultColumn {
                get {
                    return this.al;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNoiseColumn {
                get {
                    return this.am;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNoiseFrequencyColumn {
                get {
                    return this.an;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dNoiseQualityColumn {
                get {
                    return this.ao;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMinNewtonsColumn {
                get {
                    return this.ap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMaxNewtonsColumn {
                get {
                    return this.aq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMinHzColumn {
                get {
                    return this.ar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1NewMaxHzColumn {
                get {
                    return this.@as;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMinNewtonsColumn {
                get {
                    return this.at;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMaxNewtonsColumn {
                get {
                    return this.au;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMinHzColumn {
                get {
                    return this.av;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1UsedMaxHzColumn {
                get {
                    return this.aw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM1SColumn {
                get {
                    return this.ax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMinNewtonsColumn {
                get {
                    return this.ay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMaxNewtonsColumn {
                get {
                    return this.az;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMinHzColumn {
                get {
                    return this.aA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2NewMaxHzColumn {
                get {
                    return this.aB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMinNewtonsColumn {
                get {
                    return this.aC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMaxNewtonsColumn {
                get {
                    return this.aD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMinHzColumn {
                get {
                    return this.aE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2UsedMaxHzColumn {
                get {
                    return this.aF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iSTM2SColumn {
                get {
                    return this.aG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM1MColumn {
                get {
                    return this.aH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM1WColumn {
                get {
                    return this.aI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM2MColumn {
                get {
                    return this.aJ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dSTM2WColumn {
                get {
                    return this.aK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dEstimatedBeltLengthColumn {
                get {
                    return this.aL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltLengthColumn {
                get {
                    return this.aM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRddiaColumn {
                get {
                    return this.aN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRpdiaColumn {
                get {
                    return this.aO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRodiaColumn {
                get {
                    return this.aP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNddiaColumn {
                get {
                    return this.aQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNpdiaColumn {
                get {
                    return this.aR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNodiaColumn {
                get {
                    return this.aS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDminusdColumn {
                get {
                    return this.aT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDplusdColumn {
                get {
                    return this.aU;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRsizeColumn {
                get {
                    return this.aV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNsizeColumn {
                get {
                    return this.aW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDRRimSpeedColumn {
                get {
                    return this.aX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dDNRimSpeedColumn {
                get {
                    return this.aY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiCriticalFlagsColumn {
                get {
                    return this.aZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDriveProblemFlagsColumn {
                get {
                    return this.ba;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDriveNotesColumn {
                get {
                    return this.bb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDRProblemFlagsColumn {
                get {
                    return this.bc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDRNotesColumn {
                get {
                    return this.bd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDNProblemFlagsColumn {
                get {
                    return this.be;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uiDNNotesColumn {
                get {
                    return this.bf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bDRBadBushColumn {
                get {
                    return this.bg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bDNBadBushColumn {
                get {
                    return this.bh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dMGBInertiaColumn {
                get {
                    return this.bi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dLoadInertiaColumn {
                get {
                    return this.bj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dBeltStiffnessColumn {
                get {
                    return this.bk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dCorrectedTorsionalStiffnessColumn {
                get {
                    return this.bl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dResonantFrequencyColumn {
                get {
                    return this.bm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dVelLoopToFreqColumn {
                get {
                    return this.bn;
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
