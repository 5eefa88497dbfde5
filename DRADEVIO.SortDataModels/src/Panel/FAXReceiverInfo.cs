/*
 * Carries the details of one FAX receiver as four strings: a receiver ID, a note, a section name
 * and an employee name. The constructor sets each to an empty string, and each property passes
 * straight through to its field.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// FAX受信情報クラス
    /// </summary>
    [Serializable]
    public class FAXReceiverInfo
    {
        /// <summary>FAX受信ID</summary>
        private string m_FAXID;

        /// <summary>注釈</summary>
        private string m_Note;

        /// <summary>部門名</summary>
        private string m_SectionName;

        /// <summary>社員名</summary>
        private string m_EmployeeName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FAXReceiverInfo()
        {
            // Empty strings rather than null let callers concatenate or compare these values right
            // after construction; a setter given null will still store null.
            m_FAXID = "";
            m_Note = "";
            m_SectionName = "";
            m_EmployeeName = "";
        }

        /// <summary>
        /// FAX受信IDプロパティ
        /// </summary>
        public string FAXID
        {
            get
            {
                return m_FAXID;
            }
            set
            {
                m_FAXID = value;
            }
        }

        /// <summary>
        /// 注釈プロパティ
        /// </summary>
        public string Note
        {
            get
            {
                return m_Note;
            }
            set
            {
                m_Note = value;
            }
        }

        /// <summary>
        /// 部門名プロパティ
        /// </summary>
        public string SectionName
        {
            get
            {
                return m_SectionName;
            }
            set
            {
                m_SectionName = value;
            }
        }

        /// <summary>
        /// 社員名プロパティ
        /// </summary>
        public string EmployeeName
        {
            get
            {
                return m_EmployeeName;
            }
            set
            {
                m_EmployeeName = value;
            }
        }
    }
}
