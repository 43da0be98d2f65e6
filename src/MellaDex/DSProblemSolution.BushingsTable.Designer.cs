namespace MellaDex {
	using System;
	
	
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class DSProblemSolution : global::System.Data.DataSet {
		
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		public partial class BushingsTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			
			/// <summary>
			/// Used when deserialising; the base constructor restores the columns, so InitVars only
			/// has to rebind the column fields by name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected BushingsTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				// Without this call the column accessors would return null after deserialisation.
				this.InitVars();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal BushingsTableDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their string names rather than by reference.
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
			public BushingsTableDataTable() {
				this.TableName = "BushingsTable";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn sProductNumberColumn {
				get {
					return this.bkc;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn dBoreColumn {
				get {
					return this.bkd;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn dRatedTorqueColumn {
				get {
					return this.c;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn dDDimensionColumn {
				get {
					return this.d;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn dLDimensionColumn {
				get {
					return this.e;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn sKeywayTypeColumn {
				get {
					return this.f;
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
			public BushingsTableRow this[int index] {
				get {
					return ((BushingsTableRow)(this.Rows[index]));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public BushingsTableRow AddBushingsTableRow(string sProductNumber, double dBore, double dRatedTorque, double dDDimension, double dLDimension, string sKeywayType) {
				BushingsTableRow rowBushingsTableRow = ((BushingsTableRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						sProductNumber,
						dBore,
						dRatedTorque,
						dDDimension,
						dLDimension,
						sKeywayType};
				rowBushingsTableRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowBushingsTableRow);
				return rowBushingsTableRow;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddBushingsTableRow(BushingsTableRow row) {
				this.Rows.Add(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				BushingsTableDataTable cln = ((BushingsTableDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new BushingsTableDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.bkc = base.Columns["sProductNumber"];
				this.bkd = base.Columns["dBore"];
				this.c = base.Columns["dRatedTorque"];
				this.d = base.Columns["dDDimension"];
				this.e = base.Columns["dLDimension"];
				this.f = base.Columns["sKeywayType"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.bkc = new global::System.Data.DataColumn("sProductNumber", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.bkc);
				this.bkd = new global::System.Data.DataColumn("dBore", typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.bkd);
				this.c = new global::System.Data.DataColumn("dRatedTorque", typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.c);
				this.d = new global::System.Data.DataColumn("dDDimension", typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.d);
				this.e = new global::System.Data.DataColumn("dLDimension", typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.e);
				this.f = new global::System.Data.DataColumn("sKeywayType", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.f);
				// Product numbers must be unique across the table; adding a second row with the
				// same sProductNumber throws a ConstraintException. The false argument means this
				// is not a primary key.
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
									this.bkc}, false));
				// Unique is set again on the column after the explicit constraint is added, so the
				// column reports itself as unique.
				this.bkc.Unique = true;
				// The default for the string columns is a two-character string holding a pair of
				// double quotes, not an empty string, so a row added without a product number or
				// keyway type stores that literal.
				this.bkc.DefaultValue = "\"\"";
				// Numeric columns default to zero, so a row created through NewBushingsTableRow
				// and added without values has zero bore, torque and dimensions rather than
				// DBNull.
				this.bkd.DefaultValue = ((double)(0));
				this.c.DefaultValue = ((double)(0));
				this.d.DefaultValue = ((double)(0));
				this.e.DefaultValue = ((double)(0));
				this.f.DefaultValue = "\"\"";
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public BushingsTableRow NewBushingsTableRow() {
				return ((BushingsTableRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new BushingsTableRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(BushingsTableRow);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.BushingsTableRowChanged != null)) {
					this.BushingsTableRowChanged(this, new BushingsTableRowChangeEvent(((BushingsTableRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.BushingsTableRowChanging != null)) {
					this.BushingsTableRowChanging(this, new BushingsTableRowChangeEvent(((BushingsTableRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.BushingsTableRowDeleted != null)) {
					this.BushingsTableRowDeleted(this, new BushingsTableRowChangeEvent(((BushingsTableRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.BushingsTableRowDeleting != null)) {
					this.BushingsTableRowDeleting(this, new BushingsTableRowChangeEvent(((BushingsTableRow)(e.Row)), e.Action));
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveBushingsTableRow(BushingsTableRow row) {
				this.Rows.Remove(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				DSProblemSolution ds = new DSProblemSolution();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				// MinOccurs of zero with an unbounded MaxOccurs lets the schema part appear any
				// number of times or not at all.
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				// The diffgram part must appear at least once.
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "BushingsTableDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				// The dataset schema is added to the set only once: if a schema with the same
				// target namespace is already present and serialises to identical bytes, the table
				// type is returned without adding a duplicate.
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
							// Schemas of different byte length cannot match, so the byte-by-byte
							// comparison runs only when the lengths are equal.
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								// Reads both streams in step until the first differing byte or the
								// end of s1; reaching the end means every byte matched.
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								// Position equals Length only when the loop ran to the end without
								// a mismatch, so this schema is the same as the dataset's own.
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
				// Reached when no existing schema under that namespace matched, including when the
				// namespace was absent from the set altogether.
				xs.Add(dsSchema);
				return type;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[global::System.Reflection.DefaultMember("Item")]
		public partial class DriveProblemsRow : global::System.Data.DataRow {
			
			private DriveProblemsDataTable tableDriveProblems;
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DriveProblemsRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The typed table is cached once, so every property resolves its column through
				// this field rather than through Table.
				this.tableDriveProblems = ((DriveProblemsDataTable)(this.Table));
			}

			#region Public member properties
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int iProblemNumber {
				get { return ((int)(this[this.tableDriveProblems.iProblemNumberColumn])); }
				set {
					this[this.tableDriveProblems.iProblemNumberColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ulong uiProblemFlags {
				set {
					this[this.tableDriveProblems.uiProblemFlagsColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ulong uiConditionFlags {
				set {
					this[this.tableDriveProblems.uiConditionFlagsColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sProblemID {
				get {
					// Reading a string column whose value is DBNull makes the cast fail, and that
					// failure is rethrown as a StrongTypingException naming the column.
					try {
						return ((string)(this[this.tableDriveProblems.sProblemIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sProblemID\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sProblemIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sCustomerID {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sCustomerIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sCustomerID\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sCustomerIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sDescription {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sDescriptionColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sDescription\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sDescriptionColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sProblemNotes {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sProblemNotesColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sProblemNotes\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sProblemNotesColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sGearBoxMfg {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sGearBoxMfgColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sGearBoxMfg\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sGearBoxMfgColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sGearBoxModel {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sGearBoxModelColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sGearBoxModel\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sGearBoxModelColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dGearBoxRatio {
				set {
					this[this.tableDriveProblems.dGearBoxRatioColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dGearBoxTorque {
				set {
					this[this.tableDriveProblems.dGearBoxTorqueColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMotorRPM {
				set {
					this[this.tableDriveProblems.dMotorRPMColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool bUseNEMA {
				set {
					this[this.tableDriveProblems.bUseNEMAColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sNEMAFrame {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sNEMAFrameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sNEMAFrame\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sNEMAFrameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dNEMAShaftLength {
				set {
					this[this.tableDriveProblems.dNEMAShaftLengthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dSBSF {
				set {
					this[this.tableDriveProblems.dSBSFColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dLSSBSF {
				set {
					this[this.tableDriveProblems.dLSSBSFColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dVBSF {
				set {
					this[this.tableDriveProblems.dVBSFColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRHP {
				set {
					this[this.tableDriveProblems.dDRHPColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRRPM {
				set {
					this[this.tableDriveProblems.dDRRPMColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dSpeedRatio {
				set {
					this[this.tableDriveProblems.dSpeedRatioColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMinSpeedRatio {
				set {
					this[this.tableDriveProblems.dMinSpeedRatioColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMaxSpeedRatio {
				set {
					this[this.tableDriveProblems.dMaxSpeedRatioColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dCenterSpeedRatio {
				set {
					this[this.tableDriveProblems.dCenterSpeedRatioColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNCenterRPM {
				set {
					this[this.tableDriveProblems.dDNCenterRPMColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNMinRPM {
				set {
					this[this.tableDriveProblems.dDNMinRPMColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNMaxRPM {
				set {
					this[this.tableDriveProblems.dDNMaxRPMColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNRPMVariation {
				set {
					this[this.tableDriveProblems.dDNRPMVariationColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNShaftSize {
				set {
					this[this.tableDriveProblems.dDNShaftSizeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNMaxDia {
				set {
					this[this.tableDriveProblems.dDNMaxDiaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNMaxWidth {
				set {
					this[this.tableDriveProblems.dDNMaxWidthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDNShaftLength {
				set {
					this[this.tableDriveProblems.dDNShaftLengthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRShaftSize {
				set {
					this[this.tableDriveProblems.dDRShaftSizeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRMaxWidth {
				set {
					this[this.tableDriveProblems.dDRMaxWidthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRMaxDia {
				set {
					this[this.tableDriveProblems.dDRMaxDiaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRShaftLength {
				set {
					this[this.tableDriveProblems.dDRShaftLengthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dCenterDistance {
				get { return ((double)(this[this.tableDriveProblems.dCenterDistanceColumn])); }
				set {
					this[this.tableDriveProblems.dCenterDistanceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMinCenterDistance {
				set {
					this[this.tableDriveProblems.dMinCenterDistanceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMaxCenterDistance {
				set {
					this[this.tableDriveProblems.dMaxCenterDistanceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dCenterCenterDistance {
				set {
					this[this.tableDriveProblems.dCenterCenterDistanceColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dCenterDistanceVariation {
				set {
					this[this.tableDriveProblems.dCenterDistanceVariationColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownBeltVSFlag {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownBeltVSFlagColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownBeltVSFlag\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownBeltVSFlagColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownBeltProductLine {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownBeltProductLineColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownBeltProductLine\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownBeltProductLineColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownBeltCrossSection {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownBeltCrossSectionColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownBeltCrossSection\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownBeltCrossSectionColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownBeltProductMarket {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownBeltProductMarketColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownBeltProductMarket\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownBeltProductMarketColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dKnownBeltLength {
				set {
					this[this.tableDriveProblems.dKnownBeltLengthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dKnownBeltWidthOrRibs {
				set {
					this[this.tableDriveProblems.dKnownBeltWidthOrRibsColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownBeltPartNo {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownBeltPartNoColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownBeltPartNo\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownBeltPartNoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownDRType {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownDRTypeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownDRType\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownDRTypeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dKnownDRDiaOrTeeth {
				set {
					this[this.tableDriveProblems.dKnownDRDiaOrTeethColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dKnownDRWidth {
				set {
					this[this.tableDriveProblems.dKnownDRWidthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sKnownDNType {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sKnownDNTypeColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sKnownDNType\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sKnownDNTypeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dKnownDNDiaOrTeeth {
				set {
					this[this.tableDriveProblems.dKnownDNDiaOrTeethColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dKnownDNWidth {
				set {
					this[this.tableDriveProblems.dKnownDNWidthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dRCMaintCostPerHour {
				set {
					this[this.tableDriveProblems.dRCMaintCostPerHourColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dRCMaintHoursPerYear {
				set {
					this[this.tableDriveProblems.dRCMaintHoursPerYearColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dRCMaintLostProductivityCost {
				set {
					this[this.tableDriveProblems.dRCMaintLostProductivityCostColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dESCostPerKilowatt {
				set {
					this[this.tableDriveProblems.dESCostPerKilowattColumn] = value;
				}
			}
			
			/// <summary>
			/// The schedule fields are stored as separate integers for hours, days and weeks; a
			/// yearly figure comes from multiplying them, for example 8 hours by 5 days by 50 weeks
			/// gives 2000 hours.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int iESHoursPerDay {
				set {
					this[this.tableDriveProblems.iESHoursPerDayColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int iESDaysPerWeek {
				set {
					this[this.tableDriveProblems.iESDaysPerWeekColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int iESWeeksPerYear {
				set {
					this[this.tableDriveProblems.iESWeeksPerYearColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string sSpeedRatioUpDown {
				get {
					try {
						return ((string)(this[this.tableDriveProblems.sSpeedRatioUpDownColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'sSpeedRatioUpDown\' in table \'DriveProblems\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDriveProblems.sSpeedRatioUpDownColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMaxRimSpeedFPM {
				set {
					this[this.tableDriveProblems.dMaxRimSpeedFPMColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMotorRPMPeak {
				set {
					this[this.tableDriveProblems.dMotorRPMPeakColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dDRHPPeak {
				set {
					this[this.tableDriveProblems.dDRHPPeakColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMotorInertia {
				set {
					this[this.tableDriveProblems.dMotorInertiaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dGBInertia {
				set {
					this[this.tableDriveProblems.dGBInertiaColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dLoadInertia {
				set {
					this[this.tableDriveProblems.dLoadInertiaColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dVelLoopBW {
				set {
					this[this.tableDriveProblems.dVelLoopBWColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public short iDrPulleyCatNumber {
				set {
					this[this.tableDriveProblems.iDrPulleyCatNumberColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public short iDnPulleyCatNumber {
				set {
					this[this.tableDriveProblems.iDnPulleyCatNumberColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dMotorEfficiency {
				set {
					this[this.tableDriveProblems.dMotorEfficiencyColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public double dGBEfficiency {
				set {
					this[this.tableDriveProblems.dGBEfficiencyColumn] = value;
				}
			}
			#endregion Public member properties.
		}
	}
}

#pragma warning restore 1591
