using System;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン完了時の通知先情報を保持するクラス
	/// </summary>
	[Serializable]
    public class NoticeInfo
	{
		/// <summary>
		/// 通知を行わない場合に使用する通知先IDの初期値
		/// </summary>
        public const string NOTICE_ID_NOTHING = "NOTICE_NON";

		/// <summary>
		/// Constructor
		/// </summary>
		public NoticeInfo()
		{
            // Empty by default until a notice folder is set.
            m_FolderPath = "";
            // Defaults to the shared "no notice" ID, the same value BoxSortInfo and OtherFileinfo
            // use.
            m_NoticeInfoID = NOTICE_ID_NOTHING;
        }

		/// <summary>
		/// Properies
		/// </summary>

        private string m_FolderPath;

        /// <summary>
        /// 通知先のフォルダパスを返す
        /// </summary>
        public string FolderPath
	    {
	        set { m_FolderPath = value; }
            get { return m_FolderPath; }
	    }

        private string m_NoticeInfoID;

        /// <summary>
        /// 通知先情報のIDを返す
        /// </summary>
        public string NoticeInfoID
	    {
	        set { m_NoticeInfoID = value; }
            get { return m_NoticeInfoID; }
	    }
	}
}
