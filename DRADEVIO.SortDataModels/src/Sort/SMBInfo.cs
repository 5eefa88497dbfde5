/*
 * Holds connection settings for an SMB share: host, path, credentials and a flag for not sending
 * login data. The constructor sets every string to empty and the flag to false, so a new instance
 * is set to send its login data. SortInfo and OtherFileinfo in this document each create one in
 * their constructors.
 */
using System;

namespace DRADEVIO.SortDataModels.Sort
{
    /// <summary>
    /// SMBサーバー連携に使用する情報を管理するクラス
    /// </summary>
    [Serializable]
    public class SMBInfo
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public SMBInfo()
        {
            m_HostName = "";
            m_FilePath = "";
            m_UserName = "";
            m_Password = "";
            // False by default; setting it true does not clear UserName or Password, which stay
            // stored.
            m_NotSendLoginData = false;
        }

		/// <summary>
		/// Properies
		/// </summary>
        private string m_HostName;

        /// <summary>
        /// ホスト名を返す
        /// </summary>
        public string HostName
        {
            set { m_HostName = value; }
            get { return m_HostName; }
        }

        private string m_FilePath;

        /// <summary>
        /// 保存先のファイルパスを返す
        /// </summary>
        public string FilePath
        {
            set { m_FilePath = value; }
            get { return m_FilePath; }
        }
	    
        private string m_UserName;

        /// <summary>
        /// SMBサーバー連携時に使用するユーザー名を返す
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        private string m_Password;

        /// <summary>
        /// SMBサーバー連携時に使用するパスワードを返す
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        private bool m_NotSendLoginData;

        /// <summary>
        /// ログイン名とパスワードを送信しないか（Anonymous）かを返す
        /// </summary>
        public bool NotSendLoginData
        {
            get { return m_NotSendLoginData; }
            set { m_NotSendLoginData = value; }
        }
	}
}
