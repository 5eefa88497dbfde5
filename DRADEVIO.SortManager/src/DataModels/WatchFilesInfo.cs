/*
 * Carries one batch of files to the sort sequence: the watch type, the work folder the files sit
 * in, and name lists for the files, their renamed forms, their sort folders and the mail
 * attachments. WatchFolderManager fills WatchType, WorkFolderPath and FileList before passing the
 * batch on.
 */
using System.Collections.Generic;
using DRADEVIO.SortDataModels;

namespace DRADEVIO.SortManager.DataModels
{
    /// <summary>
    /// 監視ファイル情報（仕分けシーケンスへ渡すファイル一式）
    /// </summary>
    public class WatchFilesInfo
    {
        #region フィールド
        private EnumCheckFolderType m_WatchType;                                                 /// <summary>監視種別</summary>
        private string m_WorkFolderPath = "";                                                    /// <summary>作業フォルダ</summary>
        /// <summary>
        /// Every list starts empty, so callers can Add without a null check.
        /// </summary>
        private List<string> m_FileList = new List<string>();                                    /// <summary>対象ファイル名リスト</summary>
        private List<string> m_RenameFileList = new List<string>();                              /// <summary>リネーム後ファイル名リスト</summary>
        private List<string> m_BaseRenameList = new List<string>();                              /// <summary>リネーム元（重複付与前）ファイル名リスト</summary>
        private List<string> m_SortFolderList = new List<string>();                              /// <summary>仕分先フォルダリスト</summary>
        private List<string> m_AttachList = new List<string>();                                  /// <summary>通知メール添付ファイルリスト</summary>
        #endregion

        #region プロパティ
        public EnumCheckFolderType WatchType { get => m_WatchType; set => m_WatchType = value; }
        public string WorkFolderPath { get => m_WorkFolderPath; set => m_WorkFolderPath = value; }
        /// <summary>
        /// The list setters replace the whole list and accept null, which removes that guarantee.
        /// </summary>
        public List<string> FileList { get => m_FileList; set => m_FileList = value; }
        public List<string> RenameFileList { get => m_RenameFileList; set => m_RenameFileList = value; }
        public List<string> BaseRenameList { get => m_BaseRenameList; set => m_BaseRenameList = value; }
        public List<string> SortFolderList { get => m_SortFolderList; set => m_SortFolderList = value; }
        public List<string> AttachList { get => m_AttachList; set => m_AttachList = value; }
        #endregion
    }
}
