namespace MellaDex {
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
    public delegate void BeltsTableRowChangeEventHandler(object sender, BeltsTableRowChangeEvent e);
    
    public delegate void BushingsTableRowChangeEventHandler(object sender, BushingsTableRowChangeEvent e);
    
    public delegate void CatalogHeaderRowChangeEventHandler(object sender, CatalogHeaderRowChangeEvent e);
    
    public delegate void DriveProblemsRowChangeEventHandler(object sender, DriveProblemsRowChangeEvent e);
    
    public delegate void DriveSolutionsRowChangeEventHandler(object sender, DriveSolutionsRowChangeEvent e);
    
    public delegate void ProblemProductLinesRowChangeEventHandler(object sender, ProblemProductLinesRowChangeEvent e);
    
    public delegate void PulleysTableRowChangeEventHandler(object sender, PulleysTableRowChangeEvent e);
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class PulleysTableRow : global::System.Data.DataRow {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiNumberOfGroovesNull() {
            this[this.a.iNumberOfGroovesColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsbFlangedNull() {
            return this.IsNull(this.a.bFlangedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetbFlangedNull() {
            this[this.a.bFlangedColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssBushingProductLineNull() {
            return this.IsNull(this.a.sBushingProductLineColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsBushingProductLineNull() {
            this[this.a.sBushingProductLineColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssBushingCrossSectionNull() {
            return this.IsNull(this.a.sBushingCrossSectionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsBushingCrossSectionNull() {
            this[this.a.sBushingCrossSectionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdWR2Null() {
            return this.IsNull(this.a.dWR2Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdWR2Null() {
            this[this.a.dWR2Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdMaxPitchDiameterNull() {
            return this.IsNull(this.a.dMaxPitchDiameterColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdMaxPitchDiameterNull() {
            this[this.a.dMaxPitchDiameterColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsbIsVariablePitchNull() {
            return this.IsNull(this.a.bIsVariablePitchColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetbIsVariablePitchNull() {
            this[this.a.bIsVariablePitchColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CatalogHeaderRow[] GetCatalogHeaderRows() {
            if ((this.Table.ChildRelations["PulleysTable"] == null)) {
                return new CatalogHeaderRow[0];
            }
            else {
                return ((CatalogHeaderRow[])(base.GetChildRows(this.Table.ChildRelations["PulleysTable"])));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public partial class BushingsTableRow : global::System.Data.DataRow {
        private BushingsTableDataTable tableBushingsTable;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal BushingsTableRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableBushingsTable = ((BushingsTableDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string sProductNumber {
            get {
                try {
                    return ((string)(this[this.tableBushingsTable.sProductNumberColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'BushingsTable\' is DBNull.", e);
                }
            }
            set {
                this[this.tableBushingsTable.sProductNumberColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dBore {
            set {
                this[this.tableBushingsTable.dBoreColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dRatedTorque {
            set {
                this[this.tableBushingsTable.dRatedTorqueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dDDimension {
            set {
                this[this.tableBushingsTable.dDDimensionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dLDimension {
            set {
                this[this.tableBushingsTable.dLDimensionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string sKeywayType {
            get {
                try {
                    return ((string)(this[this.tableBushingsTable.sKeywayTypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'sKeywayType\' in table \'BushingsTable\' is DBNull.", e);
                }
            }
            set {
                this[this.tableBushingsTable.sKeywayTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssProductNumberNull() {
            return this.IsNull(this.tableBushingsTable.sProductNumberColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsProductNumberNull() {
            this[this.tableBushingsTable.sProductNumberColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdBoreNull() {
            return this.IsNull(this.tableBushingsTable.dBoreColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdBoreNull() {
            this[this.tableBushingsTable.dBoreColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdRatedTorqueNull() {
            return this.IsNull(this.tableBushingsTable.dRatedTorqueColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdRatedTorqueNull() {
            this[this.tableBushingsTable.dRatedTorqueColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDDimensionNull() {
            return this.IsNull(this.tableBushingsTable.dDDimensionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDDimensionNull() {
            this[this.tableBushingsTable.dDDimensionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdLDimensionNull() {
            return this.IsNull(this.tableBushingsTable.dLDimensionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdLDimensionNull() {
            this[this.tableBushingsTable.dLDimensionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssKeywayTypeNull() {
            return this.IsNull(this.tableBushingsTable.sKeywayTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsKeywayTypeNull() {
            this[this.tableBushingsTable.sKeywayTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CatalogHeaderRow[] GetCatalogHeaderRows() {
            if ((this.Table.ChildRelations["BushingsTable"] == null)) {
                return new CatalogHeaderRow[0];
            }
            else {
                return ((CatalogHeaderRow[])(base.GetChildRows(this.Table.ChildRelations["BushingsTable"])));
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DriveProblemsRowChangeEvent : global::System.EventArgs {
        private DriveProblemsRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DriveProblemsRowChangeEvent(DriveProblemsRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DriveProblemsRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DriveSolutionsRowChangeEvent : global::System.EventArgs {
        private DriveSolutionsRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DriveSolutionsRowChangeEvent(DriveSolutionsRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DriveSolutionsRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ProblemProductLinesRowChangeEvent : global::System.EventArgs {
        private ProblemProductLinesRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProblemProductLinesRowChangeEvent(ProblemProductLinesRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProblemProductLinesRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class BeltsTableRowChangeEvent : global::System.EventArgs {
        private BeltsTableRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BeltsTableRowChangeEvent(BeltsTableRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BeltsTableRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class CatalogHeaderRowChangeEvent : global::System.EventArgs {
        private CatalogHeaderRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CatalogHeaderRowChangeEvent(CatalogHeaderRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CatalogHeaderRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PulleysTableRowChangeEvent : global::System.EventArgs {
        private PulleysTableRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PulleysTableRowChangeEvent(PulleysTableRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PulleysTableRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class BushingsTableRowChangeEvent : global::System.EventArgs {
        private BushingsTableRow eventRow;
        
        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BushingsTableRowChangeEvent(BushingsTableRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BushingsTableRow Row {
            get {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
}

}
#pragma warning restore 1591
