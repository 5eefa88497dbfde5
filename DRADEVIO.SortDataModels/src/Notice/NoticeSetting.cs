/*
 * Top-level notification settings: one SMTPInfo with its own defaults, a list of per-folder
 * NoticeFolderSetting entries and a list of NoticeGroupInfo groups. The constructor creates all
 * three, so a new instance has no null members. Each setter can still replace them with null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.Notice
{
	/// <summary>
	/// 通知情報
	/// </summary>
	[Serializable]
	public class NoticeSetting
	{
		public NoticeSetting()
		{
			m_SMTPInfo = new SMTPInfo();
			m_NoticeList = new List<NoticeFolderSetting>();
			m_NoticeGroupList = new List<NoticeGroupInfo>();
		}

		/// <summary>
		/// SMTP用情報
		/// </summary>
		private SMTPInfo m_SMTPInfo;
		public SMTPInfo SMTPInfo
		{
			get { return m_SMTPInfo; }
			set { m_SMTPInfo = value; }
		}

		/// <summary>
		/// 通知情報(フォルダ)
		/// </summary>
		private List<NoticeFolderSetting> m_NoticeList;
		public List<NoticeFolderSetting> NoticeList
		{
			get { return m_NoticeList; }
			set { m_NoticeList = value; }
		}

		/// <summary>
		/// 通知グループ情報
		/// </summary>
		private List<NoticeGroupInfo> m_NoticeGroupList;
		public List<NoticeGroupInfo> NoticeGroupList
		{
			get { return m_NoticeGroupList; }
			set { m_NoticeGroupList = value; }
		}

	}
}
