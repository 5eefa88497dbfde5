/*
 * Reads and writes fax receipt logs and their notice-group links in a SQLite database, and moves
 * each log through its read and confirm states. Every public method opens its own connection from
 * the stored connection string. The writing methods wrap their work in a TransactionScope and call
 * Complete only after all commands succeed, so an exception or an early return leaves nothing
 * committed. Find builds one parameterized WHERE clause and runs a count and a page query with it.
 * Confirm loads one row, asks a per-status object whether the change is allowed, then lets that
 * object edit the row before writing it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.SQLite;
using DRADEVIO.SortDataControls.DataAccess;

namespace DRADEVIO.LogManager.DataAccess
{
    /// <summary>
    /// Deriving from ContextBoundObject is what lets the class-level [Log] context attribute
    /// intercept calls to this object's methods.
    /// </summary>
    [Log]
    public class FaxLogDataAccess : ContextBoundObject, IFaxLogDataAccess
    {
        #region member variable
        /// <summary>
        /// Loaded once in the constructor and only read afterwards, by FindNoticeGroup.
        /// </summary>
        private NoticeDataAccess m_noticeDataAccess = null;
        /// <summary>
        /// Set once in the constructor; each method opens a fresh connection with it.
        /// </summary>
        private string m_connectionString = null;
        
        /// <summary>
        /// {0} takes the WHERE clause or nothing, {1} the page size and {2} the row offset.
        /// Ordering by LogNo keeps the pages stable between calls.
        /// </summary>
        const string SQL_FILL_FAXLOG_BY_CONDITION = "SELECT FaxLog.LogNo, Status, OpUser, ConfirmDate, ReceivedDate, SenderFaxId, SenderCompany, SenderName, ReceiverFaxId, ReceiverMfpIP, SortFilePath, FolderUser, FolderPass, SenderSection, RegistDate FROM FaxLog {0} ORDER BY FaxLog.LogNo ASC  LIMIT {1} OFFSET {2}";
        /// <summary>
        /// Takes the same WHERE text as the page query, so the total counts the filtered rows
        /// rather than the whole table.
        /// </summary>
        const string SQL_COUNT_FAXLOG_BY_CONDITION = "SELECT COUNT(*) FROM FaxLog {0}";
        const string SQL_FILL_FAXLOG_BY_LOG_NO = "SELECT ConfirmDate, FolderPass, FolderUser, LogNo, OpUser, ReceivedDate, ReceiverFaxId, ReceiverMfpIP, RegistDate, SenderCompany, SenderFaxId, SenderName, SenderSection, SortFilePath, Status FROM FaxLog WHERE (LogNo = @LogNo)";
        const string SQL_INSERT_FAX_LOG = "INSERT INTO FaxLog (Status, OpUser, ConfirmDate, ReceivedDate, SenderFaxId, SenderCompany, SenderName, ReceiverFaxId, ReceiverMfpIP, SortFilePath, FolderUser, FolderPass, SenderSection, RegistDate) VALUES (@Status,@OpUser,@ConfirmDate,@ReceivedDate,@SenderFaxId,@SenderCompany,@SenderName,@ReceiverFaxId,@ReceiverMfpIP,@SortFilePath,@FolderUser,@FolderPass,@SenderSection,@RegistDate)";
        /// <summary>
        /// RegistDate is not in the SET list, so updates never change when a log was registered.
        /// </summary>
        const string SQL_UPDATE_FAX_LOG = "UPDATE FaxLog SET Status = @Status, OpUser = @OpUser, ConfirmDate = @ConfirmDate, ReceivedDate = @ReceivedDate, SenderFaxId = @SenderFaxId, SenderCompany = @SenderCompany, SenderName = @SenderName, ReceiverFaxId = @ReceiverFaxId, ReceiverMfpIP = @ReceiverMfpIP, SortFilePath = @SortFilePath, FolderUser = @FolderUser, FolderPass = @FolderPass, SenderSection = @SenderSection WHERE LogNo = @LogNo";
        /// <summary>
        /// {0} is an int number of days. With 30, every row whose RegistDate is at or before the
        /// local time 30 days ago is removed. Both sides go through datetime() so that they compare
        /// in the same format.
        /// </summary>
        const string SQL_DELETE_FAXLOG_BY_REGIST_DATE = "DELETE FROM FaxLog where datetime(RegistDate) <= datetime('now', 'localtime', '-{0} days')";
        const string SQL_DELETE_FAXLOG_BY_LOG_NO = "DELETE FROM FaxLog WHERE LogNo = @LogNo";
        /// <summary>
        /// last_insert_rowid() is kept per connection, so this must run on the same connection
        /// right after the INSERT to read the new row's LogNo.
        /// </summary>
        const string SQL_GET_FAXLOG_LAST_LOG_NO = "SELECT LogNo FROM FaxLog where ROWID = last_insert_rowid()";
        const string SQL_INSERT_NOTICE_GROUP = "INSERT INTO NoticeGroup (LogNo, NoticeGroupId, NoticeGroup) VALUES (@LogNo, @NoticeGroupId, @NoticeGroup)";
        #endregion

        /// <summary>
        /// 初期化
        /// </summary>
        public FaxLogDataAccess()
        {
            // 接続文字列取得
            this.m_connectionString = Properties.Settings.Default.smcConnectionString;
            LogDatabase.CreateTables(this.m_connectionString);
            // The notice group list is read once, from SettingFolder/NoticeSetting.xml in the
            // application folder (where the notice settings are saved), when this object is created.
            this.m_noticeDataAccess = new NoticeDataAccess();
            this.m_noticeDataAccess.Initialize();
        }
        #region IFaxLogDataAccess
        /// <summary>
        /// host takes no part in the query; it is the argument the Log aspect writes to the trace.
        /// Page and CountParPage are copied into the result so that the caller can show its
        /// position next to Total.
        /// </summary>
        public PageResult Find(string host, FaxLogCondition condition)
        {
            PageResult result = new PageResult();
            result.CountParPage = condition.CountParPage;
            result.Page = condition.Page;
            using (SQLiteConnection con = new SQLiteConnection(m_connectionString))
            {
                con.Open();
                int total = 0;
                FaxLogDataSet dataSet = new FaxLogDataSet();
                // The returned table is merged into a typed FaxLogDataSet, so the caller gets a
                // full DataSet rather than a lone table.
                dataSet.Merge(FindByCondition(con, condition, out total));
                result.Total = total;
                result.DataSet = dataSet;
            }
            return result;
        }

        /// <summary>
        /// Each filter set on condition adds one SQL fragment and one bound parameter to the same
        /// command. Filter values never enter the SQL text; only the fixed fragments and the page
        /// numbers do.
        /// </summary>
        private FaxLogDataSet.FaxLogDataTable FindByCondition(
                                SQLiteConnection con,
                                FaxLogCondition condition, out int total)
        {
            SQLiteCommand cmd = new SQLiteCommand(con);
            List<string> whereMembers = new List<string>();

            if(condition.ReceivedDataFrom.HasValue)
            {
                whereMembers.Add("ReceivedDate >= @ReceivedDataFrom");
                // Passing only the date makes the bound start at midnight, so a From of any day at
                // 15:30 still includes that day's earlier faxes.
                cmd.Parameters.Add(new SQLiteParameter("@ReceivedDataFrom", condition.ReceivedDataFrom.Value.Date));
            }
            if (condition.ReceivedDateTo.HasValue)
            {
                whereMembers.Add("ReceivedDate < @ReceivedDateTo");
                // Adding a day and using < covers the whole To day. A To of day D at 09:00 becomes
                // D+1 at 00:00, so a fax received at D 23:59 still matches.
                cmd.Parameters.Add(new SQLiteParameter("@ReceivedDateTo", condition.ReceivedDateTo.Value.Date.AddDays(1)));
            }
            if (condition.ReceiverFaxId != null)
            {
                whereMembers.Add("ReceiverFaxId LIKE @ReceiverFaxId");
                // Wrapping the value in % makes this a substring match, and any % or _ typed by
                // the user keeps its LIKE meaning.
                cmd.Parameters.Add(
                        new SQLiteParameter("@ReceiverFaxId", string.Format("%{0}%", condition.ReceiverFaxId)));
            }
            if (condition.ReceiverMfpIP != null)
            {
                whereMembers.Add("ReceiverMfpIP LIKE @ReceiverMfpIP");
                cmd.Parameters.Add(
                        new SQLiteParameter("@ReceiverMfpIP", string.Format("%{0}%", condition.ReceiverMfpIP)));
            }
            if (condition.SenderFaxId != null)
            {
                whereMembers.Add("SenderFaxId LIKE @SenderFaxId");
                cmd.Parameters.Add(
                        new SQLiteParameter("@SenderFaxId", string.Format("%{0}%", condition.SenderFaxId)));
            }
            if (condition.SenderCompany != null)
            {
                whereMembers.Add("SenderCompany LIKE @SenderCompany");
                cmd.Parameters.Add(
                        new SQLiteParameter("@SenderCompany", string.Format("%{0}%", condition.SenderCompany)));
            }
            if (condition.Status.HasValue)
            {
                whereMembers.Add("Status = @Status");
                cmd.Parameters.Add(new SQLiteParameter("@Status", condition.Status));
            }
            if (condition.NoticeGroup!= null)
            {
                // Matches logs that have at least one NoticeGroup row with exactly this name,
                // without repeating FaxLog rows the way a join would.
                whereMembers.Add("EXISTS(SELECT * FROM NoticeGroup WHERE FaxLog.LogNo = NoticeGroup.LogNo AND NoticeGroup = @NoticeGroup)");
                cmd.Parameters.Add(new SQLiteParameter("@NoticeGroup", condition.NoticeGroup));
            }
            //
            // 検索条件から WHERE區を作成。
            //
            string where = string.Join(" AND ", whereMembers.ToArray());
            // With no filters set the clause stays empty, and both queries cover the whole table.
            if(where.Length > 0)
            {
                where = "WHERE " + where;
            }
            //
            // 該当するデータの件数を求める。
            // 
            cmd.CommandText = string.Format(SQL_COUNT_FAXLOG_BY_CONDITION, where);
            // The same command, holding the parameters added above, runs both the count and the
            // page query, so both always filter alike.
            cmd.Connection = con;
            // SQLite returns COUNT(*) as a 64-bit integer, so it is unboxed as long before being
            // narrowed to int.
            long n = (long)cmd.ExecuteScalar();
            total = (int)n;

            // ページングを付与。
            cmd.CommandText = string.Format(SQL_FILL_FAXLOG_BY_CONDITION,
													where,
													condition.CountParPage,
													(condition.Page - 1) * condition.CountParPage);
            // The page query set above turns Page 2 and CountParPage 100 into LIMIT 100 OFFSET
            // 100, which gives rows 101 to 200 in LogNo order.
            FaxLogDataSet.FaxLogDataTable dataTable = new FaxLogDataSet.FaxLogDataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
            adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// A group is returned when host equals one of its popup names, ignoring case; user is not
        /// consulted. A group that lists the host twice appears twice. With no match the list is
        /// empty, not null.
        /// </summary>
        public List<string> FindNoticeGroup(string host, string user)
        {
            List<string> noticeGroupNames = new List<string>();
            foreach(SortDataModels.Notice.NoticeGroupInfo noticeGroup in this.m_noticeDataAccess.GetNoticeGroupList())
            {
                foreach(string popupName in noticeGroup.PopupList)
                {
                    if(string.Compare(host, popupName, true) == 0 )
                    {
                        noticeGroupNames.Add(noticeGroup.GroupName);
                    }
                }
            }
            return noticeGroupNames;
        }

        /// <summary>
        /// Returns a ConfirmResult whose Result is RESULT_NOT_FOUND, a refusal reason from the
        /// status object, or RESULT_SUCCESS. Only the success path writes and completes the
        /// transaction. An unknown status throws ArgumentException from CreateStatus inside the
        /// scope, so nothing is committed.
        /// </summary>
        public ConfirmResult Confirm(string host, string user, int logNo, int status)
        {
            using (TransactionScope tran = new TransactionScope())
            {
                using (SQLiteConnection con = new SQLiteConnection(m_connectionString))
                {
                    con.Open();

                    ConfirmResult result = new ConfirmResult();
                    // FaxLogを取得して結果に格納する。
                    result.FaxLogDataSet = new FaxLogDataSet();
                    result.FaxLogDataSet.Merge(FillFaxLogByLogNo(con, logNo));
                    // FindByLogNo looks the row up by the typed table's key and gives null when
                    // the SELECT returned no row.
                    FaxLogDataSet.FaxLogRow faxLog = result.FaxLogDataSet.FaxLog.FindByLogNo(logNo);
                    if (faxLog == null)
                    {
                        // ログが存在しないためエラー。
                        result.Result = ConfirmResult.RESULT_NOT_FOUND;
                        return result;
                    }
                    // ステータス情報の取得
                    IConfirmStatus s = CreateStatus(status);
                    // Only the status object sets this, and its value is used only when the change
                    // is refused.
                    int reason = 0;
                    if (s.CanUpdateStatus(user, faxLog, ref reason) == false)
                    {
                        // ステータス更新エラー
                        result.Result = reason;
                        return result;
                    }
                    // 更新
                    s.Setup(user, faxLog);
                    // Setup has already edited faxLog in memory, and this call writes every column
                    // of that row back, not only the changed ones.
                    this.UpdateFaxLog(con, faxLog);

                    result.Result = ConfirmResult.RESULT_SUCCESS;
                    // Reached only after the UPDATE succeeds. Any earlier return or exception
                    // disposes the scope without Complete, which rolls it back.
                    tran.Complete();
                    return result;
                }
            }
        }

        /// <summary>
        /// Returns a table with at most one row, empty when no log has that number.
        /// </summary>
        private FaxLogDataSet.FaxLogDataTable FillFaxLogByLogNo(SQLiteConnection con, int logNo)
        {
            SQLiteCommand cmd = new SQLiteCommand(con);
            cmd.CommandText = SQL_FILL_FAXLOG_BY_LOG_NO;
            cmd.Parameters.Add(new SQLiteParameter("@LogNo", logNo));
            FaxLogDataSet.FaxLogDataTable dataTable = new FaxLogDataSet.FaxLogDataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd); ;
            adapter.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Null row values are sent as DBNull so that the columns become SQL NULL. Status and
        /// ReceivedDate are written as they are, without a null check.
        /// </summary>
        private void UpdateFaxLog(SQLiteConnection con, FaxLogDataSet.FaxLogRow row)
        {
            SQLiteCommand cmd = new SQLiteCommand(con);
            cmd.CommandText = SQL_UPDATE_FAX_LOG;
            cmd.Parameters.Add(new SQLiteParameter("@LogNo", row.LogNo));
            cmd.Parameters.Add(new SQLiteParameter("@Status", row.Status));
            cmd.Parameters.Add(new SQLiteParameter("@OpUser", (row.IsOpUserNull()) ? DBNull.Value : (object)row.OpUser));
            cmd.Parameters.Add(new SQLiteParameter("@ConfirmDate", (row.IsConfirmDateNull()) ? DBNull.Value : (object)row.ConfirmDate));
            cmd.Parameters.Add(new SQLiteParameter("@ReceivedDate", row.ReceivedDate));
            cmd.Parameters.Add(new SQLiteParameter("@SenderFaxId", (row.IsSenderFaxIdNull()) ? DBNull.Value : (object)row.SenderFaxId));
            cmd.Parameters.Add(new SQLiteParameter("@SenderCompany", (row.IsSenderCompanyNull()) ? DBNull.Value : (object)row.SenderCompany));
            cmd.Parameters.Add(new SQLiteParameter("@SenderName", (row.IsSenderNameNull()) ? DBNull.Value : (object)row.SenderName));
            cmd.Parameters.Add(new SQLiteParameter("@ReceiverFaxId", (row.IsReceiverFaxIdNull()) ? DBNull.Value : (object)row.ReceiverFaxId));
            cmd.Parameters.Add(new SQLiteParameter("@ReceiverMfpIP", (row.IsReceiverMfpIPNull()) ? DBNull.Value : (object)row.ReceiverMfpIP));
            cmd.Parameters.Add(new SQLiteParameter("@SortFilePath", (row.IsSortFilePathNull()) ? DBNull.Value : (object)row.SortFilePath));
            cmd.Parameters.Add(new SQLiteParameter("@FolderUser", (row.IsFolderUserNull()) ? DBNull.Value : (object)row.FolderUser));
            cmd.Parameters.Add(new SQLiteParameter("@FolderPass", (row.IsFolderPassNull()) ? DBNull.Value : (object)row.FolderPass));
            cmd.Parameters.Add(new SQLiteParameter("@SenderSection", (row.IsSenderSectionNull()) ? DBNull.Value : (object)row.SenderSection));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every log registered at or before the cutoff in one transaction; this statement
        /// does not touch NoticeGroup rows.
        /// </summary>
        public void Delete(string host, int days)
        {
            using (TransactionScope tran = new TransactionScope())
            {
                using (SQLiteConnection con = new SQLiteConnection(m_connectionString))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(con);
                    cmd.CommandText = string.Format(SQL_DELETE_FAXLOG_BY_REGIST_DATE, days);
                    cmd.ExecuteNonQuery();
                    tran.Complete();
                }
            }
        }

        /// <summary>
        /// One command is reused for every number, with its parameters cleared before each run.
        /// Numbers with no row delete nothing, and an empty list commits an empty transaction.
        /// </summary>
        public void Delete(string host, List<int> logNos)
        {
            using (TransactionScope tran = new TransactionScope())
            {
                using (SQLiteConnection con = new SQLiteConnection(m_connectionString))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(con);
                    cmd.CommandText = SQL_DELETE_FAXLOG_BY_LOG_NO;
                    foreach (int logNo in logNos)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new SQLiteParameter("@LogNo", logNo));
                        cmd.ExecuteNonQuery();
                    }
                    tran.Complete();
                }
            }
        }

        /// <summary>
        /// Each FaxLog row is inserted in table order and its LogNo is replaced by the database's
        /// new key. The notice-group rows that carried the old local number are then pointed at the
        /// new key and inserted. All rows commit together or not at all.
        /// </summary>
        public void Insert(string host, FaxLogDataSet log)
        {
            using (TransactionScope tran = new TransactionScope())
            {
                using (SQLiteConnection con = new SQLiteConnection(m_connectionString))
                {
                    con.Open();
                    // New keys may equal local numbers still pending in the DataSet, so groups are
                    // collected beforehand and constraints are checked once all keys are set.
                    ILookup<int, FaxLogDataSet.NoticeGroupRow> groupsByLogNo = log.NoticeGroup.ToLookup(r => r.LogNo);
                    bool enforceConstraints = log.EnforceConstraints;
                    log.EnforceConstraints = false;
                    foreach (FaxLogDataSet.FaxLogRow faxLog in log.FaxLog.Rows)
                    {
                        // Kept because InsertFaxLog overwrites faxLog.LogNo with the database key.
                        int orgLogNo = faxLog.LogNo;
                        InsertFaxLog(con, faxLog);
                        // 通知先グループを挿入。
                        foreach(FaxLogDataSet.NoticeGroupRow noticeGroup 
                            in groupsByLogNo[orgLogNo])
                        {
                            noticeGroup.LogNo = faxLog.LogNo;
                            InsertNoticeGroup(con, noticeGroup);
                        }
                    }
                    // When the saved value is true, turning it back on makes the DataSet check its
                    // constraints now, and that check throws if a group row is left without a
                    // matching log.
                    log.EnforceConstraints = enforceConstraints;
                    tran.Complete();
                }
            }
        }

        /// <summary>
        /// Besides writing the row, this rewrites row.LogNo to the key SQLite assigned, which
        /// Insert then copies into the related group rows.
        /// </summary>
        private void InsertFaxLog(SQLiteConnection con, FaxLogDataSet.FaxLogRow row)
        {
            SQLiteCommand cmd = new SQLiteCommand(con);
            cmd.CommandText = SQL_INSERT_FAX_LOG;
            cmd.Parameters.Add(new SQLiteParameter("@Status", row.Status));
            cmd.Parameters.Add(new SQLiteParameter("@OpUser", (row.IsOpUserNull()) ? DBNull.Value : (object)row.OpUser));
            cmd.Parameters.Add(new SQLiteParameter("@ConfirmDate", (row.IsConfirmDateNull()) ? DBNull.Value : (object)row.ConfirmDate));
            cmd.Parameters.Add(new SQLiteParameter("@ReceivedDate", row.ReceivedDate));
            cmd.Parameters.Add(new SQLiteParameter("@SenderFaxId", (row.IsSenderFaxIdNull()) ? DBNull.Value : (object)row.SenderFaxId));
            cmd.Parameters.Add(new SQLiteParameter("@SenderCompany", (row.IsSenderCompanyNull()) ? DBNull.Value : (object)row.SenderCompany));
            cmd.Parameters.Add(new SQLiteParameter("@SenderName", (row.IsSenderNameNull()) ? DBNull.Value : (object)row.SenderName));
            cmd.Parameters.Add(new SQLiteParameter("@ReceiverFaxId", (row.IsReceiverFaxIdNull()) ? DBNull.Value : (object)row.ReceiverFaxId));
            cmd.Parameters.Add(new SQLiteParameter("@ReceiverMfpIP", (row.IsReceiverMfpIPNull()) ? DBNull.Value : (object)row.ReceiverMfpIP));
            cmd.Parameters.Add(new SQLiteParameter("@SortFilePath", (row.IsSortFilePathNull()) ? DBNull.Value : (object)row.SortFilePath));
            cmd.Parameters.Add(new SQLiteParameter("@FolderUser", (row.IsFolderUserNull()) ? DBNull.Value : (object)row.FolderUser));
            cmd.Parameters.Add(new SQLiteParameter("@FolderPass", (row.IsFolderPassNull()) ? DBNull.Value : (object)row.FolderPass));
            cmd.Parameters.Add(new SQLiteParameter("@SenderSection", (row.IsSenderSectionNull()) ? DBNull.Value : (object)row.SenderSection));
            // A row with no RegistDate is stamped with the current local time.
            cmd.Parameters.Add(new SQLiteParameter("@RegistDate", (row.IsRegistDateNull()) ? DateTime.Now : (object)row.RegistDate));
            cmd.ExecuteNonQuery();

            // 挿入したデータのIDを取り出す。
            SQLiteCommand cmd2 = new SQLiteCommand(con);
            cmd2.CommandText = SQL_GET_FAXLOG_LAST_LOG_NO;           
            // The rowid comes back as a 64-bit integer and is narrowed to int for the typed LogNo
            // column.
            long id = (long)cmd2.ExecuteScalar();
            // この値はRowの主キーとなるのでDataSetにも格納する。
            row.LogNo = (int)id;
        }
        /// <summary>
        /// Expects row.LogNo to already hold its log's database key, which Insert sets just before
        /// this call.
        /// </summary>
        private void InsertNoticeGroup(SQLiteConnection con, FaxLogDataSet.NoticeGroupRow row)
        {
            SQLiteCommand cmd = new SQLiteCommand(con);
            cmd.CommandText = SQL_INSERT_NOTICE_GROUP;
            cmd.Parameters.Add(new SQLiteParameter("@LogNo", row.LogNo));
            cmd.Parameters.Add(new SQLiteParameter("@NoticeGroupId", row.NoticeGroupId));
            cmd.Parameters.Add(new SQLiteParameter("@NoticeGroup", row.NoticeGroup));
            cmd.ExecuteNonQuery();
        }
        #endregion
        #region ステータス処理

        /// <summary>
        /// ステータスに応じた処理オブジェクトを取得する。
        /// </summary>
        private IConfirmStatus CreateStatus(int status)
        {
            // The int from the caller is cast to the enum and mapped to one of three handlers.
            switch ((DRADEVIO.LogManager.EnumFaxConfirmStatus)status)
            {
                case DRADEVIO.LogManager.EnumFaxConfirmStatus.NotRead:
                    return new NotRead();
                case DRADEVIO.LogManager.EnumFaxConfirmStatus.Confirm:
                    return new ConfirmA();
                case DRADEVIO.LogManager.EnumFaxConfirmStatus.AlreadyRead:
                    return new AlreadyRead();
            }

            // Any other value, including numbers outside the enum, ends up here.
            throw new ArgumentException("Invalid status = " + status.ToString());
        }
        /// <summary>
        /// ステータスに応じた処理の抽象インターフェイス。
        /// </summary>
        private interface IConfirmStatus
        {
            /// <summary>
            /// 更新可能かのチェックを行う。
            /// </summary>
            bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, ref int reason);
            /// <summary>
            /// 更新する値を設定する。
            /// </summary>
            void Setup(string user, FaxLogDataSet.FaxLogRow row);
        }
        /// <summary>
        /// 未読に変更する。
        /// </summary>
        private class NotRead : IConfirmStatus
        {
            /// <summary>
            /// Resetting a log to unread is allowed from any state.
            /// </summary>
            public bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, ref int reason)
            {
                reason = ConfirmResult.RESULT_SUCCESS;
                return true;
            }

            /// <summary>
            /// Clears who handled the log and when, so the log looks untouched again.
            /// </summary>
            public void Setup(string user, FaxLogDataSet.FaxLogRow row)
            {
                row.SetOpUserNull();
                row.SetConfirmDateNull();
                row.Status = (int)EnumFaxConfirmStatus.NotRead;
            }
        }
        /// <summary>
        /// 確認象の変更を行う。
        /// </summary>
        private class ConfirmA : IConfirmStatus
        {
            /// <summary>
            /// Confirming is refused only when the log is already done, and the reason says whether
            /// the caller or someone else finished it. From unread or confirmed it succeeds, even
            /// when another user is the one confirming.
            /// </summary>
            public bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, ref int reason)
            {
                if (row.Status == (int)EnumFaxConfirmStatus.AlreadyRead)
                {
                    if (row.OpUser.Equals(user))
                    {
                        reason = ConfirmResult.RESULT_ALREADYREAD_TO_CONFIRM_ERROR;
                    }
                    else
                    {
                        reason = ConfirmResult.RESULT_ALREADYREAD_TO_CONFIRM_OTHER_ERROR;
                    }
                    return false;
                }
                reason = ConfirmResult.RESULT_SUCCESS;
                return true;
            }

            /// <summary>
            /// ConfirmDate is left as it is; only AlreadyRead sets it.
            /// </summary>
            public void Setup(string user, FaxLogDataSet.FaxLogRow row)
            {
                row.OpUser = user;
                row.Status = (int)EnumFaxConfirmStatus.Confirm;
            }
        }
        /// <summary>
        /// 処理済みに変更する。
        /// </summary>
        private class AlreadyRead : IConfirmStatus
        {
            /// <summary>
            /// Finishing is allowed only from Confirm, and only by the same user who confirmed the
            /// log. Every other state gives its own refusal reason, chosen by the state and by
            /// whether OpUser matches the caller.
            /// </summary>
            public bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, ref int reason)
            {
                if ((row.Status == (int)EnumFaxConfirmStatus.Confirm) && row.OpUser.Equals(user))
                {
                    reason = ConfirmResult.RESULT_SUCCESS;
                    return true;
                }
                else if (row.Status == (int)EnumFaxConfirmStatus.NotRead)
                {
                    reason = ConfirmResult.RESULT_NOTREAD_TO_ALREADYREAD_ERROR;
                }
                else if (row.Status == (int)EnumFaxConfirmStatus.Confirm)
                {
                    reason = ConfirmResult.RESULT_CONFIRM_TO_ALREADYREAD_OTHER_ERROR;
                }
                else if (row.Status == (int)EnumFaxConfirmStatus.AlreadyRead)
                {
                    if (row.OpUser.Equals(user))
                    {
                        reason = ConfirmResult.RESULT_ALREADYREAD_TO_ALREADYREAD_ERROR;
                    }
                    else
                    {
                        reason = ConfirmResult.RESULT_ALREADYREAD_TO_ALREADYREAD_OTHER_ERROR;
                    }                    
                }
                // A status outside the three known values returns false and leaves reason as the
                // caller set it.
                return false;
            }

            public void Setup(string user, FaxLogDataSet.FaxLogRow row)
            {
                // Keeps OpUser from the confirm step and stamps the time of completion.
                row.ConfirmDate = DateTime.Now;
                row.Status = (int)EnumFaxConfirmStatus.AlreadyRead;
            }
        }

        #endregion
    }
}
