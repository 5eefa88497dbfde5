/*
 * Collects APMessage entries in a list that the constructor creates empty. Any lookup by screen ID
 * or number is left to the code that holds the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.SortDataModels.Message
{
	/// <summary>
	/// AP用メッセージ情報
	/// </summary>
	public class APMessageList
	{
		public APMessageList()
		{
			m_APMsgList = new List<APMessage>();
		}

		/// <summary>
		/// AP用メッセージ情報一覧
		/// </summary>
		private List<APMessage> m_APMsgList;
		public List<APMessage> APMsgList
		{
			get { return m_APMsgList; }
			set { m_APMsgList = value; }
		}
	}
}
