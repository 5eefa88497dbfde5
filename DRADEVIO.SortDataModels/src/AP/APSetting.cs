/*
 * Wraps the list of APInfo entries. The constructor creates an empty list, but the setter can
 * replace it with any value, null included.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.AP
{
	[Serializable]
	/// <summary>
	/// AP情報
	/// </summary>
	public class APSetting
	{
		
		public APSetting()
		{
			m_APList = new List<APInfo>();
		}
		///APリスト
		private List<APInfo> m_APList;
		public List<APInfo> APList
		{
			get { return m_APList; }
			set { m_APList = value; }
		}
	}
}
