/*
 * Defines a typed DataSet of countries and their states. The constructor builds both tables, then
 * links them through CountryCode so a country row can list its states. Both tables create typed
 * rows, so the indexers, enumeration and child lookups hand back CountriesRow and StatesRow
 * objects.
 */
using System;
using System.Collections;
using System.Data;

namespace MellaDex {
    // Countries and their states, read by InitDB from CountryStates.XML.
    public class CountriesDataset : DataSet {
        public CountriesDataset() : base("CountriesDataset") {
            Tables.Add(new CountriesDataTable());
            Tables.Add(new StatesDataTable());
            // Passing false creates no unique or foreign-key constraint. Duplicate country codes
            // and states whose CountryCode matches no country both load without error, and such
            // states simply appear under no country.
            Relations.Add(new DataRelation("Countries_States", Countries.Columns["CountryCode"], States.Columns["CountryCode"], false));
        }

        public CountriesDataTable Countries => (CountriesDataTable)Tables["Countries"];
        public StatesDataTable States => (StatesDataTable)Tables["States"];

        public class CountriesDataTable : DataTable, IEnumerable {
            public CountriesDataTable() : base("Countries") {
                // Columns.Add with only a name makes string columns. Attribute mapping makes
                // ReadXml and WriteXml use XML attributes on each row element rather than child
                // elements.
                foreach (string c in new[] { "CountryCode", "EnglishName", "LocalName", "Market" }) Columns.Add(c).ColumnMapping = MappingType.Attribute;
            }
            public CountriesRow this[int index] => (CountriesRow)Rows[index];
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new CountriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CountriesRow(builder);
            protected override Type GetRowType() => typeof(CountriesRow);
        }

        public class CountriesRow : DataRow {
            internal CountriesRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// A row whose source lacks this attribute holds DBNull, and the cast then throws
            /// InvalidCastException. The same holds for each string property of both row classes.
            /// </summary>
            public string CountryCode => (string)this["CountryCode"];
            public string EnglishName => (string)this["EnglishName"];
            public string LocalName => (string)this["LocalName"];
            public string Market => (string)this["Market"];
            /// <summary>
            /// GetChildRows builds its array from the child table's GetRowType, which
            /// StatesDataTable overrides, so the cast to StatesRow[] holds. A country with no
            /// states yields an empty array.
            /// </summary>
            public StatesRow[] GetStatesRows() => (StatesRow[])GetChildRows("Countries_States");
        }

        public class StatesDataTable : DataTable, IEnumerable {
            public StatesDataTable() : base("States") {
                foreach (string c in new[] { "CountryCode", "StateCode", "LocalName" }) Columns.Add(c).ColumnMapping = MappingType.Attribute;
            }
            public StatesRow this[int index] => (StatesRow)Rows[index];
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
            protected override DataTable CreateInstance() => new StatesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new StatesRow(builder);
            protected override Type GetRowType() => typeof(StatesRow);
        }

        public class StatesRow : DataRow {
            internal StatesRow(DataRowBuilder rb) : base(rb) { }
            public string StateCode => (string)this["StateCode"];
            public string LocalName => (string)this["LocalName"];
        }
    }
}
