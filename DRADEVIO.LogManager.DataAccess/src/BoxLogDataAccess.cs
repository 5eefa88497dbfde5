using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Runtime.Remoting;
#if SQLCE_TABLEADAPTERS // the legacy classes read SQL Server Compact through TableAdapters, which are not built (no SQL CE here)
using DRADEVIO.LogManager.DataAccess.BoxLogDataSetTableAdapters;
#endif
using System.Transactions;
using System.Data.SQLite;
using System.Data.Common;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.LogManager.DataAccess
{
#if SQLCE_TABLEADAPTERS // the legacy classes read SQL Server Compact through TableAdapters, which are not built (no SQL CE here)
    [Log]
    public class BoxLogDataAccess_OLD : ContextBoundObject, IBoxLogDataAccess
    {
        #region 定数
        private const string STATUS_FILE_NOT_FOUND = "File Not Found!";
        private const string STATUS_FILE_SIZE_ERROR = "File Size Error!!";
        private const string STATUS_FILE_NG        = "N.G.";
        private const string STATUS_FILE_OK        = "OK";
        #endregion

        private BoxLogTableAdapter m_adapter;

        public BoxLogDataAccess_OLD()
        {
            m_adapter = new BoxLogTableAdapter();
        }

        /// <summary>
        /// 指定位置の検索条件に一致する BoxLogDataSet.BoxLogRow を返します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PageResult Find(
            string host,
            BoxLogCondition condition
        )
        {
            var result = new PageResult();
            result.CountParPage = condition.CountParPage;
            result.Page = condition.Page;

            using (var trans = new TransactionScope())
            {
                try
                {
                    m_adapter.Connection.Open();

                    var dataTable = m_adapter.FindByCondition(condition, out var total);
                    var boxLogDataSet = new BoxLogDataSet();
                    boxLogDataSet.Merge(dataTable);

                    result.Total = total;
                    result.DataSet = boxLogDataSet;
                }
                finally
                {
                    m_adapter.Connection.Close();
                }

                trans.Complete();
            }

            foreach (BoxLogDataSet.BoxLogRow row in ((BoxLogDataSet)result.DataSet).BoxLog.Rows)
            {
                row.Status = GetStatus(row);
            }

            return result;
        }

        /// <summary>
        /// 指定した日数より前のログをDBから削除します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="days"></param>
        public void Delete(
            string host,
            int days
        )
        {
            var targetDate = DateTime.Now.Date.Subtract(new TimeSpan(days, 0, 0, 0));
            m_adapter.DeleteByRegistDate(targetDate.Date);
        }

        /// <summary>
        /// 指定したLogNoのログをDBから削除します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="logNos"></param>
        public void Delete(
            string host,
            List<int> logNos
        )
        {
            using (var trans = new TransactionScope())
            {
                try
                {
                    m_adapter.Connection.Open();
                    foreach (var logNo in logNos)
                    {
                        m_adapter.Delete(logNo);
                    }
                }
                finally
                {
                    m_adapter.Connection.Close();
                }

                trans.Complete();
            }
        }

        /// <summary>
        /// ログを追加します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="log"></param>
        public void Insert(
            string host,
            BoxLogDataSet log
        )
        {
            m_adapter.Update(log);
        }

        /// <summary>
        /// ステータスを取得する
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string GetStatus(BoxLogDataSet.BoxLogRow row)
        {
            // NULLのフィールドがあったらNG
            if (row.IsProtocolTypeNull() || row.IsSaveFilenameNull() || row.IsFileSizeNull())
            {
                return STATUS_FILE_NG;
            }

            var result = string.Empty;
            try
            {
                switch ((EnumSortType)row.ProtocolType)
                {
                    case EnumSortType.Local:
                        result = GetStatusByLocal(row);
                        break;
                    case EnumSortType.Smb:
                        result = GetStatusBySMB(row);
                        break;
                    case EnumSortType.Ftp:
                        result = GetStatusByFTP(row);
                        break;
                    default: 
                        result = STATUS_FILE_NG;
                        break;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                result = STATUS_FILE_NG;
            }

            return result;
        }

        private string GetStatusByLocal(BoxLogDataSet.BoxLogRow row)
        {
            var filInfo = new FileInfo(row.SaveFilename);
            if (filInfo.Exists == false)
            {
                // ファイルが無い
                return STATUS_FILE_NOT_FOUND;
            }
            else if (filInfo.Length != row.FileSize)
            {
                // ファイルサイズが異なる
                return STATUS_FILE_SIZE_ERROR;
            }
            else
            {
                return STATUS_FILE_OK;
            }
        }

        private string GetStatusBySMB(BoxLogDataSet.BoxLogRow row)
        {
            var client = new SMBClient();
            try
            {
                var fileInfo = new FileInfo(row.SaveFilename);
                client.ConnectDisk(fileInfo.Directory.FullName, row.IsUserNull() ? null : row.User, row.IsPasswordNull() ? null : row.Password);
                return GetStatusByLocal(row);
            }
            finally
            {
                client.DisConnectDisk(row.SaveFilename, true);
            }
        }

        private string GetStatusByFTP(BoxLogDataSet.BoxLogRow row)
        {
            if (string.IsNullOrEmpty(row.SaveFilename))
                return STATUS_FILE_NG;

            return STATUS_FILE_OK;
        }
    }

#endif

    [Log]
    public class BoxLogDataAccess : ContextBoundObject, IBoxLogDataAccess
    {
        #region 定数
        private const string STATUS_FILE_NOT_FOUND = "File Not Found!";
        private const string STATUS_FILE_SIZE_ERROR = "File Size Error!!";
        private const string STATUS_FILE_NG = "N.G.";
        private const string STATUS_FILE_OK = "OK";
        #endregion

        private string m_connectionString;

        #region SQL文字列
        private const string SQL_FIND_BY_CONDITION = "SELECT LogNo, MfpIPAddress, BoxNo, FileName, Result, SaveFilename, FileDate, FileSize, ProtocolType, HostName, User, Password, FtpPassive, Port, RegistDate FROM BoxLog {0} ORDER BY LogNo ASC LIMIT {1} OFFSET {2}";
        private const string SQL_COUNT_BY_CONDITION = "SELECT COUNT(*) FROM BoxLog {0}";
        private const string SQL_SELECT_TOTAL = "SELECT COUNT(*) FROM BoxLog";
        private const string SQL_DELETE_BY_LOG_NO = "DELETE FROM BoxLog WHERE LogNo = @LogNo";
        private const string SQL_DELETE_BY_REGIST_DATE = "DELETE FROM BoxLog where datetime(RegistDate) <= datetime('now', 'localtime', '-{0} days')";
        private const string SQL_INSERT = @"INSERT INTO BoxLog (MfpIPAddress, BoxNo, FileName, Result, SaveFilename, FileDate, FileSize, ProtocolType, HostName, [User], Password, FtpPassive, Port, RegistDate) VALUES (@MfpIPAddress,@BoxNo,@FileName,@Result,@SaveFilename,@FileDate,@FileSize,@ProtocolType,@HostName,@User,@Password,@FtpPassive,@Port,@RegistDate)";
        private const string SQL_UPDATE = @"UPDATE BoxLog SET MfpIPAddress=@MfpIPAddress, BoxNo=@BoxNo, FileName=@FileName, Result=@Result, SaveFilename=@SaveFilename, FileDate=@FileDate, FileSize=@FileSize, ProtocolType=@ProtocolType, HostName=@HostName, [User]=@User, Password=@Password, FtpPassive=@FtpPassive, Port=@Port, RegistDate=@RegistDate WHERE LogNo=@LogNo";
        #endregion

        public BoxLogDataAccess()
        {
            m_connectionString = Properties.Settings.Default.smcConnectionString;
            LogDatabase.CreateTables(m_connectionString);
        }

        /// <summary>
        /// 指定位置の検索条件に一致する BoxLogDataSet.BoxLogRow を返します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PageResult Find(
            string host,
            BoxLogCondition condition
        )
        {
            var result = new PageResult();
            result.CountParPage = condition.CountParPage;
            result.Page = condition.Page;

            using (var con = new SQLiteConnection(m_connectionString))
            {
                con.Open();

                var dataTable = FindByCondition(con, condition, out var total);
                    
                var boxLogDataSet = new BoxLogDataSet();
                boxLogDataSet.Merge(dataTable);

                result.Total = total;
                result.DataSet = boxLogDataSet;
            }

            foreach (BoxLogDataSet.BoxLogRow row in ((BoxLogDataSet)result.DataSet).BoxLog.Rows)
            {
                row.Status = GetStatus(row);
            }

            return result;
        }

        private BoxLogDataSet.BoxLogDataTable FindByCondition(SQLiteConnection con, BoxLogCondition condition, out int total)
        {
            // WHERE句組み立て
            var cmd = new SQLiteCommand();
            var sb = new List<string>();
            if (condition.BoxNoFrom.HasValue)
            {
                sb.Add($"BoxNo >= @BoxNoFrom");
                cmd.Parameters.Add(new SQLiteParameter("@BoxNoFrom", condition.BoxNoFrom));
            }
            if (condition.BoxNoTo.HasValue)
            {
                sb.Add($"BoxNo <= @BoxNoTo");
                cmd.Parameters.Add(new SQLiteParameter("@BoxNoTo", condition.BoxNoTo));
            }
            if (condition.FileDateFrom.HasValue)
            {
                sb.Add($"FileDate >= @FileDateFrom");
                cmd.Parameters.Add(new SQLiteParameter("@FileDateFrom", condition.FileDateFrom.Value.Date));
            }
            if (condition.FileDateTo.HasValue)
            {
                sb.Add($"FileDate < @FileDateTo");
                cmd.Parameters.Add(new SQLiteParameter("@FileDateTo", condition.FileDateTo.Value.Date.AddDays(1)));
            }
            if (condition.FileName != null)
            {
                sb.Add($"FileName LIKE @FileName");
                cmd.Parameters.Add(new SQLiteParameter("@FileName", $"%{condition.FileName}%"));
            }
            if (condition.MfpIPAddress != null)
            {
                sb.Add($"MfpIPAddress LIKE @MfpIPAddress");
                cmd.Parameters.Add(new SQLiteParameter("@MfpIPAddress", $"%{condition.MfpIPAddress}%"));
            }
            if (condition.SaveFileName != null)
            {
                sb.Add($"SaveFileName LIKE @SaveFileName");
                cmd.Parameters.Add(new SQLiteParameter("@SaveFileName", $"%{condition.SaveFileName}%"));
            }
            if (condition.Result != null)
            {
                sb.Add($"Result LIKE @Result");
                cmd.Parameters.Add(new SQLiteParameter("@Result", $"{condition.Result}%"));
            }
            if (condition.NotResult != null)
            {
                sb.Add($"Result NOT LIKE @NotResult");
                cmd.Parameters.Add(new SQLiteParameter("@NotResult", $"{condition.NotResult}%"));
            }

            var where = string.Join(" AND ", sb.ToArray());
            if (where.Length > 0) where = $"WHERE {where}";

            // ログ件数を取得
            cmd.CommandText = string.Format(SQL_COUNT_BY_CONDITION, where);
            cmd.Connection = con;
            var l = (long)cmd.ExecuteScalar();
            total = (int)l;

            // ページ単位にログを取得
            // OFFSETを使って飛び越えよう
            cmd.CommandText = string.Format(SQL_FIND_BY_CONDITION, where, condition.CountParPage, (condition.Page - 1) * condition.CountParPage);

            var dataTable = new BoxLogDataSet.BoxLogDataTable();
            var adapter = new SQLiteDataAdapter(cmd);
            adapter.Fill(dataTable);

            return dataTable;
        }

        /// <summary>
        /// 指定した日数より前のログをDBから削除します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="days"></param>
        public void Delete(
            string host,
            int days
        )
        {
            using (var trans = new TransactionScope())
            using (var con = new SQLiteConnection(m_connectionString))
            {
                con.Open();

                var cmd = new SQLiteCommand(con);
                cmd.CommandText = string.Format(SQL_DELETE_BY_REGIST_DATE, days);
                cmd.ExecuteNonQuery();

                trans.Complete();
            }
        }

        /// <summary>
        /// 指定したLogNoのログをDBから削除します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="logNos"></param>
        public void Delete(
            string host,
            List<int> logNos
        )
        {
            using (var trans = new TransactionScope())
            using (var con = new SQLiteConnection(m_connectionString))
            {
                con.Open();

                var cmd = new SQLiteCommand(con);
                cmd.CommandText = SQL_DELETE_BY_LOG_NO;

                foreach (var logNo in logNos)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LogNo", logNo);
                    cmd.ExecuteNonQuery();
                }

                trans.Complete();
            }
        }

        /// <summary>
        /// ログを追加します
        /// </summary>
        /// <param name="host"></param>
        /// <param name="logDataSet"></param>
        public void Insert(
            string host,
            BoxLogDataSet logDataSet
        )
        {
            using (var trans = new TransactionScope())
            using (var con = new SQLiteConnection(m_connectionString))
            {
                con.Open();

                var cmd = new SQLiteCommand(con);

                foreach (BoxLogDataSet.BoxLogRow row in logDataSet.BoxLog)
                {
                    // A row read by Find and handed back is written over the stored one, as the
                    // TableAdapter's Update did; a new row is added.
                    cmd.CommandText = (row.RowState == System.Data.DataRowState.Added) ? SQL_INSERT : SQL_UPDATE;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LogNo", row.LogNo);
                    cmd.Parameters.AddWithValue("@MfpIPAddress", row.MfpIPAddress);
                    cmd.Parameters.AddWithValue("@BoxNo", row.BoxNo);
                    cmd.Parameters.AddWithValue("@FileName", !row.IsFileNameNull() ? (object)row.FileName : DBNull.Value);
                    cmd.Parameters.AddWithValue("@Result", row.Result);
                    cmd.Parameters.AddWithValue("@SaveFilename", !row.IsSaveFilenameNull() ? (object)row.SaveFilename : DBNull.Value);
                    cmd.Parameters.AddWithValue("@FileDate", !row.IsFileDateNull() ? (object)row.FileDate : DBNull.Value);
                    cmd.Parameters.AddWithValue("@FileSize",!row.IsFileSizeNull() ? (object)row.FileSize : DBNull.Value);
                    cmd.Parameters.AddWithValue("@ProtocolType", !row.IsProtocolTypeNull() ? (object)row.ProtocolType : DBNull.Value);
                    cmd.Parameters.AddWithValue("@HostName", !row.IsHostNameNull() ? (object)row.HostName : DBNull.Value);
                    cmd.Parameters.AddWithValue("@User", !row.IsUserNull() ? (object)row.User : DBNull.Value);
                    cmd.Parameters.AddWithValue("@Password", !row.IsPasswordNull() ? (object)row.Password : DBNull.Value);
                    cmd.Parameters.AddWithValue("@FtpPassive", !row.IsFtpPassiveNull() ? (object)row.FtpPassive : DBNull.Value);
                    cmd.Parameters.AddWithValue("@Port", !row.IsPortNull() ? (object)row.Port : DBNull.Value);
                    cmd.Parameters.AddWithValue("@RegistDate", row.RegistDate);
                    cmd.ExecuteNonQuery();
                }

                trans.Complete();
            }
        }

        /// <summary>
        /// ステータスを取得する
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string GetStatus(BoxLogDataSet.BoxLogRow row)
        {
            // NULLのフィールドがあったらNG
            if (row.IsProtocolTypeNull() || row.IsSaveFilenameNull() || row.IsFileSizeNull())
            {
                return STATUS_FILE_NG;
            }

            var result = string.Empty;
            try
            {
                switch ((EnumSortType)row.ProtocolType)
                {
                    case EnumSortType.Local:
                        result = GetStatusByLocal(row);
                        break;
                    case EnumSortType.Smb:
                        result = GetStatusBySMB(row);
                        break;
                    case EnumSortType.Ftp:
                        result = GetStatusByFTP(row);
                        break;
                    default: 
                        result = STATUS_FILE_NG;
                        break;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                result = STATUS_FILE_NG;
            }

            return result;
        }

        private string GetStatusByLocal(BoxLogDataSet.BoxLogRow row)
        {
            var filInfo = new FileInfo(row.SaveFilename);
            if (filInfo.Exists == false)
            {
                // ファイルが無い
                return STATUS_FILE_NOT_FOUND;
            }
            else if (filInfo.Length != row.FileSize)
            {
                // ファイルサイズが異なる
                return STATUS_FILE_SIZE_ERROR;
            }
            else
            {
                return STATUS_FILE_OK;
            }
        }

        private string GetStatusBySMB(BoxLogDataSet.BoxLogRow row)
        {
            var client = new SMBClient();
            try
            {
                var fileInfo = new FileInfo(row.SaveFilename);
                client.ConnectDisk(fileInfo.Directory.FullName, row.IsUserNull() ? null : row.User, row.IsPasswordNull() ? null : row.Password);
                return GetStatusByLocal(row);
            }
            finally
            {
                client.DisConnectDisk(row.SaveFilename, true);
            }
        }

        private string GetStatusByFTP(BoxLogDataSet.BoxLogRow row)
        {
            if (string.IsNullOrEmpty(row.SaveFilename))
                return STATUS_FILE_NG;

            return STATUS_FILE_OK;
        }
    }
}
