/*
 * Holds the SMTP configuration for mail notifications: sender address, an enable flag, server
 * address and port, timeout, an SMTP-AUTH switch with its account and password, and a size limit
 * for compressed mail.
 */
using System;

namespace DRADEVIO.SortDataModels.Notice
{
	/// <summary>
	/// メール通知用SMTP情報
	/// </summary>
	[Serializable]
	public class SMTPInfo
	{
		public SMTPInfo()
		{
			m_SMTPFrom = "";
			m_IsSMTPEnable = false;
			m_SMTPAddress = "";
			// Port 25 is the standard SMTP port. The timeout is in seconds, so 60 means one
			// minute.
			m_SMTPPort = 25;
			m_SMTPTimeout = 60;
			// Authentication starts disabled, with an empty account and password.
			m_IsSMTPAuthEnable = false;
			m_SMTPAccount = "";
			m_SMTPPassword = "";
			// The size limit is measured in megabytes, so the default of 2 means a 2 MB target.
			m_SMTPLimitMailSize = 2;
		}

		///送信者メールアドレス
		private string m_SMTPFrom;
		public string SMTPFrom
		{
			get { return m_SMTPFrom; }
			set { m_SMTPFrom = value; }
		}

		///SMTP使用有無
		private bool m_IsSMTPEnable;
		public bool IsSMTPEnable
		{
			get { return m_IsSMTPEnable; }
			set { m_IsSMTPEnable = value; }
		}

		///SMTPアドレス(IPアドレスorホスト名)
		private string m_SMTPAddress;
		public string SMTPAddress
		{
			get { return m_SMTPAddress; }
			set { m_SMTPAddress = value; }
		}

		/// SMTPポート番号
		private int m_SMTPPort;
		public int SMTPPort
		{
			get { return m_SMTPPort; }
			set { m_SMTPPort = value; }
		}

		/// タイムアウト(秒)
		private int m_SMTPTimeout;
		public int SMTPTimeout
		{
			get { return m_SMTPTimeout; }
			set { m_SMTPTimeout = value; }
		}

		/// SMTP-AUTH認証
		private bool m_IsSMTPAuthEnable;
		public bool IsSMTPAuthEnable
		{
			get { return m_IsSMTPAuthEnable; }
			set { m_IsSMTPAuthEnable = value; }
		}

		/// SMTP認証アカウント
		private string m_SMTPAccount;
		public string SMTPAccount
		{
			get { return m_SMTPAccount; }
			set { m_SMTPAccount = value; }
		}

		/// SMTP認証パスワード
		private string m_SMTPPassword;
		public string SMTPPassword
		{
			get { return m_SMTPPassword; }
			set { m_SMTPPassword = value; }
		}

		///メール送信時、圧縮先サイズ(MByte)
		private int m_SMTPLimitMailSize;
		public int SMTPLimitMailSize
		{
			get { return m_SMTPLimitMailSize; }
			set { m_SMTPLimitMailSize = value; }
		}


	}
}
