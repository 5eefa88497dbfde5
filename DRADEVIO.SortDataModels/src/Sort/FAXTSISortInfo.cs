/*
 * Records one FAX TSI sort entry: the device ID, the FAX sender ID, a file rename ID, a folder
 * rename flag with a single folder rename ID and a list of layered folder rename IDs, a sort info
 * ID and a notice info ID. An entry refers to other settings only by string IDs, and the
 * constructor sets those IDs to empty strings except the notice ID. NoticeInfoID starts at the
 * sentinel NOTICE_ID_NOTHING instead, so code testing for "no notice" must compare with that
 * constant rather than with an empty string.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// FAXTSI分類情報クラス
    /// </summary>
    [Serializable]
    public class FAXTSISortInfo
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
        public FAXTSISortInfo()
        {
            m_DeviceID = "";
            m_FAXSenderID = "";

            m_ReNameFileID = "";
            // The folder rename flag starts false, while both the single folder ID and the folder
            // ID list are already set up, so turning the flag on needs no further allocation.
            m_IsReNameFolder = false;
            m_ReNameIDFolder = "";
            // The list starts empty and its getter returns it directly, so IDs added through
            // ReNameIDFolderList stay in this entry.
            m_ReNameIDFolderList = new List<string>();

            m_SortInfoID = "";
            // Starting from the constant rather than "" means a fresh entry reads as having no
            // notice; FAXTransferSortInfo declares its own constant with the same value.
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
        public string ReNameFileID
        {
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
            // Assigning an empty string does not restore the sentinel; it stores empty text, which
            // differs from NOTICE_ID_NOTHING.
            set
            {
                m_NoticeInfoID = value;
            }
        }
    }
}
