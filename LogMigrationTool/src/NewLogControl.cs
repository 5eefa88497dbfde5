/*
 * Replaces the contents of the BoxLog, FaxLog and NoticeGroup tables in an SQLite database file
 * with rows taken from two DataSets. InsertLogData is the public entry point. It opens one
 * connection inside a TransactionScope and, for each table in turn, deletes every existing row and
 * then inserts the DataSet rows. The insert helpers reuse one parameterized command per table.
 * They copy each row's values into parameters named after the DataTable columns with an "@"
 * prefix, so the DataSets must carry the table and column names that OldLogControl's Fill methods
 * produce.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Transactions;
using System.Data;

namespace LogMigrationTool
{
    public class NewLogControl
    {
        private string _connectionString;

        public NewLogControl(string dbFilePath)
        {
            // The path is appended unchanged, so a path of log.db yields "Data Source = log.db".
            _connectionString = "Data Source = " + dbFilePath;
        }

        /// <summary>
        /// boxLogDataSet must hold a table named BoxLog, and faxLogDataSet must hold tables named
        /// FaxLog and NoticeGroup. If a table is missing, Tables[...] returns null and reading its
        /// Rows throws, so nothing is committed.
        /// </summary>
        public void InsertLogData(DataSet boxLogDataSet, DataSet faxLogDataSet)
        {
            // The connection is opened inside the scope so its commands join the ambient
            // transaction. If any delete or insert throws, Complete is never reached, and
            // disposing the scope rolls back all three tables to their previous contents.
            using (TransactionScope ts = new TransactionScope())
            {
                using (SQLiteConnection con = new SQLiteConnection(_connectionString))
                {
                    con.Open();

                    // Each table is emptied right before it is refilled, so running the migration
                    // again replaces rows rather than duplicating them.
                    DeleteBoxLog(con);
                    InsertBoxLog(con, boxLogDataSet);

                    DeleteFaxLog(con);
                    InsertFaxLog(con, faxLogDataSet);

                    // NoticeGroup rows come from faxLogDataSet because FillFaxLog loads them into
                    // the same DataSet as FaxLog.
                    DeleteNoticeGroup(con);
                    InsertNoticeGroup(con, faxLogDataSet);

                    // This only marks the work for commit; the commit itself happens when the
                    // scope is disposed, after the connection has closed.
                    ts.Complete();
                }
            }
        }

        private void DeleteBoxLog(SQLiteConnection con)
        {
            string deleteSql = "DELETE FROM BoxLog";
            // There is no WHERE clause, so every row is removed while the table and its schema
            // remain.
            SQLiteCommand cmd = new SQLiteCommand(deleteSql, con);
            cmd.ExecuteNonQuery();
        }

        private void DeleteFaxLog(SQLiteConnection con)
        {
            string deleteSql = "DELETE FROM FaxLog";
            SQLiteCommand cmd = new SQLiteCommand(deleteSql, con);
            cmd.ExecuteNonQuery();
        }

        private void DeleteNoticeGroup(SQLiteConnection con)
        {
            string deleteSql = "DELETE FROM NoticeGroup";
            SQLiteCommand cmd = new SQLiteCommand(deleteSql, con);
            cmd.ExecuteNonQuery();
        }

        private void InsertBoxLog(SQLiteConnection con, DataSet boxLogDataSet)
        {
            string insertSql = "INSERT INTO BoxLog " +
                "(LogNo, MfpIPAddress, BoxNo, FileName, Result, SaveFilename, FileDate, FileSize, " +
                "ProtocolType, HostName, [User], Password, FtpPassive, Port, RegistDate) " +
                "VALUES (@LogNo, @MfpIPAddress,@BoxNo,@FileName,@Result,@SaveFilename,@FileDate,@FileSize,@ProtocolType" +
                ",@HostName,@User,@Password,@FtpPassive,@Port,@RegistDate)";
            // One command serves every row; only the parameter values change between executions.
            SQLiteCommand cmd = new SQLiteCommand(insertSql, con);
            cmd.Parameters.Clear();
            // Each name must equal "@" plus a DataTable column name, because the loop below looks
            // parameters up by that computed name. The SQL brackets [User] as a column, but its
            // parameter is plain @User.
            cmd.Parameters.Add("@LogNo", System.Data.DbType.Int64);
            cmd.Parameters.Add("@MfpIPAddress", System.Data.DbType.String);
            cmd.Parameters.Add("@BoxNo", System.Data.DbType.Int64);
            cmd.Parameters.Add("@FileName", System.Data.DbType.String);
            cmd.Parameters.Add("@Result", System.Data.DbType.String);
            cmd.Parameters.Add("@SaveFilename", System.Data.DbType.String);
            cmd.Parameters.Add("@FileDate", System.Data.DbType.String);
            cmd.Parameters.Add("@FileSize", System.Data.DbType.Int64);
            cmd.Parameters.Add("@ProtocolType", System.Data.DbType.Int64);
            cmd.Parameters.Add("@HostName", System.Data.DbType.String);
            cmd.Parameters.Add("@User", System.Data.DbType.String);
            cmd.Parameters.Add("@Password", System.Data.DbType.String);
            cmd.Parameters.Add("@FtpPassive", System.Data.DbType.Int64);
            cmd.Parameters.Add("@Port", System.Data.DbType.Int64);
            cmd.Parameters.Add("@RegistDate", System.Data.DbType.String);

            // Insert each row from the DataSet into the corresponding columns in the SQLite database
            foreach (DataRow dr in boxLogDataSet.Tables["BoxLog"].Rows)
            {
                // Every column of the row is copied, so the DataTable's columns should match the
                // fifteen parameters declared above by name.
                foreach (DataColumn dc in boxLogDataSet.Tables["BoxLog"].Columns)
                {
                    // For example, the column FileDate maps to @FileDate. DateTime values are
                    // written as fixed-width text down to milliseconds, so text order in SQLite
                    // follows time order. Other values, including DBNull for empty fields, pass
                    // through under the parameter's declared DbType.
                    string param = "@" + dc.ColumnName;

                    // Check the data type of the current column
                    if (dr[dc.ColumnName] is DateTime)
                    {
                        // If the data type is DateTime, convert the value to a string and set it as the parameter value
                        cmd.Parameters[param].Value = ((DateTime)dr[dc.ColumnName]).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    }
                    else
                    {
                        // For non-DateTime data types, set the parameter value to the column value from the DataSet
                        cmd.Parameters[param].Value = dr[dc.ColumnName] ?? DBNull.Value;
                    }
                }
                // This executes once per source row, so an empty BoxLog DataTable leaves the
                // destination table empty after the delete.
                cmd.ExecuteNonQuery();
            }
        }

        private void InsertFaxLog(SQLiteConnection con, DataSet faxLogDataSet)
        {
            string insertSql = "INSERT INTO FaxLog " +
                "(LogNo, Status, OpUser, ConfirmDate, ReceivedDate, SenderFaxId, SenderCompany, SenderName, ReceiverFaxId, " +
                "ReceiverMfpIP, SortFilePath, FolderUser, FolderPass, SenderSection, RegistDate) " +
                "VALUES (@LogNo, @Status,@OpUser,@ConfirmDate,@ReceivedDate,@SenderFaxId,@SenderCompany,@SenderName,@ReceiverFaxId" +
                ",@ReceiverMfpIP,@SortFilePath,@FolderUser,@FolderPass,@SenderSection,@RegistDate)";
            // One command is reused for all FaxLog rows, with values overwritten per row.
            SQLiteCommand cmd = new SQLiteCommand(insertSql, con);
            cmd.Parameters.Clear();
            // Status is bound as Int64, and both date columns are bound as strings because
            // DateTime values are converted to text below.
            cmd.Parameters.Add("@LogNo", System.Data.DbType.Int64);
            cmd.Parameters.Add("@Status", System.Data.DbType.Int64);
            cmd.Parameters.Add("@OpUser", System.Data.DbType.String);
            cmd.Parameters.Add("@ConfirmDate", System.Data.DbType.String);
            cmd.Parameters.Add("@ReceivedDate", System.Data.DbType.String);
            cmd.Parameters.Add("@SenderFaxId", System.Data.DbType.String);
            cmd.Parameters.Add("@SenderCompany", System.Data.DbType.String);
            cmd.Parameters.Add("@SenderName", System.Data.DbType.String);
            cmd.Parameters.Add("@ReceiverFaxId", System.Data.DbType.String);
            cmd.Parameters.Add("@ReceiverMfpIP", System.Data.DbType.String);
            cmd.Parameters.Add("@SortFilePath", System.Data.DbType.String);
            cmd.Parameters.Add("@FolderUser", System.Data.DbType.String);
            cmd.Parameters.Add("@FolderPass", System.Data.DbType.String);
            cmd.Parameters.Add("@SenderSection", System.Data.DbType.String);
            cmd.Parameters.Add("@RegistDate", System.Data.DbType.String);

            // Insert each row from the DataSet into the corresponding columns in the SQLite database
            foreach (DataRow dr in faxLogDataSet.Tables["FaxLog"].Rows)
            {
                // This uses the same column-to-parameter mapping as InsertBoxLog, so the FaxLog
                // DataTable's columns must match these fifteen parameter names.
                foreach (DataColumn dc in faxLogDataSet.Tables["FaxLog"].Columns)
                {
                    string param = "@" + dc.ColumnName;

                    // Check the data type of the current column
                    if (dr[dc.ColumnName] is DateTime)
                    {
                        // If the data type is DateTime, convert the value to a string and set it as the parameter value
                        cmd.Parameters[param].Value = ((DateTime)dr[dc.ColumnName]).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    }
                    else
                    {
                        // For non-DateTime data types, set the parameter value to the column value from the DataSet
                        cmd.Parameters[param].Value = dr[dc.ColumnName] ?? DBNull.Value;
                    }
                }
                // Each FaxLog source row becomes one inserted row.
                cmd.ExecuteNonQuery();
            }
        }

        private void InsertNoticeGroup(SQLiteConnection con, DataSet faxLogDataSet)
        {
            string insertSql = "INSERT INTO NoticeGroup " +
                "(LogNo, NoticeGroupId, NoticeGroup) " +
                "VALUES (@LogNo, @NoticeGroupId, @NoticeGroup)";
            // LogNo is bound as Int64, and NoticeGroupId and NoticeGroup as strings.
            SQLiteCommand cmd = new SQLiteCommand(insertSql, con);
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@LogNo", System.Data.DbType.Int64);
            cmd.Parameters.Add("@NoticeGroupId", System.Data.DbType.String);
            cmd.Parameters.Add("@NoticeGroup", System.Data.DbType.String);

            // Insert each row from the DataSet into the corresponding columns in the SQLite database
            foreach (DataRow dr in faxLogDataSet.Tables["NoticeGroup"].Rows)
            {
                // There is no DateTime branch here, so every value is passed exactly as read from
                // the row.
                foreach (DataColumn dc in faxLogDataSet.Tables["NoticeGroup"].Columns)
                {
                    string param = "@" + dc.ColumnName;
                    cmd.Parameters[param].Value = dr[dc.ColumnName] ?? DBNull.Value;
                }
                // This runs once per NoticeGroup row; with no rows, only the earlier delete takes
                // effect.
                cmd.ExecuteNonQuery();
            }
        }
    }
}
