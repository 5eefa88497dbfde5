/*
 * A plain holder for an authentication server connection (address, port, timeout and destination
 * URI), with no conversion logic of its own.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationServerSetting
    {

        #region Private Field

        private string m_Address;
        private int m_PortNo;
        private int m_TimeOut;
        private string m_ConnectionDestinationURI;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The strings start empty rather than null and the timeout starts at 120. The port is not
        /// set, so it keeps the int default of 0.
        /// </summary>
        public AuthenticationServerSetting()
        {
            m_Address = string.Empty;
            m_TimeOut = 120;
            m_ConnectionDestinationURI = string.Empty;
        }
        #endregion

        #region メンバプロパティ

        /// <summary>
        /// 認証サーバーアドレスを取得／設定する
        /// </summary>
        /// <remarks>IPv4／IPv6／FQDNでのホスト名指定</remarks>
        public string Address
        {
            get { return m_Address; }
            // Stored exactly as given. Nothing here checks for IPv4, IPv6 or FQDN form.
            set { m_Address = value; }
        }

        /// <summary>
        /// ポート番号を取得／設定する
        /// </summary>
        public int PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        /// <summary>
        /// タイムアウトを取得／設定する
        /// </summary>
        public int TimeOut
        {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }

        /// <summary>
        /// 指定URIを取得／設定する
        /// </summary>
        public string ConnectionDestinationURI
        {
            get { return m_ConnectionDestinationURI; }
            set { m_ConnectionDestinationURI = value; }
        }

        #endregion
    }
}
