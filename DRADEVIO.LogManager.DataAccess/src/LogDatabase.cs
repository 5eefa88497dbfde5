/*
 * Creates the log database on demand by making sure the data source's folder exists, then opening
 * the connection and running the bundled SQL script against it.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// ログDB（smc.db）の作成
    /// </summary>
    internal static class LogDatabase
    {
        /// <summary>
        /// 接続先のDBファイルとテーブルが無ければ、アプリケーションフォルダの DB/smc.sql から作成します。
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        public static void CreateTables(string connectionString)
        {
            // |DataDirectory| is replaced with the application folder, so the default connection
            // string resolves to DB/smc.db there.
            string dataSource = new SQLiteConnectionStringBuilder(connectionString).DataSource
                .Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory);
            // SQLite creates a missing file on Open but not its folder, so the folder must exist
            // first.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dataSource)));

            using (var con = new SQLiteConnection(connectionString))
            {
                con.Open();
                var cmd = new SQLiteCommand(con);
                // The script runs on every call, so it must itself skip tables that already exist.
                cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "smc.sql"));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
