using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// ボックス分類子の設定情報を管理するクラス
	/// </summary>
	[Serializable]
    public class BoxSortSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public BoxSortSetting()
		{
		    // Starts empty, not null, so callers can add entries without a check.
		    m_BoxSortList = new List<BoxSortInfo>();
		}

		/// <summary>
		/// Properies
		/// </summary>

        private List<BoxSortInfo> m_BoxSortList;

        /// <summary>
        /// ボックス分類子の設定情報リスト
        /// </summary>
		public List<BoxSortInfo> BoxSortList
		{
            // Replaces the whole list; null is accepted and not guarded.
            set { m_BoxSortList = value; }
			get	{return m_BoxSortList;}
        }
	}
}
