/*
 * Gives typed, column-by-column access to pulley rows and catalog-header rows held in the
 * DSProblemSolution data set. Each property reads or writes one cell through the DataRow indexer
 * and casts the boxed value to string, double, int or bool. When a cell holds DBNull, the getter's
 * InvalidCastException becomes a StrongTypingException, so callers pair each read with the
 * matching Is...Null test and clear cells with Set...Null. CatalogHeaderRow also follows named
 * DataRelations: up to belt, pulley and bushing parent rows, and down to DriveSolutionsRow
 * children through six relations. It looks each relation up by name on every call.
 */
namespace MellaDex {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PulleysTableRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed view of the owning table, cast once in the constructor. Every accessor below
            /// can then name a column object such as pulleysTable.dWidthColumn instead of looking
            /// columns up by string each time.
            /// </summary>
            private PulleysTableDataTable pulleysTable;

            /// <summary>
            /// Takes a DataRowBuilder, which System.Data creates only while a table builds a new
            /// row. Instances therefore come from the table's row-creation path, not from a
            /// free-standing new.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PulleysTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast needs the owning table to be a PulleysTableDataTable. On any other
                // table it throws InvalidCastException here, before any accessor can run. Because
                // the cast happens once, the property bodies never repeat it.
                this.pulleysTable = ((PulleysTableDataTable)(this.Table));
            }
            
            /// <summary>
            /// Product number as a string. A DBNull cell cannot be cast to string, so reading one
            /// throws StrongTypingException; call IssProductNumberNull first when the cell may be
            /// empty. An empty string is a real stored value and reads back as empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductNumber {
                get {
                    try {
                        // The indexer returns object. For a DBNull cell the explicit string cast
                        // fails, and that failure is the only route into the catch below.
                        return ((string)(this[this.pulleysTable.sProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original cast failure is passed as InnerException, so the trace
                        // shows both the column name in the message and the failed cast.
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer stores the value for this column and raises the
                    // table's ColumnChanging and ColumnChanged events. To clear the cell, use
                    // SetsProductNumberNull, which stores DBNull explicitly.
                    this[this.pulleysTable.sProductNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Datum diameter as a double. For example, after dDatumDiameter = 4.5 the getter
            /// returns 4.5; after SetdDatumDiameterNull it throws StrongTypingException and
            /// IsdDatumDiameterNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDatumDiameter {
                get {
                    try {
                        // (double) applied to object is an unboxing conversion, so it succeeds
                        // only when the cell holds a boxed double. A DBNull cell fails the
                        // unboxing and takes the catch path.
                        return ((double)(this[this.pulleysTable.dDatumDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dDatumDiameter\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    // The value is boxed on the way in. A double property cannot carry DBNull, so
                    // the null setter is the way to empty this column.
                    this[this.pulleysTable.dDatumDiameterColumn] = value;
                }
            }
            
            /// <summary>
            /// Pitch diameter as a double, read and written the same way as dDatumDiameter. Guard
            /// reads with IsdPitchDiameterNull when rows may come in with this cell empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dPitchDiameter {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dPitchDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dPitchDiameter\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dPitchDiameterColumn] = value;
                }
            }
            
            /// <summary>
            /// Outside diameter as a double. Reading an unset cell throws StrongTypingException
            /// rather than returning 0, so a zero result always means a stored zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dOutsideDiameter {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dOutsideDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dOutsideDiameter\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dOutsideDiameterColumn] = value;
                }
            }
            
            /// <summary>
            /// dGreyRPM as a double. The exception message names the column dGreyRPM and the table
            /// PulleysTable, which helps trace which cell was empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dGreyRPM {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dGreyRPMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dGreyRPM\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dGreyRPMColumn] = value;
                }
            }
            
            /// <summary>
            /// Flange diameter as a double. Nothing here links it to bFlanged; each column is read
            /// and cleared on its own, through IsdFlangeDiameterNull and SetdFlangeDiameterNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dFlangeDiameter {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dFlangeDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dFlangeDiameter\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dFlangeDiameterColumn] = value;
                }
            }
            
            /// <summary>
            /// Minimum bore as a double. It is stored independently of dMaxBore, and nothing in the
            /// row checks that one is smaller than the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMinBore {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dMinBoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dMinBore\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dMinBoreColumn] = value;
                }
            }
            
            /// <summary>
            /// Maximum bore as a double, with the same DBNull-to-StrongTypingException behaviour as
            /// the other double columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMaxBore {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dMaxBoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dMaxBore\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dMaxBoreColumn] = value;
                }
            }
            
            /// <summary>
            /// dFDimension as a double. Its null helpers are IsdFDimensionNull and
            /// SetdFDimensionNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dFDimension {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dFDimensionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dFDimension\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dFDimensionColumn] = value;
                }
            }
            
            /// <summary>
            /// dLDimension as a double. Its null helpers are IsdLDimensionNull and
            /// SetdLDimensionNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dLDimension {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dLDimensionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dLDimension\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dLDimensionColumn] = value;
                }
            }
            
            /// <summary>
            /// Maximum top width as a double. Reading it when the cell is DBNull throws instead of
            /// returning a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMaxTopWidth {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dMaxTopWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dMaxTopWidth\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dMaxTopWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// Width as a double. For example, dWidth = 2.25 stores a boxed 2.25, which the getter
            /// unboxes back to 2.25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dWidth {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dWidth\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// dCenterOfLoad as a double. The getter unboxes the stored value, and the setter boxes
            /// and stores it through the column object cached in pulleysTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dCenterOfLoad {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dCenterOfLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dCenterOfLoad\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dCenterOfLoadColumn] = value;
                }
            }
            
            /// <summary>
            /// Depth as a double. IsdDepthNull tells an empty cell apart from a stored value before
            /// the getter is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDepth {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dDepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dDepth\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dDepthColumn] = value;
                }
            }
            
            /// <summary>
            /// Tooth count as an int. The (int) cast unboxes, so a stored 24 reads back as 24,
            /// while a DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberofTeeth {
                get {
                    try {
                        return ((int)(this[this.pulleysTable.iNumberofTeethColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'iNumberofTeeth\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.iNumberofTeethColumn] = value;
                }
            }
            
            /// <summary>
            /// Groove count as an int, unboxed the same way as iNumberofTeeth. Note the different
            /// capitalisation of "of" in the two names, iNumberofTeeth and iNumberOfGrooves, which
            /// carries through to their null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfGrooves {
                get {
                    try {
                        return ((int)(this[this.pulleysTable.iNumberOfGroovesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'iNumberOfGrooves\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.iNumberOfGroovesColumn] = value;
                }
            }
            
            /// <summary>
            /// bFlanged as a bool. An empty cell does not read as false; it throws, so
            /// IsbFlangedNull has to be checked when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFlanged {
                get {
                    try {
                        return ((bool)(this[this.pulleysTable.bFlangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFlanged\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.bFlangedColumn] = value;
                }
            }
            
            /// <summary>
            /// Bushing product line as a string. This row stores it only as a text value; nothing
            /// in this class resolves it to another row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBushingProductLine {
                get {
                    try {
                        return ((string)(this[this.pulleysTable.sBushingProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sBushingProductLine\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.sBushingProductLineColumn] = value;
                }
            }
            
            /// <summary>
            /// Bushing cross section as a string. A DBNull cell throws StrongTypingException, while
            /// an empty string reads back as-is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sBushingCrossSection {
                get {
                    try {
                        return ((string)(this[this.pulleysTable.sBushingCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sBushingCrossSection\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.sBushingCrossSectionColumn] = value;
                }
            }
            
            /// <summary>
            /// Wr2 reads and writes dWR2Column. Its null helpers are therefore IsdWR2Null and
            /// SetdWR2Null, and the exception text names dWR2 rather than the property name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wr2 {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dWR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dWR2\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dWR2Column] = value;
                }
            }
            
            /// <summary>
            /// dMaxPitchDiameter as a double. It is stored in its own column, separate from
            /// dPitchDiameter, and has its own null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dMaxPitchDiameter {
                get {
                    try {
                        return ((double)(this[this.pulleysTable.dMaxPitchDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dMaxPitchDiameter\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.dMaxPitchDiameterColumn] = value;
                }
            }
            
            /// <summary>
            /// bIsVariablePitch as a bool. As with bFlanged, an unset cell throws rather than
            /// defaulting to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsVariablePitch {
                get {
                    try {
                        return ((bool)(this[this.pulleysTable.bIsVariablePitchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bIsVariablePitch\' in table \'PulleysTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.pulleysTable.bIsVariablePitchColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull(DataColumn) reports whether the cell holds DBNull. Checking it before reading
            /// sProductNumber avoids the exception path in the getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductNumberNull() {
                return this.IsNull(this.pulleysTable.sProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductNumberNull() {
                // Convert.DBNull is DBNull.Value. Storing it marks the cell empty, so later reads
                // of sProductNumber throw until a value is assigned again.
                this[this.pulleysTable.sProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test to run before reading dDatumDiameter when the row may have been added or loaded
            /// without that value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDatumDiameterNull() {
                return this.IsNull(this.pulleysTable.dDatumDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDatumDiameterNull() {
                // The double property setter cannot accept DBNull at all, so this assignment
                // through the indexer is how the column is emptied.
                this[this.pulleysTable.dDatumDiameterColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the dPitchDiameter cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdPitchDiameterNull() {
                return this.IsNull(this.pulleysTable.dPitchDiameterColumn);
            }
            
            /// <summary>
            /// Empties dPitchDiameter. Afterwards IsdPitchDiameterNull returns true and the getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdPitchDiameterNull() {
                this[this.pulleysTable.dPitchDiameterColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the dOutsideDiameter cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdOutsideDiameterNull() {
                return this.IsNull(this.pulleysTable.dOutsideDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdOutsideDiameterNull() {
                this[this.pulleysTable.dOutsideDiameterColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the dGreyRPM cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdGreyRPMNull() {
                return this.IsNull(this.pulleysTable.dGreyRPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdGreyRPMNull() {
                this[this.pulleysTable.dGreyRPMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the dFlangeDiameter cell holds DBNull. It does not look at bFlanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdFlangeDiameterNull() {
                return this.IsNull(this.pulleysTable.dFlangeDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdFlangeDiameterNull() {
                this[this.pulleysTable.dFlangeDiameterColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dMinBore holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMinBoreNull() {
                return this.IsNull(this.pulleysTable.dMinBoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMinBoreNull() {
                this[this.pulleysTable.dMinBoreColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dMaxBore holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxBoreNull() {
                return this.IsNull(this.pulleysTable.dMaxBoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxBoreNull() {
                this[this.pulleysTable.dMaxBoreColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dFDimension holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdFDimensionNull() {
                return this.IsNull(this.pulleysTable.dFDimensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdFDimensionNull() {
                this[this.pulleysTable.dFDimensionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dLDimension holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdLDimensionNull() {
                return this.IsNull(this.pulleysTable.dLDimensionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdLDimensionNull() {
                this[this.pulleysTable.dLDimensionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dMaxTopWidth holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxTopWidthNull() {
                return this.IsNull(this.pulleysTable.dMaxTopWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxTopWidthNull() {
                this[this.pulleysTable.dMaxTopWidthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dWidth holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdWidthNull() {
                return this.IsNull(this.pulleysTable.dWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdWidthNull() {
                this[this.pulleysTable.dWidthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dCenterOfLoad holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdCenterOfLoadNull() {
                return this.IsNull(this.pulleysTable.dCenterOfLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdCenterOfLoadNull() {
                this[this.pulleysTable.dCenterOfLoadColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dDepth holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDepthNull() {
                return this.IsNull(this.pulleysTable.dDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDepthNull() {
                this[this.pulleysTable.dDepthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when iNumberofTeeth holds DBNull. An int property can only report the value 0,
            /// never emptiness, so this test is the way to tell the two apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberofTeethNull() {
                return this.IsNull(this.pulleysTable.iNumberofTeethColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberofTeethNull() {
                this[this.pulleysTable.iNumberofTeethColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when iNumberOfGrooves holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsiNumberOfGroovesNull() {
                return this.IsNull(this.pulleysTable.iNumberOfGroovesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberOfGroovesNull() {
                this[this.pulleysTable.iNumberOfGroovesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when bFlanged holds DBNull. This is the third state beside true and false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbFlangedNull() {
                return this.IsNull(this.pulleysTable.bFlangedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbFlangedNull() {
                this[this.pulleysTable.bFlangedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sBushingProductLine holds DBNull, which is distinct from an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssBushingProductLineNull() {
                return this.IsNull(this.pulleysTable.sBushingProductLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsBushingProductLineNull() {
                this[this.pulleysTable.sBushingProductLineColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sBushingCrossSection holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssBushingCrossSectionNull() {
                return this.IsNull(this.pulleysTable.sBushingCrossSectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsBushingCrossSectionNull() {
                this[this.pulleysTable.sBushingCrossSectionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Named after the column dWR2, not the Wr2 property it guards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdWR2Null() {
                return this.IsNull(this.pulleysTable.dWR2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdWR2Null() {
                this[this.pulleysTable.dWR2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dMaxPitchDiameter holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdMaxPitchDiameterNull() {
                return this.IsNull(this.pulleysTable.dMaxPitchDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdMaxPitchDiameterNull() {
                this[this.pulleysTable.dMaxPitchDiameterColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when bIsVariablePitch holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbIsVariablePitchNull() {
                return this.IsNull(this.pulleysTable.bIsVariablePitchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbIsVariablePitchNull() {
                this[this.pulleysTable.bIsVariablePitchColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the child rows reached through the relation named "PulleysTable", that is,
            /// the CatalogHeader rows whose PulleysTableRow parent is this row. If this table has
            /// no child relation by that name, the indexer yields null and an empty array is
            /// returned instead of an exception. Otherwise GetChildRows returns the matching rows,
            /// an empty array when none match, and the array cast requires them to be
            /// CatalogHeaderRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow[] GetCatalogHeaderRows() {
                // The relation is looked up by name on each call. Renaming the relation in the
                // data set changes this method's result to an empty array rather than producing a
                // compile error.
                if ((this.Table.ChildRelations["PulleysTable"] == null)) {
                    return new CatalogHeaderRow[0];
                }
                else {
                    // base.GetChildRows compares this row's key with the child key columns defined
                    // by the relation. Each call builds a new array, so callers can keep or alter
                    // it without affecting the table.
                    return ((CatalogHeaderRow[])(base.GetChildRows(this.Table.ChildRelations["PulleysTable"])));
                }
            }
        }
        
        public partial class CatalogHeaderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Product line of the catalog entry as a string. It reads through
            /// catalogHeaderTable.sProductLineColumn, and a DBNull cell throws
            /// StrongTypingException naming table CatalogHeader.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductLine {
                get {
                    try {
                        // The string cast fails only for a non-string value such as DBNull, which
                        // leads into the catch below.
                        return ((string)(this[this.catalogHeaderTable.sProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductLine\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sProductLineColumn] = value;
                }
            }
            
            /// <summary>
            /// Cross section as a string. Guard reads with IssCrossSectionNull when the cell may be
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCrossSection {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sCrossSection\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sCrossSectionColumn] = value;
                }
            }
            
            /// <summary>
            /// Product market as a string. Clear it with SetsProductMarketNull, since the setter
            /// takes a string value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductMarket {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sProductMarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductMarket\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sProductMarketColumn] = value;
                }
            }
            
            /// <summary>
            /// Total weight as a double. The (double) unboxing fails on DBNull, so
            /// IsdTotalWeightNull must be checked before reading a row that may lack it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTotalWeight {
                get {
                    try {
                        return ((double)(this[this.catalogHeaderTable.dTotalWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dTotalWeight\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.dTotalWeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Shipping weight as a double, stored independently of dTotalWeight; the row does not
            /// derive one from the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dShippingWeight {
                get {
                    try {
                        return ((double)(this[this.catalogHeaderTable.dShippingWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dShippingWeight\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.dShippingWeightColumn] = value;
                }
            }
            
            /// <summary>
            /// List price as a double. For example, dListPrice = 12.5 boxes 12.5 into the cell and
            /// reads back as 12.5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dListPrice {
                get {
                    try {
                        return ((double)(this[this.catalogHeaderTable.dListPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dListPrice\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.dListPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// dOEMPrice as a double, kept in its own column next to dListPrice with its own null
            /// helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dOEMPrice {
                get {
                    try {
                        return ((double)(this[this.catalogHeaderTable.dOEMPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dOEMPrice\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.dOEMPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// sOEMProductNumber as a string, independent of the product number column tested by
            /// IssProductNumberNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sOEMProductNumber {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sOEMProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sOEMProductNumber\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sOEMProductNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Application text as a string. An empty cell throws on read, while an empty string
            /// does not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sApplication {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sApplication\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sApplicationColumn] = value;
                }
            }
            
            /// <summary>
            /// Material as a string. Its null helpers are IssMaterialNull and SetsMaterialNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sMaterial {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sMaterialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sMaterial\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sMaterialColumn] = value;
                }
            }
            
            /// <summary>
            /// bIsMetric as a bool. An unset cell throws rather than reading false, so check
            /// IsbIsMetricNull first when unsure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsMetric {
                get {
                    try {
                        return ((bool)(this[this.catalogHeaderTable.bIsMetricColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bIsMetric\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.bIsMetricColumn] = value;
                }
            }
            
            /// <summary>
            /// sType as a string, with the same DBNull handling as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sType {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sType\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent row over the relation named "BeltTable", which differs from the property and
            /// row type name. GetParentRow returns null when this row's key values match no parent
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltsTableRow BeltsTableRow {
                get {
                    // The cast to BeltsTableRow requires the relation's parent table to produce
                    // BeltsTableRow rows.
                    return ((BeltsTableRow)(this.GetParentRow(this.Table.ParentRelations["BeltTable"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child key
                    // columns for that relation, which re-links the row to the given parent.
                    this.SetParentRow(value, this.Table.ParentRelations["BeltTable"]);
                }
            }
            
            /// <summary>
            /// This is the same relation, seen from the child side, that
            /// PulleysTableRow.GetCatalogHeaderRows walks downward. Relation names are unique
            /// within a DataSet, so "PulleysTable" here and in ChildRelations there resolve to the
            /// same DataRelation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PulleysTableRow PulleysTableRow {
                get {
                    return ((PulleysTableRow)(this.GetParentRow(this.Table.ParentRelations["PulleysTable"])));
                }
                set {
                    // Assigning a PulleysTableRow rewrites this row's key columns, so afterwards
                    // the pulley's GetCatalogHeaderRows includes this row.
                    this.SetParentRow(value, this.Table.ParentRelations["PulleysTable"]);
                }
            }
            
            /// <summary>
            /// Parent row over the relation named "BushingsTable". It returns null when no bushing
            /// row matches this row's key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BushingsTableRow BushingsTableRow {
                get {
                    return ((BushingsTableRow)(this.GetParentRow(this.Table.ParentRelations["BushingsTable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["BushingsTable"]);
                }
            }
            
            /// <summary>
            /// Checks the product number column through catalogHeaderTable.sProductNumberColumn.
            /// Because DBNull cells throw on typed reads, this test is how to tell whether the
            /// catalog row has a product number set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductNumberNull() {
                return this.IsNull(this.catalogHeaderTable.sProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductNumberNull() {
                // Stores DBNull.Value in the product number cell, leaving it empty for later
                // IssProductNumberNull checks.
                this[this.catalogHeaderTable.sProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the sPartNumber cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssPartNumberNull() {
                return this.IsNull(this.catalogHeaderTable.sPartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsPartNumberNull() {
                this[this.catalogHeaderTable.sPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sProductLine holds DBNull. Test this before reading the sProductLine
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductLineNull() {
                return this.IsNull(this.catalogHeaderTable.sProductLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductLineNull() {
                this[this.catalogHeaderTable.sProductLineColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sCrossSection holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssCrossSectionNull() {
                return this.IsNull(this.catalogHeaderTable.sCrossSectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsCrossSectionNull() {
                this[this.catalogHeaderTable.sCrossSectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssProductMarketNull() {
                return this.IsNull(this.catalogHeaderTable.sProductMarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductMarketNull() {
                this[this.catalogHeaderTable.sProductMarketColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dTotalWeight holds DBNull. The double property itself cannot express this
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTotalWeightNull() {
                return this.IsNull(this.catalogHeaderTable.dTotalWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTotalWeightNull() {
                this[this.catalogHeaderTable.dTotalWeightColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dShippingWeight holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdShippingWeightNull() {
                return this.IsNull(this.catalogHeaderTable.dShippingWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdShippingWeightNull() {
                this[this.catalogHeaderTable.dShippingWeightColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dListPrice holds DBNull, which is distinct from a stored price of 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdListPriceNull() {
                return this.IsNull(this.catalogHeaderTable.dListPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdListPriceNull() {
                this[this.catalogHeaderTable.dListPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dOEMPrice holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdOEMPriceNull() {
                return this.IsNull(this.catalogHeaderTable.dOEMPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdOEMPriceNull() {
                this[this.catalogHeaderTable.dOEMPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sOEMProductNumber holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssOEMProductNumberNull() {
                return this.IsNull(this.catalogHeaderTable.sOEMProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsOEMProductNumberNull() {
                this[this.catalogHeaderTable.sOEMProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sApplication holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssApplicationNull() {
                return this.IsNull(this.catalogHeaderTable.sApplicationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsApplicationNull() {
                this[this.catalogHeaderTable.sApplicationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssMaterialNull() {
                return this.IsNull(this.catalogHeaderTable.sMaterialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsMaterialNull() {
                this[this.catalogHeaderTable.sMaterialColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when bIsMetric holds DBNull. This is the third state beside true and false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbIsMetricNull() {
                return this.IsNull(this.catalogHeaderTable.bIsMetricColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbIsMetricNull() {
                this[this.catalogHeaderTable.bIsMetricColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when sType holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssTypeNull() {
                return this.IsNull(this.catalogHeaderTable.sTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsTypeNull() {
                this[this.catalogHeaderTable.sTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the DriveSolutions rows linked to this catalog row through the relation
            /// named "SelectedBelt2". As with the other five getters below, a missing relation
            /// yields an empty array rather than an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedBelt2() {
                if ((this.Table.ChildRelations["SelectedBelt2"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    // A single DriveSolutions row may reference several catalog rows, one per
                    // relation, so each of these six getters returns a separate set. The same
                    // solution can appear under two getters if both of its keys point at this row.
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedBelt2"])));
                }
            }
            
            /// <summary>
            /// Returns the DriveSolutions rows linked through the relation named
            /// "SelectedDRPulley". The result is an empty array when the relation is absent or no
            /// child matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDRPulley() {
                if ((this.Table.ChildRelations["SelectedDRPulley"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDRPulley"])));
                }
            }
            
            /// <summary>
            /// Returns the DriveSolutions rows linked through the relation named
            /// "SelectedDNPulley", a different relation from SelectedDRPulley even though both lead
            /// to the same child table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDNPulley() {
                if ((this.Table.ChildRelations["SelectedDNPulley"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDNPulley"])));
                }
            }
            
            /// <summary>
            /// Returns the DriveSolutions rows linked through "SelectedBeltOne". It is independent
            /// of GetDriveSolutionsRowsBySelectedBelt2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedBeltOne() {
                if ((this.Table.ChildRelations["SelectedBeltOne"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedBeltOne"])));
                }
            }
            
            /// <summary>
            /// Returns the DriveSolutions rows linked through "SelectedDRBushing".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDRBushing() {
                if ((this.Table.ChildRelations["SelectedDRBushing"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDRBushing"])));
                }
            }
            
            /// <summary>
            /// Returns the DriveSolutions rows linked through "SelectedDNBushing". The relation is
            /// looked up by name on every call, like the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveSolutionsRow[] GetDriveSolutionsRowsBySelectedDNBushing() {
                if ((this.Table.ChildRelations["SelectedDNBushing"] == null)) {
                    return new DriveSolutionsRow[0];
                }
                else {
                    // The array cast requires the relation's child rows to be DriveSolutionsRow.
                    // Each call returns a new array of the rows currently matching this row's key.
                    return ((DriveSolutionsRow[])(base.GetChildRows(this.Table.ChildRelations["SelectedDNBushing"])));
                }
            }
        }
    }
}
