// Replacement for System.Data.SqlServerCe (SQL Server Compact), written for this project from the calls
// LogMigrationTool (part 022) makes; it hands them on to SQLite (System.Data.SQLite).
using System;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// An SQL statement on an open SqlCeConnection.
    /// </summary>
    public class SqlCeCommand
    {
        internal SQLiteCommand Command { get; private set; }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            Command = new SQLiteCommand(commandText, connection.Connection);
        }

        /// <summary>
        /// SQL Server Compact returns an integer such as COUNT as int where SQLite returns long.
        /// </summary>
        public object ExecuteScalar()
        {
            object result = Command.ExecuteScalar();
            if (result is long && (long)result >= int.MinValue && (long)result <= int.MaxValue)
            {
                return (int)(long)result;
            }
            return result;
        }
    }
}
