namespace MellaDex {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DriveProblemsRow : DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProblemNotesNull() {
                return this.IsNull(this.driveProblemsTable.sProblemNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProblemNotesNull() {
                this[this.driveProblemsTable.sProblemNotesColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssGearBoxMfgNull() {
                return this.IsNull(this.driveProblemsTable.sGearBoxMfgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsGearBoxMfgNull() {
                this[this.driveProblemsTable.sGearBoxMfgColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssGearBoxModelNull() {
                return this.IsNull(this.driveProblemsTable.sGearBoxModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsGearBoxModelNull() {
                this[this.driveProblemsTable.sGearBoxModelColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdGearBoxRatioNull() {
                return this.IsNull(this.driveProblemsTable.dGearBoxRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdGearBoxRatioNull() {
                this[this.driveProblemsTable.dGearBoxRatioColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdGearBoxTorqueNull() {
                return this.IsNull(this.driveProblemsTable.dGearBoxTorqueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdGearBoxTorqueNull() {
                this[this.driveProblemsTable.dGearBoxTorqueColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMotorRPMNull() {
                return this.IsNull(this.driveProblemsTable.dMotorRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMotorRPMNull() {
                this[this.driveProblemsTable.dMotorRPMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbUseNEMANull() {
                return this.IsNull(this.driveProblemsTable.bUseNEMAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbUseNEMANull() {
                this[this.driveProblemsTable.bUseNEMAColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssNEMAFrameNull() {
                return this.IsNull(this.driveProblemsTable.sNEMAFrameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsNEMAFrameNull() {
                this[this.driveProblemsTable.sNEMAFrameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNEMAShaftLengthNull() {
                return this.IsNull(this.driveProblemsTable.dNEMAShaftLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNEMAShaftLengthNull() {
                this[this.driveProblemsTable.dNEMAShaftLengthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdSBSFNull() {
                return this.IsNull(this.driveProblemsTable.dSBSFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSBSFNull() {
                this[this.driveProblemsTable.dSBSFColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdLSSBSFNull() {
                return this.IsNull(this.driveProblemsTable.dLSSBSFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdLSSBSFNull() {
                this[this.driveProblemsTable.dLSSBSFColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdVBSFNull() {
                return this.IsNull(this.driveProblemsTable.dVBSFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdVBSFNull() {
                this[this.driveProblemsTable.dVBSFColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDRHPNull() {
                return this.IsNull(this.driveProblemsTable.dDRHPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRHPNull() {
                this[this.driveProblemsTable.dDRHPColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDRRPMNull() {
                return this.IsNull(this.driveProblemsTable.dDRRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRRPMNull() {
                this[this.driveProblemsTable.dDRRPMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdSpeedRatioNull() {
                return this.IsNull(this.driveProblemsTable.dSpeedRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSpeedRatioNull() {
                this[this.driveProblemsTable.dSpeedRatioColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMinSpeedRatioNull() {
                return this.IsNull(this.driveProblemsTable.dMinSpeedRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMinSpeedRatioNull() {
                this[this.driveProblemsTable.dMinSpeedRatioColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxSpeedRatioNull() {
                return this.IsNull(this.driveProblemsTable.dMaxSpeedRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxSpeedRatioNull() {
                this[this.driveProblemsTable.dMaxSpeedRatioColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdCenterSpeedRatioNull() {
                return this.IsNull(this.driveProblemsTable.dCenterSpeedRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdCenterSpeedRatioNull() {
                this[this.driveProblemsTable.dCenterSpeedRatioColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNCenterRPMNull() {
                return this.IsNull(this.driveProblemsTable.dDNCenterRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNCenterRPMNull() {
                this[this.driveProblemsTable.dDNCenterRPMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNMinRPMNull() {
                return this.IsNull(this.driveProblemsTable.dDNMinRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNMinRPMNull() {
                this[this.driveProblemsTable.dDNMinRPMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNMaxRPMNull() {
                return this.IsNull(this.driveProblemsTable.dDNMaxRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNMaxRPMNull() {
                this[this.driveProblemsTable.dDNMaxRPMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNRPMVariationNull() {
                return this.IsNull(this.driveProblemsTable.dDNRPMVariationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNRPMVariationNull() {
                this[this.driveProblemsTable.dDNRPMVariationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNShaftSizeNull() {
                return this.IsNull(this.driveProblemsTable.dDNShaftSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNShaftSizeNull() {
                this[this.driveProblemsTable.dDNShaftSizeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNMaxDiaNull() {
                return this.IsNull(this.driveProblemsTable.dDNMaxDiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNMaxDiaNull() {
                this[this.driveProblemsTable.dDNMaxDiaColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNMaxWidthNull() {
                return this.IsNull(this.driveProblemsTable.dDNMaxWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNMaxWidthNull() {
                this[this.driveProblemsTable.dDNMaxWidthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDNShaftLengthNull() {
                return this.IsNull(this.driveProblemsTable.dDNShaftLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNShaftLengthNull() {
                this[this.driveProblemsTable.dDNShaftLengthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDRShaftSizeNull() {
                return this.IsNull(this.driveProblemsTable.dDRShaftSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRShaftSizeNull() {
                this[this.driveProblemsTable.dDRShaftSizeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDRMaxWidthNull() {
                return this.IsNull(this.driveProblemsTable.dDRMaxWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRMaxWidthNull() {
                this[this.driveProblemsTable.dDRMaxWidthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDRMaxDiaNull() {
                return this.IsNull(this.driveProblemsTable.dDRMaxDiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRMaxDiaNull() {
                this[this.driveProblemsTable.dDRMaxDiaColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDRShaftLengthNull() {
                return this.IsNull(this.driveProblemsTable.dDRShaftLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRShaftLengthNull() {
                this[this.driveProblemsTable.dDRShaftLengthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdCenterDistanceNull() {
                return this.IsNull(this.driveProblemsTable.dCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdCenterDistanceNull() {
                this[this.driveProblemsTable.dCenterDistanceColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMinCenterDistanceNull() {
                return this.IsNull(this.driveProblemsTable.dMinCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMinCenterDistanceNull() {
                this[this.driveProblemsTable.dMinCenterDistanceColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxCenterDistanceNull() {
                return this.IsNull(this.driveProblemsTable.dMaxCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxCenterDistanceNull() {
                this[this.driveProblemsTable.dMaxCenterDistanceColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdCenterCenterDistanceNull() {
                return this.IsNull(this.driveProblemsTable.dCenterCenterDistanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdCenterCenterDistanceNull() {
                this[this.driveProblemsTable.dCenterCenterDistanceColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdCenterDistanceVariationNull()
            {
                return this.IsNull(this.driveProblemsTable.dCenterDistanceVariationColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdCenterDistanceVariationNull()
            {
                this[this.driveProblemsTable.dCenterDistanceVariationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownBeltVSFlagNull() {
                return this.IsNull(this.driveProblemsTable.sKnownBeltVSFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownBeltVSFlagNull() {
                this[this.driveProblemsTable.sKnownBeltVSFlagColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownBeltProductLineNull() {
                return this.IsNull(this.driveProblemsTable.sKnownBeltProductLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownBeltProductLineNull() {
                this[this.driveProblemsTable.sKnownBeltProductLineColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownBeltCrossSectionNull() {
                return this.IsNull(this.driveProblemsTable.sKnownBeltCrossSectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownBeltCrossSectionNull() {
                this[this.driveProblemsTable.sKnownBeltCrossSectionColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownBeltProductMarketNull() {
                return this.IsNull(this.driveProblemsTable.sKnownBeltProductMarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownBeltProductMarketNull() {
                this[this.driveProblemsTable.sKnownBeltProductMarketColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdKnownBeltLengthNull() {
                return this.IsNull(this.driveProblemsTable.dKnownBeltLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdKnownBeltLengthNull() {
                this[this.driveProblemsTable.dKnownBeltLengthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdKnownBeltWidthOrRibsNull() {
                return this.IsNull(this.driveProblemsTable.dKnownBeltWidthOrRibsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdKnownBeltWidthOrRibsNull() {
                this[this.driveProblemsTable.dKnownBeltWidthOrRibsColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownBeltPartNoNull() {
                return this.IsNull(this.driveProblemsTable.sKnownBeltPartNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownBeltPartNoNull() {
                this[this.driveProblemsTable.sKnownBeltPartNoColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownDRTypeNull() {
                return this.IsNull(this.driveProblemsTable.sKnownDRTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownDRTypeNull() {
                this[this.driveProblemsTable.sKnownDRTypeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdKnownDRDiaOrTeethNull() {
                return this.IsNull(this.driveProblemsTable.dKnownDRDiaOrTeethColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdKnownDRDiaOrTeethNull() {
                this[this.driveProblemsTable.dKnownDRDiaOrTeethColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdKnownDRWidthNull() {
                return this.IsNull(this.driveProblemsTable.dKnownDRWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdKnownDRWidthNull() {
                this[this.driveProblemsTable.dKnownDRWidthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssKnownDNTypeNull() {
                return this.IsNull(this.driveProblemsTable.sKnownDNTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsKnownDNTypeNull() {
                this[this.driveProblemsTable.sKnownDNTypeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdKnownDNDiaOrTeethNull() {
                return this.IsNull(this.driveProblemsTable.dKnownDNDiaOrTeethColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdKnownDNDiaOrTeethNull() {
                this[this.driveProblemsTable.dKnownDNDiaOrTeethColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdKnownDNWidthNull() {
                return this.IsNull(this.driveProblemsTable.dKnownDNWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdKnownDNWidthNull() {
                this[this.driveProblemsTable.dKnownDNWidthColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdRCMaintCostPerHourNull() {
                return this.IsNull(this.driveProblemsTable.dRCMaintCostPerHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdRCMaintCostPerHourNull() {
                this[this.driveProblemsTable.dRCMaintCostPerHourColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdRCMaintHoursPerYearNull() {
                return this.IsNull(this.driveProblemsTable.dRCMaintHoursPerYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdRCMaintHoursPerYearNull() {
                this[this.driveProblemsTable.dRCMaintHoursPerYearColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdRCMaintLostProductivityCostNull() {
                return this.IsNull(this.driveProblemsTable.dRCMaintLostProductivityCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdRCMaintLostProductivityCostNull() {
                this[this.driveProblemsTable.dRCMaintLostProductivityCostColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdESCostPerKilowattNull() {
                return this.IsNull(this.driveProblemsTable.dESCostPerKilowattColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdESCostPerKilowattNull() {
                this[this.driveProblemsTable.dESCostPerKilowattColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiESHoursPerDayNull() {
                return this.IsNull(this.driveProblemsTable.iESHoursPerDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiESHoursPerDayNull() {
                this[this.driveProblemsTable.iESHoursPerDayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiESDaysPerWeekNull() {
                return this.IsNull(this.driveProblemsTable.iESDaysPerWeekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiESDaysPerWeekNull() {
                this[this.driveProblemsTable.iESDaysPerWeekColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiESWeeksPerYearNull() {
                return this.IsNull(this.driveProblemsTable.iESWeeksPerYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiESWeeksPerYearNull() {
                this[this.driveProblemsTable.iESWeeksPerYearColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssSpeedRatioUpDownNull() {
                return this.IsNull(this.driveProblemsTable.sSpeedRatioUpDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsSpeedRatioUpDownNull() {
                this[this.driveProblemsTable.sSpeedRatioUpDownColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxRimSpeedFPMNull() {
                return this.IsNull(this.driveProblemsTable.dMaxRimSpeedFPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxRimSpeedFPMNull() {
                this[this.driveProblemsTable.dMaxRimSpeedFPMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiDrPulleyCatNumberNull() {
                return this.IsNull(this.driveProblemsTable.iDrPulleyCatNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiDrPulleyCatNumberNull() {
                this[this.driveProblemsTable.iDrPulleyCatNumberColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiDnPulleyCatNumberNull() {
                return this.IsNull(this.driveProblemsTable.iDnPulleyCatNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiDnPulleyCatNumberNull() {
                this[this.driveProblemsTable.iDnPulleyCatNumberColumn] = System.Convert.DBNull;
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
        public partial class DriveSolutionsRow : DataRow {
            private DriveSolutionsDataTable driveSolutionsTable;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DriveSolutionsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.driveSolutionsTable = ((DriveSolutionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sNickName {
                get {
                    try {
                        return ((string)(this[this.driveSolutionsTable.sNickNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sNickName\' in table \'DriveSolutions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.driveSolutionsTable.sNickNameColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
