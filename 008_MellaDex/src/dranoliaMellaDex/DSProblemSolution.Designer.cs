#pragma warning disable 1591

namespace dranoliaMellaDex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSProblemSolution")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DSProblemSolution : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DriveSolutionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsNickName = new global::System.Data.DataColumn("sNickName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsNickName);
                this.columnsTabName = new global::System.Data.DataColumn("sTabName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTabName);
                this.columniProblemNumber = new global::System.Data.DataColumn("iProblemNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniProblemNumber);
                this.columniSolutionNumber = new global::System.Data.DataColumn("iSolutionNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSolutionNumber);
                this.columnsProductLine = new global::System.Data.DataColumn("sProductLine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProductLine);
                this.columnsCrossSection = new global::System.Data.DataColumn("sCrossSection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCrossSection);
                this.columnsProductMarket = new global::System.Data.DataColumn("sProductMarket", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProductMarket);
                this.columnbIsSynch = new global::System.Data.DataColumn("bIsSynch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbIsSynch);
                this.columnsSelectedBeltOne = new global::System.Data.DataColumn("sSelectedBeltOne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSelectedBeltOne);
                this.columnsSelectedBeltTwo = new global::System.Data.DataColumn("sSelectedBeltTwo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSelectedBeltTwo);
                this.columnsSelectedDRPulley = new global::System.Data.DataColumn("sSelectedDRPulley", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSelectedDRPulley);
                this.columnsSelectedDNPulley = new global::System.Data.DataColumn("sSelectedDNPulley", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSelectedDNPulley);
                this.columnsSelectedDRBushing = new global::System.Data.DataColumn("sSelectedDRBushing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSelectedDRBushing);
                this.columnsSelectedDNBushing = new global::System.Data.DataColumn("sSelectedDNBushing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSelectedDNBushing);
                this.columniNumberOfStrands = new global::System.Data.DataColumn("iNumberOfStrands", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniNumberOfStrands);
                this.columniNumberofBeltsOne = new global::System.Data.DataColumn("iNumberofBeltsOne", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniNumberofBeltsOne);
                this.columniNumberOfBeltsTwo = new global::System.Data.DataColumn("iNumberOfBeltsTwo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniNumberOfBeltsTwo);
                this.columndNEMADiameter = new global::System.Data.DataColumn("dNEMADiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNEMADiameter);
                this.columndBeltWidth = new global::System.Data.DataColumn("dBeltWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndBeltWidth);
                this.columndTotalPrice = new global::System.Data.DataColumn("dTotalPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndTotalPrice);
                this.columndTotalOEMPrice = new global::System.Data.DataColumn("dTotalOEMPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndTotalOEMPrice);
                this.columndEnergyUsedNormal = new global::System.Data.DataColumn("dEnergyUsedNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEnergyUsedNormal);
                this.columndEnergyUsedHigh = new global::System.Data.DataColumn("dEnergyUsedHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEnergyUsedHigh);
                this.columndEnergySavingsNormal = new global::System.Data.DataColumn("dEnergySavingsNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEnergySavingsNormal);
                this.columndEnergySavingsHigh = new global::System.Data.DataColumn("dEnergySavingsHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEnergySavingsHigh);
                this.columndMotorHighEfficiency = new global::System.Data.DataColumn("dMotorHighEfficiency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMotorHighEfficiency);
                this.columndMotorNormalEfficiency = new global::System.Data.DataColumn("dMotorNormalEfficiency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMotorNormalEfficiency);
                this.columndEnergySavingsDollarsNormal = new global::System.Data.DataColumn("dEnergySavingsDollarsNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEnergySavingsDollarsNormal);
                this.columndEnergySavingsDollarsHigh = new global::System.Data.DataColumn("dEnergySavingsDollarsHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEnergySavingsDollarsHigh);
                this.columndRollerChainSavings = new global::System.Data.DataColumn("dRollerChainSavings", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndRollerChainSavings);
                this.columndDNRPM = new global::System.Data.DataColumn("dDNRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNRPM);
                this.columndDriveSpeedRatio = new global::System.Data.DataColumn("dDriveSpeedRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDriveSpeedRatio);
                this.columndActualCenterDistance = new global::System.Data.DataColumn("dActualCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndActualCenterDistance);
                this.columndInstallCenterDistance = new global::System.Data.DataColumn("dInstallCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndInstallCenterDistance);
                this.columndTakeUpCenterDistance = new global::System.Data.DataColumn("dTakeUpCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndTakeUpCenterDistance);
                this.columndInstallAllowance = new global::System.Data.DataColumn("dInstallAllowance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndInstallAllowance);
                this.columndTakeUpAllowance = new global::System.Data.DataColumn("dTakeUpAllowance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndTakeUpAllowance);
                this.columndActualHP = new global::System.Data.DataColumn("dActualHP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndActualHP);
                this.columndAdjustedDriveHP = new global::System.Data.DataColumn("dAdjustedDriveHP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndAdjustedDriveHP);
                this.columndSFUsed = new global::System.Data.DataColumn("dSFUsed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSFUsed);
                this.columndSFAddedSpeedup = new global::System.Data.DataColumn("dSFAddedSpeedup", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSFAddedSpeedup);
                this.columndSFAddedLowspeed = new global::System.Data.DataColumn("dSFAddedLowspeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSFAddedLowspeed);
                this.columndOverDesignRatio = new global::System.Data.DataColumn("dOverDesignRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndOverDesignRatio);
                this.columndNewMinStaticBeltPull = new global::System.Data.DataColumn("dNewMinStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMinStaticBeltPull);
                this.columndNewMaxStaticBeltPull = new global::System.Data.DataColumn("dNewMaxStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMaxStaticBeltPull);
                this.columndUsedMinStaticBeltPull = new global::System.Data.DataColumn("dUsedMinStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMinStaticBeltPull);
                this.columndUsedMaxStaticBeltPull = new global::System.Data.DataColumn("dUsedMaxStaticBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMaxStaticBeltPull);
                this.columndStaticTension = new global::System.Data.DataColumn("dStaticTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndStaticTension);
                this.columndNewMinInstallTension = new global::System.Data.DataColumn("dNewMinInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMinInstallTension);
                this.columndNewMaxInstallTension = new global::System.Data.DataColumn("dNewMaxInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMaxInstallTension);
                this.columndUsedMinInstallTension = new global::System.Data.DataColumn("dUsedMinInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMinInstallTension);
                this.columndUsedMaxInstallTension = new global::System.Data.DataColumn("dUsedMaxInstallTension", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMaxInstallTension);
                this.columndNewMinInstDeflForce = new global::System.Data.DataColumn("dNewMinInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMinInstDeflForce);
                this.columndNewMaxInstDeflForce = new global::System.Data.DataColumn("dNewMaxInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMaxInstDeflForce);
                this.columndUsedMinInstDeflForce = new global::System.Data.DataColumn("dUsedMinInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMinInstDeflForce);
                this.columndUsedMaxInstDeflForce = new global::System.Data.DataColumn("dUsedMaxInstDeflForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMaxInstDeflForce);
                this.columndDeflectionDistance = new global::System.Data.DataColumn("dDeflectionDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDeflectionDistance);
                this.columndBeltPull = new global::System.Data.DataColumn("dBeltPull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndBeltPull);
                this.columndBeltSpeed = new global::System.Data.DataColumn("dBeltSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndBeltSpeed);
                this.columndBeltRPM = new global::System.Data.DataColumn("dBeltRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndBeltRPM);
                this.columndNewMinPBMult = new global::System.Data.DataColumn("dNewMinPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMinPBMult);
                this.columndNewMaxPBMult = new global::System.Data.DataColumn("dNewMaxPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNewMaxPBMult);
                this.columndUsedMinPBMult = new global::System.Data.DataColumn("dUsedMinPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMinPBMult);
                this.columndUsedMaxPBMult = new global::System.Data.DataColumn("dUsedMaxPBMult", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndUsedMaxPBMult);
                this.columndNoise = new global::System.Data.DataColumn("dNoise", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNoise);
                this.columndNoiseFrequency = new global::System.Data.DataColumn("dNoiseFrequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNoiseFrequency);
                this.columndNoiseQuality = new global::System.Data.DataColumn("dNoiseQuality", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNoiseQuality);
                this.columniSTM1NewMinNewtons = new global::System.Data.DataColumn("iSTM1NewMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1NewMinNewtons);
                this.columniSTM1NewMaxNewtons = new global::System.Data.DataColumn("iSTM1NewMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1NewMaxNewtons);
                this.columniSTM1NewMinHz = new global::System.Data.DataColumn("iSTM1NewMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1NewMinHz);
                this.columniSTM1NewMaxHz = new global::System.Data.DataColumn("iSTM1NewMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1NewMaxHz);
                this.columniSTM1UsedMinNewtons = new global::System.Data.DataColumn("iSTM1UsedMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1UsedMinNewtons);
                this.columniSTM1UsedMaxNewtons = new global::System.Data.DataColumn("iSTM1UsedMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1UsedMaxNewtons);
                this.columniSTM1UsedMinHz = new global::System.Data.DataColumn("iSTM1UsedMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1UsedMinHz);
                this.columniSTM1UsedMaxHz = new global::System.Data.DataColumn("iSTM1UsedMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1UsedMaxHz);
                this.columniSTM1S = new global::System.Data.DataColumn("iSTM1S", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM1S);
                this.columniSTM2NewMinNewtons = new global::System.Data.DataColumn("iSTM2NewMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2NewMinNewtons);
                this.columniSTM2NewMaxNewtons = new global::System.Data.DataColumn("iSTM2NewMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2NewMaxNewtons);
                this.columniSTM2NewMinHz = new global::System.Data.DataColumn("iSTM2NewMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2NewMinHz);
                this.columniSTM2NewMaxHz = new global::System.Data.DataColumn("iSTM2NewMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2NewMaxHz);
                this.columniSTM2UsedMinNewtons = new global::System.Data.DataColumn("iSTM2UsedMinNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2UsedMinNewtons);
                this.columniSTM2UsedMaxNewtons = new global::System.Data.DataColumn("iSTM2UsedMaxNewtons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2UsedMaxNewtons);
                this.columniSTM2UsedMinHz = new global::System.Data.DataColumn("iSTM2UsedMinHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2UsedMinHz);
                this.columniSTM2UsedMaxHz = new global::System.Data.DataColumn("iSTM2UsedMaxHz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2UsedMaxHz);
                this.columniSTM2S = new global::System.Data.DataColumn("iSTM2S", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniSTM2S);
                this.columndSTM1M = new global::System.Data.DataColumn("dSTM1M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSTM1M);
                this.columndSTM1W = new global::System.Data.DataColumn("dSTM1W", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSTM1W);
                this.columndSTM2M = new global::System.Data.DataColumn("dSTM2M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSTM2M);
                this.columndSTM2W = new global::System.Data.DataColumn("dSTM2W", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSTM2W);
                this.columndEstimatedBeltLength = new global::System.Data.DataColumn("dEstimatedBeltLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndEstimatedBeltLength);
                this.columndBeltLength = new global::System.Data.DataColumn("dBeltLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndBeltLength);
                this.columndDRddia = new global::System.Data.DataColumn("dDRddia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRddia);
                this.columndDRpdia = new global::System.Data.DataColumn("dDRpdia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRpdia);
                this.columndDRodia = new global::System.Data.DataColumn("dDRodia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRodia);
                this.columndDNddia = new global::System.Data.DataColumn("dDNddia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNddia);
                this.columndDNpdia = new global::System.Data.DataColumn("dDNpdia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNpdia);
                this.columndDNodia = new global::System.Data.DataColumn("dDNodia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNodia);
                this.columndDminusd = new global::System.Data.DataColumn("dDminusd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDminusd);
                this.columndDplusd = new global::System.Data.DataColumn("dDplusd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDplusd);
                this.columndDRsize = new global::System.Data.DataColumn("dDRsize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRsize);
                this.columndDNsize = new global::System.Data.DataColumn("dDNsize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNsize);
                this.columndDRRimSpeed = new global::System.Data.DataColumn("dDRRimSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRRimSpeed);
                this.columndDNRimSpeed = new global::System.Data.DataColumn("dDNRimSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNRimSpeed);
                this.columnuiCriticalFlags = new global::System.Data.DataColumn("uiCriticalFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiCriticalFlags);
                this.columnuiDriveProblemFlags = new global::System.Data.DataColumn("uiDriveProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiDriveProblemFlags);
                this.columnuiDriveNotes = new global::System.Data.DataColumn("uiDriveNotes", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiDriveNotes);
                this.columnuiDRProblemFlags = new global::System.Data.DataColumn("uiDRProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiDRProblemFlags);
                this.columnuiDRNotes = new global::System.Data.DataColumn("uiDRNotes", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiDRNotes);
                this.columnuiDNProblemFlags = new global::System.Data.DataColumn("uiDNProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiDNProblemFlags);
                this.columnuiDNNotes = new global::System.Data.DataColumn("uiDNNotes", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiDNNotes);
                this.columnbDRBadBush = new global::System.Data.DataColumn("bDRBadBush", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbDRBadBush);
                this.columnbDNBadBush = new global::System.Data.DataColumn("bDNBadBush", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbDNBadBush);
                this.columndMGBInertia = new global::System.Data.DataColumn("dMGBInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMGBInertia);
                this.columndLoadInertia = new global::System.Data.DataColumn("dLoadInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndLoadInertia);
                this.columndBeltStiffness = new global::System.Data.DataColumn("dBeltStiffness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndBeltStiffness);
                this.columndCorrectedTorsionalStiffness = new global::System.Data.DataColumn("dCorrectedTorsionalStiffness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndCorrectedTorsionalStiffness);
                this.columndResonantFrequency = new global::System.Data.DataColumn("dResonantFrequency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndResonantFrequency);
                this.columndVelLoopToFreq = new global::System.Data.DataColumn("dVelLoopToFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndVelLoopToFreq);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columniProblemNumber,
                                this.columniSolutionNumber}, true));
                this.columnsNickName.DefaultValue = ((object)("\"\""));
                this.columnsTabName.DefaultValue = ((object)("\"\""));
                this.columniProblemNumber.AllowDBNull = false;
                this.columniProblemNumber.DefaultValue = 0;
                this.columniSolutionNumber.AllowDBNull = false;
                this.columniSolutionNumber.DefaultValue = 0;
                this.columnsProductLine.DefaultValue = ((object)("\"\""));
                this.columnsCrossSection.DefaultValue = ((object)("\"\""));
                this.columnsProductMarket.DefaultValue = ((object)("\"\""));
                this.columnbIsSynch.DefaultValue = true;
                this.columnsSelectedBeltOne.DefaultValue = ((object)("\"None\""));
                this.columnsSelectedBeltTwo.DefaultValue = ((object)("\"None\""));
                this.columnsSelectedDRPulley.DefaultValue = ((object)("\"None\""));
                this.columnsSelectedDNPulley.DefaultValue = ((object)("\"None\""));
                this.columnsSelectedDRBushing.DefaultValue = ((object)("\"None\""));
                this.columnsSelectedDNBushing.DefaultValue = ((object)("\"None\""));
                this.columndNEMADiameter.DefaultValue = ((double)(0));
                this.columndBeltWidth.DefaultValue = ((double)(0));
                this.columndTotalPrice.DefaultValue = ((double)(0));
                this.columndTotalOEMPrice.DefaultValue = ((double)(0));
                this.columndEnergyUsedNormal.DefaultValue = ((double)(0));
                this.columndEnergyUsedHigh.DefaultValue = ((double)(0));
                this.columndEnergySavingsNormal.DefaultValue = ((double)(0));
                this.columndEnergySavingsHigh.DefaultValue = ((double)(0));
                this.columndMotorHighEfficiency.DefaultValue = ((double)(0));
                this.columndEnergySavingsDollarsNormal.DefaultValue = ((double)(0));
                this.columndEnergySavingsDollarsHigh.DefaultValue = ((double)(0));
                this.columndRollerChainSavings.DefaultValue = ((double)(0));
                this.columndDNRPM.DefaultValue = ((double)(0));
                this.columndDriveSpeedRatio.DefaultValue = ((double)(0));
                this.columndActualCenterDistance.DefaultValue = ((double)(0));
                this.columndInstallCenterDistance.DefaultValue = ((double)(0));
                this.columndTakeUpCenterDistance.DefaultValue = ((double)(0));
                this.columndInstallAllowance.DefaultValue = ((double)(0));
                this.columndTakeUpAllowance.DefaultValue = ((double)(0));
                this.columndActualHP.DefaultValue = ((double)(0));
                this.columndAdjustedDriveHP.DefaultValue = ((double)(0));
                this.columndSFUsed.DefaultValue = ((double)(0));
                this.columndSFAddedSpeedup.DefaultValue = ((double)(0));
                this.columndSFAddedLowspeed.DefaultValue = ((double)(0));
                this.columndOverDesignRatio.DefaultValue = ((double)(0));
                this.columndNewMinStaticBeltPull.DefaultValue = ((double)(0));
                this.columndNewMaxStaticBeltPull.DefaultValue = ((double)(0));
                this.columndUsedMinStaticBeltPull.DefaultValue = ((double)(0));
                this.columndUsedMaxStaticBeltPull.DefaultValue = ((double)(0));
                this.columndStaticTension.DefaultValue = ((double)(0));
                this.columndNewMinInstallTension.DefaultValue = ((double)(0));
                this.columndNewMaxInstallTension.DefaultValue = ((double)(0));
                this.columndUsedMinInstallTension.DefaultValue = ((double)(0));
                this.columndUsedMaxInstallTension.DefaultValue = ((double)(0));
                this.columndNewMinInstDeflForce.DefaultValue = ((double)(0));
                this.columndNewMaxInstDeflForce.DefaultValue = ((double)(0));
                this.columndUsedMinInstDeflForce.DefaultValue = ((double)(0));
                this.columndUsedMaxInstDeflForce.DefaultValue = ((double)(0));
                this.columndDeflectionDistance.DefaultValue = ((double)(0));
                this.columndBeltPull.DefaultValue = ((double)(0));
                this.columndBeltSpeed.DefaultValue = ((double)(0));
                this.columndBeltRPM.DefaultValue = ((double)(0));
                this.columndNewMinPBMult.DefaultValue = ((double)(0));
                this.columndNewMaxPBMult.DefaultValue = ((double)(0));
                this.columndUsedMinPBMult.DefaultValue = ((double)(0));
                this.columndUsedMaxPBMult.DefaultValue = ((double)(0));
                this.columndNoise.DefaultValue = ((double)(0));
                this.columndNoiseFrequency.DefaultValue = ((double)(0));
                this.columndNoiseQuality.DefaultValue = ((double)(0));
                this.columniSTM1NewMinNewtons.DefaultValue = 0;
                this.columniSTM1NewMaxNewtons.DefaultValue = 0;
                this.columniSTM1NewMinHz.DefaultValue = 0;
                this.columniSTM1NewMaxHz.DefaultValue = 0;
                this.columniSTM1UsedMinNewtons.DefaultValue = 0;
                this.columniSTM1UsedMaxNewtons.DefaultValue = 0;
                this.columniSTM1UsedMinHz.DefaultValue = 0;
                this.columniSTM1UsedMaxHz.DefaultValue = 0;
                this.columniSTM1S.DefaultValue = 0;
                this.columniSTM2NewMinNewtons.DefaultValue = 0;
                this.columniSTM2NewMaxNewtons.DefaultValue = 0;
                this.columniSTM2NewMinHz.DefaultValue = 0;
                this.columniSTM2NewMaxHz.DefaultValue = 0;
                this.columniSTM2UsedMinNewtons.DefaultValue = 0;
                this.columniSTM2UsedMaxNewtons.DefaultValue = 0;
                this.columniSTM2UsedMinHz.DefaultValue = 0;
                this.columniSTM2UsedMaxHz.DefaultValue = 0;
                this.columniSTM2S.DefaultValue = 0;
                this.columndSTM1M.DefaultValue = ((double)(0));
                this.columndSTM1W.DefaultValue = ((double)(0));
                this.columndSTM2M.DefaultValue = ((double)(0));
                this.columndSTM2W.DefaultValue = ((double)(0));
                this.columndEstimatedBeltLength.DefaultValue = ((double)(0));
                this.columndBeltLength.DefaultValue = ((double)(0));
                this.columndDRddia.DefaultValue = ((double)(0));
                this.columndDRpdia.DefaultValue = ((double)(0));
                this.columndDRodia.DefaultValue = ((double)(0));
                this.columndDNddia.DefaultValue = ((double)(0));
                this.columndDNpdia.DefaultValue = ((double)(0));
                this.columndDNodia.DefaultValue = ((double)(0));
                this.columndDminusd.DefaultValue = ((double)(0));
                this.columndDplusd.DefaultValue = ((double)(0));
                this.columndDRsize.DefaultValue = ((double)(0));
                this.columndDNsize.DefaultValue = ((double)(0));
                this.columndDRRimSpeed.DefaultValue = ((double)(0));
                this.columndDNRimSpeed.DefaultValue = ((double)(0));
                this.columnuiCriticalFlags.DefaultValue = ((ulong)(0));
                this.columnuiDriveProblemFlags.DefaultValue = ((ulong)(0));
                this.columnuiDriveNotes.DefaultValue = ((ulong)(0));
                this.columnuiDRProblemFlags.DefaultValue = ((ulong)(0));
                this.columnuiDRNotes.DefaultValue = ((ulong)(0));
                this.columnuiDNProblemFlags.DefaultValue = ((ulong)(0));
                this.columnuiDNNotes.DefaultValue = ((ulong)(0));
                this.columndMGBInertia.AllowDBNull = false;
                this.columndMGBInertia.DefaultValue = ((double)(0));
                this.columndLoadInertia.AllowDBNull = false;
                this.columndLoadInertia.DefaultValue = ((double)(0));
                this.columndBeltStiffness.AllowDBNull = false;
                this.columndBeltStiffness.DefaultValue = ((double)(0));
                this.columndCorrectedTorsionalStiffness.AllowDBNull = false;
                this.columndCorrectedTorsionalStiffness.DefaultValue = ((double)(0));
                this.columndResonantFrequency.AllowDBNull = false;
                this.columndResonantFrequency.DefaultValue = ((double)(0));
                this.columndVelLoopToFreq.AllowDBNull = false;
                this.columndVelLoopToFreq.DefaultValue = ((double)(0));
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
                if ((this.DriveSolutionsRowDeleted != null)) {
                    this.DriveSolutionsRowDeleted(this, new DriveSolutionsRowChangeEvent(((DriveSolutionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DriveSolutionsRowDeleting != null)) {
                    this.DriveSolutionsRowDeleting(this, new DriveSolutionsRowChangeEvent(((DriveSolutionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDriveSolutionsRow(DriveSolutionsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
