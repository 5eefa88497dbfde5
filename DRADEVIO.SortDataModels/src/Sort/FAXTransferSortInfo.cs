/*
 * Records one FAX transfer sort entry with the same fields as the TSI sort entry: device and
 * sender IDs, file and folder rename IDs, a layered folder ID list, a sort info ID and a notice
 * info ID. The class stands alone and defines its own NOTICE_ID_NOTHING with the same value as
 * FAXTSISortInfo's, so moving an entry between the two types means copying each property. The
 * constructor sets the IDs to empty, the folder flag to false, the folder list to empty and
 * NoticeInfoID to the sentinel.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// FAX転送分類情報クラス
    /// </summary>
    [Serializable]
    public class FAXTransferSortInfo
    {
        /// <summary>通知ID無し定数</summary>
        public const string NOTICE_ID_NOTHING = "NOTICE_NON";

        /// <summary>デバイスID</summary>
        private string m_DeviceID;

        /// <summary>FAX送信元ID</summary>
        private string m_FAXSenderID;

        /// <summary>リネーム設定（ファイル）</summary>
        private string m_ReNameFileID;

        /// <summary>リネーム設定（フォルダ）フラグ</summary>
        private bool m_IsReNameFolder;

        /// <summary>リネーム設定（フォルダ）</summary>
        private string m_ReNameIDFolder;

        /// <summary>リネーム設定（階層型フォルダ）</summary>
        private List<string> m_ReNameIDFolderList;

        /// <summary>分類情報ID</summary>
        private string m_SortInfoID;

        /// <summary>通知情報ID</summary>
        private string m_NoticeInfoID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FAXTransferSortInfo()
        {
            m_DeviceID = "";
            m_FAXSenderID = "";

            m_ReNameFileID = "";
            m_IsReNameFolder = false;
            m_ReNameIDFolder = "";
            // The list is created empty, so IDs can be added through the getter at once.
            m_ReNameIDFolderList = new List<string>();

            m_SortInfoID = "";
            // A fresh entry therefore has no notice, and tests for that case should compare with
            // NOTICE_ID_NOTHING, not with an empty string.
            m_NoticeInfoID = NOTICE_ID_NOTHING;
        }

        /// <summary>
        /// デバイスIDプロパティ
        /// </summary>
        public string DeviceID
        {
            get
            {
                return m_DeviceID;
            }
            set
            {
                m_DeviceID = value;
            }
        }

        /// <summary>
        /// FAX送信元IDプロパティ
        /// </summary>
        public string FAXSenderID
        {
            get
            {
                return m_FAXSenderID;
            }
            set
            {
                m_FAXSenderID = value;
            }
        }

        /// <summary>
        /// リネーム設定（ファイル）プロパティ
        /// </summary>
        public string ReNameIDFile
        {
            // The file rename ID is exposed here as ReNameIDFile, while FAXTSISortInfo exposes the
            // same field as ReNameFileID, so code copying between the two must map one name to the
            // other.
            get
            {
                return m_ReNameFileID;
            }
            set
            {
                m_ReNameFileID = value;
            }
        }

        /// <summary>
        /// リネーム設定（フォルダ）フラグプロパティ
        /// </summary>
        public bool IsReNameFolder
        {
            get
            {
                return m_IsReNameFolder;
            }
            // Changing the flag leaves ReNameIDFolder and ReNameIDFolderList untouched.
            set
            {
                m_IsReNameFolder = value;
            }
        }

        /// <summary>
        /// リネーム設定（フォルダ）プロパティ
        /// </summary>
        public string ReNameIDFolder
        {
            get
            {
                return m_ReNameIDFolder;
            }
            set
            {
                m_ReNameIDFolder = value;
            }
        }

        /// <summary>
        /// リネーム設定（階層型フォルダ）プロパティ
        /// </summary>
        public List<string> ReNameIDFolderList
        {
            get
            {
                return m_ReNameIDFolderList;
            }
            // Setting the list replaces the reference, and null is accepted.
            set
            {
                m_ReNameIDFolderList = value;
            }
        }

        /// <summary>
        /// 分類情報IDプロパティ
        /// </summary>
        public string SortInfoID
        {
            get
            {
                return m_SortInfoID;
            }
            set
            {
                m_SortInfoID = value;
            }
        }

        /// <summary>
        /// 通知情報IDプロパティ
        /// </summary>
        public string NoticeInfoID
        {
            get
            {
                return m_NoticeInfoID;
            }
            set
            {
                m_NoticeInfoID = value;
            }
        }
    }
}
