/*
 * Holds connection, logging, credential and version settings for the OpenAPI side, each as a plain
 * get/set property. A few fields carry non-zero defaults set at their declaration, and the rest
 * start null, zero or false. Nothing validates the values, so ranges and formats are whatever the
 * consumer of these settings accepts.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

    public class OpenAPISetting
    {
        private string m_OpenAPILogFilePath;
        /// <summary>
        /// Defaults to 1, which by the property's own description selects file output rather than
        /// console.
        /// </summary>
        private int m_OpenAPILogOutputType = 1;
        /// <summary>
        /// No initialiser, so the maximum log size starts at 0 until set.
        /// </summary>
        private int m_OpenAPILogMaxSize;
        private string m_CertificateFilePath;
        /// <summary>
        /// Default listening port 5002, used whenever a caller assigns no other value.
        /// </summary>
        private int m_ListtenPort = 5002;
        private bool m_IsRecvSsl;
        /// <summary>
        /// Default 1000. No unit is fixed by this class; it is passed on as stored.
        /// </summary>
        private int m_RecvTimeout = 1000;
        private string m_ProxySettingAddress;
        private string m_OpenApiPassword;
        private string m_OpenApiUserName;
        private string m_ImplementVersionCoer;
        private string m_ImplementVersionDeviceCustomize;
        private string m_ProtocolVersionMajor;
        private string m_ProtocolVersionMinor;
        /// <summary>
        /// Declared long, unlike the int RecvTimeout, and defaults to 60000.
        /// </summary>
        private long m_SessionConfirmTimer = 60000;


        /// <summary>
        /// Sets nothing beyond the field initialisers. The only non-null, non-zero starting values
        /// are the log output type, the port, the receive timeout and the session confirm timer.
        /// </summary>
        public OpenAPISetting()
        {
        }
        ~OpenAPISetting()
        {
        }

        /// <summary>
        /// Empty; there is nothing here to release, since the class holds only strings, numbers and
        /// a flag.
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// プロッコルログファイルパス
        /// </summary>
        public string OpenAPILogFilePath
        {
            get { return m_OpenAPILogFilePath; }
            set { m_OpenAPILogFilePath = value; }
        }

        /// <summary>
        /// ログ出力先(0：コンソールに出力、1：ファイルに出力)
        /// </summary>
        public int OpenAPILogOutputType
        {
            get { return m_OpenAPILogOutputType; }
            set { m_OpenAPILogOutputType = value; }
        }

        /// <summary>
        /// 出力ログファイルサイズ
        /// </summary>
        public int OpenAPILogMaxSize
        {
            get { return m_OpenAPILogMaxSize; }
            set { m_OpenAPILogMaxSize = value; }
        }

        /// <summary>
        /// 証明書ファイルのパス
        /// </summary>
        public string CertificateFilePath
        {
            get { return m_CertificateFilePath; }
            set { m_CertificateFilePath = value; }
        }

        /// <summary>
        /// 通信受付ポート番号
        /// </summary>
        public int ListtenPort
        {
            get { return m_ListtenPort; }
            set { m_ListtenPort = value; }
        }

        /// <summary>
        /// DeviceCustomに対してSSL通信を使用するかどうか
        /// </summary>
        public bool IsRecvSsl
        {
            get { return m_IsRecvSsl; }
            set { m_IsRecvSsl = value; }
        }

        /// <summary>
        /// Sessionの通信タイムアウト時間
        /// </summary>
        public int RecvTimeout
        {
            get { return m_RecvTimeout; }
            set { m_RecvTimeout = value; }
        }


        /// <summary>
        /// プロキシのアドレス
        /// </summary>
        public string ProxySettingAddress
        {
            get { return m_ProxySettingAddress; }
            set { m_ProxySettingAddress = value; }
        }

        /// <summary>
        /// OpenAPIの通信用パスワード
        /// </summary>
        public string OpenApiPassword
        {
            get { return m_OpenApiPassword; }
            set { m_OpenApiPassword = value; }
        }

        /// <summary>
        /// OpenAPIの通信用ユーザー名
        /// </summary>
        public string OpenApiUserName
        {
            get { return m_OpenApiUserName; }
            set { m_OpenApiUserName = value; }
        }

        /// <summary>
        /// ImplementVersionCoer
        /// </summary>
        public string ImplementVersionCoer
        {
            get { return m_ImplementVersionCoer; }
            set { m_ImplementVersionCoer = value; }
        }

        /// <summary>
        /// ImplementVersionDeviceCustomize 
        /// </summary>
        public string ImplementVersionDeviceCustomize
        {
            get { return m_ImplementVersionDeviceCustomize; }
            set { m_ImplementVersionDeviceCustomize = value; }
        }

        /// <summary>
        /// ProtocolVersionMajor
        /// </summary>
        public string ProtocolVersionMajor
        {
            get { return m_ProtocolVersionMajor; }
            set { m_ProtocolVersionMajor = value; }
        }

        /// <summary>
        /// ProtocolVersionMinor
        /// </summary>
        public string ProtocolVersionMinor
        {
            get { return m_ProtocolVersionMinor; }
            set { m_ProtocolVersionMinor = value; }
        }

        /// <summary>
        /// セッション有効期限確認周期
        /// </summary>
#pragma warning disable CS1591
        public long SessionConfirmTimer
        {
            get { return m_SessionConfirmTimer; }
            set { m_SessionConfirmTimer = value; }
        }
#pragma warning restore CS1591
    }
}
