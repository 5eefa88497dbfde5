/*
 * Holds one box sort entry as a [Serializable] record: the device and box number it applies to,
 * the file and folder rename setting IDs, the sort destination ID and the notice target ID. The
 * constructor leaves no member null: strings are empty, BoxNo is 0, folder renaming is off, the
 * folder rename ID list is empty and the notice ID is NOTICE_ID_NOTHING. Setters store whatever
 * they receive, including null, with no checks. BoxSortSetting in this document keeps these
 * entries in its BoxSortList.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// ボックス分類子情報を管理するクラス
    /// </summary>
    [Serializable]
    public class BoxSortInfo
    {
        /// <summary>
        /// 通知を行わない場合に使用する通知先IDの初期値
        /// </summary>
        public const string NOTICE_ID_NOTHING = "NOTICE_NON";
		
		/// <summary>
		/// Constructor
		/// </summary>
		public BoxSortInfo()
		{
            m_DeviceID = "";
            // 0 is the starting box number; the setter accepts any int, including negative values.
            m_BoxNo = 0;
            m_ReNameFileID = "";
            m_IsReNameFolder = false;
            m_ReNameIDFolder = "";
            m_ReNameIDFolderList = new List<string>();
            m_SortInfoID = "";
            // Uses the no-notice constant rather than an empty string, so an untouched entry
            // carries the defined no-notice ID.
            m_NoticeInfoID = NOTICE_ID_NOTHING;
        }

		/// <summary>
		/// Properies
		/// </summary>

        private string m_DeviceID;

        /// <summary>
        /// 保存先のMFPのデバイスID
        /// </summary>
        public string DeviceID
        {
            set { m_DeviceID = value; }
            get { return m_DeviceID; }
        }

        private int m_BoxNo;

        /// <summary>
        /// ボックス番号
        /// </summary>
        public int BoxNo
        {
            set {m_BoxNo = value;}
			get	{return m_BoxNo;}
        }

        /// <summary>
        /// Backs the ReNameIDFile property; the field and property names differ.
        /// </summary>
        private string m_ReNameFileID;

        /// <summary>
        /// 保存時に使用するファイルリネーム情報のID
        /// </summary>
        public string ReNameIDFile
		{
            set {m_ReNameFileID = value;}
            get { return m_ReNameFileID; }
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
        /// 保存時に使用するフォルダリネーム情報のID
        /// </summary>
        public string ReNameIDFolder
		{
            set { m_ReNameIDFolder = value; }
            get { return m_ReNameIDFolder; }
		}

        /// <summary>
        /// Kept alongside the single ReNameIDFolder value; nothing in this class keeps the two in
        /// step.
        /// </summary>
        private List<string> m_ReNameIDFolderList;

	    /// <summary>
	    /// フォルダリネーム情報ID List ver2
	    /// </summary>
        public List<string> ReNameIDFolderList
	    {
	        set { m_ReNameIDFolderList = value; }
            get { return m_ReNameIDFolderList; }
	    }

	    private string m_SortInfoID;

        /// <summary>
        /// スキャン分類子に登録された分類先情報のID
        /// </summary>
        public string SortInfoID
		{
            set { m_SortInfoID = value; }
            get { return m_SortInfoID; }
		}

        private string m_NoticeInfoID;

        /// <summary>
        /// スキャン完了時の通知先IDを返す
        /// </summary>
        public string NoticeInfoID
        {
            set { m_NoticeInfoID = value; }
            get { return m_NoticeInfoID; }
        }
	}
}
