/*
 * Reads the BoxLog, FaxLog and NoticeGroup tables from a SQL Server Compact database file into
 * DataSets for migration. Each method opens and closes its own connection from the stored
 * connection string. ExistsLogData checks BoxLog and FaxLog for rows. FillBoxLog and FillFaxLog
 * return DataSets whose table and column names are exactly the ones NewLogControl.InsertLogData
 * looks up.
 */
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using LogMigrationTool.Properties;

namespace LogMigrationTool
{
    public class OldLogControl
    {
        private string _connectionString;

        public OldLogControl(string dbFilePath)
        {
            _connectionString = "Data Source = " + dbFilePath;
        }

        public bool ExistsLogData()
        {
            // Because || short-circuits, FaxLog is counted only when BoxLog is empty. NoticeGroup
            // is not counted, so a file holding only NoticeGroup rows reports false.
            return GetCountBoxLog() > 0 || GetCountFaxLog() > 0;
        }

        #region BoxLog

        private int GetCountBoxLog()
        {
            using (SqlCeConnection con = new SqlCeConnection(_connectionString))
            {
                con.Open();

                string cmdText = "select count(1) from BoxLog";
                SqlCeCommand cmd = new SqlCeCommand(cmdText, con);
                // COUNT yields a single integer value, which is unboxed straight to int.
                return (int)cmd.ExecuteScalar();
            }
        }

        public DataSet FillBoxLog()
        {
            using (SqlCeConnection con = new SqlCeConnection(_connectionString))
            {
                con.Open();

                // This select list fixes the DataTable's column names, which NewLogControl turns
                // into @-prefixed parameter names, so renaming a column here requires the same
                // change to its insert.
                string cmdText = "select LogNo, MfpIPAddress, BoxNo, FileName, Result, SaveFilename, FileDate, FileSize, ProtocolType, HostName, [User], Password, " +
                                    "FtpPassive, Port, RegistDate from BoxLog";
                SqlCeCommand cmd = new SqlCeCommand(cmdText, con);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                adapter.SelectCommand = cmd;

                DataSet boxLogDataSet = new DataSet();

                // The table name "BoxLog" is the name InsertBoxLog reads; an empty source gives a
                // table with columns but no rows.
                adapter.Fill(boxLogDataSet, "BoxLog");

                return boxLogDataSet;
            }
        }
        #endregion

        #region FaxLog

        private int GetCountFaxLog()
        {
            using (SqlCeConnection con = new SqlCeConnection(_connectionString))
            {
                con.Open();

                string cmdText = "select count(1) from FaxLog";
                SqlCeCommand cmd = new SqlCeCommand(cmdText, con);
                return (int)cmd.ExecuteScalar();
            }
        }

        public DataSet FillFaxLog()
        {
            using (SqlCeConnection con = new SqlCeConnection(_connectionString))
            {
                con.Open();
                // Both tables are filled into this one DataSet over the same open connection, and
                // NewLogControl reads FaxLog and NoticeGroup from it.
                DataSet ds = new DataSet();

                string faxLogCmdText = "select LogNo, Status, OpUser, ConfirmDate, ReceivedDate, SenderFaxId, SenderCompany, SenderName, ReceiverFaxId, " +
                                    "ReceiverMfpIP, SortFilePath, FolderUser, FolderPass, SenderSection, RegistDate from FaxLog";
                SqlCeCommand faxLogCmd = new SqlCeCommand(faxLogCmdText, con);
                SqlCeDataAdapter faxLogAdapter = new SqlCeDataAdapter();
                faxLogAdapter.SelectCommand = faxLogCmd;
                faxLogAdapter.Fill(ds, "FaxLog");

                string noticeGroupCmdText = "select LogNo, NoticeGroupId, NoticeGroup from NoticeGroup";
                SqlCeCommand noticeGroupCmd = new SqlCeCommand(noticeGroupCmdText, con);
                SqlCeDataAdapter noticeGroupAdapter = new SqlCeDataAdapter();
                noticeGroupAdapter.SelectCommand = noticeGroupCmd;
                // NoticeGroup is loaded in full, with no filter on LogNo.
                noticeGroupAdapter.Fill(ds, "NoticeGroup");

                return ds;
            }
        }
        #endregion
    }
}
