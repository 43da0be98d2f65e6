#pragma warning disable 1591

namespace MellaDex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DriveProblemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columniProblemNumber;
            
            private global::System.Data.DataColumn columnuiProblemFlags;
            
            private global::System.Data.DataColumn columnuiConditionFlags;
            
            private global::System.Data.DataColumn columnsProblemID;
            
            private global::System.Data.DataColumn columnsCustomerID;
            
            private global::System.Data.DataColumn columnsDescription;
            
            private global::System.Data.DataColumn columnsProblemNotes;
            
            private global::System.Data.DataColumn columnsGearBoxMfg;
            
            private global::System.Data.DataColumn columnsGearBoxModel;
            
            private global::System.Data.DataColumn columndGearBoxRatio;
            
            private global::System.Data.DataColumn columndGearBoxTorque;
            
            private global::System.Data.DataColumn columndMotorRPM;
            
            private global::System.Data.DataColumn columnbUseNEMA;
            
            private global::System.Data.DataColumn columnsNEMAFrame;
            
            private global::System.Data.DataColumn columndNEMAShaftLength;
            
            private global::System.Data.DataColumn columndSBSF;
            
            private global::System.Data.DataColumn columndLSSBSF;
            
            private global::System.Data.DataColumn columndVBSF;
            
            private global::System.Data.DataColumn columndDRHP;
            
            private global::System.Data.DataColumn columndDRRPM;
            
            private global::System.Data.DataColumn columndSpeedRatio;
            
            private global::System.Data.DataColumn columndMinSpeedRatio;
            
            private global::System.Data.DataColumn columndMaxSpeedRatio;
            
            private global::System.Data.DataColumn columndCenterSpeedRatio;
            
            private global::System.Data.DataColumn columndDNCenterRPM;
            
            private global::System.Data.DataColumn columndDNMinRPM;
            
            private global::System.Data.DataColumn columndDNMaxRPM;
            
            private global::System.Data.DataColumn columndDNRPMVariation;
            
            private global::System.Data.DataColumn columndDNShaftSize;
            
            private global::System.Data.DataColumn columndDNMaxDia;
            
            private global::System.Data.DataColumn columndDNMaxWidth;
            
            private global::System.Data.DataColumn columndDNShaftLength;
            
            private global::System.Data.DataColumn columndDRShaftSize;
            
            private global::System.Data.DataColumn columndDRMaxWidth;
            
            private global::System.Data.DataColumn columndDRMaxDia;
            
            private global::System.Data.DataColumn columndDRShaftLength;
            
            private global::System.Data.DataColumn columndCenterDistance;
            
            private global::System.Data.DataColumn columndMinCenterDistance;
            
            private global::System.Data.DataColumn columndMaxCenterDistance;
            
            private global::System.Data.DataColumn columndCenterCenterDistance;
            
            private global::System.Data.DataColumn columndCenterDistanceVariation;
            
            private global::System.Data.DataColumn columnsKnownBeltVSFlag;
            
            private global::System.Data.DataColumn columnsKnownBeltProductLine;
            
            private global::System.Data.DataColumn columnsKnownBeltCrossSection;
            
            private global::System.Data.DataColumn columnsKnownBeltProductMarket;
            
            private global::System.Data.DataColumn columndKnownBeltLength;
            
            private global::System.Data.DataColumn columndKnownBeltWidthOrRibs;
            
            private global::System.Data.DataColumn columnsKnownBeltPartNo;
            
            private global::System.Data.DataColumn columnsKnownDRType;
            
            private global::System.Data.DataColumn columndKnownDRDiaOrTeeth;
            
            private global::System.Data.DataColumn columndKnownDRWidth;
            
            private global::System.Data.DataColumn columnsKnownDNType;
            
            private global::System.Data.DataColumn columndKnownDNDiaOrTeeth;
            
            private global::System.Data.DataColumn columndKnownDNWidth;
            
            private global::System.Data.DataColumn columndRCMaintCostPerHour;
            
            private global::System.Data.DataColumn columndRCMaintHoursPerYear;
            
            private global::System.Data.DataColumn columndRCMaintLostProductivityCost;
            
            private global::System.Data.DataColumn columndESCostPerKilowatt;
            
            private global::System.Data.DataColumn columniESHoursPerDay;
            
            private global::System.Data.DataColumn columniESDaysPerWeek;
            
            private global::System.Data.DataColumn columniESWeeksPerYear;
            
            private global::System.Data.DataColumn columnsSpeedRatioUpDown;
            
            private global::System.Data.DataColumn columndMaxRimSpeedFPM;
            
            private global::System.Data.DataColumn columndMotorRPMPeak;
            
            private global::System.Data.DataColumn columndDRHPPeak;
            
            private global::System.Data.DataColumn columndMotorInertia;
            
            private global::System.Data.DataColumn columndGBInertia;
            
            private global::System.Data.DataColumn columndLoadInertia;
            
            private global::System.Data.DataColumn columndVelLoopBW;
            
            private global::System.Data.DataColumn columniDrPulleyCatNumber;
            
            private global::System.Data.DataColumn columniDnPulleyCatNumber;
            
            private global::System.Data.DataColumn columndMotorEfficiency;
            
            private global::System.Data.DataColumn columndGBEfficiency;

            public event DriveProblemsRowChangeEventHandler DriveProblemsRowDeleting;

            public event DriveProblemsRowChangeEventHandler DriveProblemsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DriveProblemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DriveProblemsDataTable(global::System.Data.DataTable table) {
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveProblemsDataTable() {
                this.TableName = "DriveProblems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iProblemNumberColumn {
                get {
                    return this.columniProblemNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uiProblemFlagsColumn {
                get {
                    return this.columnuiProblemFlags;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uiConditionFlagsColumn {
                get {
                    return this.columnuiConditionFlags;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sProblemIDColumn {
                get {
                    return this.columnsProblemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sCustomerIDColumn {
                get {
                    return this.columnsCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sDescriptionColumn {
                get {
                    return this.columnsDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sProblemNotesColumn {
                get {
                    return this.columnsProblemNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sGearBoxMfgColumn {
                get {
                    return this.columnsGearBoxMfg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sGearBoxModelColumn {
                get {
                    return this.columnsGearBoxModel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dGearBoxRatioColumn {
                get {
                    return this.columndGearBoxRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dGearBoxTorqueColumn {
                get {
                    return this.columndGearBoxTorque;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMotorRPMColumn {
                get {
                    return this.columndMotorRPM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bUseNEMAColumn {
                get {
                    return this.columnbUseNEMA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sNEMAFrameColumn {
                get {
                    return this.columnsNEMAFrame;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dNEMAShaftLengthColumn {
                get {
                    return this.columndNEMAShaftLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dSBSFColumn {
                get {
                    return this.columndSBSF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dLSSBSFColumn {
                get {
                    return this.columndLSSBSF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dVBSFColumn {
                get {
                    return this.columndVBSF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRHPColumn {
                get {
                    return this.columndDRHP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRRPMColumn {
                get {
                    return this.columndDRRPM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dSpeedRatioColumn {
                get {
                    return this.columndSpeedRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMinSpeedRatioColumn {
                get {
                    return this.columndMinSpeedRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMaxSpeedRatioColumn {
                get {
                    return this.columndMaxSpeedRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dCenterSpeedRatioColumn {
                get {
                    return this.columndCenterSpeedRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNCenterRPMColumn {
                get {
                    return this.columndDNCenterRPM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNMinRPMColumn {
                get {
                    return this.columndDNMinRPM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNMaxRPMColumn {
                get {
                    return this.columndDNMaxRPM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNRPMVariationColumn {
                get {
                    return this.columndDNRPMVariation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNShaftSizeColumn {
                get {
                    return this.columndDNShaftSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNMaxDiaColumn {
                get {
                    return this.columndDNMaxDia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNMaxWidthColumn {
                get {
                    return this.columndDNMaxWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDNShaftLengthColumn {
                get {
                    return this.columndDNShaftLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRShaftSizeColumn {
                get {
                    return this.columndDRShaftSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRMaxWidthColumn {
                get {
                    return this.columndDRMaxWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRMaxDiaColumn {
                get {
                    return this.columndDRMaxDia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRShaftLengthColumn {
                get {
                    return this.columndDRShaftLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dCenterDistanceColumn {
                get {
                    return this.columndCenterDistance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMinCenterDistanceColumn {
                get {
                    return this.columndMinCenterDistance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMaxCenterDistanceColumn {
                get {
                    return this.columndMaxCenterDistance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dCenterCenterDistanceColumn {
                get {
                    return this.columndCenterCenterDistance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dCenterDistanceVariationColumn {
                get {
                    return this.columndCenterDistanceVariation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownBeltVSFlagColumn {
                get {
                    return this.columnsKnownBeltVSFlag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownBeltProductLineColumn {
                get {
                    return this.columnsKnownBeltProductLine;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownBeltCrossSectionColumn {
                get {
                    return this.columnsKnownBeltCrossSection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownBeltProductMarketColumn {
                get {
                    return this.columnsKnownBeltProductMarket;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dKnownBeltLengthColumn {
                get {
                    return this.columndKnownBeltLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dKnownBeltWidthOrRibsColumn {
                get {
                    return this.columndKnownBeltWidthOrRibs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownBeltPartNoColumn {
                get {
                    return this.columnsKnownBeltPartNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownDRTypeColumn {
                get {
                    return this.columnsKnownDRType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dKnownDRDiaOrTeethColumn {
                get {
                    return this.columndKnownDRDiaOrTeeth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dKnownDRWidthColumn {
                get {
                    return this.columndKnownDRWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sKnownDNTypeColumn {
                get {
                    return this.columnsKnownDNType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dKnownDNDiaOrTeethColumn {
                get {
                    return this.columndKnownDNDiaOrTeeth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dKnownDNWidthColumn {
                get {
                    return this.columndKnownDNWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dRCMaintCostPerHourColumn {
                get {
                    return this.columndRCMaintCostPerHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dRCMaintHoursPerYearColumn {
                get {
                    return this.columndRCMaintHoursPerYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dRCMaintLostProductivityCostColumn {
                get {
                    return this.columndRCMaintLostProductivityCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dESCostPerKilowattColumn {
                get {
                    return this.columndESCostPerKilowatt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iESHoursPerDayColumn {
                get {
                    return this.columniESHoursPerDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iESDaysPerWeekColumn {
                get {
                    return this.columniESDaysPerWeek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iESWeeksPerYearColumn {
                get {
                    return this.columniESWeeksPerYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sSpeedRatioUpDownColumn {
                get {
                    return this.columnsSpeedRatioUpDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMaxRimSpeedFPMColumn {
                get {
                    return this.columndMaxRimSpeedFPM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMotorRPMPeakColumn {
                get {
                    return this.columndMotorRPMPeak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dDRHPPeakColumn {
                get {
                    return this.columndDRHPPeak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMotorInertiaColumn {
                get {
                    return this.columndMotorInertia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dGBInertiaColumn {
                get {
                    return this.columndGBInertia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dLoadInertiaColumn {
                get {
                    return this.columndLoadInertia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dVelLoopBWColumn {
                get {
                    return this.columndVelLoopBW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iDrPulleyCatNumberColumn {
                get {
                    return this.columniDrPulleyCatNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iDnPulleyCatNumberColumn {
                get {
                    return this.columniDnPulleyCatNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dMotorEfficiencyColumn {
                get {
                    return this.columndMotorEfficiency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dGBEfficiencyColumn {
                get {
                    return this.columndGBEfficiency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveProblemsRow this[int index] {
                get {
                    return ((DriveProblemsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveProblemsRow AddDriveProblemsRow(int iProblemNumber, ulong uiProblemFlags, ulong uiConditionFlags, string sProblemID, string sCustomerID, string sDescription, string sProblemNotes, string sGearBoxMfg, string sGearBoxModel, double dGearBoxRatio, double dGearBoxTorque, double dMotorRPM, bool bUseNEMA, string sNEMAFrame, double dNEMAShaftLength, double dSBSF, double dLSSBSF, double dVBSF, double dDRHP, double dDRRPM, double dSpeedRatio, double dMinSpeedRatio, double dMaxSpeedRatio, double dCenterSpeedRatio, double dDNCenterRPM, double dDNMinRPM, double dDNMaxRPM, double dDNRPMVariation, double dDNShaftSize, double dDNMaxDia, double dDNMaxWidth, double dDNShaftLength, double dDRShaftSize, double dDRMaxWidth, double dDRMaxDia, double dDRShaftLength, double dCenterDistance, double dMinCenterDistance, double dMaxCenterDistance, double dCenterCenterDistance, double dCenterDistanceVariation, string sKnownBeltVSFlag, string sKnownBeltProductLine, string sKnownBeltCrossSection, string sKnownBeltProductMarket, double dKnownBeltLength, double dKnownBeltWidthOrRibs, string sKnownBeltPartNo, string sKnownDRType, double dKnownDRDiaOrTeeth, double dKnownDRWidth, string sKnownDNType, double dKnownDNDiaOrTeeth, double dKnownDNWidth, double dRCMaintCostPerHour, double dRCMaintHoursPerYear, double dRCMaintLostProductivityCost, double dESCostPerKilowatt, int iESHoursPerDay, int iESDaysPerWeek, int iESWeeksPerYear, string sSpeedRatioUpDown, double dMaxRimSpeedFPM, double dMotorRPMPeak, double dDRHPPeak, double dMotorInertia, double dGBInertia, double dLoadInertia, double dVelLoopBW, short iDrPulleyCatNumber, short iDnPulleyCatNumber, double dMotorEfficiency, double dGBEfficiency) {
                DriveProblemsRow rowDriveProblemsRow = ((DriveProblemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        iProblemNumber,
                        uiProblemFlags,
                        uiConditionFlags,
                        sProblemID,
                        sCustomerID,
                        sDescription,
                        sProblemNotes,
                        sGearBoxMfg,
                        sGearBoxModel,
                        dGearBoxRatio,
                        dGearBoxTorque,
                        dMotorRPM,
                        bUseNEMA,
                        sNEMAFrame,
                        dNEMAShaftLength,
                        dSBSF,
                        dLSSBSF,
                        dVBSF,
                        dDRHP,
                        dDRRPM,
                        dSpeedRatio,
                        dMinSpeedRatio,
                        dMaxSpeedRatio,
                        dCenterSpeedRatio,
                        dDNCenterRPM,
                        dDNMinRPM,
                        dDNMaxRPM,
                        dDNRPMVariation,
                        dDNShaftSize,
                        dDNMaxDia,
                        dDNMaxWidth,
                        dDNShaftLength,
                        dDRShaftSize,
                        dDRMaxWidth,
                        dDRMaxDia,
                        dDRShaftLength,
                        dCenterDistance,
                        dMinCenterDistance,
                        dMaxCenterDistance,
                        dCenterCenterDistance,
                        dCenterDistanceVariation,
                        sKnownBeltVSFlag,
                        sKnownBeltProductLine,
                        sKnownBeltCrossSection,
                        sKnownBeltProductMarket,
                        dKnownBeltLength,
                        dKnownBeltWidthOrRibs,
                        sKnownBeltPartNo,
                        sKnownDRType,
                        dKnownDRDiaOrTeeth,
                        dKnownDRWidth,
                        sKnownDNType,
                        dKnownDNDiaOrTeeth,
                        dKnownDNWidth,
                        dRCMaintCostPerHour,
                        dRCMaintHoursPerYear,
                        dRCMaintLostProductivityCost,
                        dESCostPerKilowatt,
                        iESHoursPerDay,
                        iESDaysPerWeek,
                        iESWeeksPerYear,
                        sSpeedRatioUpDown,
                        dMaxRimSpeedFPM,
                        dMotorRPMPeak,
                        dDRHPPeak,
                        dMotorInertia,
                        dGBInertia,
                        dLoadInertia,
                        dVelLoopBW,
                        iDrPulleyCatNumber,
                        iDnPulleyCatNumber,
                        dMotorEfficiency,
                        dGBEfficiency};
                rowDriveProblemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDriveProblemsRow);
                return rowDriveProblemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDriveProblemsRow(DriveProblemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DriveProblemsDataTable cln = ((DriveProblemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DriveProblemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columniProblemNumber = base.Columns["iProblemNumber"];
                this.columnuiProblemFlags = base.Columns["uiProblemFlags"];
                this.columnuiConditionFlags = base.Columns["uiConditionFlags"];
                this.columnsProblemID = base.Columns["sProblemID"];
                this.columnsCustomerID = base.Columns["sCustomerID"];
                this.columnsDescription = base.Columns["sDescription"];
                this.columnsProblemNotes = base.Columns["sProblemNotes"];
                this.columnsGearBoxMfg = base.Columns["sGearBoxMfg"];
                this.columnsGearBoxModel = base.Columns["sGearBoxModel"];
                this.columndGearBoxRatio = base.Columns["dGearBoxRatio"];
                this.columndGearBoxTorque = base.Columns["dGearBoxTorque"];
                this.columndMotorRPM = base.Columns["dMotorRPM"];
                this.columnbUseNEMA = base.Columns["bUseNEMA"];
                this.columnsNEMAFrame = base.Columns["sNEMAFrame"];
                this.columndNEMAShaftLength = base.Columns["dNEMAShaftLength"];
                this.columndSBSF = base.Columns["dSBSF"];
                this.columndLSSBSF = base.Columns["dLSSBSF"];
                this.columndVBSF = base.Columns["dVBSF"];
                this.columndDRHP = base.Columns["dDRHP"];
                this.columndDRRPM = base.Columns["dDRRPM"];
                this.columndSpeedRatio = base.Columns["dSpeedRatio"];
                this.columndMinSpeedRatio = base.Columns["dMinSpeedRatio"];
                this.columndMaxSpeedRatio = base.Columns["dMaxSpeedRatio"];
                this.columndCenterSpeedRatio = base.Columns["dCenterSpeedRatio"];
                this.columndDNCenterRPM = base.Columns["dDNCenterRPM"];
                this.columndDNMinRPM = base.Columns["dDNMinRPM"];
                this.columndDNMaxRPM = base.Columns["dDNMaxRPM"];
                this.columndDNRPMVariation = base.Columns["dDNRPMVariation"];
                this.columndDNShaftSize = base.Columns["dDNShaftSize"];
                this.columndDNMaxDia = base.Columns["dDNMaxDia"];
                this.columndDNMaxWidth = base.Columns["dDNMaxWidth"];
                this.columndDNShaftLength = base.Columns["dDNShaftLength"];
                this.columndDRShaftSize = base.Columns["dDRShaftSize"];
                this.columndDRMaxWidth = base.Columns["dDRMaxWidth"];
                this.columndDRMaxDia = base.Columns["dDRMaxDia"];
                this.columndDRShaftLength = base.Columns["dDRShaftLength"];
                this.columndCenterDistance = base.Columns["dCenterDistance"];
                this.columndMinCenterDistance = base.Columns["dMinCenterDistance"];
                this.columndMaxCenterDistance = base.Columns["dMaxCenterDistance"];
                this.columndCenterCenterDistance = base.Columns["dCenterCenterDistance"];
                this.columndCenterDistanceVariation = base.Columns["dCenterDistanceVariation"];
                this.columnsKnownBeltVSFlag = base.Columns["sKnownBeltVSFlag"];
                this.columnsKnownBeltProductLine = base.Columns["sKnownBeltProductLine"];
                this.columnsKnownBeltCrossSection = base.Columns["sKnownBeltCrossSection"];
                this.columnsKnownBeltProductMarket = base.Columns["sKnownBeltProductMarket"];
                this.columndKnownBeltLength = base.Columns["dKnownBeltLength"];
                this.columndKnownBeltWidthOrRibs = base.Columns["dKnownBeltWidthOrRibs"];
                this.columnsKnownBeltPartNo = base.Columns["sKnownBeltPartNo"];
                this.columnsKnownDRType = base.Columns["sKnownDRType"];
                this.columndKnownDRDiaOrTeeth = base.Columns["dKnownDRDiaOrTeeth"];
                this.columndKnownDRWidth = base.Columns["dKnownDRWidth"];
                this.columnsKnownDNType = base.Columns["sKnownDNType"];
                this.columndKnownDNDiaOrTeeth = base.Columns["dKnownDNDiaOrTeeth"];
                this.columndKnownDNWidth = base.Columns["dKnownDNWidth"];
                this.columndRCMaintCostPerHour = base.Columns["dRCMaintCostPerHour"];
                this.columndRCMaintHoursPerYear = base.Columns["dRCMaintHoursPerYear"];
                this.columndRCMaintLostProductivityCost = base.Columns["dRCMaintLostProductivityCost"];
                this.columndESCostPerKilowatt = base.Columns["dESCostPerKilowatt"];
                this.columniESHoursPerDay = base.Columns["iESHoursPerDay"];
                this.columniESDaysPerWeek = base.Columns["iESDaysPerWeek"];
                this.columniESWeeksPerYear = base.Columns["iESWeeksPerYear"];
                this.columnsSpeedRatioUpDown = base.Columns["sSpeedRatioUpDown"];
                this.columndMaxRimSpeedFPM = base.Columns["dMaxRimSpeedFPM"];
                this.columndMotorRPMPeak = base.Columns["dMotorRPMPeak"];
                this.columndDRHPPeak = base.Columns["dDRHPPeak"];
                this.columndMotorInertia = base.Columns["dMotorInertia"];
                this.columndGBInertia = base.Columns["dGBInertia"];
                this.columndLoadInertia = base.Columns["dLoadInertia"];
                this.columndVelLoopBW = base.Columns["dVelLoopBW"];
                this.columniDrPulleyCatNumber = base.Columns["iDrPulleyCatNumber"];
                this.columniDnPulleyCatNumber = base.Columns["iDnPulleyCatNumber"];
                this.columndMotorEfficiency = base.Columns["dMotorEfficiency"];
                this.columndGBEfficiency = base.Columns["dGBEfficiency"];
            }
        }
    }
}

#pragma warning restore 1591
