/*
 * Describes one button mapping: a button name, the sort and notice entries it points to, and scan
 * output options (file type, resolution, color). It also holds folder and file rename switches
 * with their rename IDs, a maximum folder count, and two lists of folder rename IDs. PanelSetting
 * holds these objects in its UseButtonList.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// 呼び出しボタン情報
    /// </summary>
    [Serializable]
    public class UseButton
    {
        /// <summary>
        /// This marks a button with no notice entry. The constructor uses it instead of an empty
        /// string, so code that checks for "no notice" must compare against this constant.
        /// </summary>
        public const string NOTICE_ID_NOTHING = "NOTICE_NON";

        public UseButton()
        {
            m_ScanBtnName = "";
            m_SortInfoID = "";
            m_NoticeInfoID = NOTICE_ID_NOTHING;
            // File type, resolution and color start at 1, 2 and 1. They are plain int codes, and
            // this class ties them to no enum.
            m_FileType = 1;
            m_Resolution = 2;
            m_Color = 1;
            // Both rename switches start on, while their IDs start empty.
            m_IsReNameFolder = true;
            m_IsReNameFile = true;
            m_ReNameIDFile = "";
            m_ReNameIDFolder = "";
            m_MaxMakeFoler = 0;
            m_RenameIDFolderList = new List<string>();
            m_ReNameIDFolderList2 = new List<string>();
        }

        /// <summary>
        /// ボタン名
        /// </summary>
		private string m_ScanBtnName;
        public string ScanBtnName
        {
            get { return m_ScanBtnName; }
            set { m_ScanBtnName = value; }
        }

        /// <summary>
        /// 仕分け情報ID
        /// </summary>
		private string m_SortInfoID;
        public string SortInfoID
        {
            get { return m_SortInfoID; }
            set { m_SortInfoID = value; }
        }

        /// <summary>
        /// 通知情報ID
        /// </summary>
		private string m_NoticeInfoID;
        public string NoticeInfoID
        {
            get { return m_NoticeInfoID; }
            set { m_NoticeInfoID = value; }
        }

        /// <summary>
        /// ファイル形式
        /// </summary>
        private int m_FileType;
        public int FileType
        {
            get { return m_FileType; }
            set { m_FileType = value; }
        }

        /// <summary>
        /// 解像度
        /// </summary>
        private int m_Resolution;
		public int Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }

        /// <summary>
        /// カラー
        /// </summary>
        private int m_Color;
        public int Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// フォルダリネーム
        /// </summary>
        private bool m_IsReNameFolder;
        public bool IsReNameFolder
        {
            get { return m_IsReNameFolder; }
            set { m_IsReNameFolder = value; }
        }

        /// <summary>
        /// ファイルリネーム
        /// </summary>
        private bool m_IsReNameFile;

        /// <summary>
        /// ファイルリネームID
        /// </summary>
        private string m_ReNameIDFile;
        public string ReNameIDFile
        {
            get { return m_ReNameIDFile; }
            set { m_ReNameIDFile = value; }
        }

        /// <summary>
        /// フォルダリネームID
        /// </summary>
		private string m_ReNameIDFolder;
        public string ReNameIDFolder
        {
            get { return m_ReNameIDFolder; }
            set { m_ReNameIDFolder = value; }
        }

        ///最大制作部数
        private int m_MaxMakeFoler;
        public int MaxMakeFoler
        {
            get { return m_MaxMakeFoler; }
            set { m_MaxMakeFoler = value; }
        }

        /// フォルダリネームIDリスト
        private List<string> m_RenameIDFolderList;
        /// <summary>
        /// This property is spelled RenameIDFolderList, with a lowercase n, unlike ReNameIDFolder
        /// and ReNameIDFolderList2. The casing differs between members and must be matched exactly
        /// when referenced.
        /// </summary>
        public List<string> RenameIDFolderList
        {
            get { return m_RenameIDFolderList; }
            set { m_RenameIDFolderList = value; }
        }
        /// フォルダリネームIDリスト2
        private List<string> m_ReNameIDFolderList2;
        /// <summary>
        /// This is a second, independent list of folder rename IDs, also created empty. Nothing
        /// here relates its entries to those of the first list.
        /// </summary>
        public List<string> ReNameIDFolderList2
        {
            get { return m_ReNameIDFolderList2; }
            set { m_ReNameIDFolderList2 = value; }
        }        
    }
}
