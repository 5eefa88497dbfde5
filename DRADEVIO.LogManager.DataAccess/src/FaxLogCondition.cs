/*
 * Holds the search filters and paging settings that FaxLogDataAccess.FindByCondition turns into a
 * WHERE clause and a LIMIT/OFFSET pair. Each nullable or string member left null adds no filter,
 * and the members that are set are joined with AND. The class is marked Serializable, so instances
 * can be serialized. It does no validation, so keeping the page values in range is up to the
 * caller.
 */
using System;

namespace DRADEVIO.LogManager.DataAccess
{
    [Serializable]
    public class FaxLogCondition
    {
        /// <summary>
        /// Null leaves the lower date bound off. When it is set, only its date part is used, so the
        /// range starts at midnight whatever time of day is given.
        /// </summary>
        private DateTime? m_receivedDateFrom = null;
        /// <summary>
        /// The upper bound covers the whole day, because FindByCondition compares against the
        /// following midnight with &lt;.
        /// </summary>
        private DateTime? m_receivedDateTo = null;
        /// <summary>
        /// Pages are 1-based, and FindByCondition skips (Page - 1) * CountParPage rows. For
        /// example, page 3 with 100 rows per page skips 200 rows.
        /// </summary>
        private int m_page = 1;
        private int m_countParPage = 100;
        /// <summary>
        /// Compared with = against the Status column; null means any status.
        /// </summary>
        private byte? m_status = null;
        /// <summary>
        /// This filter and the two fax id filters are matched as substrings, using LIKE with % on
        /// both sides.
        /// </summary>
        private string m_receiverMfpIP = null;
        private string m_receiverFaxId = null;
        private string m_senderFaxId = null;
        /// <summary>
        /// Unlike the other strings, this one is matched exactly against the NoticeGroup rows
        /// linked to each log, through an EXISTS subquery.
        /// </summary>
        private string m_noticeGroup = null;
        private string m_SenderCompany= null;

        /// <summary>
        /// 受信日From
        /// </summary>                
        public DateTime? ReceivedDataFrom
        {
            get
            {
                return m_receivedDateFrom;
            }
            set
            {
                m_receivedDateFrom = value;
            }
        }
        /// <summary>
        /// 受信日To
        /// </summary>
        public DateTime? ReceivedDateTo
        {
            get
            {
                return m_receivedDateTo;
            }
            set
            {
                m_receivedDateTo = value;
            }
        }
        /// <summary>
        /// ステータス
        /// </summary>
        public byte? Status
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
            }
        }
        /// <summary>
        /// 受信MFP
        /// </summary>
        public string ReceiverMfpIP
        {
            get
            {
                return m_receiverMfpIP;
            }
            set
            {
                m_receiverMfpIP = value;
            }
        }
        /// <summary>
        /// 受信CSI
        /// </summary>
        public string ReceiverFaxId
        {
            get
            {
                return m_receiverFaxId;
            }
            set
            {
                m_receiverFaxId = value;
            }
        }
        /// <summary>
        /// 送信CSI
        /// </summary>
        public string SenderFaxId
        {
            get
            {
                return m_senderFaxId;
            }
            set
            {
                m_senderFaxId = value;
            }
        }
        /// <summary>
        /// 通知先グループ
        /// </summary>
        public string NoticeGroup
        {
            get
            {
                return m_noticeGroup;
            }
            set
            {
                m_noticeGroup = value;
            }
        }
        /// <summary>
        /// 送信者会社名
        /// </summary>
        public string SenderCompany
        {
            get
            {
                return m_SenderCompany;
            }
            set
            {
                m_SenderCompany = value;
            }
        }
        /// <summary>
        /// ページ
        /// </summary>
        public int Page
        {
            get
            {
                return m_page;
            }
            set
            {
                m_page = value;
            }
        }
        /// <summary>
        /// 1ページ行数
        /// </summary>
        public int CountParPage
        {
            get
            {
                return m_countParPage;
            }
            set
            {
                m_countParPage = value;
            }
        }
    }
}
