using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Transactions;

#if SQLCE_TABLEADAPTERS // the legacy classes read SQL Server Compact through TableAdapters, which are not built (no SQL CE here)
using DRADEVIO.LogManager.DataAccess.FaxLogDataSetTableAdapters;
#endif
using DRADEVIO.SortDataControls.DataAccess;
using System.Data;

namespace DRADEVIO.LogManager.DataAccess
{
#if SQLCE_TABLEADAPTERS // the legacy classes read SQL Server Compact through TableAdapters, which are not built (no SQL CE here)
    [Log]
    public class FaxLogDataAccess_OLD : ContextBoundObject, IFaxLogDataAccess
    {
        private FaxLogTableAdapter m_adapter;
        private NoticeGroupTableAdapter m_noticeGroupAdapter;
        private NoticeDataAccess m_noticeDataAccess;

        public FaxLogDataAccess_OLD()
        {
            m_adapter = new FaxLogTableAdapter();
            m_noticeGroupAdapter = new NoticeGroupTableAdapter();
            m_noticeDataAccess = new NoticeDataAccess();
            m_noticeDataAccess.Initialize(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,@"Data\NoticeSetting.xml"));
        }

        public PageResult Find(string host, FaxLogCondition condition)
        {
            PageResult pageResult = new PageResult();
            pageResult.CountParPage = condition.CountParPage;
            pageResult.Page = condition.Page;

            using (System.Transactions.TransactionScope scope = new TransactionScope())
            {
                try
                {
                    m_adapter.Connection.Open();

                    int total = 0;
                    FaxLogDataSet dataSet = new FaxLogDataSet();
                    dataSet.Merge(m_adapter.FindByCondition(condition, out total));
                    pageResult.Total = total;
                    pageResult.DataSet = dataSet;
                }
                finally
                {
                    m_adapter.Connection.Close();
                }
                scope.Complete();
            }
            return pageResult;
        }

        public List<string> FindNoticeGroup(string host, string user)
        {
            List<string> result = new List<string>();

            foreach (SortDataModels.Notice.NoticeGroupInfo group in m_noticeDataAccess.GetNoticeGroupList())
            {
                foreach (string target in group.PopupList)
                {
                    if (string.Compare(host, target, true) == 0)
                    {
                        result.Add(group.GroupName);
                    }
                }
            }
            return result;
        }

        public ConfirmResult Confirm(string host, string user, int logNo, int status)
        {
            using (System.Transactions.TransactionScope scope = new TransactionScope())
            {
                ConfirmResult result = new ConfirmResult();

                try
                {
                    m_adapter.Connection.Open();
                    result.FaxLogDataSet = new FaxLogDataSet();
                    result.FaxLogDataSet.Merge(m_adapter.GetDataByLogNo(logNo));
                    FaxLogDataSet.FaxLogRow row = result.FaxLogDataSet.FaxLog.FindByLogNo(logNo);

                    if (row == null)
                    {
                        result.Result = 2;
                        return result;
                    }

                    IConfirmStatus confirm = this.CreateStatus(status);

                    int stop = 0;
                    if (!confirm.CanUpdateStatus(user, row, out stop))
                    {
                        result.Result = stop;
                        return result;
                    }
                    confirm.Setup(user, row);
                    m_adapter.Update(row);
                    result.Result = 0;
                    scope.Complete();
                }
                finally
                {
                    m_adapter.Connection.Close();
                }
                return result;
            }
        }

        public void Delete(string host, int days)
        {
            //削除基準日取得
            DateTime baseDate = DateTime.Now;
            baseDate = baseDate.Date;
            DateTime deleteDate = baseDate.Subtract(new TimeSpan(days, 0, 0, 0));
               
            //削除処理
            m_adapter.DeleteByRegistDate(deleteDate.Date);

        }

        public void Delete(string host, List<int> logNos)
        {
            using (System.Transactions.TransactionScope scope = new TransactionScope())
            {
                try
                {
                    m_adapter.Connection.Open();
                    foreach (int logNo in logNos)
                    {
                        m_adapter.Delete(logNo);
                    }
                }
                finally
                {
                    m_adapter.Connection.Close();
                }
                scope.Complete();
            }
        }

        public void Insert(string host, FaxLogDataSet log)
        {
            using (System.Transactions.TransactionScope scope = new TransactionScope())
            {
                try
                {
                    m_adapter.Connection.Open();
                    foreach (FaxLogDataSet.FaxLogRow row in log.FaxLog.Rows)
                    {
                        m_adapter.Update(row);
                        row.LogNo = (int)m_adapter.SelectLastLogNo().Value;

                        m_noticeGroupAdapter.Update(row.GetNoticeGroupRows());
                    }
                    scope.Complete();
                }
                finally
                {
                    m_adapter.Connection.Close();
                }
            }
        }

        IConfirmStatus CreateStatus(int status)
        {
            switch ((EnumFaxConfirmStatus)status)
            {
                case EnumFaxConfirmStatus.NotRead:
                    return new NotRead();
                case EnumFaxConfirmStatus.Confirm:
                    return new ConfirmA();
                case EnumFaxConfirmStatus.AlreadyRead:
                    return new AlreadyRead();
                default:
                    throw new ArgumentException("Invalid status = " + status.ToString());
            }
        }

        interface IConfirmStatus
        {
            bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, out int reason);
            void Setup(string user, FaxLogDataSet.FaxLogRow row);
        }

        class NotRead : IConfirmStatus
        {
            #region IConfirmStatus メンバ

            public bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, out int reason)
            {
                reason = 0;
                return true;
            }

            public void Setup(string user, FaxLogDataSet.FaxLogRow row)
            {
                row.SetOpUserNull();
                row.SetConfirmDateNull();
                row.Status = 0;

            }

            #endregion
        }

        class ConfirmA : IConfirmStatus
        {
            #region IConfirmStatus メンバ

            public bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, out int reason)
            {
                if (row.Status == 2)
                {
                    if (row.OpUser.Equals(user))
                    {
                        reason = 5;
                    }
                    else
                    {
                        reason = 6;
                    }
                    return false;
                }

                reason = 0;
                return true;
            }

            public void Setup(string user, FaxLogDataSet.FaxLogRow row)
            {
                row.OpUser = user;
                row.Status = 1;
            }

            #endregion
        }

        class AlreadyRead : IConfirmStatus
        {
            #region IConfirmStatus メンバ

            public bool CanUpdateStatus(string user, FaxLogDataSet.FaxLogRow row, out int reason)
            {
                reason = 0;

                if (row.Status == 1 && row.OpUser.Equals(user))
                {
                    reason = 0;
                    return true;
                }

                if (row.Status == 0)
                {
                    reason = 3;
                }
                else if (row.Status == 1)
                {
                    reason = 4;
                }
                else if (row.Status == 2)
                {
                    if (row.OpUser.Equals(user))
                    {
                        reason = 7;
                    }
                    else
                    {
                        reason = 8;
                    }
                }
                return false;
            }

            public void Setup(string user, FaxLogDataSet.FaxLogRow row)
            {
                row.ConfirmDate = DateTime.Now;
                row.Status = 2;
            }

            #endregion
        }
    }

#endif

    [Serializable]
    public class PageResult
    {
        DataSet m_dataSet;
        int m_total;
        int m_page;
        int m_countParPage;

        public DataSet DataSet { get { return m_dataSet; } set { m_dataSet = value; } }
        public int Total { get { return m_total; } set { m_total = value; } }
        public int Page { get { return m_page; } set { m_page = value; } }
        public int CountParPage { get { return m_countParPage; } set { m_countParPage = value; } }
    }
}
