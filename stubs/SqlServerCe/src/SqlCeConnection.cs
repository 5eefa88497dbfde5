// Replacement for System.Data.SqlServerCe (SQL Server Compact), written for this project from the calls
// LogMigrationTool (part 022) makes; it hands them on to SQLite (System.Data.SQLite).
using System;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A connection to the database file named by "Data Source = path". Like SQL Server Compact, opening
    /// a file that does not exist fails instead of creating it.
    /// </summary>
    public class SqlCeConnection : IDisposable
    {
        internal SQLiteConnection Connection { get; private set; }

        public SqlCeConnection(string connectionString)
        {
            Connection = new SQLiteConnection(connectionString + ";FailIfMissing=True");
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
