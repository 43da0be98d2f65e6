/*
 * Creates unopened SQLite connection, command and data adapter objects and passes them, with the
 * connection string, to a new AnyDB.
 */
using System.Data.Common;
using System.Data.SQLite;

namespace Midelor.DFShared
{
    public static class SQLiteAnyDBCreator
    {
        public static AnyDB CreateAnyDB(string connectionString)
        {
            DbConnection connection = new SQLiteConnection();
            DbCommand command = new SQLiteCommand();
            DbDataAdapter dataAdapter = new SQLiteDataAdapter();

            return new AnyDB(connectionString, connection, command, dataAdapter);
        }
    }
}
