/*
 * Sends OpenAPI SOAP requests over HTTP or HTTPS to a device endpoint and turns the replies into
 * AppResponse objects, XmlDocuments or strings. The public Request overloads funnel inward. String
 * bodies are parsed into XmlDocuments, and file-path overloads open or create attachment files
 * around a stream-based call. Every path ends in the overload taking an XmlDocument, a Stream and
 * a content ID, which wraps the body with CreateSoapMessage, optionally converts it to MIME, posts
 * it and parses the reply through HttpMessage. RequestWithHugeAttach is a separate single-attempt
 * path that spills large replies to a temporary file. Connection settings, credentials, the cached
 * client certificate and the logger are instance fields shared by every call, and failures reach
 * the caller as SdkException.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.IO;

using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap;
using DRADEVIO.OpenAPISDK.Common.Util;
using System.Net.Security;

namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
    /// <summary>
    /// アプリマルチ機器側（機器アプリIF）に接続するためのクラスです。<br/>
    /// <example>
    /// 使用するには、以下の手順が必要となります。
    /// <code>
    /// (1)アプリマルチ機器側（機器アプリIF）と通信するAppRequestのインスタンスを生成する。
    /// (2)通信対象の設定をする。
    ///     (2-1)IPアドレス、IPアドレスに対するポート番号、SSL使用フラグ、OpenAPIのユーザ名、
    ///          OpenAPIのユーザ名に対するパスワード、OpenAPIバージョンを引数とし、AppRequestを生成します。<br/>
    ///        または
    ///     (2-2)AppRequestのインスタンス生成後に必要なプロパティに値を設定します。
    ///          以下のプロパティには必ず値を設定して下さい。
    ///          「DevIpAddr」「DevPortNo」「OpenAPIUserName」「OpenAPIPassword」「OpenAPIVersion」
    /// (3)通信を行う。
    /// (4)SDKを終了する。
    /// ---AppRequest利用例
    ///     AppRequest appRequest = 
    ///         new AppRequest(ipAddr,portNo,useSSL,openAPIUserName,openAPIPassword,openAPIVersion);
    ///     appRequest.Request(openApiMsgName,openApiApplicationID,openApiManagementID,openApiMessage);
    ///       :
    ///       :
    /// </code>
    /// </example>
    /// </summary>
    public class AppRequest
    {
        /// <summary>
        /// Filled once by the private constructor through DnsUtil.GetOwnIPAddress. Its only use in
        /// this class is as the input to SdkMime.CreateContentID when an overload builds its own
        /// content ID. Changing it alters attachment content IDs, not where requests are sent.
        /// </summary>
        private String m_HostIpAddr;     // 通信元ホストのIPアドレス
        /// <summary>
        /// Serves as the host part of the request URL after IPv6Normalize. It is also passed as the
        /// first argument of every log call, so log lines are tagged with the device they concern
        /// even before a request is made.
        /// </summary>
        private String m_DevIpAddr;      // 通信相手のＤＮＳ名又はＩＰアドレス
        /// <summary>
        /// The private constructor starts it at 0, so it must be given a real port through a
        /// constructor or the DevPortNo property. The same value follows the colon in the URL for
        /// both the http and https schemes.
        /// </summary>
        private int m_DevPortNo;         // アプリマルチ機器側でリスンしているポート番号
        /// <summary>
        /// When true, a request switches the URL scheme to https and applies m_SslProtocolType to
        /// ServicePointManager. It also installs the per-request certificate callback and attaches
        /// m_InstanceClientCertificate if one was loaded.
        /// </summary>
        private bool m_UseSSL = false;       // SSL通信の有無
        public static X509Certificate2 m_ClientCertificate = null; // クライアント証明書
        /// <summary>
        /// Read lazily, only on the first HTTPS request whose certificate cache is still empty.
        /// SSLCertificateUtility.IsPemFile then decides which of the two loading branches reads it.
        /// </summary>
        private string m_ClientCertificatePath = null;  // クライアント証明書パス
        /// <summary>
        /// Per-instance cache for the certificate loaded from m_ClientCertificatePath. Once it is
        /// non-null it is never reloaded, so later changes to CertificateFile do not reach an
        /// instance that has already sent an HTTPS request.
        /// </summary>
        private X509Certificate2 m_InstanceClientCertificate = null; // インスタンス単位のクライアント証明書
        private String m_OpenAPIUserName; // OpenAPIユーザ名
        private String m_OpenAPIPassword; // OpenAPIパスワード
        /// <summary>
        /// Copied into every SOAP envelope by CreateSoapMessage. When functionVersion is null, its
        /// Major and Minor also form the SOAPAction header, so a null version then fails inside the
        /// request and surfaces as SdkException.
        /// </summary>
        private ExVersion m_OpenAPIVersion; // OpenAPIバージョン
        /// <summary>
        /// Null or empty means the request is sent with Proxy set to null, a direct connection. Any
        /// other value is joined to m_ProxyPortNo as "address:port" for WebProxy.
        /// </summary>
        private String m_ProxyIpAddr;    // プロキシサーバのIPアドレス
        private int m_ProxyPortNo;       // プロキシサーバのポート番号
        /// <summary>
        /// Null until the first request reaches the header-building step. After that it points to
        /// the header collection of the most recent outgoing request, not to the headers of any
        /// response.
        /// </summary>
        private WebHeaderCollection m_HTTPHeader; // HTTPヘッダー

        // ロギング定義
        private LoggingAbstract m_Log;    // ロギングクラス

        /// <summary>
        /// Handed to HttpWebRequest.Timeout, which counts milliseconds, so the default allows 5
        /// seconds for each request.
        /// </summary>
        private int m_Timeout = 5000;

        // KeepAliveに失敗した場合のリトライ回数
        protected const int KEEP_ALIVE_FAILURE_RETRY_COUNT = 1;

        /// <summary>
        /// Set by the credential constructor or the ProxyCredentials property. It is attached to
        /// the WebProxy only when a proxy address is set and both the user name and the password
        /// are non-empty.
        /// </summary>
        private NetworkCredential m_ProxyCredentials;
        /// <summary>
        /// Written to the process-wide ServicePointManager.SecurityProtocol at the start of every
        /// HTTPS request. It is not applied per connection.
        /// </summary>
        private SecurityProtocolType m_SslProtocolType;


        /// <summary>
        /// サーバ証明書を検証する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) {
            /*証明書の検証を行わない（機器は自己署名証明書を使う）。要求ごとに設定し、プロセス全体には設定しない*/
            return true;
        }


        /// <summary>
        /// AppRequestクラスのインスタンスを生成します。
        /// 各プロパティに初期値を指定してください
        /// </summary>
        private AppRequest()
        {
            // m_Log is still null here, so GetOwnIPAddress runs without a logger and nothing from
            // construction is logged. Assign Log afterwards to trace later calls.
            m_Log = null;
            m_HostIpAddr = DnsUtil.GetOwnIPAddress( null, m_Log );
            m_DevIpAddr = null;
            m_DevPortNo = 0;
            m_UseSSL = false;
            m_ClientCertificate = null;
            m_OpenAPIUserName = null;
            m_OpenAPIPassword = null;
            m_OpenAPIVersion = null;
            m_ProxyIpAddr = null;
            m_ProxyPortNo = 0;
            // SystemDefault leaves the protocol choice to the framework and operating system until
            // SslProtocolType is changed.
            m_SslProtocolType = SecurityProtocolType.SystemDefault;
        }

        /// <summary>
        /// AppRequestクラスのインスタンスを生成します。
        /// </summary>
        /// <param name="devIpAddr">ＩＰアドレス</param>
        /// <param name="devPortNo">ポート番号</param>
        /// <param name="useSSL">SSL使用フラグ</param>
        /// <param name="openAPIUserName">ユーザ名（ログインID）</param>
        /// <param name="openAPIPassword">ユーザに対するパスワード</param>
        /// <param name="openAPIVersion">サーバまたはサブシステムのOpenAPIバージョン</param>
        public AppRequest(string devIpAddr, int devPortNo, bool useSSL, String openAPIUserName, String openAPIPassword, ExVersion openAPIVersion)
            : this()
        {
            // Chaining to the private constructor first fills m_HostIpAddr and resets the
            // defaults. The device fields are then overwritten, and the proxy fields stay null and
            // 0, which selects a direct connection.
            this.m_DevIpAddr = devIpAddr;
            this.m_DevPortNo = devPortNo;
            this.m_UseSSL = useSSL;
            this.m_OpenAPIUserName = openAPIUserName;
            this.m_OpenAPIPassword = openAPIPassword;
            this.m_OpenAPIVersion = openAPIVersion;
        }

		/// <summary>
		/// AppRequestクラスのインスタンスを生成します。
		/// </summary>
		/// <param name="devIpAddr">ＩＰアドレス</param>
		/// <param name="devPortNo">ポート番号</param>
		/// <param name="useSSL">SSL使用フラグ</param>
        /// <param name="openAPIUserName">ユーザ名（ログインID）</param>
		/// <param name="openAPIPassword">ユーザに対するパスワード</param>
		/// <param name="openAPIVersion">サーバまたはサブシステムのOpenAPIバージョン</param>
		/// <param name="proxyIpAddr">プロキシサーバのIPアドレス</param>
		/// <param name="proxyPortNo">プロキシサーバのポート番号</param>
		public AppRequest(string devIpAddr, int devPortNo, bool useSSL, String openAPIUserName, String openAPIPassword, ExVersion openAPIVersion,
			string proxyIpAddr, int proxyPortNo)
			: this(devIpAddr, devPortNo, useSSL, openAPIUserName, openAPIPassword, openAPIVersion)
		{
			// Chaining to the six-argument constructor sets the device fields. Only the proxy
			// address and port are added here, and no credentials are set, so the proxy is used
			// without authentication.
			this.m_ProxyIpAddr = proxyIpAddr;
			this.m_ProxyPortNo = proxyPortNo;
		}

        /// <summary>
        /// AppRequestクラスのインスタンスを生成します。
        /// </summary>
        /// <param name="devIpAddr">ＩＰアドレス</param>
        /// <param name="devPortNo">ポート番号</param>
        /// <param name="useSSL">SSL使用フラグ</param>
        /// <param name="openAPIUserName">ユーザ名（ログインID）</param>
        /// <param name="openAPIPassword">ユーザに対するパスワード</param>
        /// <param name="openAPIVersion">サーバまたはサブシステムのOpenAPIバージョン</param>
        /// <param name="proxyIpAddr">プロキシサーバのIPアドレス</param>
        /// <param name="proxyPortNo">プロキシサーバのポート番号</param>
        /// <param name="ProxyCredentials">プロキシ認証時のユーザー名セットされたNetworkCredentialインスタンス</param>
		public AppRequest(string devIpAddr, int devPortNo, bool useSSL, String openAPIUserName, String openAPIPassword, ExVersion openAPIVersion, string proxyIpAddr, int proxyPortNo, NetworkCredential ProxyCredentials)
			: this(devIpAddr, devPortNo, useSSL, openAPIUserName, openAPIPassword, openAPIVersion)
        {
            this.m_ProxyIpAddr = proxyIpAddr;
            this.m_ProxyPortNo = proxyPortNo;
            // The user name and password are copied into a new NetworkCredential, so later edits
            // to the caller's object are not seen. A null ProxyCredentials argument throws
            // NullReferenceException on the next lines.
            this.m_ProxyCredentials = new NetworkCredential();
            this.m_ProxyCredentials.UserName = ProxyCredentials.UserName;
            this.m_ProxyCredentials.Password = ProxyCredentials.Password;
        }


        /// <summary>
        /// 通信元ホストのIPアドレスを返却します。
        /// </summary>
        /// <remarks>
        /// HostIpAddr プロパティ
        /// 　SOAP通信を行うための元IPアドレスまたは ホスト名
        /// </remarks>
        public String HostIpAddr
        {
            // All logged properties follow one pattern: each get and set writes a Debug line
            // tagged with m_DevIpAddr, but only when a logger is attached. Null values are written
            // as the word null rather than in brackets.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.HostIpAddr get " + (m_HostIpAddr == null ? "null" : "[" + m_HostIpAddr + "]"));
                }

                return m_HostIpAddr;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.HostIpAddr set " + (value == null ? "null" : "[" + value + "]"));
                }

                m_HostIpAddr = value;
            }
        }

        /// <summary>
        /// 複合機側IPアドレス返却します。
        /// </summary>
        /// <remarks>
        /// DevIpAddr プロパティ
        /// 　SOAP通信を行うための送信先IPアドレス
        /// </remarks>
        public String DevIpAddr
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devIpAddr get " + (m_DevIpAddr == null ? "null" : "[" + m_DevIpAddr + "]"));
                }

                return m_DevIpAddr;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devIpAddr set " + (value == null ? "null" : "[" + value + "]"));
                }

                m_DevIpAddr = value;
            }
        }

        /// <summary>
        /// ポート番号を返却します。
        /// </summary>
        /// <remarks>
        /// DevPortNo プロパティ
        /// 　SOAP通信を行う送信先ポート番号
        /// </remarks>
        public int DevPortNo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devPortNo get [" + m_DevPortNo + "]");
                }
                return m_DevPortNo;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.devPortNo set [" + value + "]");
                }

                m_DevPortNo = value;
            }
        }

        /// <summary>
        /// SSL使用フラグを返却します。
        /// </summary>
        /// <remarks>
        /// UseSSL プロパティ
        /// SOAP通信でSSL接続を使用する際には、trueを設定します。
        /// ※SSL環境で使用する場合のみ使用できます。
        /// </remarks>
        public bool UseSSL
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.useSSL get [" + m_UseSSL + "]");
                }
                return m_UseSSL;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.useSSL set [" + value + "]");
                }

                m_UseSSL = value;
            }
        }

        /// <summary>
        /// クライアント認証用の秘密鍵＋クライアント証明書ファイルパスを取得します。
        /// </summary>
        /// <remarks>
        /// クライアント認証用の秘密鍵＋クライアント証明書ファイルパス
        /// </remarks>
        public String CertificateFile
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                // Unlike the other properties this one does not log. The path is read only when an
                // HTTPS request finds the certificate cache empty.
                return m_ClientCertificatePath;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                m_ClientCertificatePath = value;
            }
        }

        /// <summary>
        /// TLSの種別（SystemDefault, Ssl3, Tls, Tls11, Tls12）を取得または設定します。
        /// </summary>
        public SecurityProtocolType SslProtocolType
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.sslProtocolType get [" + m_SslProtocolType + "]");
                }
                return m_SslProtocolType;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.sslProtocolType set [" + value + "]");
                }

                // The stored value takes effect only when the next HTTPS request copies it into
                // the process-wide ServicePointManager.SecurityProtocol. Plain HTTP requests
                // ignore it.
                m_SslProtocolType = value;
            }
        }

        /// <summary>
        /// OpenAPIユーザの名を返却します。
        /// </summary>
        /// <remarks>
        /// OpenAPIUserName プロパティ
        /// OpenAPIユーザを設定します。
        /// </remarks>
        public String OpenAPIUserName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIUserName get " + (m_OpenAPIUserName == null ? "null" : "[" + m_OpenAPIUserName + "]"));
                }

                return m_OpenAPIUserName;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIUserName set " + (value == null ? "null" : "[" + value + "]"));
                }

                m_OpenAPIUserName = value;
            }
        }

        /// <summary>
        /// OpenAPIユーザに対するパスワードを返却します。
        /// </summary>
        /// <remarks>
        /// OpenAPIPassword プロパティ
        /// 複合機に設定されているOpenAPIユーザのパスワード
        /// </remarks>
        public String OpenAPIPassword
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    // The log line shows only whether a password is present: null, or "[****]" for
                    // any value including an empty string.
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIPassword get " + (m_OpenAPIPassword == null ? "null" : "[****]"));
                }

                return m_OpenAPIPassword;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIPassword set " + (value == null ? "null" : "[****]"));
                }

                m_OpenAPIPassword = value;
            }
        }

        /// <summary>
        /// サーバまたはサブシステムのOpenAPIバージョンを返却します。
        /// </summary>
        /// <remarks>
        /// OpenAPIVersion プロパティ
        /// 
        /// 通信をしたい複合機のOpenAPI互換のバージョン情報かつ
        /// OpenAPIコンパチビリティ情報を返却するgetStatus API
        /// で指定するバージョン情報を設定します。
        /// （getStatus API のapiVersion属性の値）
        /// </remarks>
        public ExVersion OpenAPIVersion
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIVersion get " + (m_OpenAPIVersion == null ? "null" : "[" + m_OpenAPIVersion + "]"));
                }

                return m_OpenAPIVersion;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.openAPIVersion set " + (value == null ? "null" : "[" + value + "]"));
                }

                m_OpenAPIVersion = value;
            }
        }

        /// <summary>
        /// プロキシサーバのIPアドレスまたはホスト名を返却します。
        /// 指定がなければnullとします。
        /// </summary>
        /// <remarks>
        /// ProxyIpAddr プロパティ
        /// プロキシサーバのIPアドレス
        /// </remarks>
        public String ProxyIpAddr
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyIpAddr get " + (m_ProxyIpAddr == null ? "null" : "[" + m_ProxyIpAddr + "]"));
                }

                return m_ProxyIpAddr;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyIpAddr set " + (value == null ? "null" : "[" + value + "]"));
                }

                // The value is used verbatim in front of ":" and the port. For example, a host
                // name with port 8080 becomes "host:8080" for WebProxy, so it should hold no
                // scheme or port of its own.
                m_ProxyIpAddr = value;
            }
        }

        /// <summary>
        /// プロキシサーバのポート番号を返却します。
        /// </summary>
        /// <remarks>
        /// ProxyPortNo プロパティ
        /// 　プロキシサーバのポート番号
        /// </remarks>
        public int ProxyPortNo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyPortNo get [" + m_ProxyPortNo + "]");
                }

                return m_ProxyPortNo;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.proxyPortNo set [" + value + "]");
                }

                m_ProxyPortNo = value;
            }
        }

        /// <summary>
        /// 通信のタイムアウト時間を返却します。
        /// </summary>
        public int Timeout
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.Timeout get [" + m_Timeout + "]");
                }

                return m_Timeout;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.Timeout set [" + value + "]");
                }

                // Applied to each new HttpWebRequest. The framework applies it to GetRequestStream
                // and GetResponse, and it counts milliseconds.
                m_Timeout = value;
            }
        }

        /// <summary>
        /// 転送されたHTTPヘッダを返却します。
        /// </summary>
        public WebHeaderCollection HTTPHeader
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.HTTPHeader get " + (m_HTTPHeader == null ? "null" : "[" + m_HTTPHeader.ToString() + "]"));
                }

                // Read-only from outside. Because the field is assigned the live Headers
                // collection of the last request, reading it after a call shows exactly what was
                // sent, including SOAPAction and any MIME-Version header.
                return m_HTTPHeader;
            }
        }

        /// <summary>
        /// ロギングオブジェクトをセットします。
        /// </summary>
        public LoggingAbstract Log
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Log; }
            // Setting no logger is allowed, because every logging site in this class checks m_Log
            // for null first.
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Log = value; }
        }

        /// <summary>
        /// プロキシ認証時のユーザー名セットされたNetworkCredentialインスタンスを返却します。
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.ProxyCredentials get " + (m_ProxyCredentials == null ? "null" : "[" + m_ProxyCredentials + "]"));
                }

                return m_ProxyCredentials;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (m_Log != null)
                {
                    m_Log.Debug(m_DevIpAddr, "AppRequest.ProxyCredentials set" + (value == null ? "null" : "[" + value + "]"));
                }

                // The setter stores the caller's instance as given, while the credential
                // constructor copies the values into a new object.
                m_ProxyCredentials = value;
            }
        }
        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage)");
            }

            XmlDocument result = null;
            try
            {
                // Passing a null functionVersion, a null path and false selects the plain,
                // non-extended SOAPAction. No attachment file is opened or written.
                result = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, null, false);
            }
            catch (SdkException)
            {
                // SdkException passes through unchanged. Any other exception is logged as Fatal
                // and wrapped, so callers of every overload only ever see SdkException. The same
                // pattern repeats in each overload.
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage)");
                }
            }
            return result;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, FunctionVersion functionVersion)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
            }

            XmlDocument result = null;
            try
            {
                // Same as the overload above, but the functionVersion is passed through, so the
                // extended SOAPAction form is used when it is non-null.
                result = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, null, false);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
                }
            }
            return result;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="attachFilePath">転送する添付ファイルのパス</param>
        /// <param name="attachFlg">添付ファイルの転送方向 true = MIMEを送信, false = MIMEを受信</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, string attachFilePath, bool attachFlg)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, string attachFilePath, bool attachFlg)");
            }

            XmlDocument result = null;
            try
            {
                // A null functionVersion is passed together with the caller's attachment path and
                // direction flag.
                result = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, attachFilePath, attachFlg);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, string attachFilePath, bool attachFlg)");
                }
            }
            return result;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="attachFilePath">転送する添付ファイルのパス</param>
        /// <param name="attachFlg">添付ファイルの転送方向 true = MIMEを送信, false = MIMEを受信</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, FunctionVersion functionVersion, string attachFilePath, bool attachFlg)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public XmlDocument AppRequest.Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");

                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFilePath " + (attachFilePath == null ? "null" : "[" + attachFilePath + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFlg [" + attachFlg + "]");
            }

            // The result stays null if the inner call returns no AppResponse, and in that case
            // only a warning is logged.
            XmlDocument findOpenAPIMessage = null;
            // afs holds the outgoing attachment file when sending, and afs1 holds the file created
            // for a received attachment. Both are closed in the finally block.
            FileStream afs = null;
            FileStream afs1 = null;
            AppResponse objAppResponse = null;

            try
            {
                // 添付ファイルの場合
                if (attachFlg && attachFilePath != null && attachFilePath.Length > 0)
                {
                    // 添付ファイルの存在チェック
                    if (!File.Exists(attachFilePath))
                    {
                        // 添付ファイルが存在しない場合
                        SdkException se = new SdkException("AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]");
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]", se);
                        }
                        throw se;
                    }

                    // 添付ファイルが存在する場合
                    try
                    {
                        // Only the sending direction with a non-empty path opens a file.
                        // File.Exists above gives a clear not-found message, but opening can still
                        // fail, for example on access rights, and that failure is wrapped
                        // separately.
                        afs = new FileStream(attachFilePath, FileMode.Open, FileAccess.Read);
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_DevIpAddr, "Input Attachment file opened. [" + attachFilePath + "]");
                        }
                    }
                    catch (Exception ex)
                    {
                        // 添付ファイルが開けなかった場合
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", ex);
                        }
                        throw new SdkException("AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", ex);
                    }
                }

                // When attachFlg is false, or the path is empty, afs is null, so the inner call
                // sends plain XML without MIME even though a content ID is generated.
                objAppResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, afs, SdkMime.CreateContentID(m_HostIpAddr));

                // objAppResponseがnullかどうかによって処理を分岐
                if (objAppResponse != null)
                {
                    // objAppResponseがnullでない場合
                    findOpenAPIMessage = objAppResponse.OpenAPIMessage;

                    // 添付ファイルの場合
                    if (!attachFlg && attachFilePath != null && attachFilePath.Length > 0)
                    {
                        // MIMEストリームがnullでない場合
                        if (objAppResponse.AttachStream != null)
                        {
                            // 添付ファイルを作成
                            afs1 = new FileStream(attachFilePath, FileMode.Create, FileAccess.Write);
                            // The receive direction writes a file only when the reply actually
                            // carried an attachment. FileMode.Create overwrites an existing file,
                            // and when no stream came back the existing file is left untouched.
                            if (m_Log != null)
                            {
                                m_Log.Debug(m_DevIpAddr, "Output Attachment file opend. [" + attachFilePath + "]");
                            }
                            // ファイル書込み
                            byte[] tempData = new byte[1024];
                            // The copy runs in 1024-byte blocks until Read returns 0. For example,
                            // a 2500-byte attachment is written as 1024, 1024 and 452 bytes, and
                            // the loop stops on the following zero-length read.
                            int tempLength = 0;
                            while ((tempLength = objAppResponse.AttachStream.Read(tempData, 0, 1024)) > 0)
                            {
                                afs1.Write(tempData, 0, tempLength);
                            }
                        }
                        else
                        {
                            // MIMEストリームがnullの場合
                            if (m_Log != null)
                            {
                                m_Log.Warn(m_DevIpAddr, "Response stream is null");
                            }
                        }
                    }
                }
                else
                {
                    // objAppResponseがnullの場合
                    if (m_Log != null)
                    {
                        m_Log.Warn(m_DevIpAddr, "Response is null");
                    }
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // 予期せぬエラー
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                // ストリームを閉じる
                if (objAppResponse != null && objAppResponse.AttachStream != null)
                {
                    // Cleanup order is response stream first, then the output file, then the input
                    // file. The response stream is closed here even though it was created deeper
                    // in the call chain.
                    objAppResponse.AttachStream.Close();

                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Response stream closed.");
                    }
                }

                // 添付ファイルを閉じる
                if (afs1 != null)
                {
                    afs1.Close();

                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Output Attachment file closed. [" + attachFilePath + "]");
                    }
                }

                // 添付ファイルを閉じる
                if (afs != null)
                {
                    afs.Close();

                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Input Attachment file closed. [" + attachFilePath + "]");
                    }
                }

                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public XmlDocument Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");
                }
            }
            // Returns the parsed reply body as an XmlDocument, or null when the inner call
            // produced no AppResponse.
            return findOpenAPIMessage;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合</exception>
        public String Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage)");
            }

            String result = null;
            try
            {
                // Delegates to the string-returning overload with path and direction, using no
                // functionVersion and no attachment.
                result = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, null, false);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage)");
                }
            }
            return result;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合</exception>
        public String Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage, FunctionVersion functionVersion)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion)");
            }

            String result = null;
            try
            {
                // 処理はRequest()を呼び出してまかせる
                result = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, null, false);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion)");
                }
            }
            return result;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="attachFilePath">転送する添付ファイルのパス</param>
        /// <param name="attachFlg">添付ファイルの転送方向 true = MIMEを送信, false = MIMEを受信</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合</exception>
        public String Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage, String attachFilePath, bool attachFlg)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, string attachFilePath, bool attachFlg)");
            }

            String result = null;
            try
            {
                // A null functionVersion is passed with the caller's attachment settings, giving
                // the plain SOAPAction.
                result = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, null, attachFilePath, attachFlg);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, string attachFilePath, bool attachFlg)");
                }
            }
            return result;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="attachFilePath">転送する添付ファイルのパス</param>
        /// <param name="attachFlg">添付ファイルの転送方向 true = MIMEを送信, false = MIMEを受信</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合</exception>
        public String Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage, FunctionVersion functionVersion, String attachFilePath, bool attachFlg)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");

                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFilePath " + (attachFilePath == null ? "null" : "[" + attachFilePath + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() attachFlg [" + attachFlg + "]");
            }

            // The string twin of the XmlDocument path-and-flag overload. The flow is the same, but
            // it sends a string body and returns OpenAPIMessageString instead of the XmlDocument.
            String findOpenAPIMessage = null;
            FileStream afs = null;
            FileStream afs1 = null;
            AppResponse objAppResponse = null;

            try
            {
                // 添付ファイルの場合
                if (attachFlg && attachFilePath != null && attachFilePath.Length > 0)
                {
                    // 添付ファイルの存在チェック
                    if (!File.Exists(attachFilePath))
                    {
                        // 添付ファイルが存在しない場合
                        SdkException se = new SdkException("AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]");
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file not found. [" + attachFilePath + "]", se);
                        }
                        throw se;
                    }

                    // 添付ファイルが存在する場合
                    try
                    {
                        // As in the XmlDocument twin, only sending with a non-empty path opens the
                        // file. The open happens before any network work, so a missing or locked
                        // file fails early.
                        afs = new FileStream(attachFilePath, FileMode.Open, FileAccess.Read);
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_DevIpAddr, "Input Attachment file opened. [" + attachFilePath + "]");
                        }
                    }
                    catch (Exception ex)
                    {
                        // 添付ファイルが開けなかった場合
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", ex);
                        }
                        throw new SdkException("AppRequest.Request() Input Attachment file cannot open. [" + attachFilePath + "]", ex);
                    }
                }

                // The string body is handed to the stream-and-content-ID string overload, which
                // parses it into XML before anything is sent.
                objAppResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, afs, SdkMime.CreateContentID(m_HostIpAddr));

                // objAppResponseがnullかどうかによって処理を分岐
                if (objAppResponse != null)
                {
                    // objAppResponseがnullでない場合
                    findOpenAPIMessage = objAppResponse.OpenAPIMessageString;

                    // 添付ファイルの場合
                    if (!attachFlg && attachFilePath != null && attachFilePath.Length > 0)
                    {
                        // MIMEストリームがnullでない場合
                        if (objAppResponse.AttachStream != null)
                        {
                            // 添付ファイルを作成
                            afs1 = new FileStream(attachFilePath, FileMode.Create, FileAccess.Write);
                            // A received attachment overwrites the target path. Nothing is written
                            // when the reply carried no attachment stream.
                            if (m_Log != null)
                            {
                                m_Log.Debug(m_DevIpAddr, "Output Attachment file opend. [" + attachFilePath + "]");
                            }
                            // ファイル書込み
                            byte[] tempData = new byte[1024];
                            int tempLength = 0;
                            // The same 1024-byte copy loop as the XmlDocument variant, ending on
                            // the first zero-length read.
                            while ((tempLength = objAppResponse.AttachStream.Read(tempData, 0, 1024)) > 0)
                            {
                                afs1.Write(tempData, 0, tempLength);
                            }
                        }
                        else
                        {
                            // MIMEストリームがnullの場合
                            if (m_Log != null)
                            {
                                m_Log.Warn(m_DevIpAddr, "Response stream is null");
                            }
                        }
                    }
                }
                else
                {
                    // objAppResponseがnullの場合
                    if (m_Log != null)
                    {
                        m_Log.Warn(m_DevIpAddr, "Response is null");
                    }
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // 予期せぬエラー
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                // ストリームを閉じる
                if (objAppResponse != null && objAppResponse.AttachStream != null)
                {
                    // Closing happens in the same order as the XmlDocument variant: response
                    // stream, then output file, then input file.
                    objAppResponse.AttachStream.Close();

                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Response stream closed.");
                    }
                }

                // 添付ファイルを閉じる
                if (afs1 != null)
                {
                    afs1.Close();

                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Output Attachment file closed. [" + attachFilePath + "]");
                    }
                }

                // 添付ファイルを閉じる
                if (afs != null)
                {
                    afs.Close();

                    if (m_Log != null)
                    {
                        m_Log.Debug(m_DevIpAddr, "Input Attachment file closed. [" + attachFilePath + "]");
                    }
                }

                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public string Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, string attachFilePath, bool attachFlg)");
                }
            }
            return findOpenAPIMessage;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="stream">転送する添付ファイル</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage, FunctionVersion functionVersion, Stream stream)
        {
            AppResponse openAPIResponse = null;

            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + (openAPIMessage == null ? "null" : "[" + openAPIMessage + "]"));
            }

            // XmlResolver set to null stops the parser from fetching external DTDs or entities.
            // PreserveWhitespace keeps the caller's text exactly as written inside the envelope.
            XmlDocument openAPIMessageXml = new XmlDocument();
            openAPIMessageXml.XmlResolver = null;
            openAPIMessageXml.PreserveWhitespace = true;
            try
            {
                openAPIMessageXml.LoadXml(openAPIMessage);

                // A content ID is generated from HostIpAddr even without a stream. The callee uses
                // MIME only when both the stream and the content ID are present.
                openAPIResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessageXml, functionVersion, stream, SdkMime.CreateContentID(m_HostIpAddr));
            }
            catch (XmlException ex)
            {
                if (m_Log != null)
                {
                    // Below INFO level the message text is left out of the log, and the variable
                    // is cleared. Concatenating a null string yields "[]", so the thrown
                    // SdkException then also carries no message text.
                    if (m_Log.level < LoggingAbstract.LogLevel.Level.INFO_LEVEL)
                    {
                        // 必要以上のログ出力を行わない
                        openAPIMessage = null;

                        // メッセージ文字列の出力を行わない。
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error.", ex);
                    }
                    else
                    {
                        // メッセージを出力する。（コンソールではなく、ファイル出力用）
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
                    }
                }
                // The XML text is part of the exception message unless the branch above cleared
                // it.
                throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream)");
                }
            }
            return openAPIResponse;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="stream">転送する添付ファイル</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, FunctionVersion functionVersion, Stream stream)
        {
            AppResponse openAPIResponse = null;

            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + (openAPIMessage == null ? "null" : "[" + openAPIMessage.OuterXml + "]"));
            }

            try
            {
                // The body is already an XmlDocument, so no parsing happens here. An XmlException
                // can only come from deeper code, and the content ID is generated from HostIpAddr.
                openAPIResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion, stream, SdkMime.CreateContentID(m_HostIpAddr));
            }
            catch (XmlException ex)
            {
                if (m_Log != null)
                {
                    // openAPIMessage is an XmlDocument here, and XmlDocument does not override
                    // ToString. The exception text therefore shows the type name in brackets when
                    // the variable is kept, and "[]" when it is cleared.
                    if (m_Log.level < LoggingAbstract.LogLevel.Level.INFO_LEVEL)
                    {
                        // 必要以上のログ出力を行わない
                        openAPIMessage = null;

                        // メッセージの文字列の出力を行わない。
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error.", ex);
                    }
                    else
                    {
                        // メッセージを出力する。（コンソールではなく、ファイル出力用）
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
                    }
                }
                throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream)");
                }
            }
            return openAPIResponse;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="stream">転送する添付ファイル</param>
        /// <param name="contentID">転送する添付ファイルのコンテントID</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合</exception>
        public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage, FunctionVersion functionVersion, Stream stream, String contentID )
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + (openAPIMessage == null ? "null" : "[" + openAPIMessage + "]"));
            }

            AppResponse openAPIResponse = null;

            // 引数をXMLに変換
            XmlDocument openAPIMessageXml = new XmlDocument();
            // The same resolver and whitespace settings as the other parse sites keep behaviour
            // consistent between string and XmlDocument callers.
            openAPIMessageXml.XmlResolver = null;
            openAPIMessageXml.PreserveWhitespace = true;

            try
            {
                // 文字列をXmlDocument型に変換
                openAPIMessageXml.LoadXml(openAPIMessage);

                // HTTPリクエスト送信 & 受信
                openAPIResponse = Request(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessageXml, functionVersion, stream, contentID);
            }
            catch (XmlException ex)
            {
                if (m_Log != null)
                {
                    if (m_Log.level < LoggingAbstract.LogLevel.Level.INFO_LEVEL)
                    {
                        // 必要以上のログ出力を行わない
                        openAPIMessage = null;

                        // メッセージの文字列の出力を行わない。
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error.", ex);
                    }
                    else
                    {
                        // メッセージを出力する。（コンソールではなく、ファイル出力用）
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
                    }
                }
                // The caller-supplied contentID is used as given and is not regenerated from
                // HostIpAddr.
                throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, string openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                }
            }
            return openAPIResponse;
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="stream">転送する添付ファイル</param>
        /// <param name="contentID">転送する添付ファイルのコンテントID</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, FunctionVersion functionVersion, Stream stream, String contentID)
        {
            // The core request routine. It validates its inputs, builds the envelope, optionally
            // converts it to MIME, then posts and parses within a loop bounded by
            // KEEP_ALIVE_FAILURE_RETRY_COUNT. Every other Request overload ends here.
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMsgName " + (openAPIMsgName == null ? "null" : "[" + openAPIMsgName + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIApplicationID [" + openAPIApplicationID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIManagementID [" + openAPIManagementID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + (openAPIMessage == null ? "null" : "[" + openAPIMessage.OuterXml + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() functionVersion " + (functionVersion == null ? "null" : "[" + functionVersion.ToStringFull() + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() stream " + (stream == null ? "null" : "[not null]"));
            }

            // AppRequest openAPIMsgName不正
            if (string.IsNullOrEmpty(openAPIMsgName))
            {
                // A null or empty message name is rejected before any network work. The name is
                // needed for both the envelope and the SOAPAction header.
                SdkException se = new SdkException("AppRequest.Request() openAPIMsgName is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMsgName is empty", se);
                }
                throw se;
            }

            // AppRequest openAPIMessage不正
            if (openAPIMessage == null || string.IsNullOrEmpty(openAPIMessage.OuterXml))
            {
                // A null document is rejected, and so is an empty one whose OuterXml is the empty
                // string. Either would produce an envelope with no body.
                SdkException se = new SdkException("AppRequest.Request() openAPIMessage is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is empty", se);
                }
                throw se;
            }

            // The response object exists before sending and is filled in only after a reply
            // parses. A failure anywhere ends in SdkException, not in a partly filled return
            // value.
            AppResponse openAPIResponse = new AppResponse();
            SdkMime mime = new SdkMime(m_DevIpAddr, m_Log);

            String strResponse = String.Empty;
            // strSoapWork keeps the envelope text before MIME conversion for logging. After the
            // reply arrives it is reused for the reply text that gets logged.
            String strSoapWork = String.Empty;
            byte[] readBytes = null;

            try
            {
                // SOAPメッセージ（HTTPボディ）作成
                String strRequest = this.CreateSoapMessage(openAPIMsgName, openAPIApplicationID, openAPIManagementID, openAPIMessage, functionVersion).OuterXml;
                // The copy is taken here, before strRequest may be replaced by its MIME form, so
                // logs at MTD level or below show only the SOAP part without the attachment bytes.
                strSoapWork = strRequest;

                // MIMEメッセージ変換
                if (stream != null && !String.IsNullOrEmpty(contentID))
                {
                    // MIME conversion needs both an attachment stream and a non-empty content ID.
                    // If either is missing, the request goes out as plain text/xml and any stream
                    // is ignored.
                    strRequest = mime.GetSoapBobyWithMime(strRequest, contentID, stream);
                }

                // UTF-8エンコーディング
                byte[] postDatas = System.Text.Encoding.UTF8.GetBytes(strRequest);
                
                // httpとhttpsの場合で接続先の設定を変更する
                String url = "http://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo + "/OpenAPI";
                // The URL is built from the scheme, the host normalized by IPv6Normalize, a colon,
                // m_DevPortNo and the fixed /OpenAPI path. An IPv6 literal therefore arrives in
                // brackets, as URL syntax requires.
                if ( m_UseSSL )
                {
                    url = "https://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo + "/OpenAPI";

                    // ユーザの秘密鍵＋クライアント証明書をSslStreamにクライアント証明書を設定
                    if (m_InstanceClientCertificate == null && !String.IsNullOrEmpty(m_ClientCertificatePath))
                    {
                        // A PEM file is loaded as a certificate, and its private key is produced
                        // separately by SSLCertificateUtility and attached. Any other file is
                        // opened as PKCS#12 with MachineKeySet, which places the key in the
                        // machine key store rather than the user profile.
                        if(SSLCertificateUtility.IsPemFile(m_ClientCertificatePath))
                        {
                            // PEM形式・PKCS#8形式
                            m_InstanceClientCertificate = new X509Certificate2(m_ClientCertificatePath);
                            m_InstanceClientCertificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(m_ClientCertificatePath, m_Log);
                        }
                        else
                        {
                            // PKCS#12形式
                            m_InstanceClientCertificate = new X509Certificate2(m_ClientCertificatePath, "", X509KeyStorageFlags.MachineKeySet);
                        }
                    }
                    // ServicePointManager.SecurityProtocol is process-wide. This assignment also
                    // governs every other HTTPS connection the process makes afterwards, including
                    // those of other AppRequest instances.
                    ServicePointManager.SecurityProtocol = m_SslProtocolType;
                }

                // KeepAlive失敗のための再接続用ループ
                for (int keepAliveLoopCount = 0; keepAliveLoopCount <= KEEP_ALIVE_FAILURE_RETRY_COUNT; keepAliveLoopCount++)
                {
                    // リクエスト送信 & レスポンス受信(WebException対応)
                    try
                    {
                        // リクエスト送信 -------------------------------------------------------
                        // HttpWebRequest、HttpWebResponseのインスタンスを作成
                        HttpWebRequest objReq = (HttpWebRequest)WebRequest.Create(url);

                        // KeepAliveプロパティ
                        // falseに設定し、KeepAliveを切断
                        objReq.KeepAlive = false;

                        // タイムアウトを設定
                        objReq.Timeout = m_Timeout;

                        // Methodプロパティ
                        // POST
                        objReq.Method = "POST";

                        // プロキシサーバの設定
                        if (m_ProxyIpAddr != null && m_ProxyIpAddr.Length > 0)
                        {
                            // A fresh HttpWebRequest is built on each loop pass because one can be
                            // sent only once. KeepAlive is off, so every call opens its own
                            // connection, and the proxy string takes the form "address:port".
                            String proxy = m_ProxyIpAddr + ":" + m_ProxyPortNo;
                            objReq.Proxy = new WebProxy(proxy);

                            // プロキシ認証用ユーザー名の有無をチェック
                            if (ProxyCredentials != null && 
                                !String.IsNullOrEmpty(ProxyCredentials.UserName) && 
                                !String.IsNullOrEmpty(ProxyCredentials.Password))
                            {
                                // Credentials are attached only when the ProxyCredentials property
                                // yields a non-empty user name and password. Reading the property
                                // also logs it.
                                objReq.Proxy.Credentials = m_ProxyCredentials;
                            }

                            if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " set to proxy was " + m_ProxyIpAddr + ":" + m_ProxyPortNo);
                        }
                        else
                        {
                            // A null Proxy makes HttpWebRequest connect directly instead of using
                            // the system default proxy.
                            objReq.Proxy = null;
                            if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " set to proxy was direct connection");
                        }

                        // ContentTypeプロパティ
                        if (stream != null && !String.IsNullOrEmpty(contentID))
                        {
                            // The multipart content type comes from SdkMime using the same content
                            // ID that GetSoapBobyWithMime placed in the body, and MIME-Version 1.0
                            // is added. The two conditions match the conversion test above, so
                            // body and header always agree.
                            objReq.ContentType = SdkMime.CreateContentType(contentID);
                            objReq.Headers.Set("MIME-Version", "1.0");
                        }
                        else
                        {
                            objReq.ContentType = @"text/xml; charset=""utf-8""";
                        }

                        // SOAPAction設定
                        String action = "";
                        // With no functionVersion, the action uses the major and minor numbers of
                        // OpenAPIVersion. For example, version 2.3 gives an action ending in
                        // "-2-3#" followed by the message name. With a functionVersion, the
                        // extended form carries only the message name.
                        if (functionVersion == null)
                        {
                            action = String.Format("\"http://www.dradevio.com/service/OpenAPI-{0}-{1}#{2}\"",
                                m_OpenAPIVersion.Major,
                                m_OpenAPIVersion.Minor,
                                openAPIMsgName);
                            if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " soap action is internal");
                        }
                        else
                        {
                            action = String.Format("\"http://www.dradevio.com/service/ExtOpenAPI#{0}\"", openAPIMsgName);
                            if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " soap action is external");
                        }
                        objReq.Headers.Set("SOAPAction", action);

                        // ContentLengthプロパティ
                        objReq.ContentLength = postDatas.Length;

                        // HTTPヘッダーの保存
                        m_HTTPHeader = objReq.Headers;

                        // OpenAPIメッセージのログを出力する。
                        if (m_Log != null)
                        {
                            // ログレベルがMTD以下の場合はMIME変換前のSOAPメッセージを出力する
                            if (m_Log.level <= LoggingAbstract.LogLevel.Level.MTD_LEVEL)
                            {
                                // At MTD level or below, the pre-MIME envelope is logged.
                                // Otherwise the whole body that was sent is logged, including any
                                // MIME attachment.
                                m_Log.OpenAPIMessage(m_DevIpAddr, "AppReq", openAPIMsgName, m_HTTPHeader, LoggingAbstract.XML_DECLARATION + strSoapWork, null);
                            }
                            else
                            {
                                m_Log.OpenAPIMessage(m_DevIpAddr, "AppReq", openAPIMsgName, m_HTTPHeader, LoggingAbstract.XML_DECLARATION + strRequest, null);
                            }
                        }

                        try
                        {
                            // ストリームを閉じるのを保証
                            // ※ 「using」句の場合は、IDisposableインタフェースが定義されているので、
                            //     「using」句の範囲終了後にストリームが閉じられる
                            // ストリームの書込み ------------------------------------------------------------                        
                            if (m_UseSSL)
                            {
                                // サーバ証明書の検証コールバックはこの要求だけに設定する
                                objReq.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
                            }
                            // The certificate callback and client certificate are set on this
                            // request object only. Without a loaded certificate, an HTTPS request
                            // is sent with no client certificate.
                            if (m_UseSSL && m_InstanceClientCertificate != null)
                            {
                                // クライアント証明書の追加
                                objReq.ClientCertificates.Add(m_InstanceClientCertificate);
                            }
                            // The body is written in full; its length equals the ContentLength set
                            // above. Disposing the stream completes the upload before GetResponse
                            // is called.
                            using (Stream writer = objReq.GetRequestStream())
                            {
                                // 文字列書込み
                                writer.Write(postDatas, 0, postDatas.Length);
                                if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " Request send");
                            }

                            // レスポンス受信 ------------------------------------------------------------
                            // HttpWebResponseを取得
                            using (HttpWebResponse resp = (HttpWebResponse)objReq.GetResponse())
                            {
                                // GetResponse returns only for success statuses. Other statuses
                                // arrive as WebException and are handled by the catch below, which
                                // has its own copy of this parsing.
                                HttpMessage objHttpMsg = new HttpMessage();
                                string strMimeBoundary = string.Empty;
                                if (!string.IsNullOrEmpty(resp.ContentType))
                                {
                                    // The boundary is extracted from Content-Type so that
                                    // ParseBody can split a multipart reply. For a plain XML reply
                                    // it stays empty.
                                    string mime_values = objHttpMsg.GetMimeValues(resp.ContentType);
                                    if (!string.IsNullOrEmpty(mime_values))
                                    {
                                        strMimeBoundary = mime_values;
                                    }
                                }
                                List<byte> lstByte_work = new List<byte>();
                                using (BinaryReader reader = new BinaryReader(resp.GetResponseStream()))
                                {
                                    do
                                    {
                                        // Reading continues in 1500-byte chunks until ReadBytes
                                        // returns an empty array at the end of the stream. The
                                        // final empty read adds nothing to the list.
                                        readBytes = reader.ReadBytes(1500);
                                        lstByte_work.AddRange(readBytes);
                                    } while (readBytes.Length != 0);

                                    byte[] allReadBytes = lstByte_work.ToArray();
                                    // The UTF-8 text is used for logging and for ParseBody's text
                                    // handling, while the raw bytes go along unchanged so a binary
                                    // attachment is not damaged by decoding.
                                    strResponse = System.Text.Encoding.UTF8.GetString(allReadBytes);
                                    if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " Response receive [" + strResponse.ToString() + "]");

                                    //HTTPメッセージを解析
                                    objHttpMsg.ParseBody(strResponse, allReadBytes, strMimeBoundary);

                                    // OpenAPIメッセージ解析
                                    openAPIResponse.OpenAPIMessage = new XmlDocument();
                                    openAPIResponse.OpenAPIMessage.XmlResolver = null;
                                    openAPIResponse.OpenAPIMessage.PreserveWhitespace = true;
                                    // GetOpenAPIParameter is valid only after ParseBody. The same
                                    // resolver and whitespace settings as the request side apply
                                    // when the reply is loaded.
                                    openAPIResponse.OpenAPIMessage.LoadXml(objHttpMsg.GetOpenAPIParameter());
                                    // The attachment stream is handed over to the caller. The
                                    // file-based overloads close it in their finally blocks, and
                                    // direct callers of this overload must close it themselves.
                                    openAPIResponse.AttachStream = objHttpMsg.AttachmentStream;

                                    // 添付ファイルがある場合はストリーム
                                    if (openAPIResponse.AttachStream != null)
                                    {
                                        // With an attachment, only the SOAP body is kept for
                                        // MTD-level logging. Without one, the whole decoded reply
                                        // is kept.
                                        strSoapWork = objHttpMsg.GetSoapBody();
                                    }
                                    else
                                    {
                                        strSoapWork = strResponse;
                                    }
                                }
                            }

                            // OpenAPIメッセージのログを出力する。
                            if (m_Log != null)
                            {
                                // openAPI名
                                // reqの場合はnameプロパティに「Req」を「Res」に置換した値を設定
                                String resOpenApiName = "unkown";
                                // The logged reply name is derived from the request prefix. For
                                // example, "AppReqGetStatus" is logged as "AppResGetStatus".
                                // Replace changes every occurrence of the prefix, and names with
                                // none of the three prefixes are logged as "unkown".
                                if (openAPIMsgName.IndexOf("AppReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("AppReq", "AppRes");
                                }
                                else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("DevReq", "DevRes");
                                }
                                else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                }

                                if (m_Log != null)
                                {
                                    // ログレベルがMTD以下の場合は添付ファイルを除いたSOAPメッセージを出力する
                                    if (m_Log.level <= LoggingAbstract.LogLevel.Level.MTD_LEVEL)
                                    {
                                        m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, LoggingAbstract.XML_DECLARATION + strSoapWork, null);
                                    }
                                    else
                                    {
                                        m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, LoggingAbstract.XML_DECLARATION + strResponse, null);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // finallyブロック
                            // 今のところ、「usingで対応しているため」または「WebExceptionに対するcatchで対応」する
                            // ことが理由にメッセージを出力するようにしている。

                            if (m_Log != null) m_Log.Trace(m_DevIpAddr, "AppRequest Request() finally block.");
                        }

                        // ループから抜け出すためのbreakステートメント
                        break;
                    }
                    catch (System.Net.WebException ex)
                    {
                        // 例外がProtocolErrorの場合、HTTPステータスコードを確認する
                        if (ex.Status == WebExceptionStatus.ProtocolError)
                        {
                            // 状態が「Internet Server Error」の場合、前の処理結果は成功したので、エラーとしない。
                            if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError)
                            {
                                // ここから下はInternalServerErrorのときだけ行う処理
                                if (this.m_Log != null) this.m_Log.Warn(m_DevIpAddr, "InternalServerError at AppRequest.Request()");

                                // レスポンス受信 ------------------------------------------------------------
                                // HttpWebResponseを取得
                                using (HttpWebResponse resp = (HttpWebResponse)ex.Response)
                                {
                                    // An HTTP 500 reply is treated as an ordinary answer. Its body
                                    // is read and parsed exactly as in the success path, so the
                                    // caller receives whatever OpenAPI message the device placed
                                    // in it.
                                    HttpMessage objHttpMsg = new HttpMessage();
                                    string strMimeBoundary = string.Empty;
                                    if (!string.IsNullOrEmpty(resp.ContentType))
                                    {
                                        string mime_values = objHttpMsg.GetMimeValues(resp.ContentType);
                                        if (!string.IsNullOrEmpty(mime_values))
                                        {
                                            strMimeBoundary = mime_values;
                                        }
                                    }
                                    List<byte> lstByte_work = new List<byte>();
                                    using (BinaryReader reader = new BinaryReader(resp.GetResponseStream()))
                                    {
                                        do
                                        {
                                            // The same 1500-byte read loop as the success path,
                                            // this time reading the body carried by the error
                                            // response.
                                            readBytes = reader.ReadBytes(1500);
                                            lstByte_work.AddRange(readBytes);
                                        } while (readBytes.Length != 0);

                                        byte[] allReadBytes = lstByte_work.ToArray();
                                        strResponse = System.Text.Encoding.UTF8.GetString(allReadBytes);
                                        if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " Response receive [" + strResponse.ToString() + "]");

                                        //HTTPメッセージを解析
                                        objHttpMsg.ParseBody(strResponse, allReadBytes, strMimeBoundary);

                                        // OpenAPIメッセージ解析
                                        openAPIResponse.OpenAPIMessage = new XmlDocument();
                                        openAPIResponse.OpenAPIMessage.XmlResolver = null;
                                        openAPIResponse.OpenAPIMessage.PreserveWhitespace = true;
                                        // If the 500 body does not parse as XML, LoadXml throws an
                                        // XmlException, which the outer handler wraps into
                                        // SdkException.
                                        openAPIResponse.OpenAPIMessage.LoadXml(objHttpMsg.GetOpenAPIParameter());
                                        openAPIResponse.AttachStream = objHttpMsg.AttachmentStream;

                                        // 添付ファイルがある場合はストリーム
                                        if (openAPIResponse.AttachStream != null)
                                        {
                                            strSoapWork = objHttpMsg.GetSoapBody();
                                        }
                                        else
                                        {
                                            strSoapWork = strResponse;
                                        }
                                    }
                                }

                                // OpenAPIメッセージのログを出力する。
                                if (m_Log != null)
                                {
                                    // openAPI名
                                    // reqの場合はnameプロパティに「Req」を「Res」に置換した値を設定
                                    String resOpenApiName = "unkown";
                                    if (openAPIMsgName.IndexOf("AppReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("AppReq", "AppRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("DevReq", "DevRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                    }

                                    if (m_Log != null)
                                    {
                                        // ログレベルがMTD以下の場合は添付ファイルを除いたSOAPメッセージを出力する
                                        if (m_Log.level <= LoggingAbstract.LogLevel.Level.MTD_LEVEL)
                                        {
                                            m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, LoggingAbstract.XML_DECLARATION + strSoapWork, null);
                                        }
                                        else
                                        {
                                            m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, LoggingAbstract.XML_DECLARATION + strResponse, null);
                                        }
                                    }
                                }

                                // Leaving the loop here makes a 500 reply return normally, just
                                // like a successful exchange.
                                break;
                            }
                            else
                            {
                                if (m_Log != null)
                                {
                                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                                }
                                // Any other HTTP status, such as 404 or 401, is logged as Fatal
                                // and turned into SdkException without another attempt.
                                throw new SdkException("AppRequest.Request() catch Exception", ex);
                            }
                        }
                        else
                        {
                            if (m_Log != null)
                            {
                                m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                            }
                            // Statuses other than ProtocolError, such as a timeout or a refused
                            // connection, also end the call at once with SdkException.
                            throw new SdkException("AppRequest.Request() catch Exception", ex);
                        }
                    }
                }//for〜

                // The loop ends either through break after a reply, or by throwing. The response
                // returned here therefore always comes from a parsed reply.
                return openAPIResponse;
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                }
            }
        }

        /// <summary>
        /// AppMulti機器アプリIFとの通信を行います。
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <param name="tempFilePathName">受信した添付データを保存する一時ファイルのパス</param>
        /// <returns>AppMulti機器アプリIFから戻されるレスポンス（Soapヘッダー以下のボディ部分）</returns>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException.SdkException">
        /// 未接続エラー、機器ビジーなどのエラーが発生した場合
        /// </exception>
        /// <remarks>このメソッドは添付データのファイル転送対応メソッドです。
        /// </remarks>
        public AppResponse RequestWithHugeAttach(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, String openAPIMessage, FunctionVersion functionVersion, String tempFilePathName)
        {
            // This path allows for very large replies. It sends plain XML only, makes a single
            // attempt with no loop, and puts received attachment data into tempFilePathName
            // instead of returning it only as an in-memory stream.
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMsgName " + (openAPIMsgName == null ? "null" : "[" + openAPIMsgName + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIApplicationID [" + openAPIApplicationID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIManagementID [" + openAPIManagementID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() openAPIMessage " + (openAPIMessage == null ? "null" : "[" + openAPIMessage + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.Request() functionVersion " + (functionVersion == null ? "null" : "[" + functionVersion.ToStringFull() + "]"));
            }

            // AppRequest openAPIMsgName不正
            if (string.IsNullOrEmpty(openAPIMsgName))
            {
                SdkException se = new SdkException("AppRequest.Request() openAPIMsgName is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMsgName is empty", se);
                }
                throw se;
            }

            // AppRequest openAPIMessage不正
            if (string.IsNullOrEmpty(openAPIMessage))
            {
                // Only an empty string check happens here. Whether the text is valid XML is
                // decided by LoadXml inside the try block below.
                SdkException se = new SdkException("AppRequest.Request() openAPIMessage is empty");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() openAPIMessage is empty", se);
                }
                throw se;
            }

            AppResponse openAPIResponse = new AppResponse();
            SdkMime mime = new SdkMime(m_DevIpAddr, m_Log);

            String strResponse = String.Empty;
            byte[] readBytes = null;

            try
            {
                XmlDocument objXmlDoc = new XmlDocument();
                objXmlDoc.XmlResolver = null;
                objXmlDoc.PreserveWhitespace = true;
                try
                {
                    // Parsing happens inside the outer try, so the SdkException raised for bad XML
                    // passes through the SdkException handler unchanged.
                    objXmlDoc.LoadXml(openAPIMessage);
                }
                catch (XmlException ex)
                {
                    if (m_Log != null)
                    {
                        if (m_Log.level < LoggingAbstract.LogLevel.Level.INFO_LEVEL)
                        {
                            // 必要以上のログ出力を行わない
                            openAPIMessage = null;

                            // メッセージの文字列の出力を行わない。
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.RequestWithHugeAttach() openAPIMessage is xml format error.", ex);
                        }
                        else
                        {
                            // メッセージを出力する。（コンソールではなく、ファイル出力用）
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.RequestWithHugeAttach() openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
                        }
                    }
                    throw new SdkException("openAPIMessage is xml format error. [" + openAPIMessage + "]", ex);
                }

                // SOAPメッセージ（HTTPボディ）作成
                String strRequest = this.CreateSoapMessage(openAPIMsgName, openAPIApplicationID, openAPIManagementID, objXmlDoc, functionVersion).OuterXml;

                // httpとhttpsの場合で接続先の設定を変更する
                String url = "http://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo + "/OpenAPI";
                // URL construction, lazy certificate loading and the process-wide protocol setting
                // match the core Request overload.
                if (m_UseSSL)
                {
                    url = "https://" + IPv6Normalize(m_DevIpAddr) + ":" + m_DevPortNo + "/OpenAPI";

                    // ユーザの秘密鍵＋クライアント証明書をSslStreamにクライアント証明書を設定
                    if (m_InstanceClientCertificate == null && !String.IsNullOrEmpty(m_ClientCertificatePath))
                    {
                        if (SSLCertificateUtility.IsPemFile(m_ClientCertificatePath))
                        {
                            // PEM形式・PKCS#8形式
                            m_InstanceClientCertificate = new X509Certificate2(m_ClientCertificatePath);
                            m_InstanceClientCertificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(m_ClientCertificatePath, m_Log);
                        }
                        else
                        {
                            // PKCS#12形式
                            m_InstanceClientCertificate = new X509Certificate2(m_ClientCertificatePath, "", X509KeyStorageFlags.MachineKeySet);
                        }
                    }
                    ServicePointManager.SecurityProtocol = m_SslProtocolType;
                }

                // リクエスト送信 -------------------------------------------------------
                // HttpWebRequest、HttpWebResponseのインスタンスを作成
                HttpWebRequest objReq = (HttpWebRequest)WebRequest.Create(url);

                // KeepAliveプロパティ
                // falseに設定し、KeepAliveを切断
                objReq.KeepAlive = false;

                // タイムアウトを設定
                objReq.Timeout = m_Timeout;

                // Methodプロパティ
                // POST
                objReq.Method = "POST";

                // プロキシサーバの設定
                if (m_ProxyIpAddr != null && m_ProxyIpAddr.Length > 0)
                {
                    // The proxy is configured as in the core overload, except that the credential
                    // check reads the m_ProxyCredentials field directly, so nothing is logged for
                    // it.
                    String proxy = m_ProxyIpAddr + ":" + m_ProxyPortNo;
                    objReq.Proxy = new WebProxy(proxy);

					// プロキシ認証用ユーザー名の有無をチェック
					if (m_ProxyCredentials != null &&
						!string.IsNullOrEmpty(m_ProxyCredentials.UserName) &&
						!string.IsNullOrEmpty(m_ProxyCredentials.Password))
					{
					    objReq.Proxy.Credentials = m_ProxyCredentials;
					}

                    if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " set to proxy was " + m_ProxyIpAddr + ":" + m_ProxyPortNo);
                }
                else
                {
                    objReq.Proxy = null;
                    if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " set to proxy was direct connection");
                }

                // ContentTypeプロパティ
                objReq.ContentType = @"text/xml; charset=""utf-8""";

                // SOAPAction設定
                String action = "";
                // The SOAPAction follows the same rule as the core overload: the version-based
                // form without functionVersion, the extended form with it.
                if (functionVersion == null)
                {
                    action = String.Format("\"http://www.dradevio.com/service/OpenAPI-{0}-{1}#{2}\"",
                        m_OpenAPIVersion.Major,
                        m_OpenAPIVersion.Minor,
                        openAPIMsgName);
                    if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " soap action is internal");
                }
                else
                {
                    action = String.Format("\"http://www.dradevio.com/service/ExtOpenAPI#{0}\"", openAPIMsgName);
                    if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " soap action is external");
                }
                objReq.Headers.Set("SOAPAction", action);

                // ContentLengthプロパティ
                // UTF-8エンコーディング
                byte[] postDatas = System.Text.Encoding.UTF8.GetBytes(strRequest);
                // ContentLength is the UTF-8 byte count. For example, a body containing one
                // Japanese character, which takes 3 bytes in UTF-8, counts 3 bytes for that
                // character, not 1.
                objReq.ContentLength = postDatas.Length;

                // HTTPヘッダーの保存
                m_HTTPHeader = objReq.Headers;

                // OpenAPIメッセージのログを出力する。
                if (m_Log != null)
                {
                    // The whole request is logged at every level, because this path never adds a
                    // MIME attachment to the outgoing body.
                    m_Log.OpenAPIMessage(m_DevIpAddr, "AppReq", openAPIMsgName, m_HTTPHeader, LoggingAbstract.XML_DECLARATION + strRequest, null);
                }

                // リクエスト送信 & レスポンス受信(WebException対応)
                try
                {
                    // ストリームを閉じるのを保証
                    // ※ 「using」句の場合は、IDisposableインタフェースが定義されているので、
                    //     「using」句の範囲終了後にストリームが閉じられる
                    // ストリームの書込み ------------------------------------------------------------                        
                    if (m_UseSSL)
                    {
                        // サーバ証明書の検証コールバックはこの要求だけに設定する
                        objReq.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
                    }
                    if (m_UseSSL && m_InstanceClientCertificate != null)
                    {
                        // クライアント証明書の追加
                        objReq.ClientCertificates.Add(m_InstanceClientCertificate);
                    }
                    using (Stream writer = objReq.GetRequestStream())
                    {
                        // 文字列書込み
                        writer.Write(postDatas, 0, postDatas.Length);
                        if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " Request send");
                    }

                    // レスポンス受信 ------------------------------------------------------------
                    // HttpWebResponseを取得
                    using (HttpWebResponse resp = (HttpWebResponse)objReq.GetResponse())
                    {
                        // Reply handling starts as in the core overload: the boundary is taken
                        // from Content-Type, then the body is read in 1500-byte chunks into
                        // memory.
                        HttpMessage objHttpMsg = new HttpMessage();
                        string strMimeBoundary = string.Empty;
                        if (!string.IsNullOrEmpty(resp.ContentType))
                        {
                            string mime_values = objHttpMsg.GetMimeValues(resp.ContentType);
                            if (!string.IsNullOrEmpty(mime_values))
                            {
                                strMimeBoundary = mime_values;
                            }
                        }
                        List<byte> lstByte_work = new List<byte>();
                        bool blnAttach = false;

                        using (BinaryReader reader = new BinaryReader(resp.GetResponseStream()))
                        {
                            do
                            {
                                readBytes = reader.ReadBytes(1500);
                                lstByte_work.AddRange(readBytes);

                                // レスポンスメッセージが1Mbyteを超えたら、ファイルに保存し以降は、ファイルからストリーム処理を行う
                                if (lstByte_work.Count > 1048576)
                                {
                                    // The switch happens once more than 1048576 bytes are
                                    // buffered. If every read returns the full 1500 bytes, 699
                                    // reads hold 1,048,500 bytes and stay in memory, and the 700th
                                    // brings 1,050,000 and triggers the spill.
                                    blnAttach = true;

                                    // FileMode.Create replaces any existing temporary file. The
                                    // buffered bytes are written first, then the rest of the
                                    // response stream is copied in 4352-byte reads until an empty
                                    // read.
                                    using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                    {
                                        // 受信済みのデータをファイルに書き出し
                                        writer.Write(lstByte_work.ToArray());

                                        do
                                        {
                                            // 残りをファイルに書き出し
                                            readBytes = reader.ReadBytes(4352);
                                            writer.Write(readBytes);
                                        } while (readBytes.Length != 0);
                                        // This break leaves the outer read loop. The list then
                                        // holds only the bytes received before the spill, while
                                        // the file holds the complete body.
                                        break;
                                    }
                                }
                            } while (readBytes.Length != 0);
                        }

                        // In the spilled case, the decoded text covers only the first part of the
                        // reply. ParseBody is given the file path so it can find the remainder
                        // there.
                        byte[] allReadBytes = lstByte_work.ToArray();
                        strResponse = System.Text.Encoding.UTF8.GetString(allReadBytes);

                        if (blnAttach == true)
                        {
                            //HTTPメッセージを解析
                            objHttpMsg.ParseBody(strResponse, tempFilePathName, strMimeBoundary);
                            // After a spill, strResponse is replaced with the SOAP body extracted
                            // by ParseBody and no longer holds the raw prefix.
                            strResponse = objHttpMsg.GetSoapBody();

                            // OpenAPIメッセージ解析
                            openAPIResponse.OpenAPIMessage = new XmlDocument();
                            openAPIResponse.OpenAPIMessage.XmlResolver = null;
                            openAPIResponse.OpenAPIMessage.PreserveWhitespace = true;
                            openAPIResponse.OpenAPIMessage.LoadXml(objHttpMsg.GetOpenAPIParameter());
                            // Only the spilled branch sets AttachStream from the parser. That
                            // stream is the caller's to close.
                            openAPIResponse.AttachStream = objHttpMsg.AttachmentStream;

                            // OpenAPIメッセージのログを出力する。
                            if (m_Log != null)
                            {
                                // openAPI名
                                // reqの場合はnameプロパティに「Req」を「Res」に置換した値を設定
                                String resOpenApiName = "unkown";
                                if (openAPIMsgName.IndexOf("AppReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("AppReq", "AppRes");
                                }
                                else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("DevReq", "DevRes");
                                }
                                else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                }

                                // This path logs only the OpenAPI parameter XML, without the XML
                                // declaration prefix or the full envelope used by the core
                                // overload.
                                m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, objHttpMsg.GetOpenAPIParameter(), null);
                            }
                        }
                        else
                        {
                            // For a reply of 1048576 bytes or less, the whole body is parsed from
                            // memory as in the core overload.
                            if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " Response receive [" + strResponse.ToString() + "]");

                            //HTTPメッセージを解析
                            objHttpMsg.ParseBody(strResponse, allReadBytes, strMimeBoundary);

                            // OpenAPIメッセージ解析
                            openAPIResponse.OpenAPIMessage = new XmlDocument();
                            openAPIResponse.OpenAPIMessage.XmlResolver = null;
                            openAPIResponse.OpenAPIMessage.PreserveWhitespace = true;
                            openAPIResponse.OpenAPIMessage.LoadXml(objHttpMsg.GetOpenAPIParameter());

                            // 添付データがある場合はファイルに書き出す
                            if (objHttpMsg.AttachmentStream != null)
                            {
                                // Any attachment is copied to tempFilePathName in 4352-byte reads,
                                // and the reader's using closes the parser's stream. This branch
                                // never assigns AttachStream, so callers find the attachment in
                                // the file.
                                using (BinaryReader reader = new BinaryReader(objHttpMsg.AttachmentStream))
                                {
                                    using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                    {
                                        do
                                        {
                                            readBytes = reader.ReadBytes(4352);
                                            writer.Write(readBytes);
                                        } while (readBytes.Length != 0);
                                    }
                                }
                            }

                            // OpenAPIメッセージのログを出力する。
                            if (m_Log != null)
                            {
                                // openAPI名
                                // reqの場合はnameプロパティに「Req」を「Res」に置換した値を設定
                                String resOpenApiName = "unkown";
                                if (openAPIMsgName.IndexOf("AppReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("AppReq", "AppRes");
                                }
                                else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("DevReq", "DevRes");
                                }
                                else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                {
                                    resOpenApiName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                }

                                m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, objHttpMsg.GetOpenAPIParameter(), null);
                            }
                        }
                    }
                }
                finally
                {
                    // finallyブロック
                    // 今のところ、「usingで対応しているため」または「WebExceptionに対するcatchで対応」する
                    // ことが理由にメッセージを出力するようにしている。

                    if (m_Log != null) m_Log.Trace(m_DevIpAddr, "AppRequest Request() finally block.");
                }
                // The return is placed after the inner finally, so the "finally block" trace line
                // appears before the method's exit trace.
                return openAPIResponse;
            }
            catch (System.Net.WebException ex)
            {
                // Unlike the core overload, every WebException is logged at Warn level first, with
                // its message and stack trace, before its status is examined.
                if (m_Log != null)
                {
                    m_Log.Warn(m_DevIpAddr, "AppRequest.Request() WebException catched. Message :" + ex.Message);
                    m_Log.Warn(m_DevIpAddr, "AppRequest.Request() WebException catched. StackTrace :" + ex.StackTrace);
                }

                // 例外がProtocolErrorの場合、HTTPステータスコードを確認する
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    // 状態が「Internet Server Error」の場合、前の処理結果は成功したので、エラーとしない。
                    if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError)
                    {
                        // ここから下はInternalServerErrorのときだけ行う処理
                        if (m_Log != null)
                        {
                            // An HTTP 500 is again treated as a valid reply. Its body goes through
                            // the same spill-or-memory logic as the success path, including the
                            // 1048576-byte threshold and the temporary file.
                            m_Log.Warn(m_DevIpAddr, "InternalServerError at AppRequest.Request()");
                        }

                        // レスポンス受信 ------------------------------------------------------------
                        // HttpWebResponseを取得
                        using (HttpWebResponse resp = (HttpWebResponse)ex.Response)
                        {
                            HttpMessage objHttpMsg = new HttpMessage();
                            string strMimeBoundary = string.Empty;
                            if (!string.IsNullOrEmpty(resp.ContentType))
                            {
                                string mime_values = objHttpMsg.GetMimeValues(resp.ContentType);
                                if (!string.IsNullOrEmpty(mime_values))
                                {
                                    strMimeBoundary = mime_values;
                                }
                            }
                            List<byte> lstByte_work = new List<byte>();
                            bool blnAttach = false;
                            using (BinaryReader reader = new BinaryReader(resp.GetResponseStream()))
                            {
                                do
                                {
                                    readBytes = reader.ReadBytes(1500);
                                    lstByte_work.AddRange(readBytes);

                                    // レスポンスメッセージが1Mbyteを超えたら、ファイルに保存し以降は、ファイルからストリーム処理を行う
                                    if (lstByte_work.Count > 1048576)
                                    {
                                        // The spill rules are the same as in the success path:
                                        // past 1048576 buffered bytes, everything received plus
                                        // the rest of the stream goes to tempFilePathName.
                                        blnAttach = true;

                                        using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                        {
                                            // 受信済みのデータをファイルに書き出し
                                            writer.Write(lstByte_work.ToArray());

                                            do
                                            {
                                                // 残りをファイルに書き出し
                                                readBytes = reader.ReadBytes(4352);
                                                writer.Write(readBytes);
                                            } while (readBytes.Length != 0);
                                            break;
                                        }
                                    }
                                } while (readBytes.Length != 0);
                            }

                            byte[] allReadBytes = lstByte_work.ToArray();
                            strResponse = System.Text.Encoding.UTF8.GetString(allReadBytes);

                            if (blnAttach == true)
                            {
                                //HTTPメッセージを解析
                                objHttpMsg.ParseBody(strResponse, tempFilePathName, strMimeBoundary);
                                strResponse = objHttpMsg.GetSoapBody();

                                // OpenAPIメッセージ解析
                                openAPIResponse.OpenAPIMessage = new XmlDocument();
                                openAPIResponse.OpenAPIMessage.XmlResolver = null;
                                openAPIResponse.OpenAPIMessage.PreserveWhitespace = true;
                                openAPIResponse.OpenAPIMessage.LoadXml(objHttpMsg.GetOpenAPIParameter());
                                openAPIResponse.AttachStream = objHttpMsg.AttachmentStream;

                                // OpenAPIメッセージのログを出力する。
                                if (m_Log != null)
                                {
                                    // openAPI名
                                    // reqの場合はnameプロパティに「Req」を「Res」に置換した値を設定
                                    String resOpenApiName = "unkown";
                                    if (openAPIMsgName.IndexOf("AppReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("AppReq", "AppRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("DevReq", "DevRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                    }

                                    m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, objHttpMsg.GetOpenAPIParameter(), null);
                                }
                            }
                            else
                            {
                                if (this.m_Log != null) this.m_Log.Trace(m_DevIpAddr, " Response receive [" + strResponse.ToString() + "]");

                                //HTTPメッセージを解析
                                objHttpMsg.ParseBody(strResponse, allReadBytes, strMimeBoundary);

                                // OpenAPIメッセージ解析
                                openAPIResponse.OpenAPIMessage = new XmlDocument();
                                openAPIResponse.OpenAPIMessage.XmlResolver = null;
                                openAPIResponse.OpenAPIMessage.PreserveWhitespace = true;
                                openAPIResponse.OpenAPIMessage.LoadXml(objHttpMsg.GetOpenAPIParameter());

                                // 添付データがある場合はファイルに書き出す
                                if (objHttpMsg.AttachmentStream != null)
                                {
                                    using (BinaryReader reader = new BinaryReader(objHttpMsg.AttachmentStream))
                                    {
                                        using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFilePathName, FileMode.Create, FileAccess.Write)))
                                        {
                                            do
                                            {
                                                readBytes = reader.ReadBytes(4352);
                                                writer.Write(readBytes);
                                            } while (readBytes.Length != 0);
                                        }
                                    }
                                }

                                // OpenAPIメッセージのログを出力する。
                                if (m_Log != null)
                                {
                                    // openAPI名
                                    // reqの場合はnameプロパティに「Req」を「Res」に置換した値を設定
                                    String resOpenApiName = "unkown";
                                    if (openAPIMsgName.IndexOf("AppReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("AppReq", "AppRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("DevReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("DevReq", "DevRes");
                                    }
                                    else if (openAPIMsgName.IndexOf("IgcReq") == 0)
                                    {
                                        resOpenApiName = openAPIMsgName.Replace("IgcReq", "IgcRes");
                                    }

                                    m_Log.OpenAPIMessage(m_DevIpAddr, "AppRes receive", resOpenApiName, null, objHttpMsg.GetOpenAPIParameter(), null);
                                }
                            }

                            // Returning from inside the catch means a 500 reply reaches the caller
                            // as a normal AppResponse, not as an exception.
                            return openAPIResponse;
                        }
                    }
                    else
                    {
                        if (m_Log != null)
                        {
                            m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                        }
                        // Any HTTP status other than 500 becomes SdkException with no retry.
                        throw new SdkException("AppRequest.Request() catch Exception", ex);
                    }
                }
                else
                {
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                    }
                    // Failures that carry no HTTP status, such as timeouts or connection errors,
                    // become SdkException straight away.
                    throw new SdkException("AppRequest.Request() catch Exception", ex);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_DevIpAddr, "AppRequest.Request() catch Exception", ex);
                }
                throw new SdkException("AppRequest.Request() catch Exception", ex);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_DevIpAddr, "<- public AppResponse Request(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion, Stream stream, string contentID)");
                }
            }
        }


        /// <summary>
        /// OpenAPIメッセージにSOAPエンベロープを付加する
        /// </summary>
        /// <param name="openAPIMsgName">要求 OpenAPI メッセージ名</param>
        /// <param name="openAPIApplicationID">OpenAPI で利用するアプリケーション識別番号</param>
        /// <param name="openAPIManagementID">OpenAPI で利用するアプリケーション単位でのユーザ管理識別番号</param>
        /// <param name="openAPIMessage">送信する OpenAPIメッセージ（Soapヘッダー以下のボディ部分）</param>
        /// <param name="functionVersion">外部アプリケーション向け拡張バージョン情報</param>
        /// <returns>送信するSOAPメッセージ</returns>
        private XmlDocument CreateSoapMessage(string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, FunctionVersion functionVersion)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "-> private XmlDocument CreateSoapMessage( string openAPIMsgName, int openAPIApplicationID, int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIMsgName " + (openAPIMsgName == null ? "null" : "[" + openAPIMsgName + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIApplicationID [" + openAPIApplicationID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIManagementID [" + openAPIManagementID + "]");
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() openAPIMessage " + (openAPIMessage == null ? "null" : "[" + openAPIMessage.OuterXml + "]"));
                m_Log.Debug(m_DevIpAddr, "AppRequest.CreateSoapMessage() functionVersion " + (functionVersion == null ? "null" : "[" + functionVersion.ToStringFull() + "]"));
            }

            // The envelope takes the instance's version, user name and password together with the
            // per-call name, IDs, body and functionVersion. The credentials therefore travel
            // inside the SOAP message, not as HTTP authentication.
            OpenAPISoapEnvelope soapEnv = new OpenAPISoapEnvelope();
            soapEnv.OpenAPIVer = m_OpenAPIVersion;
            soapEnv.OpenAPIName = openAPIMsgName;
            soapEnv.UserName = m_OpenAPIUserName;
            soapEnv.Password = m_OpenAPIPassword;
            soapEnv.ApplicationID = openAPIApplicationID;
            soapEnv.AppManagementID = openAPIManagementID;
            soapEnv.Parameters = openAPIMessage;
            soapEnv.FunctionVersion = functionVersion;
            // MakeXmlEnvelope has to run after all fields are set and before GetXmlSoapMessage,
            // which returns the built document. Callers use its OuterXml as the request text.
            soapEnv.MakeXmlEnvelope();

            if (m_Log != null)
            {
                m_Log.Trace(m_DevIpAddr, "<- private XmlDocument CreateSoapMessage( string openAPIMsgName, int openAPIApplicationID,	int openAPIManagementID, XmlDocument openAPIMessage, functionVersion functionVersion)");
            }
            return soapEnv.GetXmlSoapMessage();
        }

        /// <summary>
        /// IPアドレスをIPv6準拠にする。
        /// </summary>
        private String IPv6Normalize(String ipOrHostName)
        {
            // Makes a device address usable as the host part of a URL. IPv6 literals get brackets,
            // while IPv4 literals and host names pass through unchanged.
            String rv = null;
            bool isHost = false;
            IPAddress ipAddr = null;

            try
            {
                // IPAddress.Parse decides the case. A null argument throws ArgumentNullException,
                // which is not caught here, so the calling Request overload wraps it into
                // SdkException.
                ipAddr = IPAddress.Parse(ipOrHostName);
            }
            catch (FormatException) { // ipOrHostNameがIPアドレスではなくホスト名の場合は、そのまま返す。
                // Text that does not parse as an IP address is taken to be a host name and
                // returned as given, for example a plain device name.
                rv = ipOrHostName;
                isHost = true;
            }
            
            if (!isHost) {
                if (ipAddr.AddressFamily == AddressFamily.InterNetworkV6) {
                    // 引数:ipOrHostNameがIPv6の場合は、"[IPv6]"に変換して返す（なっていなかった場合）
                    if (ipOrHostName[0] == '[' && ipOrHostName[ipOrHostName.Length - 1] == ']') {
                        // An address that already starts with "[" and ends with "]" is kept as is,
                        // so bracketed input is never bracketed a second time.
                        rv = ipOrHostName;
                    }
                    else { //[ ]の形に変換
                        // A bare IPv6 literal such as "::1" becomes "[::1]", which is the form URL
                        // syntax requires before the ":port" suffix.
                        rv = "[" + ipOrHostName + "]";
                    }
                }
                else if (ipAddr.AddressFamily == AddressFamily.InterNetwork) {
                    rv = ipOrHostName;
                }
            }
            // For IPv4 and host names the original text is returned, and for IPv6 the bracketed
            // form.
            return rv;
        }
    }
}
