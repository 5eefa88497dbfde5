// Replacement for System.Data.SqlServerCe (SQL Server Compact), written for this project from the calls
// LogMigrationTool (part 022) makes; it hands them on to SQLite (System.Data.SQLite).
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Fills a DataSet table from its SelectCommand; column types follow the declared column types.
    /// </summary>
    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (var adapter = new SQLiteDataAdapter(SelectCommand.Command))
            {
                return adapter.Fill(dataSet, srcTable);
            }
        }
    }
}
