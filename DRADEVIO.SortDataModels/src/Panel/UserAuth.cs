/*
 * Holds user authentication data: an integer authentication type, a user name and password, an
 * external authentication server string, and a numeric file ID for relay authentication. Strings
 * start empty and both numbers start at zero.
 */
using System;

namespace DRADEVIO.SortDataModels.Panel
{
    /// <summary>
    /// ユーザー認証情報
    /// </summary>
    [Serializable]
    public class UserAuth
    {
        public UserAuth()
        {
            m_AuthType = 0;
            m_UserName = "";
            m_Password = "";
            m_ExAuthServer = "";
            m_MidAuthFileID = 0;
        }

        /// <summary>
        /// 認証方式
        /// </summary>
        private int m_AuthType;
        /// <summary>
        /// AuthType is a plain int with no enum behind it here. Nothing in this class restricts its
        /// value or clears unrelated fields when it changes.
        /// </summary>
        public int AuthType
        {
            get { return m_AuthType; }
            set { m_AuthType = value; }
        }

        /// <summary>
        /// ユーザー名
        /// </summary>
        private string m_UserName;
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// 外部認証サーバ
        /// </summary>
        private string m_ExAuthServer;
        public string ExAuthServer
        {
            get { return m_ExAuthServer; }
            set { m_ExAuthServer = value; }
        }
        
        /// <summary>
        /// 中継認証ファイルID
        /// </summary>
        private int m_MidAuthFileID;
        public int MidAuthFileID
        {
            get { return m_MidAuthFileID; }
            set { m_MidAuthFileID = value; }
        }
    }
}
