using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// スキャン分類子の分類先情報を管理するクラス
	/// </summary>
	[Serializable]
	public class SortSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SortSetting()
		{
			// Starts empty, not null, so entries can be added directly.
			m_SortList		= new List<SortInfo>();
		}

		/// <summary>
		/// Properies
		/// </summary>

		private List<SortInfo> m_SortList;

		/// <summary>
		/// スキャン分類子の分類先情報リスト
		/// </summary>
		public List<SortInfo> SortList
		{
			// Replaces the whole list; null is accepted and not guarded.
			set	{m_SortList = value;}
			get	{return m_SortList;}
		}
	}
}
