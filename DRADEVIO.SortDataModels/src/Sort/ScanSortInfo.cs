/*
 * Links one device ID to a sort destination ID and a list of notice targets for the scan sort
 * feature. The constructor sets both IDs to empty strings and creates an empty NoticeList, so no
 * member starts as null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン分類子情報を管理するクラス
	/// </summary>
	[Serializable]
    public class ScanSortInfo
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ScanSortInfo()
		{
            m_DeviceID = "";
            m_SortInfoID = "";
            m_NoticeList = new List<NoticeInfo>();
        }

		/// <summary>
		/// Properies
		/// </summary>

        private string m_DeviceID;

        /// <summary>
        /// ジョブチケット起動アプリケーションが常駐するMFPのDeviceID
        /// </summary>
        public string DeviceID
		{
            set { m_DeviceID = value; }
            get { return m_DeviceID; }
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

        /// <summary>
        /// Holds NoticeInfo objects in insertion order; duplicates and null entries are not
        /// rejected.
        /// </summary>
        private List<NoticeInfo> m_NoticeList;

        /// <summary>
        /// スキャン完了時の通知先情報のリスト
        /// </summary>
        public List<NoticeInfo> NoticeList
        {
            set { m_NoticeList = value; }
            get { return m_NoticeList; }
        }
	}
}
