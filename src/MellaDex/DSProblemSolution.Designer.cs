#pragma warning disable 1591

namespace MellaDex {

    public partial class DSProblemSolution : global::System.Data.DataSet {

        public partial class DriveProblemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columniProblemNumber = new global::System.Data.DataColumn("iProblemNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniProblemNumber);
                this.columnuiProblemFlags = new global::System.Data.DataColumn("uiProblemFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiProblemFlags);
                this.columnuiConditionFlags = new global::System.Data.DataColumn("uiConditionFlags", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuiConditionFlags);
                this.columnsProblemID = new global::System.Data.DataColumn("sProblemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProblemID);
                this.columnsCustomerID = new global::System.Data.DataColumn("sCustomerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsCustomerID);
                this.columnsDescription = new global::System.Data.DataColumn("sDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsDescription);
                this.columnsProblemNotes = new global::System.Data.DataColumn("sProblemNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsProblemNotes);
                this.columnsGearBoxMfg = new global::System.Data.DataColumn("sGearBoxMfg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGearBoxMfg);
                this.columnsGearBoxModel = new global::System.Data.DataColumn("sGearBoxModel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsGearBoxModel);
                this.columndGearBoxRatio = new global::System.Data.DataColumn("dGearBoxRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndGearBoxRatio);
                this.columndGearBoxTorque = new global::System.Data.DataColumn("dGearBoxTorque", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndGearBoxTorque);
                this.columndMotorRPM = new global::System.Data.DataColumn("dMotorRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMotorRPM);
                this.columnbUseNEMA = new global::System.Data.DataColumn("bUseNEMA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseNEMA);
                this.columnsNEMAFrame = new global::System.Data.DataColumn("sNEMAFrame", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsNEMAFrame);
                this.columndNEMAShaftLength = new global::System.Data.DataColumn("dNEMAShaftLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndNEMAShaftLength);
                this.columndSBSF = new global::System.Data.DataColumn("dSBSF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSBSF);
                this.columndLSSBSF = new global::System.Data.DataColumn("dLSSBSF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndLSSBSF);
                this.columndVBSF = new global::System.Data.DataColumn("dVBSF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndVBSF);
                this.columndDRHP = new global::System.Data.DataColumn("dDRHP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRHP);
                this.columndDRRPM = new global::System.Data.DataColumn("dDRRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRRPM);
                this.columndSpeedRatio = new global::System.Data.DataColumn("dSpeedRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndSpeedRatio);
                this.columndMinSpeedRatio = new global::System.Data.DataColumn("dMinSpeedRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMinSpeedRatio);
                this.columndMaxSpeedRatio = new global::System.Data.DataColumn("dMaxSpeedRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMaxSpeedRatio);
                this.columndCenterSpeedRatio = new global::System.Data.DataColumn("dCenterSpeedRatio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndCenterSpeedRatio);
                this.columndDNCenterRPM = new global::System.Data.DataColumn("dDNCenterRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNCenterRPM);
                this.columndDNMinRPM = new global::System.Data.DataColumn("dDNMinRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNMinRPM);
                this.columndDNMaxRPM = new global::System.Data.DataColumn("dDNMaxRPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNMaxRPM);
                this.columndDNRPMVariation = new global::System.Data.DataColumn("dDNRPMVariation", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNRPMVariation);
                this.columndDNShaftSize = new global::System.Data.DataColumn("dDNShaftSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNShaftSize);
                this.columndDNMaxDia = new global::System.Data.DataColumn("dDNMaxDia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNMaxDia);
                this.columndDNMaxWidth = new global::System.Data.DataColumn("dDNMaxWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNMaxWidth);
                this.columndDNShaftLength = new global::System.Data.DataColumn("dDNShaftLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDNShaftLength);
                this.columndDRShaftSize = new global::System.Data.DataColumn("dDRShaftSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRShaftSize);
                this.columndDRMaxWidth = new global::System.Data.DataColumn("dDRMaxWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRMaxWidth);
                this.columndDRMaxDia = new global::System.Data.DataColumn("dDRMaxDia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRMaxDia);
                this.columndDRShaftLength = new global::System.Data.DataColumn("dDRShaftLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRShaftLength);
                this.columndCenterDistance = new global::System.Data.DataColumn("dCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndCenterDistance);
                this.columndMinCenterDistance = new global::System.Data.DataColumn("dMinCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMinCenterDistance);
                this.columndMaxCenterDistance = new global::System.Data.DataColumn("dMaxCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMaxCenterDistance);
                this.columndCenterCenterDistance = new global::System.Data.DataColumn("dCenterCenterDistance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndCenterCenterDistance);
                this.columndCenterDistanceVariation = new global::System.Data.DataColumn("dCenterDistanceVariation", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndCenterDistanceVariation);
                this.columnsKnownBeltVSFlag = new global::System.Data.DataColumn("sKnownBeltVSFlag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownBeltVSFlag);
                this.columnsKnownBeltProductLine = new global::System.Data.DataColumn("sKnownBeltProductLine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownBeltProductLine);
                this.columnsKnownBeltCrossSection = new global::System.Data.DataColumn("sKnownBeltCrossSection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownBeltCrossSection);
                this.columnsKnownBeltProductMarket = new global::System.Data.DataColumn("sKnownBeltProductMarket", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownBeltProductMarket);
                this.columndKnownBeltLength = new global::System.Data.DataColumn("dKnownBeltLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndKnownBeltLength);
                this.columndKnownBeltWidthOrRibs = new global::System.Data.DataColumn("dKnownBeltWidthOrRibs", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndKnownBeltWidthOrRibs);
                this.columnsKnownBeltPartNo = new global::System.Data.DataColumn("sKnownBeltPartNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownBeltPartNo);
                this.columnsKnownDRType = new global::System.Data.DataColumn("sKnownDRType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownDRType);
                this.columndKnownDRDiaOrTeeth = new global::System.Data.DataColumn("dKnownDRDiaOrTeeth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndKnownDRDiaOrTeeth);
                this.columndKnownDRWidth = new global::System.Data.DataColumn("dKnownDRWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndKnownDRWidth);
                this.columnsKnownDNType = new global::System.Data.DataColumn("sKnownDNType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsKnownDNType);
                this.columndKnownDNDiaOrTeeth = new global::System.Data.DataColumn("dKnownDNDiaOrTeeth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndKnownDNDiaOrTeeth);
                this.columndKnownDNWidth = new global::System.Data.DataColumn("dKnownDNWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndKnownDNWidth);
                this.columndRCMaintCostPerHour = new global::System.Data.DataColumn("dRCMaintCostPerHour", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndRCMaintCostPerHour);
                this.columndRCMaintHoursPerYear = new global::System.Data.DataColumn("dRCMaintHoursPerYear", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndRCMaintHoursPerYear);
                this.columndRCMaintLostProductivityCost = new global::System.Data.DataColumn("dRCMaintLostProductivityCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndRCMaintLostProductivityCost);
                this.columndESCostPerKilowatt = new global::System.Data.DataColumn("dESCostPerKilowatt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndESCostPerKilowatt);
                this.columniESHoursPerDay = new global::System.Data.DataColumn("iESHoursPerDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniESHoursPerDay);
                this.columniESDaysPerWeek = new global::System.Data.DataColumn("iESDaysPerWeek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniESDaysPerWeek);
                this.columniESWeeksPerYear = new global::System.Data.DataColumn("iESWeeksPerYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniESWeeksPerYear);
                this.columnsSpeedRatioUpDown = new global::System.Data.DataColumn("sSpeedRatioUpDown", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSpeedRatioUpDown);
                this.columndMaxRimSpeedFPM = new global::System.Data.DataColumn("dMaxRimSpeedFPM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMaxRimSpeedFPM);
                this.columndMotorRPMPeak = new global::System.Data.DataColumn("dMotorRPMPeak", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMotorRPMPeak);
                this.columndDRHPPeak = new global::System.Data.DataColumn("dDRHPPeak", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndDRHPPeak);
                this.columndMotorInertia = new global::System.Data.DataColumn("dMotorInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMotorInertia);
                this.columndGBInertia = new global::System.Data.DataColumn("dGBInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndGBInertia);
                this.columndLoadInertia = new global::System.Data.DataColumn("dLoadInertia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndLoadInertia);
                this.columndVelLoopBW = new global::System.Data.DataColumn("dVelLoopBW", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndVelLoopBW);
                this.columniDrPulleyCatNumber = new global::System.Data.DataColumn("iDrPulleyCatNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniDrPulleyCatNumber);
                this.columniDnPulleyCatNumber = new global::System.Data.DataColumn("iDnPulleyCatNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniDnPulleyCatNumber);
                this.columndMotorEfficiency = new global::System.Data.DataColumn("dMotorEfficiency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndMotorEfficiency);
                this.columndGBEfficiency = new global::System.Data.DataColumn("dGBEfficiency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndGBEfficiency);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columniProblemNumber}, false));
                this.columniProblemNumber.Unique = true;
                this.columniProblemNumber.DefaultValue = ((object)(0));
                this.columnuiProblemFlags.DefaultValue = ((object)(0ul));
                this.columnuiConditionFlags.DefaultValue = ((object)(0ul));
                this.columnsProblemID.DefaultValue = ((object)("\"\""));
                this.columnsCustomerID.DefaultValue = ((object)("\"\""));
                this.columnsDescription.DefaultValue = ((object)("\"\""));
                this.columnsProblemNotes.DefaultValue = ((object)("\"\""));
                this.columnsGearBoxMfg.DefaultValue = ((object)("\"\""));
                this.columnsGearBoxModel.DefaultValue = ((object)("\"\""));
                this.columndGearBoxRatio.DefaultValue = ((object)(0D));
                this.columndGearBoxTorque.DefaultValue = ((object)(0D));
                this.columndMotorRPM.DefaultValue = ((object)(0D));
                this.columnbUseNEMA.DefaultValue = ((object)(true));
                this.columnsNEMAFrame.DefaultValue = ((object)("\"\""));
                this.columndNEMAShaftLength.DefaultValue = ((object)(0D));
                this.columndSBSF.DefaultValue = ((object)(0D));
                this.columndLSSBSF.DefaultValue = ((object)(0D));
                this.columndVBSF.DefaultValue = ((object)(0D));
                this.columndDRHP.DefaultValue = ((object)(0D));
                this.columndDRRPM.DefaultValue = ((object)(0D));
                this.columndSpeedRatio.DefaultValue = ((object)(0D));
                this.columndMinSpeedRatio.DefaultValue = ((object)(0D));
                this.columndMaxSpeedRatio.DefaultValue = ((object)(0D));
                this.columndCenterSpeedRatio.DefaultValue = ((object)(0D));
                this.columndDNCenterRPM.DefaultValue = ((object)(0D));
                this.columndDNMinRPM.DefaultValue = ((object)(0D));
                this.columndDNMaxRPM.DefaultValue = ((object)(0D));
                this.columndDNRPMVariation.DefaultValue = ((object)(0D));
                this.columndDNShaftSize.DefaultValue = ((object)(0D));
                this.columndDNMaxDia.DefaultValue = ((object)(0D));
                this.columndDNMaxWidth.DefaultValue = ((object)(0D));
                this.columndDNShaftLength.DefaultValue = ((object)(0D));
                this.columndDRShaftSize.DefaultValue = ((object)(0D));
                this.columndDRMaxWidth.DefaultValue = ((object)(0D));
                this.columndDRMaxDia.DefaultValue = ((object)(0D));
                this.columndDRShaftLength.DefaultValue = ((object)(0D));
                this.columndCenterDistance.DefaultValue = ((object)(0D));
                this.columndMinCenterDistance.DefaultValue = ((object)(0D));
                this.columndMaxCenterDistance.DefaultValue = ((object)(0D));
                this.columndCenterCenterDistance.DefaultValue = ((object)(0D));
                this.columndCenterDistanceVariation.DefaultValue = ((object)(0D));
                this.columnsKnownBeltVSFlag.DefaultValue = ((object)("\"\""));
                this.columnsKnownBeltProductLine.DefaultValue = ((object)("\"\""));
                this.columnsKnownBeltCrossSection.DefaultValue = ((object)("\"\""));
                this.columnsKnownBeltProductMarket.DefaultValue = ((object)("\"\""));
                this.columndKnownBeltLength.DefaultValue = ((object)(0D));
                this.columndKnownBeltWidthOrRibs.DefaultValue = ((object)(0D));
                this.columnsKnownBeltPartNo.DefaultValue = ((object)("\"\""));
                this.columnsKnownDRType.DefaultValue = ((object)("\"\""));
                this.columndKnownDRDiaOrTeeth.DefaultValue = ((object)(0D));
                this.columndKnownDRWidth.DefaultValue = ((object)(0D));
                this.columnsKnownDNType.DefaultValue = ((object)("0.0"));
                this.columndKnownDNDiaOrTeeth.DefaultValue = ((object)(0D));
                this.columndKnownDNWidth.DefaultValue = ((object)(0D));
                this.columndRCMaintCostPerHour.DefaultValue = ((object)(0D));
                this.columndRCMaintHoursPerYear.DefaultValue = ((object)(0D));
                this.columndRCMaintLostProductivityCost.DefaultValue = ((object)(0D));
                this.columndESCostPerKilowatt.DefaultValue = ((object)(0D));
                this.columniESHoursPerDay.DefaultValue = ((object)(0));
                this.columniESDaysPerWeek.DefaultValue = ((object)(0));
                this.columniESWeeksPerYear.DefaultValue = ((object)(0));
                this.columnsSpeedRatioUpDown.DefaultValue = ((object)("\"\""));
                this.columndMaxRimSpeedFPM.DefaultValue = ((object)(0D));
                this.columndMotorRPMPeak.AllowDBNull = false;
                this.columndMotorRPMPeak.DefaultValue = ((object)(0D));
                this.columndDRHPPeak.AllowDBNull = false;
                this.columndDRHPPeak.DefaultValue = ((object)(0D));
                this.columndMotorInertia.AllowDBNull = false;
                this.columndMotorInertia.DefaultValue = ((object)(0D));
                this.columndGBInertia.AllowDBNull = false;
                this.columndGBInertia.DefaultValue = ((object)(0D));
                this.columndLoadInertia.AllowDBNull = false;
                this.columndLoadInertia.DefaultValue = ((object)(0D));
                this.columndVelLoopBW.AllowDBNull = false;
                this.columndVelLoopBW.DefaultValue = ((object)(0D));
                this.columniDrPulleyCatNumber.DefaultValue = ((object)((short)(0)));
                this.columniDnPulleyCatNumber.DefaultValue = ((object)((short)(0)));
                this.columndMotorEfficiency.DefaultValue = ((object)(1D));
                this.columndGBEfficiency.DefaultValue = ((object)(1D));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveProblemsRow NewDriveProblemsRow() {
                return ((DriveProblemsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DriveProblemsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DriveProblemsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_DriveProblemsRowChanged(this, new DriveProblemsRowChangeEvent(((DriveProblemsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_DriveProblemsRowChanging(this, new DriveProblemsRowChangeEvent(((DriveProblemsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_DriveProblemsRowDeleted(this, new DriveProblemsRowChangeEvent(((DriveProblemsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_DriveProblemsRowDeleting(this, new DriveProblemsRowChangeEvent(((DriveProblemsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDriveProblemsRow(DriveProblemsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSProblemSolution ds = new DSProblemSolution();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DriveProblemsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DriveSolutionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn nickNameColumn;

            private global::System.Data.DataColumn tabNameColumn;

            private global::System.Data.DataColumn problemNumberColumn;

            private global::System.Data.DataColumn solutionNumberColumn;

            private global::System.Data.DataColumn productLineColumn;

            private global::System.Data.DataColumn crossSectionColumn;

            private global::System.Data.DataColumn productMarketColumn;

            private global::System.Data.DataColumn isSynchColumn;

            private global::System.Data.DataColumn selectedBeltOneColumn;

            private global::System.Data.DataColumn selectedBeltTwoColumn;

            private global::System.Data.DataColumn selectedDRPulleyColumn;

            private global::System.Data.DataColumn selectedDNPulleyColumn;

            private global::System.Data.DataColumn selectedDRBushingColumn;

            private global::System.Data.DataColumn selectedDNBushingColumn;

            private global::System.Data.DataColumn numberOfStrandsColumn;

            private global::System.Data.DataColumn numberOfBeltsOneColumn;

            private global::System.Data.DataColumn numberOfBeltsTwoColumn;

            private global::System.Data.DataColumn nemaDiameterColumn;

            private global::System.Data.DataColumn beltWidthColumn;

            private global::System.Data.DataColumn totalPriceColumn;

            private global::System.Data.DataColumn totalOEMPriceColumn;

            private global::System.Data.DataColumn energyUsedNormalColumn;

            private global::System.Data.DataColumn energyUsedHighColumn;

            private global::System.Data.DataColumn energySavingsNormalColumn;

            private global::System.Data.DataColumn energySavingsHighColumn;

            private global::System.Data.DataColumn motorHighEfficiencyColumn;

            private global::System.Data.DataColumn motorNormalEfficiencyColumn;

            private global::System.Data.DataColumn energySavingsDollarsNormalColumn;

            private global::System.Data.DataColumn energySavingsDollarsHighColumn;

            private global::System.Data.DataColumn rollerChainSavingsColumn;

            private global::System.Data.DataColumn dnrpmColumn;

            private global::System.Data.DataColumn driveSpeedRatioColumn;

            private global::System.Data.DataColumn actualCenterDistanceColumn;

            private global::System.Data.DataColumn installCenterDistanceColumn;

            private global::System.Data.DataColumn takeUpCenterDistanceColumn;

            private global::System.Data.DataColumn installAllowanceColumn;

            private global::System.Data.DataColumn takeUpAllowanceColumn;

            private global::System.Data.DataColumn actualHPColumn;

            private global::System.Data.DataColumn adjustedDriveHPColumn;

            private global::System.Data.DataColumn sfUsedColumn;

            private global::System.Data.DataColumn sfAddedSpeedupColumn;

            private global::System.Data.DataColumn sfAddedLowspeedColumn;

            private global::System.Data.DataColumn overDesignRatioColumn;

            private global::System.Data.DataColumn newMinStaticBeltPullColumn;

            private global::System.Data.DataColumn newMaxStaticBeltPullColumn;

            private global::System.Data.DataColumn usedMinStaticBeltPullColumn;

            private global::System.Data.DataColumn usedMaxStaticBeltPullColumn;

            private global::System.Data.DataColumn staticTensionColumn;

            private global::System.Data.DataColumn newMinInstallTensionColumn;

            private global::System.Data.DataColumn newMaxInstallTensionColumn;

            private global::System.Data.DataColumn usedMinInstallTensionColumn;

            private global::System.Data.DataColumn usedMaxInstallTensionColumn;

            private global::System.Data.DataColumn newMinInstDeflForceColumn;

            private global::System.Data.DataColumn newMaxInstDeflForceColumn;

            private global::System.Data.DataColumn usedMinInstDeflForceColumn;

            private global::System.Data.DataColumn usedMaxInstDeflForceColumn;

            private global::System.Data.DataColumn deflectionDistanceColumn;

            private global::System.Data.DataColumn beltPullColumn;

            private global::System.Data.DataColumn beltSpeedColumn;

            private global::System.Data.DataColumn beltRPMColumn;

            private global::System.Data.DataColumn newMinPBMultColumn;

            private global::System.Data.DataColumn newMaxPBMultColumn;

            private global::System.Data.DataColumn usedMinPBMultColumn;

            private global::System.Data.DataColumn usedMaxPBMultColumn;

            private global::System.Data.DataColumn noiseColumn;

            private global::System.Data.DataColumn noiseFrequencyColumn;

            private global::System.Data.DataColumn noiseQualityColumn;

            private global::System.Data.DataColumn stm1NewMinNewtonsColumn;

            private global::System.Data.DataColumn stm1NewMaxNewtonsColumn;

            private global::System.Data.DataColumn stm1NewMinHzColumn;

            private global::System.Data.DataColumn stm1NewMaxHzColumn;

            private global::System.Data.DataColumn stm1UsedMinNewtonsColumn;

            private global::System.Data.DataColumn stm1UsedMaxNewtonsColumn;

            private global::System.Data.DataColumn stm1UsedMinHzColumn;

            private global::System.Data.DataColumn stm1UsedMaxHzColumn;

            private global::System.Data.DataColumn stm1SColumn;

            private global::System.Data.DataColumn stm2NewMinNewtonsColumn;

            private global::System.Data.DataColumn stm2NewMaxNewtonsColumn;

            private global::System.Data.DataColumn stm2NewMinHzColumn;

            private global::System.Data.DataColumn stm2NewMaxHzColumn;

            private global::System.Data.DataColumn stm2UsedMinNewtonsColumn;

            private global::System.Data.DataColumn stm2UsedMaxNewtonsColumn;

            private global::System.Data.DataColumn stm2UsedMinHzColumn;

            private global::System.Data.DataColumn stm2UsedMaxHzColumn;

            private global::System.Data.DataColumn stm2SColumn;

            private global::System.Data.DataColumn stm1MColumn;

            private global::System.Data.DataColumn stm1WColumn;

            private global::System.Data.DataColumn stm2MColumn;

            private global::System.Data.DataColumn stm2WColumn;

            private global::System.Data.DataColumn estimatedBeltLengthColumn;

            private global::System.Data.DataColumn beltLengthColumn;

            private global::System.Data.DataColumn drDdiaColumn;

            private global::System.Data.DataColumn drPdiaColumn;

            private global::System.Data.DataColumn drOdiaColumn;

            private global::System.Data.DataColumn dnDdiaColumn;

            private global::System.Data.DataColumn dnPdiaColumn;

            private global::System.Data.DataColumn dnOdiaColumn;

            private global::System.Data.DataColumn dMinusdColumn;

            private global::System.Data.DataColumn dPlusdColumn;

            private global::System.Data.DataColumn drSizeColumn;

            private global::System.Data.DataColumn dnSizeColumn;

            private global::System.Data.DataColumn drRimSpeedColumn;

            private global::System.Data.DataColumn dnRimSpeedColumn;

            private global::System.Data.DataColumn criticalFlagsColumn;

            private global::System.Data.DataColumn driveProblemFlagsColumn;

            private global::System.Data.DataColumn driveNotesColumn;

            private global::System.Data.DataColumn drProblemFlagsColumn;

            private global::System.Data.DataColumn drNotesColumn;

            private global::System.Data.DataColumn dnProblemFlagsColumn;

            private global::System.Data.DataColumn dnNotesColumn;

            private global::System.Data.DataColumn drBadBushColumn;

            private global::System.Data.DataColumn dnBadBushColumn;

            private global::System.Data.DataColumn mgbInertiaColumn;

            private global::System.Data.DataColumn loadInertiaColumn;

            private global::System.Data.DataColumn beltStiffnessColumn;

            private global::System.Data.DataColumn correctedTorsionalStiffnessColumn;

            private global::System.Data.DataColumn resonantFrequencyColumn;

            private global::System.Data.DataColumn velLoopToFreqColumn;

            public event DriveSolutionsRowChangeEventHandler DriveSolutionsRowChanging;

            public event DriveSolutionsRowChangeEventHandler DriveSolutionsRowChanged;

            protected void raise_DriveSolutionsRowChanging(object sender, DriveSolutionsRowChangeEvent e) {
                DriveSolutionsRowChangeEventHandler handler = this.DriveSolutionsRowChanging;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            protected void raise_DriveSolutionsRowChanged(object sender, DriveSolutionsRowChangeEvent e) {
                DriveSolutionsRowChangeEventHandler handler = this.DriveSolutionsRowChanged;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
        }
    }
}

#pragma warning restore 1591
