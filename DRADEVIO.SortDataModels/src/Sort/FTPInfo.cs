/*
 * Holds the connection settings for sending files to an FTP server: host, target path, port,
 * transfer mode, anonymous login flag and credentials. The constructor fills every string with an
 * empty value and sets port 21, active mode and named login, so a new instance has no null
 * members. Setters store values without range or format checks.
 */
using System;

namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// FTPサーバー連携に使用する情報を管理するクラス
	/// </summary>
	[Serializable]
    public class FTPInfo
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public FTPInfo()
		{
            m_HostName = "";
            m_FilePath = "";
            // 21 is the standard FTP control port; the setter does not keep later values within 1
            // to 65535.
            m_PortNo = 21;
            m_IsPassive = false;
            // Off by default; this flag is stored apart from UserName and Password, which keep
            // their values whichever way it is set.
            m_IsAnonymous = false;
            m_UserName = "";
            m_Password = "";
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

        private int m_PortNo;

	    /// <summary>
	    /// ポート番号を返す
	    /// </summary>
        public int PortNo
	    {
	        set { m_PortNo = value; }
            get { return m_PortNo; }
	    }
	    
        private bool m_IsPassive;

	    /// <summary>
	    /// PASSiveモードを設定しているかを返す
	    /// </summary>
        public bool IsPassive
	    {
	        set {m_IsPassive = value;}
            get { return m_IsPassive; }
	    }
	    
        private bool m_IsAnonymous;

	    /// <summary>
	    /// Anonymousログインを行うかを返す
	    /// </summary>
        public bool IsAnonymous
	    {
	        get { return m_IsAnonymous; }
			set { m_IsAnonymous = value; }
	    }

        private string m_UserName;

        /// <summary>
        /// FTPサーバー連携時に使用するユーザー名を返す
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        private string m_Password;

	    /// <summary>
	    /// FTPサーバー連携時に使用するパスワードを返す
	    /// </summary>
        public string Password
	    {
	        get { return m_Password; }
			set { m_Password = value; }
	    }
	}
}
