/*
 * Holds the connection settings for one OpenAPI client: port, SSL use and protocol, client
 * certificate file, request timeout, proxy address and credentials, login name and password,
 * OpenAPI version, function version, and whether the device description is fetched. The
 * constructor takes a snapshot of the process-wide defaults in SDKServicePointManager, so set
 * those defaults before creating an instance. Later changes to the defaults do not reach existing
 * instances, except through objects that are shared, such as the proxy NetworkCredential.
 * Per-instance values are then adjusted through the properties.
 */
using System;
using System.Net;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class OpenAPIClientProtocol
    {
        #region 内部プロパティ
        private int m_Port;

        private bool m_Ssl;

        private string m_CertificateFile;

        private int m_RequestTimeout;

        private Uri m_ProxyUri;

        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;

        private OpenAPIVersionSetting m_OpenAPIVersion;

        private FunctionVersion m_FunctionVersion;

        private bool m_UseDeviceDescription;

        private NetworkCredential m_ProxyCredentials;

        private SslProtocolType m_SslProtocolType;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// OpenAPIのインスタンスを初期化します。
        /// </summary>
        public OpenAPIClientProtocol()
        {
            // By this point SDKServicePointManager's static fields have been initialized,
            // including the log settings read from openapi.log.config when that file exists.
            m_Port = SDKServicePointManager.Client.Port;

            m_Ssl = SDKServicePointManager.Client.Ssl;

            m_CertificateFile = SDKServicePointManager.Client.CertificateFile;

            m_RequestTimeout = SDKServicePointManager.Client.RequestTimeout;

            // The Uri is copied as a reference; a null ProxyUri, the client default, stays null
            // here.
            m_ProxyUri = SDKServicePointManager.Client.ProxyUri;

            /////////////////////////////////////////
            //OpenAPIAuthentication
            m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();

            // Login name and password are copied into a new OpenAPIAuthenticationSetting owned by
            // this instance, so editing this.OpenAPIAuthentication does not alter the global
            // defaults, and global edits do not alter it.
            m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;

            m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

            /////////////////////////////////////////
            //OpenAPIVersion
            m_OpenAPIVersion = new OpenAPIVersionSetting();

            // The same copying applies to the version, which is Major 101 and Minor 0 unless the
            // global setting was changed.
            m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;

            m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

            /////////////////////////////////////////
            //FunctionVersion
            m_FunctionVersion = new FunctionVersion();

            m_UseDeviceDescription = SDKServicePointManager.Client.UseDeviceDescription;

            // This is the same NetworkCredential object as
            // SDKServicePointManager.Client.ProxyCredentials, so changing its user name or
            // password on either side affects both. Assign a new NetworkCredential to keep them
            // apart.
            m_ProxyCredentials = SDKServicePointManager.Client.ProxyCredentials;

            m_SslProtocolType = SDKServicePointManager.Client.SslProtocolType;
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// ポート番号を取得または設定します。
        /// </summary>
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        /// <summary>
        /// SSL/TLS通信を行うかどうかを示す値を取得または設定します。
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_Ssl;
            }
            set
            {
                m_Ssl = value;
            }
        }

        /// <summary>
        /// クライアント証明書ファイル名を取得または設定します。
        /// </summary>
        public string CertificateFile
        {
            get
            {
                return m_CertificateFile;
            }
            set
            {
                m_CertificateFile = value;
            }
        }

        /// <summary>
        /// リクエストのタイムアウト時間をミリ秒単位で取得または設定します。
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestTimeout;
            }
            set
            {
                // Milliseconds, with no range check; the global default is 20000, that is 20
                // seconds.
                m_RequestTimeout = value;
            }
        }

        /// <summary>
        /// プロキシサーバのURIを取得または設定します。
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                return m_ProxyUri;
            }
            set
            {
                m_ProxyUri = value;
            }
        }

        /// <summary>
        /// 認証情報を保持したインスタンスを取得します。
        /// </summary>
        public OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                // Get-only: adjust LoginName and Password on the returned object rather than
                // replacing it.
                return m_OpenAPIAuthentication;
            }
        }

        /// <summary>
        /// SDKのバージョンを保持したインスタンスを取得します。
        /// </summary>
        public OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
        }

        /// <summary>
        /// FunctionVersionの値を保持したインスタンスを取得または設定します。
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Null is rejected, so FunctionVersion is never null. An instance starts with its
                // own Setup 1.0 FunctionVersion rather than a shared global one. The assigned
                // object is stored by reference, so later edits to it show through here.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        ///機器の機能情報をMFPから取得するかどうかを示す値を取得または設定します。
        /// </summary>
        public bool UseDeviceDescription
        {
            get
            {
                return m_UseDeviceDescription;
            }
            set
            {
                m_UseDeviceDescription = value;
            }
        }

        /// <summary>
        /// プロキシの認証用のユーザー資格情報を取得または設定します。
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            get
            {
                return m_ProxyCredentials;
            }
            set
            {
                m_ProxyCredentials = value;
            }
        }

        /// <summary>
        /// SSLのプロトコルタイプを取得または設定します。
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get
            {
                return m_SslProtocolType;
            }
            set
            {
                m_SslProtocolType = value;
            }
        }
        #endregion
    }
}
