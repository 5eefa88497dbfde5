/*
 * Describes one notification group: its ID and name, a port number, a list of popup target IP
 * address strings, a plain mail address list and a list of NoticeMailInfo entries. Two helpers
 * turn the popup list and the NoticeMailInfo list into comma-separated strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DRADEVIO.SortDataModels.Notice
{
	/// <summary>
	/// 通知グループ情報
	/// </summary>
	[Serializable]
	public class NoticeGroupInfo
	{
		public NoticeGroupInfo()
		{
			m_GroupID = "";
			m_GroupName = "";
			m_Port = 9999;
			m_PopupList = new List<string>();
			m_MailList = new List<string>();

			m_NoticeMailList = new List<NoticeMailInfo>();
		}

		///通知グループID
		private string m_GroupID;
		public string GroupID
		{
			get { return m_GroupID; }
			set { m_GroupID = value; }
		}

		///通知情報名
		private string m_GroupName;
		public string GroupName
		{
			get { return m_GroupName; }
			set { m_GroupName = value; }
		}

		///ポート番号＜共通利用＞
		private int m_Port;
		public int Port
		{
			get { return m_Port; }
			set { m_Port = value; }
		}

		///ポップアップ通知先 IP アドレスリスト
		private List<string> m_PopupList;
		public List<string> PopupList
		{
			get { return m_PopupList; }
			set { m_PopupList = value; }
		}

		/// 通知メールアドレスリスト
		private List<string> m_MailList;
		public List<string> MailList
		{
			get { return m_MailList; }
			set { m_MailList = value; }
		}

		///通知メールアドレス情報リスト（Version 2.3.0.0）
		private List<NoticeMailInfo> m_NoticeMailList;
		public List<NoticeMailInfo> NoticeMailList
		{
			get { return m_NoticeMailList; }
			set { m_NoticeMailList = value; }
		}

		/// <summary>
		/// ポップアップ通知先IPアドレス文字列取得(カンマ区切り)
		/// </summary>
		/// <returns></returns>
		public string GetPopupNameStrings()
		{
			StringBuilder strBld = null;

			// The result is built lazily. The first value seeds the builder and each later one is
			// prefixed with a comma, so no leading or trailing separator appears: ["a", "b", "c"]
			// gives "a,b,c", and an empty list gives "". The list must not be null, because the
			// setter accepts any value and foreach would then throw.
			foreach (string val in m_PopupList)
			{
				if (strBld == null)
				{
					strBld = new StringBuilder(val);
				}
				else
				{
					strBld.Append(",");
					strBld.Append(val);
				}
			}

			if (strBld != null)
			{
				return strBld.ToString();
			}

			return "";
		}

		/// <summary>
		/// 通知メールアドレス文字列取得(カンマ区切り)
		/// </summary>
		/// <returns></returns>
		public string GetNoticeMailAddressStrings()
		{
			StringBuilder strBld = null;

			// This reads from NoticeMailList, not MailList, and joins each entry's MailAddress in
			// the same way. Two entries with addresses a and b give "a,b".
			foreach (NoticeMailInfo val in m_NoticeMailList)
			{
				if (strBld == null)
				{
					strBld = new StringBuilder(val.MailAddress);
				}
				else
				{
					strBld.Append(",");
					strBld.Append(val.MailAddress);
				}
			}

			if (strBld != null)
			{
				return strBld.ToString();
			}

			return "";
		}
	}
}
