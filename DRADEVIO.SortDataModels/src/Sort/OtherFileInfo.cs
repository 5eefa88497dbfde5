/*
 * Describes one watched folder whose files, made by other applications, are copied elsewhere: the
 * folder to check, real-time watching or an interval, the destination and notice IDs, file and
 * folder rename settings, and SMB connection data. The constructor leaves no member null: strings
 * are empty, the notice ID is NOTICE_ID_NOTHING, real-time watching and both rename flags are on,
 * the interval is 1, and a new SMBInfo and an empty rename ID list are created. OtherSortSetting
 * in this document keeps a list of these records.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// 他アプリで作成されたファイルをコピーする際の管理情報を保持するクラス
    /// </summary>
    [Serializable]
    public class OtherFileinfo
    {
        /// <summary>
        /// 通知を行わない場合に使用する通知先IDの初期値
        /// </summary>
        public const string NOTICE_ID_NOTHING = "NOTICE_NON";

        /// <summary>
        /// Constructor
        /// </summary>
        public OtherFileinfo()
        {
            m_CheckFolder = "";
            // Real-time watching starts on; CheckInterval is stored alongside it and nothing in
            // this class links the two values.
            m_IsRealTime = true;
            // 1 is the starting interval; its unit is not defined here, and the setter accepts
            // zero or negative values.
            m_CheckInterval = 1;
            m_SortInfoID = "";
            // Uses this class's own NOTICE_ID_NOTHING, which has the same value as the constants
            // in BoxSortInfo and NoticeInfo, so these IDs compare equal across the three classes.
            m_NoticeInfoID = NOTICE_ID_NOTHING;
            // Both rename flags start true here, unlike BoxSortInfo, where IsReNameFolder starts
            // false.
            m_IsReNameIDFile = true;
            m_ReNameIDFile = "";
            m_IsReNameFolder = true;
            m_ReNameIDFolder = "";
            // An empty list rather than null, so callers can add folder rename IDs straight away.
            m_ReNameIDFolderList = new List<string>();
            // Each new instance creates its own SMBInfo, so editing one entry's connection data
            // does not change another's unless a caller assigns a shared object.
            m_SMBInfo = new SMBInfo();
        }

        /// <summary>
        /// Properies
        /// </summary>

        private string m_CheckFolder;

        /// <summary>
        /// 監視対象フォルダ
        /// </summary>
        public string CheckFolder
        {
            set { m_CheckFolder = value; }
            get { return m_CheckFolder; }
        }

        private bool m_IsRealTime;

        /// <summary>
        /// リアルタイム監視を行うかどうかの状態を返す
        /// </summary>
        public bool IsRealTime
        {
            set { m_IsRealTime = value; }
            get { return m_IsRealTime; }
        }

        private int m_CheckInterval;

        /// <summary>
        /// 定期チェック時の監視間隔
        /// </summary>
        public int CheckInterval
        {
            set { m_CheckInterval = value; }
            get { return m_CheckInterval; }
        }

        private string m_SortInfoID;

        /// <summary>
        /// 他アプリ分類子に登録された分類先情報のID
        /// </summary>
        public string SortInfoID
        {
            set { m_SortInfoID = value; }
            get { return m_SortInfoID; }
        }

        private string m_NoticeInfoID;

        /// <summary>
        /// スキャン完了時の通知先情報のID
        /// </summary>
        public string NoticeInfoID
        {
            set { m_NoticeInfoID = value; }
            get { return m_NoticeInfoID; }
        }

        private bool m_IsReNameIDFile;

        /// <summary>
        /// ファイルリネームを行うかどうかの状態
        /// </summary>
        public bool IsReNameIDFile
        {
            set { m_IsReNameIDFile = value; }
            get { return m_IsReNameIDFile; }
        }

        private string m_ReNameIDFile;

        /// <summary>
        /// リネーム設定0ID（Default ver1）
        /// </summary>
        public string ReNameIDFile
        {
            set { m_ReNameIDFile = value; }
            get { return m_ReNameIDFile; }
        }

        private bool m_IsReNameFolder;

        /// <summary>
        /// フォルダ名のリネームを設定するかどうかの状態
        /// </summary>
        public bool IsReNameFolder
        {
            set { m_IsReNameFolder = value; }
            get { return m_IsReNameFolder; }
        }

        private string m_ReNameIDFolder;

        /// <summary>
        /// フォルダリネーム設定ID（Default）
        /// </summary>
        public string ReNameIDFolder
        {
            set { m_ReNameIDFolder = value; }
            get { return m_ReNameIDFolder; }
        }

        private List<string> m_ReNameIDFolderList;

        /// <summary>
        /// フォルダリネーム設定ID List（ver2）
        /// </summary>
        public List<string> ReNameIDFolderList
        {
            set { m_ReNameIDFolderList = value; }
            get { return m_ReNameIDFolderList; }
        }

        private SMBInfo m_SMBInfo;

        /// <summary>
        /// SMBサーバー連携情報を返す
        /// </summary>
        public SMBInfo SMBInfo
        {
            set { m_SMBInfo = value; }
            get { return m_SMBInfo; }
        }
    }
}
