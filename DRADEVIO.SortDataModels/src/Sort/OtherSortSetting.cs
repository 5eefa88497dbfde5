/*
 * Top-level settings for copying files made by other applications: switches for the feature, for
 * renaming and for notices, plus the list of watched-folder records. The constructor turns the
 * feature and renaming on, notices off, and starts with an empty OtherFileList, so entries can be
 * added at once. The three switches are plain booleans; nothing here checks them against the
 * per-entry flags in OtherFileinfo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// 他アプリケーションで作成されたファイルを他のフォルダにコピーするための設定情報
    /// </summary>
    [Serializable]
    public class OtherSortSetting
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OtherSortSetting()
        {
            m_IsOtherSortFunction = true;
            m_IsRenameEnable = true;
            m_IsNoticeEnable = false;
            // Empty rather than null at construction; the setter can still replace it with null.
            m_OtherFileList = new List<OtherFileinfo>();
        }

        /// <summary>
        /// Properies
        /// </summary>

        private bool m_IsOtherSortFunction;

        /// <summary>
        /// 他アプリケーション分類子機能の有効状態
        /// </summary>
        public bool IsOtherSortFunction
        {
            get { return m_IsOtherSortFunction; }
            set { m_IsOtherSortFunction = value; }
        }

        private bool m_IsRenameEnable;

        /// <summary>
        /// ファイル名の変更の有効状態
        /// </summary>
        public bool IsRenameEnable
        {
            set { m_IsRenameEnable = value; }
            get { return m_IsRenameEnable; }
        }

        private bool m_IsNoticeEnable;

        /// <summary>
        /// スキャン完了時に通知を送信するかどうか
        /// </summary>
        public bool IsNoticeEnable
        {
            set { m_IsNoticeEnable = value; }
            get { return m_IsNoticeEnable; }
        }

        private List<OtherFileinfo> m_OtherFileList;

        /// <summary>
        /// 他アプリケーションで作成されたファイルを認識してコピーするフォルダのリスト
        /// </summary>
        public List<OtherFileinfo> OtherFileList
        {
            set { m_OtherFileList = value; }
            get { return m_OtherFileList; }
        }
    }
}
