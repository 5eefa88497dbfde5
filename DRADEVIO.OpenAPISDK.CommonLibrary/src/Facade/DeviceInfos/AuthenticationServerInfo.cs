/*
 * Pairs an authentication server's number with its host name; both are fixed by the constructor
 * and exposed read-only, so a change means building a new instance.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationServerInfo
    {
        #region プライベートフィールド
        /// <summary> 認証サーバーの番号 </summary>
        private int m_Index;
        /// <summary> サーバーのホスト名 </summary>
        private string m_ServerName;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// AuthenticationServerInfoのインスタンスを初期化します。
        /// </summary>
        /// <param name="index">認証サーバーの番号</param>
        /// <param name="serverName">サーバーのホスト名</param>
        public AuthenticationServerInfo(int index, String serverName)
        {
            // Neither value is checked: any int index, and a null or empty server name, are stored
            // as given.
            m_Index = index;
            m_ServerName = serverName;
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// 認証サーバーの番号を取得します。
        /// </summary>
        public int Index
        {
            get { return m_Index; }
        }

        /// <summary>
        /// サーバーのホスト名を取得します。
        /// </summary>
        public string ServerName
        {
            get { return m_ServerName; }
        }
        #endregion
    }
}
