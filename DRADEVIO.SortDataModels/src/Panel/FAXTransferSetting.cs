/*
 * Stores how FAX transfer is set up: a transfer type code, a folder to watch, whether watching is
 * real-time or by interval, the interval, an SMB connection object, a protocol code, and switches
 * for renaming, notices and error notices. The constructor supplies a full default set, and every
 * property reads or writes its field directly. Related fields such as IsRealTime and
 * CheckInterval, or ProtocolType and SMBInfo, are stored independently, and the class enforces no
 * rule between them.
 */
using System;
using DRADEVIO.SortDataModels.Sort;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// FAX転送設定クラス
    /// </summary>
    [Serializable]
    public class FAXTransferSetting
    {
        /// <summary>FAX転送タイプ</summary>
        private int m_FAXTransferType;

        /// <summary>監視フォルダー</summary>
        private string m_CheckFolder;

        /// <summary>監視方法フラグ</summary>
        private bool m_IsRealTime;

        /// <summary>監視周期フラグ</summary>
        private int m_CheckInterval;

        /// <summary>SMB接続利用情報</summary>
        private SMBInfo m_SMBInfo;

        /// <summary>リネーム設定有無 </summary>
        private bool m_IsRenameEnable;

        /// <summary>Notice設定有無 </summary>
        private bool m_IsNoticeEnable;

        /// <summary>プロトコル種別</summary>
        private int m_ProtocolType;

        /// <summary>エラー通知設定有無 </summary>
        private bool m_IsSendErrorNotice;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FAXTransferSetting()
        {
            m_FAXTransferType = 0;
            m_CheckFolder = "";
            // The defaults pair real-time watching with an interval of 1; the interval is kept
            // even while IsRealTime is true.
            m_IsRealTime = true;
            m_CheckInterval = 1;
            // SMBInfo comes from the Sort namespace and is created up front, so SMBInfo stays
            // non-null until a caller assigns null.
            m_SMBInfo = new SMBInfo();
            // Renaming starts enabled, while notices and error notices start disabled.
            m_IsRenameEnable = true;
            m_IsNoticeEnable = false;
            m_ProtocolType = 0;
            m_IsSendErrorNotice = false;
        }

        /// <summary>
        /// FAX転送タイププロパティ
        /// </summary>
        public int FAXTransferType
        {
            get
            {
                return m_FAXTransferType;
            }
            set
            {
                m_FAXTransferType = value;
            }
        }

        /// <summary>
        /// 監視フォルダープロパティ
        /// </summary>
        public string CheckFolder
        {
            get
            {
                return m_CheckFolder;
            }
            // The folder path is stored as given, with no trimming or existence check.
            set
            {
                m_CheckFolder = value;
            }
        }

        /// <summary>
        /// 監視方法フラグプロパティ
        /// </summary>
        public bool IsRealTime
        {
            get
            {
                return m_IsRealTime;
            }
            set
            {
                m_IsRealTime = value;
            }
        }

        /// <summary>
        /// 監視周期フラグプロパティ
        /// </summary>
        public int CheckInterval
        {
            get
            {
                return m_CheckInterval;
            }
            // Any int is accepted here, including 0 or negatives; no range is applied.
            set
            {
                m_CheckInterval = value;
            }
        }

        /// <summary>
        /// SMB接続利用情報プロパティ
        /// </summary>
        public SMBInfo SMBInfo
        {
            get
            {
                return m_SMBInfo;
            }
            set
            {
                // Assigning swaps the whole object, so a caller still holding the old SMBInfo no
                // longer affects this setting.
                m_SMBInfo = value;
            }
        }

        /// <summary>
        /// リネーム設定有無プロパティ
        /// </summary>
        public bool IsRenameEnable
        {
            get
            {
                return m_IsRenameEnable;
            }
            set
            {
                m_IsRenameEnable = value;
            }
        }

        /// <summary>
        /// Notice設定有無プロパティ
        /// </summary>
        public bool IsNoticeEnable
        {
            get
            {
                return m_IsNoticeEnable;
            }
            set
            {
                m_IsNoticeEnable = value;
            }
        }

        /// <summary>
        ///プロトコル種別プロパティ
        /// </summary>
        public int ProtocolType
        {
            get
            {
                return m_ProtocolType;
            }
            set
            {
                m_ProtocolType = value;
            }
        }

        /// <summary>
        /// エラー通知設定有無プロパティ
        /// </summary>
        public bool IsSendErrorNotice
        {
            get
            {
                return m_IsSendErrorNotice;
            }
            set
            {
                m_IsSendErrorNotice = value;
            }
        }
    }
}
