/*
 * Defines a typed DataSet of three unrelated tables: product lines with their feature flags and
 * pulley counts, pulley sizes by part number, and belt sizes. AddColumns creates each group of
 * columns with one type and one default, and that default decides how a new row reads. Columns
 * given a value start with it, and those given null start as DBNull. Typed row properties cast the
 * stored value, so for the DBNull-default bool, int and double columns callers test the matching
 * Is…Null method before reading. The set has no keys or relations, so duplicate rows are allowed
 * and each table is read on its own.
 */
using System;
using System.Collections;
using System.Data;

namespace MellaDex {
    // The catalogue's product lines, pulley sizes and belt sizes, as BeltDB and ProductLineSeeder read them.
    public class DSProductLine : DataSet {
        public DSProductLine() : base("DSProductLine") {
            // Tables are added by instance and later looked up by the names their constructors
            // pass to the base class. The accessors below and those names must therefore stay in
            // step.
            Tables.AddRange(new DataTable[] { new DTProductLineDataTable(), new DTPulleysDataTable(), new DTBeltsDataTable() });
        }

        public DTProductLineDataTable DTProductLine => (DTProductLineDataTable)Tables["DTProductLine"];
        public DTPulleysDataTable DTPulleys => (DTPulleysDataTable)Tables["DTPulleys"];
        public DTBeltsDataTable DTBelts => (DTBeltsDataTable)Tables["DTBelts"];

        /// <summary>
        /// Adds one column per space-separated name, all of the given type. A null default is
        /// stored as DBNull.Value, so the column starts empty rather than with a typed value. The
        /// default has to convert to the column type, which each call here meets: false for bool, 0
        /// for int, 0d for double.
        /// </summary>
        internal static void AddColumns(DataTable t, Type type, object defaultValue, string names) {
            foreach (string c in names.Split(' ')) t.Columns.Add(c, type).DefaultValue = defaultValue ?? DBNull.Value;
        }

        public class DTProductLineDataTable : DataTable, IEnumerable {
            public DTProductLineDataTable() : base("DTProductLine") {
                AddColumns(this, typeof(string), null, "ProductLine ProductMarket CrossSection ImageFile WebSite");
                // These flags default to false, so a new row reads false for each until set, and
                // they have no Is…Null methods.
                AddColumns(this, typeof(bool), false, "IsSynch IsMetric IsProduction HasBeltACHE HasMPB HasNP HasPulleyACHE HasQD HasSS HasTL XSCanDoMechatronics HasAlternateLife HasHVAC");
                // The three pulley counts start at 0 on a new row.
                AddColumns(this, typeof(int), 0, "iNumberofVPPulleys iNumberofLDPulleys iNumberofStdPulleys");
                // These nine flags default to DBNull, and reading one before it is set casts
                // DBNull to bool and throws InvalidCastException. For example, a fresh row gives
                // IsIsPreferredNull() true, while IsPreferred throws.
                AddColumns(this, typeof(bool), null, "IsPAOnly IsTensionOnly IsPreferred IsSmallPitch HasSingles HasPowerbands IsRollerChainRplcmnt UseDatumDiameters UsePitchAsPreferredDiameter");
                AddColumns(this, typeof(int), null, "MaxGrooves");
            }
            public DTProductLineRow this[int index] => (DTProductLineRow)Rows[index];
            /// <summary>
            /// NewRow applies each column's DefaultValue, so a fresh row has IsSynch false,
            /// iNumberofVPPulleys 0 and ProductLine DBNull. The row stays detached until it is
            /// added with AddDTProductLineRow.
            /// </summary>
            public DTProductLineRow NewDTProductLineRow() => (DTProductLineRow)NewRow();
            public void AddDTProductLineRow(DTProductLineRow row) => Rows.Add(row);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            /// <summary>
            /// Clone and Copy call CreateInstance, so copies keep this typed table class and its
            /// typed rows.
            /// </summary>
            protected override DataTable CreateInstance() => new DTProductLineDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DTProductLineRow(builder);
            protected override Type GetRowType() => typeof(DTProductLineRow);
        }

