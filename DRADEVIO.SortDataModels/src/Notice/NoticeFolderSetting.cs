/*
 * Notification settings for one folder: the mail title, an ID and name for the notice entry, and a
 * list of notification group IDs. The group list holds only ID strings, not NoticeGroupInfo
 * objects. All strings start empty and the list starts empty.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Notice
{
	/// <summary>
	/// 通知情報(フォルダ)
	/// </summary>
	[Serializable]
	public class NoticeFolderSetting
	{

			public NoticeFolderSetting()
		{
			m_MessageTitle = "";
			m_NoticeInfoID = "";
			m_NoticeInfoName = "";
			m_GroupIDList = new List<string>();
		}

		///通知メールタイトル
		private string m_MessageTitle;
		public string MessageTitle
		{
			get { return m_MessageTitle; }
			set { m_MessageTitle = value; }
		}

		///通知情報ID
		private string m_NoticeInfoID;
		public string NoticeInfoID
		{
			get { return m_NoticeInfoID; }
			set { m_NoticeInfoID = value; }
		}

		///通知情報名
		private string m_NoticeInfoName;
		public string NoticeInfoName
		{
			get { return m_NoticeInfoName; }
			set { m_NoticeInfoName = value; }
		}

		///通知グループIDリスト
		private List<string> m_GroupIDList;
		public List<string> GroupIDList
		{
			get { return m_GroupIDList; }
			set { m_GroupIDList = value; }
		}	
		
	}
}
