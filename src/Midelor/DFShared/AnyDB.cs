/*
 * Wraps a provider's connection, command and adapter in one object that runs SQL given as text
 * plus an optional name-to-value parameter dictionary. Forward-only reading goes through one
 * shared command and reader: call OpenReader, then ReadNext and GetReaderValue, then CloseReader.
 * The Execute methods each build a fresh command on the same connection. The keepConnectionOpen
 * flag decides whether closing the reader also closes the connection, and each query method opens
 * a closed connection on demand. The static nzItem helpers turn reader or DataRow fields into
 * typed values and map nulls to fixed fallbacks.
 */
using System; using Midelor.DFShared.Extensions;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Midelor.DFShared
{
    public class AnyDB
    {
        private string connectionString;
        private DbConnection connection;
        /// <summary>
        /// Shared command used by OpenReader; the Execute methods create their own commands
        /// instead.
        /// </summary>
        private DbCommand command;
        /// <summary>
        /// Adapter whose SelectCommand each ExecuteDataTable call replaces with a fresh command.
        /// </summary>
        private DbDataAdapter adapter;
        /// <summary>
        /// Reader left by OpenReader and driven by ReadNext and GetReaderValue. It still points at
        /// the closed reader after CloseReader, and the Execute methods check its IsClosed state
        /// before closing the connection.
        /// </summary>
        private DbDataReader reader;
        /// <summary>
        /// When false, CloseReader also closes the connection; the Execute methods combine this
        /// flag with the reader state.
        /// </summary>
        private bool keepConnectionOpen;
        
        /// <summary>
        /// Leaves connection, command and adapter null, so every method that touches the database
        /// needs an instance built by one of the other constructors.
        /// </summary>
        public AnyDB()
        {
            connectionString = string.Empty;            
        }

        /// <summary>
        /// Wires the objects into a chain: the connection string goes into the connection, the
        /// command runs on that connection, and the adapter selects through that command. The
        /// connection is closed whenever the reader is closed.
        /// </summary>
        public AnyDB(string connectionString, DbConnection connection, DbCommand command, DbDataAdapter adapter)
        {
            this.connectionString = connectionString;
            this.connection = connection; this.connection.ConnectionString = this.connectionString;
            this.command = command; this.command.Connection = this.connection;
            this.adapter = adapter; this.adapter.SelectCommand = this.command;
            this.keepConnectionOpen = false;
        }

        /// <summary>
        /// Same wiring as the four-argument constructor, with the caller choosing whether the
        /// connection survives CloseReader.
        /// </summary>
        public AnyDB(string connectionString, DbConnection connection, DbCommand command, DbDataAdapter adapter, bool KeepConnectionOpen)
        {
            this.connectionString = connectionString;
            this.connection = connection; this.connection.ConnectionString = this.connectionString;
            this.command = command; this.command.Connection = this.connection;
            this.adapter = adapter; this.adapter.SelectCommand = this.command;
            this.keepConnectionOpen = KeepConnectionOpen;
        }
        
        /// <summary>
        /// Reuses a connection that is already configured: its existing connection string is copied
        /// into the field rather than overwritten.
        /// </summary>
        public AnyDB(DbConnection connection, DbCommand command, DbDataAdapter adapter, bool KeepConnectionOpen)
        {
            this.connectionString = connection.ConnectionString;
            this.connection = connection; 
            this.command = command; this.command.Connection = this.connection;
            this.adapter = adapter; this.adapter.SelectCommand = this.command;
            this.keepConnectionOpen = KeepConnectionOpen;
        }

        public bool KeepConnectionOpen 
        {
            get { return keepConnectionOpen; }
            set { keepConnectionOpen = value; }
        }

        public DbConnection Connection
        {
            get { return connection; }
        }
        
        /// <summary>
        /// Returns true when the connection ends up open, whether it already was or Open succeeded;
        /// an exception from Open is swallowed and reported as false.
        /// </summary>
        public bool OpenConnection()
        {
            if (connection.State == ConnectionState.Open)
            {
                return true;
            }
            try
            {
                connection.Open();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirror of OpenConnection: true when already closed or when Close succeeded, false when
        /// Close throws.
        /// </summary>
        public bool CloseConnection()
        {
            if (connection.State == ConnectionState.Closed)
            {
                return true;
            }
            try
            {
                connection.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }


        private void SetQuery(string query)
        {
            SetQuery(query, new Dictionary<string, object>());
        }

        /// <summary>
        /// Targets the shared command that OpenReader executes.
        /// </summary>
        private void SetQuery(string query, Dictionary<string, object> queryParameters)
        {
            SetQuery(command, query, queryParameters);
        }

        /// <summary>
        /// Drops any parameters left from the previous query on cmd, adds one per dictionary entry
        /// with the key as parameter name, then sets the SQL text; an empty dictionary yields a
        /// command with no parameters.
        /// </summary>
        private void SetQuery(DbCommand cmd, string query, Dictionary<string, object> queryParameters)
        {
            cmd.Parameters.Clear();
            DbParameter p;
            // Parameters are added in the dictionary's enumeration order; providers that bind by
            // position, such as OleDb with ? placeholders, match them to placeholders in that
            // order rather than by name.
            foreach (string s in queryParameters.Keys)
            {
                p = command.CreateParameter();
                p.ParameterName = s;
                p.Value = queryParameters[s];
                cmd.Parameters.Add(p);
            }
            cmd.CommandText = query;
        }


        /// <summary>
        /// Runs a query on the shared command and keeps its reader for ReadNext. Returns false when
        /// the result has no rows, with the reader already closed (and the connection too unless
        /// kept open). Exceptions from Open or ExecuteReader propagate to the caller.
        /// </summary>
        public bool OpenReader(string selectQuery)
        {
            // A reader still open on the shared command must be closed before the command runs
            // again; with keepConnectionOpen false this also closes the connection, which is
            // reopened just below.
            CloseReader();

            bool retVal = true;

            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            SetQuery(selectQuery);
            reader = command.ExecuteReader();
            // HasRows is checked before any Read, so a true result means the first ReadNext call
            // finds a row.
            if (!reader.HasRows)
            {
                CloseReader();
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Parameterized form of OpenReader; queryParameters are bound as in SetQuery.
        /// </summary>
        public bool OpenReader(string selectQuery, Dictionary<string, object> queryParameters)
        {
            CloseReader();

            bool retVal = true;

            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            SetQuery(selectQuery, queryParameters);
            reader = command.ExecuteReader();
            if (!reader.HasRows)
            {
                CloseReader();
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Advances the shared reader and returns whether a row exists. With CloseAtEnd true,
        /// reaching the end also runs CloseReader, so a loop such as while (db.ReadNext(true))
        /// releases the reader on its own.
        /// </summary>
        public bool ReadNext(bool CloseAtEnd)
        {
            bool retVal = reader.Read();
            if (CloseAtEnd && !retVal)
            {
                CloseReader();
            }
            return retVal;
        }

        /// <summary>
        /// Closes the connection unless keepConnectionOpen is set, even when no reader was ever
        /// opened, so it also serves to release the connection.
        /// </summary>
        public void CloseReader()
        {
            if (reader != null && !reader.IsClosed)
                reader.Close();
            if (!keepConnectionOpen)
                connection.Close();
        }

        /// <summary>
        /// Reads a column of the shared reader's current row; valid only after a ReadNext that
        /// returned true and before the next CloseReader. Null handling follows nzItem.
        /// </summary>
        public Item GetReaderValue<Item>(int FieldIndex)
        {
            return nzItem<Item>(reader, FieldIndex);
        }
        
        /// <summary>
        /// Name-based form; the reader resolves the name to an ordinal.
        /// </summary>
        public Item GetReaderValue<Item>(string FieldName)
        {
            return nzItem<Item>(reader, FieldName);
        }

        /// <summary>
        /// Fills a new DataTable through a fresh command, so the shared command and any open reader
        /// are left untouched.
        /// </summary>
        public DataTable ExecuteDataTable(string selectQuery)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            DbCommand cmd = connection.CreateCommand();
            // Points the adapter at this fresh command, replacing the command set in the
            // constructor.
            adapter.SelectCommand = cmd;
            SetQuery(cmd, selectQuery, new Dictionary<string, object>());

            DataTable dt = new DataTable();
            // Any exception from Fill is swallowed, so a query that fails before loading rows
            // yields an empty table, the same as one that matched nothing.
            try
            {
                adapter.Fill(dt);
            }
            catch
            { }

            // Closes the connection only when it is not kept open and the shared reader exists and
            // is closed, so an active OpenReader session survives. If OpenReader was never called,
            // reader is null and the connection stays open.
            if (!keepConnectionOpen && reader != null && reader.IsClosed)
                connection.Close();

            return dt;
        }

        /// <summary>
        /// Parameterized form of ExecuteDataTable with the same open, fill and close rules.
        /// </summary>
        public DataTable ExecuteDataTable(string selectQuery, Dictionary<string, object> queryParameters)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            DbCommand cmd = connection.CreateCommand();
            adapter.SelectCommand = cmd;
            SetQuery(cmd, selectQuery, queryParameters);

            DataTable dt = new DataTable();
            try
            {
                adapter.Fill(dt);
            }
            catch
            { }

            if (!keepConnectionOpen && reader != null && reader.IsClosed)
                connection.Close();

            return dt;
        }

        /// <summary>
        /// Returns a new reader on its own command, which the caller must read and close. The
        /// connection has to stay open while that reader is in use, so it is closed here only when
        /// execution failed and null is returned.
        /// </summary>
        public DbDataReader ExecuteDataReader(string selectQuery)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            DbDataReader dtr = null;
            DbCommand cmd = connection.CreateCommand();
            SetQuery(cmd, selectQuery, new Dictionary<string, object>());

            try
            {
                dtr = cmd.ExecuteReader();
            }
            catch
            { }

            // Same close rule as ExecuteDataTable, applied only when no reader was produced.
            if (dtr == null && !keepConnectionOpen && reader != null && reader.IsClosed)
                connection.Close();

            return dtr;
        }

        /// <summary>
        /// Parameterized form of ExecuteDataReader with the same failure and close rules.
        /// </summary>
        public DbDataReader ExecuteDataReader(string selectQuery, Dictionary<string, object> queryParameters)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            DbDataReader dtr = null;
            DbCommand cmd = connection.CreateCommand();
            SetQuery(cmd, selectQuery, queryParameters);
            DataTable dt = new DataTable();
            try
            {
                dtr = cmd.ExecuteReader();
            }
            catch
            { }

            if (dtr == null && !keepConnectionOpen && reader != null && reader.IsClosed)
                connection.Close();

            return dtr;
        }
 
        /// <summary>
        /// Runs a non-query statement and returns the affected row count from ExecuteNonQuery. A
        /// swallowed exception leaves -1, but ExecuteNonQuery also returns -1 for some statement
        /// kinds depending on the provider, so -1 alone does not prove a failure.
        /// </summary>
        public int ExecuteSQL(string query)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            DbCommand cmd = connection.CreateCommand();
            SetQuery(cmd, query, new Dictionary<string,object>());

            int RowsAffected = -1;

            try
            {
                RowsAffected = cmd.ExecuteNonQuery();
            }
            catch
            { }

            // Closing follows the same rule as ExecuteDataTable.
            if (!keepConnectionOpen && reader != null && reader.IsClosed)
                connection.Close();

            return RowsAffected;
        }

        /// <summary>
        /// Parameterized form of ExecuteSQL; for example, an UPDATE with one parameter entry that
        /// matches three rows returns 3.
        /// </summary>
        public int ExecuteSQL(string query, Dictionary<string, object> queryParameters)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            DbCommand cmd = connection.CreateCommand();
            SetQuery(cmd, query, queryParameters);

            int RowsAffected = -1;

            try
            {
                RowsAffected = cmd.ExecuteNonQuery();
            }
            catch
            { }

            if (!keepConnectionOpen && reader != null && reader.IsClosed)
                connection.Close();

            return RowsAffected;
        }

        #region nzItem Functions

        /// <summary>
        /// Converts a column of the reader's current row to Item. A database null becomes a
        /// fallback: an empty string for string, Double.MinValue for double, Int32.MinValue for int
        /// and default(Item) otherwise. A null double or int therefore cannot be told apart from a
        /// stored MinValue.
        /// </summary>
        public static Item nzItem<Item>(DbDataReader rdr, int FieldIndex)
        {
            if (rdr.IsDBNull(FieldIndex))
            {
                if (typeof(Item) == typeof(String))
                {
                    return (Item)(object)string.Empty;
                }
                else if (typeof(Item) == typeof(Double))
                {
                    return (Item)(object)Double.MinValue;
                }
                else if (typeof(Item) == typeof(Int32))
                {
                    return (Item)(object)Int32.MinValue;
                }
                else
                {
                    return default(Item);
                }
            }
            else if (typeof(Item) == typeof(Double))
            {
                // double and int are parsed from the value's text, so numeric columns of other
                // types still convert. For example, a decimal 3.5 becomes the double 3.5 (parsed
                // with the current culture), while asking for int on the same value throws
                // FormatException from Int32.Parse.
                object o = Double.Parse(rdr.GetValue(FieldIndex).ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Int32))
            {
                object o = Int32.Parse(rdr.GetValue(FieldIndex).ToString());
                return (Item)o;
            }
            else
            {
                // Other types are cast directly from the stored value; a mismatch, such as asking
                // for long from an int column, throws InvalidCastException.
                return (Item)rdr.GetValue(FieldIndex);
            }
        }

        public static Item nzItem<Item>(DbDataReader rdr, String FieldName)
        {
            if (rdr.IsDBNull(rdr.GetOrdinal(FieldName)))
            {
                if (typeof(Item) == typeof(String))
                {
                    return (Item)(object)string.Empty;
                }
                else if (typeof(Item) == typeof(Double))
                {
                    return (Item)(object)Double.MinValue;
                }
                else if (typeof(Item) == typeof(Int32))
                {
                    return (Item)(object)Int32.MinValue;
                }
                else
                {
                    return default(Item);
                }
            }
            else if (typeof(Item) == typeof(Double))
            {
                object o = ConverterTools.ToDouble(rdr.GetValue(rdr.GetOrdinal(FieldName)).ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Int32))
            {
                object o = Int32.Parse(rdr.GetValue(rdr.GetOrdinal(FieldName)).ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Boolean))
            {
                // A stored bool is returned as is. Text that Util.IsNumeric accepts is parsed as a
                // decimal, and any nonzero value means true, so 0 gives false and 1 or -1 gives
                // true. Anything else gives false.
                object o = rdr.GetValue(rdr.GetOrdinal(FieldName));
                if (o is bool)
                {
                    return (Item)o;
                }
                else if (Util.IsNumeric(o.ToString()))
                {
                    return (Item)(object)(Decimal.Parse(o.ToString()) != 0m);
                }
                else
                {
                    return (Item)(object)false;
                }
            }
            else
            {
                return (Item)rdr.GetValue(rdr.GetOrdinal(FieldName));
            }
        }

        /// <summary>
        /// DataRow forms treat a cell as missing when its text is empty. DBNull.Value converts to
        /// an empty string, so both DBNull and an empty string value take the fallback branch. The
        /// other branches match the name-based reader form, except that double uses Double.Parse.
        /// </summary>
        public static Item nzItem<Item>(DataRow row, int FieldIndex)
        {
            if (row[FieldIndex] == null || row[FieldIndex].ToString() == string.Empty)
            {
                if (typeof(Item) == typeof(String))
                {
                    return (Item)(object)string.Empty;
                }
                else if (typeof(Item) == typeof(Double))
                {
                    return (Item)(object)Double.MinValue;
                }
                else if (typeof(Item) == typeof(Int32))
                {
                    return (Item)(object)Int32.MinValue;
                }
                else
                {
                    return default(Item);
                }
            }
            else if (typeof(Item) == typeof(Double))
            {
                object o = Double.Parse(row[FieldIndex].ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Int32))
            {
                object o = Int32.Parse(row[FieldIndex].ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Boolean))
            {
                object o = row[FieldIndex];
                if (o is bool)
                {
                    return (Item)o;
                }
                else if (Util.IsNumeric(o.ToString()))
                {
                    return (Item)(object)(Decimal.Parse(o.ToString()) != 0m);
                }
                else
                {
                    return (Item)(object)false;
                }
            }
            else
            {
                return (Item)row[FieldIndex];
            }
        }

        /// <summary>
        /// Column-name form of the DataRow conversion with the same branches; an unknown column
        /// name throws ArgumentException from the row indexer.
        /// </summary>
        public static Item nzItem<Item>(DataRow row, String FieldName)
        {
            if (row[FieldName] == null || row[FieldName].ToString() == string.Empty)
            {
                if (typeof(Item) == typeof(String))
                {
                    return (Item)(object)string.Empty;
                }
                else if (typeof(Item) == typeof(Double))
                {
                    return (Item)(object)Double.MinValue;
                }
                else if (typeof(Item) == typeof(Int32))
                {
                    return (Item)(object)Int32.MinValue;
                }
                else
                {
                    return default(Item);
                }
            }
            else if (typeof(Item) == typeof(Double))
            {
                object o = Double.Parse(row[FieldName].ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Int32))
            {
                object o = Int32.Parse(row[FieldName].ToString());
                return (Item)o;
            }
            else if (typeof(Item) == typeof(Boolean))
            {
                object o = row[FieldName];
                if (o is bool)
                {
                    return (Item)o;
                }
                else if (Util.IsNumeric(o.ToString()))
                {
                    return (Item)(object)(Decimal.Parse(o.ToString()) != 0m);
                }
                else
                {
                    return (Item)(object)false;
                }
            }
            else
            {
                return (Item)row[FieldName];
            }
        }
        #endregion

    }

}
