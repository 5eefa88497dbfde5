/*
 * Holds the collection of FAXSenderInfo entries, starting as an empty list. Nothing here checks
 * order or duplicates, so the list keeps whatever callers put in.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.FaxSender
{
	/// <summary>
	/// FAX送信者情報
	/// </summary>
	[Serializable]
	public class FAXSenderSetting
	{
		public FAXSenderSetting()
		{
			m_FAXSenderList = new List<FAXSenderInfo>();
		}

		///FAX送信者情報リスト
		private List<FAXSenderInfo> m_FAXSenderList;
		public List<FAXSenderInfo> FAXSenderList
		{
			get { return m_FAXSenderList; }
			set { m_FAXSenderList = value; }
		}
	}
}
