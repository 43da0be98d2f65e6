/*
 * Builds the problem-and-solution typed DataSet: the constructor registers seven typed tables and
 * then wires relations between them by column. Drive problems link to their solutions and product
 * lines through iProblemNumber. Catalogue headers link to the six selected-part columns of a
 * solution, and the pulley, belt and bushing tables each link to the catalogue header through
 * sProductNumber. The table constructors here build their columns through AddColumns, whose name
 * prefixes decide each column's type. The typed tables create typed rows, so the casts in the
 * indexers and Find hold.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Schema;

namespace MellaDex {
    // The DataSet root, its relations and the four tables that no fragment holds.
    public partial class DSProblemSolution {
        public DSProblemSolution() {
            DataSetName = "DSProblemSolution";
            // The set's XML and its schema use this namespace as their target, and
            // GetTypedDataSetSchema reads it back from a fresh instance.
            Namespace = "http://tempuri.org/DSProblemSolution.xsd";
            // The tables must be in place before any Rel call. The accessors below look tables up
            // by name and would return null otherwise, and reading a column from null would throw.
            Tables.AddRange(new DataTable[] { new DriveProblemsDataTable(), new ProblemProductLinesDataTable(), new DriveSolutionsDataTable(),
                new CatalogHeaderDataTable(), new PulleysTableDataTable(), new BeltsTableDataTable(), new BushingsTableDataTable() });
            Rel("DriveProblems_DriveSolutions", DriveProblems.iProblemNumberColumn, DriveSolutions.iProblemNumberColumn);
            Rel("DriveProblems_ProductLines", DriveProblems.iProblemNumberColumn, ProblemProductLines.iProblemNumberColumn);
            // Relation and column names differ for one entry. s = "DRPulley" gives relation
            // SelectedDRPulley on column sSelectedDRPulley, but s = "Belt2" gives relation
            // SelectedBelt2 on column sSelectedBeltTwo. Columns[...] returns null for a name the
            // table lacks, and the DataRelation constructor then throws.
            foreach (string s in new[] { "BeltOne", "Belt2", "DRPulley", "DNPulley", "DRBushing", "DNBushing" })
                Rel("Selected" + s, CatalogHeader.sProductNumberColumn, DriveSolutions.Columns["sSelected" + (s == "Belt2" ? "BeltTwo" : s)]);
            // In these three relations the detail table is the parent and CatalogHeader the child.
            // A header row therefore reaches its pulley, belt or bushing data through
            // GetParentRow, which returns null when no detail row has that product number.
            Rel("PulleysTable", PulleysTable.sProductNumberColumn, CatalogHeader.sProductNumberColumn);
            Rel("BeltTable", BeltsTable.sProductNumberColumn, CatalogHeader.sProductNumberColumn);
            Rel("BushingsTable", BushingsTable.sProductNumberColumn, CatalogHeader.sProductNumberColumn);
        }

        /// <summary>
        /// Every relation goes through here with createConstraints false, so no unique or
        /// foreign-key constraint is added. Child values need not exist in the parent table, and
        /// apart from a primary key the table sets itself, parent columns may hold duplicates.
        /// </summary>
        private void Rel(string name, DataColumn parent, DataColumn child) {
            Relations.Add(new DataRelation(name, parent, child, false));
        }

        /// <summary>
        /// Chooses each column's type from the first letter of its name: s gives string, b gives
        /// bool, i gives int, and anything else gives double. For example, "dListPrice" becomes
        /// double, "iNumberOfStrands" int and "bIsMetric" bool. Names are split on single spaces,
        /// so two spaces in a row give an empty name whose c[0] throws IndexOutOfRangeException.
        /// </summary>
        internal static void AddColumns(DataTable t, string names, params string[] key) {
            foreach (string c in names.Split(' '))
                t.Columns.Add(c, c[0] == 's' ? typeof(string) : c[0] == 'b' ? typeof(bool) : c[0] == 'i' ? typeof(int) : typeof(double));
            // Key names are looked up after all columns exist. With no key names the array is
            // empty and the table gets no primary key, as for ProblemProductLines. A key adds a
            // unique constraint, so adding a second row with the same sProductNumber throws
            // ConstraintException.
            t.PrimaryKey = Array.ConvertAll(key, k => t.Columns[k]);
        }

        public DriveProblemsDataTable DriveProblems => (DriveProblemsDataTable)Tables["DriveProblems"];
        public ProblemProductLinesDataTable ProblemProductLines => (ProblemProductLinesDataTable)Tables["ProblemProductLines"];
        public DriveSolutionsDataTable DriveSolutions => (DriveSolutionsDataTable)Tables["DriveSolutions"];
        public CatalogHeaderDataTable CatalogHeader => (CatalogHeaderDataTable)Tables["CatalogHeader"];
        public PulleysTableDataTable PulleysTable => (PulleysTableDataTable)Tables["PulleysTable"];
        public BeltsTableDataTable BeltsTable => (BeltsTableDataTable)Tables["BeltsTable"];
        public BushingsTableDataTable BushingsTable => (BushingsTableDataTable)Tables["BushingsTable"];

        /// <summary>
        /// Builds a fresh set only to read its namespace and schema. The returned complex type is a
        /// sequence with one xs:any element in that namespace. The full schema is added to xs only
        /// when xs does not already hold its target namespace, so repeated calls add it once.
        /// </summary>
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            DSProblemSolution ds = new DSProblemSolution();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            sequence.Items.Add(new XmlSchemaAny { Namespace = ds.Namespace });
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace)) xs.Add(dsSchema);
            return type;
        }

        // Members the fragments read under names no fragment declares.
        public partial class DriveProblemsRow { private DriveProblemsDataTable a => tableDriveProblems; }
        public partial class DriveSolutionsRow { private DriveSolutionsDataTable a => tableDriveSolutions; }
        public partial class PulleysTableRow { private PulleysTableDataTable a => tablePulleysTable; }
        public partial class BeltsTableRow { private BeltsTableDataTable a => tableBeltsTable; }
        public partial class DriveSolutionsDataTable { private DriveSolutionsRowChangeEventHandler bq, br; }
        public partial class BushingsTableDataTable {
            private DataColumn bkc, bkd, c, d, e, f;
            public event BushingsTableRowChangeEventHandler BushingsTableRowChanging, BushingsTableRowChanged, BushingsTableRowDeleting, BushingsTableRowDeleted;
        }
        public partial class DriveProblemsDataTable {
            public event DriveProblemsRowChangeEventHandler DriveProblemsRowChanging, DriveProblemsRowChanged;
            /// <summary>
            /// ?.Invoke reads the event delegate once. With no subscribers the call does nothing,
            /// and a handler removed on another thread cannot turn it null between test and call.
            /// </summary>
            protected void raise_DriveProblemsRowChanging(object sender, DriveProblemsRowChangeEvent e) => DriveProblemsRowChanging?.Invoke(sender, e);
            protected void raise_DriveProblemsRowChanged(object sender, DriveProblemsRowChangeEvent e) => DriveProblemsRowChanged?.Invoke(sender, e);
            protected void raise_DriveProblemsRowDeleting(object sender, DriveProblemsRowChangeEvent e) => DriveProblemsRowDeleting?.Invoke(sender, e);
            protected void raise_DriveProblemsRowDeleted(object sender, DriveProblemsRowChangeEvent e) => DriveProblemsRowDeleted?.Invoke(sender, e);
        }

        public partial class ProblemProductLinesDataTable : DataTable, IEnumerable {
            /// <summary>
            /// No key names are passed, so this table has no primary key and rows with the same
            /// problem number may repeat. A problem's rows are reached through the
            /// DriveProblems_ProductLines relation.
            /// </summary>
            public ProblemProductLinesDataTable() : base("ProblemProductLines") { AddColumns(this, "iProblemNumber sProductLine sCrossSection sProductMarket"); }
            public DataColumn iProblemNumberColumn => Columns["iProblemNumber"];
            public DataColumn sProductLineColumn => Columns["sProductLine"];
            public DataColumn sCrossSectionColumn => Columns["sCrossSection"];
            public DataColumn sProductMarketColumn => Columns["sProductMarket"];
            public int Count => Rows.Count;
            public ProblemProductLinesRow this[int index] => (ProblemProductLinesRow)Rows[index];
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, which is overridden below to build
            /// ProblemProductLinesRow, so this cast holds. The row stays detached until it is
            /// passed to AddProblemProductLinesRow.
            /// </summary>
            public ProblemProductLinesRow NewProblemProductLinesRow() => (ProblemProductLinesRow)NewRow();
            public void AddProblemProductLinesRow(ProblemProductLinesRow row) => Rows.Add(row);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            /// <summary>
            /// Clone and Copy call CreateInstance, so overriding it keeps copies of the table
            /// typed.
            /// </summary>
            protected override DataTable CreateInstance() => new ProblemProductLinesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ProblemProductLinesRow(builder);
            protected override Type GetRowType() => typeof(ProblemProductLinesRow);
        }

        public partial class CatalogHeaderDataTable : DataTable, IEnumerable {
            public CatalogHeaderDataTable() : base("CatalogHeader") {
                // sProductNumber becomes the primary key, which FindBysProductNumber needs for its
                // lookup.
                AddColumns(this, "sProductNumber sPartNumber sProductLine sCrossSection sProductMarket dTotalWeight dShippingWeight dListPrice dOEMPrice sOEMProductNumber sApplication sMaterial bIsMetric sType bIsBoldPart", "sProductNumber");
            }
            public DataColumn sProductNumberColumn => Columns["sProductNumber"];
            public DataColumn sPartNumberColumn => Columns["sPartNumber"];
            public DataColumn sProductLineColumn => Columns["sProductLine"];
            public DataColumn sCrossSectionColumn => Columns["sCrossSection"];
            public DataColumn sProductMarketColumn => Columns["sProductMarket"];
            public DataColumn dTotalWeightColumn => Columns["dTotalWeight"];
            public DataColumn dShippingWeightColumn => Columns["dShippingWeight"];
            public DataColumn dListPriceColumn => Columns["dListPrice"];
            public DataColumn dOEMPriceColumn => Columns["dOEMPrice"];
            public DataColumn sOEMProductNumberColumn => Columns["sOEMProductNumber"];
            public DataColumn sApplicationColumn => Columns["sApplication"];
            public DataColumn sMaterialColumn => Columns["sMaterial"];
            public DataColumn bIsMetricColumn => Columns["bIsMetric"];
            public DataColumn sTypeColumn => Columns["sType"];
            public DataColumn bIsBoldPartColumn => Columns["bIsBoldPart"];
            public int Count => Rows.Count;
            public CatalogHeaderRow this[int index] => (CatalogHeaderRow)Rows[index];
            public CatalogHeaderRow NewCatalogHeaderRow() => (CatalogHeaderRow)NewRow();
            public void AddCatalogHeaderRow(CatalogHeaderRow row) => Rows.Add(row);
            /// <summary>
            /// Rows.Find searches the primary-key index set in the constructor and returns null
            /// when no row has that product number.
            /// </summary>
            public CatalogHeaderRow FindBysProductNumber(string sProductNumber) => (CatalogHeaderRow)Rows.Find(sProductNumber);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new CatalogHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CatalogHeaderRow(builder);
            protected override Type GetRowType() => typeof(CatalogHeaderRow);
        }

        public partial class PulleysTableDataTable : DataTable, IEnumerable {
            public PulleysTableDataTable() : base("PulleysTable") {
                // By the prefix rule, iNumberofTeeth and iNumberOfGrooves become int, and bFlanged
                // and bIsVariablePitch become bool. sBushingProductLine and sBushingCrossSection
                // become string, and every d column, dWR2 included, becomes double.
                AddColumns(this, "sProductNumber dDatumDiameter dPitchDiameter dOutsideDiameter dGreyRPM dFlangeDiameter dMinBore dMaxBore dFDimension dLDimension dMaxTopWidth dWidth dCenterOfLoad dDepth iNumberofTeeth iNumberOfGrooves bFlanged sBushingProductLine sBushingCrossSection dWR2 dMaxPitchDiameter bIsVariablePitch", "sProductNumber");
            }
            public DataColumn sProductNumberColumn => Columns["sProductNumber"];
            public DataColumn dDatumDiameterColumn => Columns["dDatumDiameter"];
            public DataColumn dPitchDiameterColumn => Columns["dPitchDiameter"];
            public DataColumn dOutsideDiameterColumn => Columns["dOutsideDiameter"];
            public DataColumn dGreyRPMColumn => Columns["dGreyRPM"];
            public DataColumn dFlangeDiameterColumn => Columns["dFlangeDiameter"];
            public DataColumn dMinBoreColumn => Columns["dMinBore"];
            public DataColumn dMaxBoreColumn => Columns["dMaxBore"];
            public DataColumn dFDimensionColumn => Columns["dFDimension"];
            public DataColumn dLDimensionColumn => Columns["dLDimension"];
            public DataColumn dMaxTopWidthColumn => Columns["dMaxTopWidth"];
            public DataColumn dWidthColumn => Columns["dWidth"];
            public DataColumn dCenterOfLoadColumn => Columns["dCenterOfLoad"];
            public DataColumn dDepthColumn => Columns["dDepth"];
            public DataColumn iNumberofTeethColumn => Columns["iNumberofTeeth"];
            public DataColumn iNumberOfGroovesColumn => Columns["iNumberOfGrooves"];
            public DataColumn bFlangedColumn => Columns["bFlanged"];
            public DataColumn sBushingProductLineColumn => Columns["sBushingProductLine"];
            public DataColumn sBushingCrossSectionColumn => Columns["sBushingCrossSection"];
            public DataColumn dWR2Column => Columns["dWR2"];
            public DataColumn dMaxPitchDiameterColumn => Columns["dMaxPitchDiameter"];
            public DataColumn bIsVariablePitchColumn => Columns["bIsVariablePitch"];
            public int Count => Rows.Count;
            public PulleysTableRow this[int index] => (PulleysTableRow)Rows[index];
            public PulleysTableRow NewPulleysTableRow() => (PulleysTableRow)NewRow();
            public void AddPulleysTableRow(PulleysTableRow row) => Rows.Add(row);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new PulleysTableDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PulleysTableRow(builder);
            /// <summary>
            /// GetRowType makes the framework's row arrays, such as those from Select or
            /// GetChildRows, use this row class.
            /// </summary>
            protected override Type GetRowType() => typeof(PulleysTableRow);
        }

        public partial class BeltsTableDataTable : DataTable, IEnumerable {
            /// <summary>
            /// Only sProductNumber is a string here. By the prefix rule, the d columns are double
            /// and iNumberOfStrands is int.
            /// </summary>
            public BeltsTableDataTable() : base("BeltsTable") { AddColumns(this, "sProductNumber dLength dTopWidth dDepth iNumberOfStrands", "sProductNumber"); }
            public DataColumn sProductNumberColumn => Columns["sProductNumber"];
            public DataColumn dLengthColumn => Columns["dLength"];
            public DataColumn dTopWidthColumn => Columns["dTopWidth"];
            public DataColumn dDepthColumn => Columns["dDepth"];
            public DataColumn iNumberOfStrandsColumn => Columns["iNumberOfStrands"];
            public int Count => Rows.Count;
            public BeltsTableRow this[int index] => (BeltsTableRow)Rows[index];
            public BeltsTableRow NewBeltsTableRow() => (BeltsTableRow)NewRow();
            public void AddBeltsTableRow(BeltsTableRow row) => Rows.Add(row);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new BeltsTableDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new BeltsTableRow(builder);
            /// <summary>
            /// Without this override, row arrays built for the table would be plain DataRow arrays
            /// and could not be cast to BeltsTableRow[].
            /// </summary>
            protected override Type GetRowType() => typeof(BeltsTableRow);
        }
    }
}