        public class DTProductLineRow : DataRow {
            internal DTProductLineRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The string getters cast the stored value, so a column still at DBNull throws
            /// InvalidCastException. These string columns have no Is…Null methods.
            /// </summary>
            public string ProductLine { get => (string)this["ProductLine"]; set => this["ProductLine"] = value; }
            public string ProductMarket { get => (string)this["ProductMarket"]; set => this["ProductMarket"] = value; }
            public string CrossSection { get => (string)this["CrossSection"]; set => this["CrossSection"] = value; }
            public string ImageFile { get => (string)this["ImageFile"]; set => this["ImageFile"] = value; }
            public string WebSite { get => (string)this["WebSite"]; set => this["WebSite"] = value; }
            public bool IsSynch { get => (bool)this["IsSynch"]; set => this["IsSynch"] = value; }
            public bool IsMetric { get => (bool)this["IsMetric"]; set => this["IsMetric"] = value; }
            public bool IsProduction { get => (bool)this["IsProduction"]; set => this["IsProduction"] = value; }
            public bool HasBeltACHE { get => (bool)this["HasBeltACHE"]; set => this["HasBeltACHE"] = value; }
            public bool HasMPB { get => (bool)this["HasMPB"]; set => this["HasMPB"] = value; }
            public bool HasNP { get => (bool)this["HasNP"]; set => this["HasNP"] = value; }
            public bool HasPulleyACHE { get => (bool)this["HasPulleyACHE"]; set => this["HasPulleyACHE"] = value; }
            public bool HasQD { get => (bool)this["HasQD"]; set => this["HasQD"] = value; }
            public bool HasSS { get => (bool)this["HasSS"]; set => this["HasSS"] = value; }
            public bool HasTL { get => (bool)this["HasTL"]; set => this["HasTL"] = value; }
            public bool XSCanDoMechatronics { get => (bool)this["XSCanDoMechatronics"]; set => this["XSCanDoMechatronics"] = value; }
            public bool HasAlternateLife { get => (bool)this["HasAlternateLife"]; set => this["HasAlternateLife"] = value; }
            public bool HasHVAC { get => (bool)this["HasHVAC"]; set => this["HasHVAC"] = value; }
            public int iNumberofVPPulleys { get => (int)this["iNumberofVPPulleys"]; set => this["iNumberofVPPulleys"] = value; }
            public int iNumberofLDPulleys { get => (int)this["iNumberofLDPulleys"]; set => this["iNumberofLDPulleys"] = value; }
            public int iNumberofStdPulleys { get => (int)this["iNumberofStdPulleys"]; set => this["iNumberofStdPulleys"] = value; }
            public bool IsPAOnly { get => (bool)this["IsPAOnly"]; set => this["IsPAOnly"] = value; }
            public bool IsTensionOnly { get => (bool)this["IsTensionOnly"]; set => this["IsTensionOnly"] = value; }
            public bool IsPreferred { get => (bool)this["IsPreferred"]; set => this["IsPreferred"] = value; }
            public bool IsSmallPitch { get => (bool)this["IsSmallPitch"]; set => this["IsSmallPitch"] = value; }
            public bool HasSingles { get => (bool)this["HasSingles"]; set => this["HasSingles"] = value; }
            public bool HasPowerbands { get => (bool)this["HasPowerbands"]; set => this["HasPowerbands"] = value; }
            public bool IsRollerChainRplcmnt { get => (bool)this["IsRollerChainRplcmnt"]; set => this["IsRollerChainRplcmnt"] = value; }
            public bool UseDatumDiameters { get => (bool)this["UseDatumDiameters"]; set => this["UseDatumDiameters"] = value; }
            public bool UsePitchAsPreferredDiameter { get => (bool)this["UsePitchAsPreferredDiameter"]; set => this["UsePitchAsPreferredDiameter"] = value; }
            public int MaxGrooves { get => (int)this["MaxGrooves"]; set => this["MaxGrooves"] = value; }
            /// <summary>
            /// Each Is…Null method tests its column by name. The ten columns covered are exactly
            /// the bool and int columns whose default is DBNull.
            /// </summary>
            public bool IsIsPAOnlyNull() => IsNull("IsPAOnly");
            public bool IsIsTensionOnlyNull() => IsNull("IsTensionOnly");
            public bool IsIsPreferredNull() => IsNull("IsPreferred");
            public bool IsIsSmallPitchNull() => IsNull("IsSmallPitch");
            public bool IsHasSinglesNull() => IsNull("HasSingles");
            public bool IsHasPowerbandsNull() => IsNull("HasPowerbands");
            public bool IsIsRollerChainRplcmntNull() => IsNull("IsRollerChainRplcmnt");
            public bool IsUseDatumDiametersNull() => IsNull("UseDatumDiameters");
            public bool IsUsePitchAsPreferredDiameterNull() => IsNull("UsePitchAsPreferredDiameter");
            public bool IsMaxGroovesNull() => IsNull("MaxGrooves");
        }

