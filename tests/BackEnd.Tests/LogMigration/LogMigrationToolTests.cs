/*
 * Runs the migration tool's Main on two SQLite files built from the shipped log schema and reads
 * the result back with plain SQL. The first test seeds two rows in the old file and a stale row in
 * the new one and expects exactly the two old rows afterward. The second expects exit code 1 and
 * no file created when the old path does not exist.
 */
using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 022 LogMigrationTool: its Main moves the rows of an old log database (read through the
    /// SqlServerCe replacement, a SQLite file) into a new SQLite log database.
    /// </summary>
    public class LogMigrationToolTests
    {
        // The tables both databases hold: the log schema shipped with 021 (DB/smc.sql).
        private static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "smc.sql"));

        [Fact]
        public void Main_MovesOldRowsIntoNewDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string oldDb = Path.Combine(dir, "old.sdf"), newDb = Path.Combine(dir, "smc.db");
                // Row 2 has a NULL FileDate, which the check below turns into an empty string.
                Execute(oldDb, Schema + "INSERT INTO BoxLog (LogNo, MfpIPAddress, BoxNo, FileName, Result, FileDate, RegistDate) VALUES" +
                    " (1, '127.0.0.1', 3, 'a.pdf', 'OK', '2020-01-02 03:04:05', '2020-01-02 03:04:06'), (2, '127.0.0.1', 4, 'b.pdf', 'NG', NULL, '2020-01-03 00:00:00');");
                // Stale row with LogNo 9 that must be gone after the migration.
                Execute(newDb, Schema + "INSERT INTO BoxLog (LogNo, MfpIPAddress) VALUES (9, 'stale');");

                Assert.Equal(0, LogMigrationTool.Program.Main(new[] { oldDb, newDb }));

                // Only LogNo 1 and 2 remain; FileDate comes back with milliseconds, and ifnull
                // leaves "b.pdf " with its trailing space.
                Assert.Equal("1 a.pdf 2020-01-02 03:04:05.000|2 b.pdf ", Execute(newDb,
                    "SELECT group_concat(LogNo || ' ' || FileName || ' ' || ifnull(FileDate, ''), '|') FROM (SELECT * FROM BoxLog ORDER BY LogNo)"));
            }
            finally
            {
                // Pooled connections can keep the files open and make the delete fail.
                SQLiteConnection.ClearAllPools();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Main_FailsWhenOldDatabaseIsMissing()
        {
            string oldDb = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
            Assert.Equal(1, LogMigrationTool.Program.Main(new[] { oldDb, oldDb + ".db" }));
            // A missing old database must not be created by Main.
            Assert.False(File.Exists(oldDb));
        }

        private static object Execute(string path, string sql)
        {
            using (var con = new SQLiteConnection("Data Source=" + path))
            {
                con.Open();
                // Returns the first column of the first row, or null for the setup scripts, which
                // return no rows.
                return new SQLiteCommand(sql, con).ExecuteScalar();
            }
        }
    }
}
