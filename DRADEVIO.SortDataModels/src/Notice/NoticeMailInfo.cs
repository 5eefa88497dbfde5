/*
 * Pairs one mail address with a flag for whether the notification mail carries an attachment. Both
 * constructors leave the flag false, and the second one stores the given address as is.
 */
using System;

namespace DRADEVIO.SortDataModels.Notice
{
	/// <summary>
	/// 通知メールアドレス情報
	/// </summary>
	[Serializable]
	public class NoticeMailInfo
	{
		public NoticeMailInfo()
		{
			m_MailAddress = "";
			m_IsAttachment = false;
		}

		public NoticeMailInfo(string mailAddress)
		{
			m_MailAddress = mailAddress;
			m_IsAttachment = false;
		}

		///メールアドレス
		private string m_MailAddress;
		public string MailAddress
		{
			get { return m_MailAddress; }
			set { m_MailAddress = value; }
		}

		///添付ファイル付与
		private bool m_IsAttachment;
		public bool IsAttachment
		{
			get { return m_IsAttachment; }
			set { m_IsAttachment = value; }
		}

	}
}