        public class DTPulleysDataTable : DataTable, IEnumerable {
            public DTPulleysDataTable() : base("DTPulleys") {
                AddColumns(this, typeof(string), null, "PartNumber");
                // All four sizes, Teeth included, are double with a DBNull default. Each has an
                // Is…Null method to test before reading, while PartNumber has none.
                AddColumns(this, typeof(double), null, "Pitch Datum Outside Teeth");
            }
            public DTPulleysRow this[int index] => (DTPulleysRow)Rows[index];
            public DTPulleysRow NewDTPulleysRow() => (DTPulleysRow)NewRow();
            public void AddDTPulleysRow(DTPulleysRow row) => Rows.Add(row);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new DTPulleysDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DTPulleysRow(builder);
            protected override Type GetRowType() => typeof(DTPulleysRow);
        }

        public class DTPulleysRow : DataRow {
            internal DTPulleysRow(DataRowBuilder rb) : base(rb) { }
            public string PartNumber { get => (string)this["PartNumber"]; set => this["PartNumber"] = value; }
            public double Pitch { get => (double)this["Pitch"]; set => this["Pitch"] = value; }
            public double Datum { get => (double)this["Datum"]; set => this["Datum"] = value; }
            public double Outside { get => (double)this["Outside"]; set => this["Outside"] = value; }
            /// <summary>
            /// Teeth is stored as double like the diameters, so a count of 24 reads back as 24.0.
            /// </summary>
            public double Teeth { get => (double)this["Teeth"]; set => this["Teeth"] = value; }
            public bool IsPitchNull() => IsNull("Pitch");
            public bool IsDatumNull() => IsNull("Datum");
            public bool IsOutsideNull() => IsNull("Outside");
            public bool IsTeethNull() => IsNull("Teeth");
        }

        public class DTBeltsDataTable : DataTable, IEnumerable {
            public DTBeltsDataTable() : base("DTBelts") {
                AddColumns(this, typeof(string), null, "DisplayShortPN");
                // Length and Width default to 0d, so a new belt row reads 0 for each and needs no
                // null test. DisplayShortPN starts as DBNull.
                AddColumns(this, typeof(double), 0d, "Length Width");
            }
            public DTBeltsRow this[int index] => (DTBeltsRow)Rows[index];
            public DTBeltsRow NewDTBeltsRow() => (DTBeltsRow)NewRow();
            public void AddDTBeltsRow(DTBeltsRow row) => Rows.Add(row);
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new DTBeltsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DTBeltsRow(builder);
            protected override Type GetRowType() => typeof(DTBeltsRow);
        }

        public class DTBeltsRow : DataRow {
            internal DTBeltsRow(DataRowBuilder rb) : base(rb) { }
            public string DisplayShortPN { get => (string)this["DisplayShortPN"]; set => this["DisplayShortPN"] = value; }
            /// <summary>
            /// On a row whose length was never set this reads 0, the column default, so 0 alone
            /// does not show whether a length was assigned.
            /// </summary>
            public double Length { get => (double)this["Length"]; set => this["Length"] = value; }
            public double Width { get => (double)this["Width"]; set => this["Width"] = value; }
        }
    }
}
