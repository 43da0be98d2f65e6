#pragma warning disable 1591

namespace MellaDex {
    
    
    public partial class DSProblemSolution : global::System.Data.DataSet {
        public partial class BeltsTableRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDepthNull() {
                return this.IsNull(this.a.dDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDepthNull() {
                this[this.a.dDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberOfStrandsNull() {
                return this.IsNull(this.a.iNumberOfStrandsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberOfStrandsNull() {
                this[this.a.iNumberOfStrandsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow[] GetCatalogHeaderRows() {
                if ((this.Table.ChildRelations["BeltTable"] == null)) {
                    return new CatalogHeaderRow[0];
                }
                else {
                    return ((CatalogHeaderRow[])(base.GetChildRows(this.Table.ChildRelations["BeltTable"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTopWidthNull() {
                this[this.a.dTopWidthColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class CatalogHeaderRow : global::System.Data.DataRow {
            
            private CatalogHeaderDataTable tableCatalogHeader;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CatalogHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCatalogHeader = ((CatalogHeaderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductNumber {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'CatalogHeader\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sProductNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sPartNumber {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sPartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sPartNumber\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sPartNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductLine {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductLine\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sProductLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCrossSection {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sCrossSection\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sCrossSectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductMarket {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sProductMarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductMarket\' in table \'CatalogHeader\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sProductMarketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTotalWeight {
                get { return ((double)(this[this.tableCatalogHeader.dTotalWeightColumn])); }
                set {
                    this[this.tableCatalogHeader.dTotalWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dShippingWeight {
                set {
                    this[this.tableCatalogHeader.dShippingWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dListPrice {
                get { return ((double)(this[this.tableCatalogHeader.dListPriceColumn])); }
                set {
                    this[this.tableCatalogHeader.dListPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dOEMPrice {
                get { return ((double)(this[this.tableCatalogHeader.dOEMPriceColumn])); }
                set {
                    this[this.tableCatalogHeader.dOEMPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sOEMProductNumber {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sOEMProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sOEMProductNumber\' in table \'CatalogHeader\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sOEMProductNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sApplication {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sApplication\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sApplicationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sMaterial {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sMaterialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sMaterial\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sMaterialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsMetric {
                set {
                    this[this.tableCatalogHeader.bIsMetricColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sType {
                get {
                    try {
                        return ((string)(this[this.tableCatalogHeader.sTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sType\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCatalogHeader.sTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsBoldPart {
                set {
                    this[this.tableCatalogHeader.bIsBoldPartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltsTableRow BeltsTableRow {
                get {
                    return ((BeltsTableRow)(this.GetParentRow(this.Table.ParentRelations["BeltTable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["BeltTable"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PulleysTableRow PulleysTableRow {
                get {
                    return ((PulleysTableRow)(this.GetParentRow(this.Table.ParentRelations["PulleysTable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PulleysTable"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BushingsTableRow BushingsTableRow {
                get {
                    return ((BushingsTableRow)(this.GetParentRow(this.Table.ParentRelations["BushingsTable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["BushingsTable"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductNumberNull() {
                return this.IsNull(this.tableCatalogHeader.sProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductNumberNull() {
                this[this.tableCatalogHeader.sProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssPartNumberNull() {
                return this.IsNull(this.tableCatalogHeader.sPartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsPartNumberNull() {
                this[this.tableCatalogHeader.sPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductLineNull() {
                return this.IsNull(this.tableCatalogHeader.sProductLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductLineNull() {
                this[this.tableCatalogHeader.sProductLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssCrossSectionNull() {
                return this.IsNull(this.tableCatalogHeader.sCrossSectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsCrossSectionNull() {
                this[this.tableCatalogHeader.sCrossSectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductMarketNull() {
                return this.IsNull(this.tableCatalogHeader.sProductMarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductMarketNull() {
                this[this.tableCatalogHeader.sProductMarketColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTotalWeightNull() {
                return this.IsNull(this.tableCatalogHeader.dTotalWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTotalWeightNull() {
                this[this.tableCatalogHeader.dTotalWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdShippingWeightNull() {
                return this.IsNull(this.tableCatalogHeader.dShippingWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdShippingWeightNull() {
                this[this.tableCatalogHeader.dShippingWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdListPriceNull() {
                return this.IsNull(this.tableCatalogHeader.dListPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdListPriceNull() {
                this[this.tableCatalogHeader.dListPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdOEMPriceNull() {
                return this.IsNull(this.tableCatalogHeader.dOEMPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdOEMPriceNull() {
                this[this.tableCatalogHeader.dOEMPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssOEMProductNumberNull() {
                return this.IsNull(this.tableCatalogHeader.sOEMProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsOEMProductNumberNull() {
                this[this.tableCatalogHeader.sOEMProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssApplicationNull() {
                return this.IsNull(this.tableCatalogHeader.sApplicationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsApplicationNull() {
                this[this.tableCatalogHeader.sApplicationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssMaterialNull() {
                return this.IsNull(this.tableCatalogHeader.sMaterialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsMaterialNull() {
                this[this.tableCatalogHeader.sMaterialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbIsMetricNull() {
                return this.IsNull(this.tableCatalogHeader.bIsMetricColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbIsMetricNull() {
                this[this.tableCatalogHeader.bIsMetricColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssTypeNull() {
                return this.IsNull(this.tableCatalogHeader.sTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsTypeNull() {
                this[this.tableCatalogHeader.sTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbIsBoldPartNull() {
                return this.IsNull(this.tableCatalogHeader.bIsBoldPartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbIsBoldPartNull() {
                this[this.tableCatalogHeader.bIsBoldPartColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedBelt2() {
                if ((this.Table.ChildRelations["SelectedBelt2"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedBelt2"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDRPulley() {
                if ((this.Table.ChildRelations["SelectedDRPulley"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDRPulley"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDNPulley() {
                if ((this.Table.ChildRelations["SelectedDNPulley"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDNPulley"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedBeltOne() {
                if ((this.Table.ChildRelations["SelectedBeltOne"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedBeltOne"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDRBushing() {
                if ((this.Table.ChildRelations["SelectedDRBushing"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDRBushing"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDNBushing() {
                if ((this.Table.ChildRelations["SelectedDNBushing"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDNBushing"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class PulleysTableRow : global::System.Data.DataRow {
            
            private PulleysTableDataTable tablePulleysTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PulleysTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePulleysTable = ((PulleysTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductNumber {
                get {
                    try {
                        return ((string)(this[this.tablePulleysTable.sProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePulleysTable.sProductNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDatumDiameter {
                set {
                    this[this.tablePulleysTable.dDatumDiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dPitchDiameter {
                set {
                    this[this.tablePulleysTable.dPitchDiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dOutsideDiameter {
                set {
                    this[this.tablePulleysTable.dOutsideDiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dGreyRPM {
                set {
                    this[this.tablePulleysTable.dGreyRPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dFlangeDiameter {
                set {
                    this[this.tablePulleysTable.dFlangeDiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMinBore {
                get { return ((double)(this[this.tablePulleysTable.dMinBoreColumn])); }
                set {
                    this[this.tablePulleysTable.dMinBoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMaxBore {
                get { return ((double)(this[this.tablePulleysTable.dMaxBoreColumn])); }
                set {
                    this[this.tablePulleysTable.dMaxBoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dFDimension {
                set {
                    this[this.tablePulleysTable.dFDimensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dLDimension {
                set {
                    this[this.tablePulleysTable.dLDimensionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMaxTopWidth {
                get { return ((double)(this[this.tablePulleysTable.dMaxTopWidthColumn])); }
                set {
                    this[this.tablePulleysTable.dMaxTopWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dWidth {
                set {
                    this[this.tablePulleysTable.dWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dCenterOfLoad {
                set {
                    this[this.tablePulleysTable.dCenterOfLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDepth {
                set {
                    this[this.tablePulleysTable.dDepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberofTeeth {
                set {
                    this[this.tablePulleysTable.iNumberofTeethColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfGrooves {
                set {
                    this[this.tablePulleysTable.iNumberOfGroovesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFlanged {
                set {
                    this[this.tablePulleysTable.bFlangedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBushingProductLine {
                get {
                    try {
                        return ((string)(this[this.tablePulleysTable.sBushingProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sBushingProductLine\' in table \'PulleysTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePulleysTable.sBushingProductLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBushingCrossSection {
                get {
                    try {
                        return ((string)(this[this.tablePulleysTable.sBushingCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sBushingCrossSection\' in table \'PulleysTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePulleysTable.sBushingCrossSectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dWR2 {
                get { return ((double)(this[this.tablePulleysTable.dWR2Column])); }
                set {
                    this[this.tablePulleysTable.dWR2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMaxPitchDiameter {
                set {
                    this[this.tablePulleysTable.dMaxPitchDiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsVariablePitch {
                set {
                    this[this.tablePulleysTable.bIsVariablePitchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductNumberNull() {
                return this.IsNull(this.tablePulleysTable.sProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductNumberNull() {
                this[this.tablePulleysTable.sProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDatumDiameterNull() {
                return this.IsNull(this.tablePulleysTable.dDatumDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDatumDiameterNull() {
                this[this.tablePulleysTable.dDatumDiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdPitchDiameterNull() {
                return this.IsNull(this.tablePulleysTable.dPitchDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdPitchDiameterNull() {
                this[this.tablePulleysTable.dPitchDiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdOutsideDiameterNull() {
                return this.IsNull(this.tablePulleysTable.dOutsideDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdOutsideDiameterNull() {
                this[this.tablePulleysTable.dOutsideDiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdGreyRPMNull() {
                return this.IsNull(this.tablePulleysTable.dGreyRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdGreyRPMNull() {
                this[this.tablePulleysTable.dGreyRPMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdFlangeDiameterNull() {
                return this.IsNull(this.tablePulleysTable.dFlangeDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdFlangeDiameterNull() {
                this[this.tablePulleysTable.dFlangeDiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMinBoreNull() {
                return this.IsNull(this.tablePulleysTable.dMinBoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMinBoreNull() {
                this[this.tablePulleysTable.dMinBoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxBoreNull() {
                return this.IsNull(this.tablePulleysTable.dMaxBoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxBoreNull() {
                this[this.tablePulleysTable.dMaxBoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdFDimensionNull() {
                return this.IsNull(this.tablePulleysTable.dFDimensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdFDimensionNull() {
                this[this.tablePulleysTable.dFDimensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdLDimensionNull() {
                return this.IsNull(this.tablePulleysTable.dLDimensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdLDimensionNull() {
                this[this.tablePulleysTable.dLDimensionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxTopWidthNull() {
                return this.IsNull(this.tablePulleysTable.dMaxTopWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxTopWidthNull() {
                this[this.tablePulleysTable.dMaxTopWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdWidthNull() {
                return this.IsNull(this.tablePulleysTable.dWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdWidthNull() {
                this[this.tablePulleysTable.dWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdCenterOfLoadNull() {
                return this.IsNull(this.tablePulleysTable.dCenterOfLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdCenterOfLoadNull() {
                this[this.tablePulleysTable.dCenterOfLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDepthNull() {
                return this.IsNull(this.tablePulleysTable.dDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDepthNull() {
                this[this.tablePulleysTable.dDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberofTeethNull() {
                return this.IsNull(this.tablePulleysTable.iNumberofTeethColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberofTeethNull() {
                this[this.tablePulleysTable.iNumberofTeethColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberOfGroovesNull() {
                return this.IsNull(this.tablePulleysTable.iNumberOfGroovesColumn);
            }
        }
    }
}

#pragma warning restore 1591
