/*
 * Builds an AnyDB on new OleDb connection, command and adapter objects with the given connection
 * string; its connection closes whenever the reader closes.
 */
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;

namespace Midelor.DFShared
{
    public static class OleDbAnyDBCreator
    {
        public static AnyDB CreateAnyDB(string connectionString)
        {
            DbConnection conn = new OleDbConnection();
            DbCommand cmd = new OleDbCommand();
            DbDataAdapter adp = new OleDbDataAdapter();

            return new AnyDB(connectionString, conn, cmd, adp);
        }
    }
}
