/*
 * Holds FTP and TCP communication settings as two plain property bags with no validation.
 * BoxParameter's constructor fills every property from RegCommon. Any property not assigned keeps
 * the int default of 0.
 */
namespace DRADEVIO.Box.BoxConnector
{
    /// <summary>
    /// FTP設定を格納するクラス
    /// </summary>
    public class FTPParameter
    {
        #region ** プライベート変数 **
        //FTPデータ受信待ち時間
        private int m_GetWaitTime;

        // FTPコマンド送信時の受信バッファサイズ
        private int m_RecvBufSize;

        //MFPとの通信用ポート
        private int m_Port;

        //LANバッファサイズ
        private int m_WriteUnit;
        #endregion
        #region ** パブリックプロパティ **
        public int GetWaitTime
        {
            get { return m_GetWaitTime; }
            set { m_GetWaitTime = value; }
        }

        public int RecvBufSize
        {
            get { return m_RecvBufSize; }
            set { m_RecvBufSize = value; }
        }

        /// <summary>
        /// The FTP port is kept separate from TCPParameter.Port, so each protocol is set up from
        /// its own value.
        /// </summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        public int WriteUnit
        {
            get { return m_WriteUnit; }
            set { m_WriteUnit = value; }
        }
        #endregion
    }

    /// <summary>
    /// TCP設定を格納するクラス
    /// </summary>
    public class TCPParameter
    {
        #region ** プライベート変数 **
        //TCPデータ受信待ち時間
        private int m_GetWaitTime;

        // TCPコマンド送信時の受信バッファサイズ
        private int m_ReqDataSize;

        //MFPとの通信用ポート
        private int m_Port;

        /// <summary>
        /// The SSL port is stored apart from the plain TCP port; BoxParameter fills it from
        /// GetSSLPort.
        /// </summary>
        private int m_SSLPort;

        #endregion
        #region ** パブリックプロパティ **
        public int GetWaitTime
        {
            get { return m_GetWaitTime; }
            set { m_GetWaitTime = value; }
        }

        public int ReqDataSize
        {
            get { return m_ReqDataSize; }
            set { m_ReqDataSize = value; }
        }

        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        public int SSLPort
        {
            get { return m_SSLPort; }
            set { m_SSLPort = value; }
        }

        #endregion
    }
}
