/*
 * Defines the process-wide defaults of the OpenAPI SDK. A static SDKServicePointManager exposes
 * one shared instance each of the version, authentication, log, client, server and
 * application-registration settings, all created by static field initializers and never replaced.
 * Instances built later, such as OpenAPIClientProtocol, copy from these objects, so change
 * defaults before creating them. The log settings read openapi.log.config, resolved against the
 * application's base directory, and once that file has loaded their public setters stop accepting
 * changes. The remaining setting classes hold values whose initial state their constructors fix.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPI SDKの既定の構成を保持したクラスです。
    /// </summary>
    public static class SDKServicePointManager
    {
        /// <summary>
        /// OpenAPIバージョンを保持するクラスのインスタンスを取得します。
        /// </summary>
        public static OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return s_OpenAPIVersion;
            }
        }

        /// <summary>
        /// 認証情報を保持するクラスのインスタンスを取得します。
        /// </summary>
        public static OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                return s_OpenAPIAuthentication;
            }
        }

        /// <summary>
        /// ログの出力に関する設定を保持するクラスのインスタンスを取得します。
        /// </summary>
        public static SDKLogSetting Log
        {
            get
            {
                return s_Log;
            }
        }

        /// <summary>
        /// クライアントの既定の設定を保持するクラスのインスタンスを取得します。
        /// </summary>
        public static ClientDefaultSetting Client
        {
            get
            {
                return s_Client;
            }
        }

        /// <summary>
        /// サーバーの既定の設定を保持するクラスのインスタンスを取得します。
        /// </summary>
        public static ServerDefaultSetting Server
        {
            get
            {
                return s_Server;
            }
        }

        /// <summary>
        /// アプリケーションの自動登録に関する設定を保持するクラスのインスタンスを取得します。
        /// </summary>
        public static ApplicationRegistrationSetting ApplicationRegistration
        {
            get
            {
                return s_ApplicationRegistration;
            }
        }

        /// <summary>
        /// Static initializers run in textual order when the class is initialized. The getters
        /// above return these same objects every time, so changes made through them are global.
        /// </summary>
        private static OpenAPIVersionSetting s_OpenAPIVersion = new OpenAPIVersionSetting();
        private static OpenAPIAuthenticationSetting s_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
        /// <summary>
        /// A relative file name: the SDKLogSetting constructor looks for it in the application's
        /// base directory and loads it only if it exists; otherwise the built-in log defaults stay.
        /// </summary>
        private static SDKLogSetting s_Log = new SDKLogSetting("openapi.log.config");
        private static ClientDefaultSetting s_Client = new ClientDefaultSetting();
        private static ServerDefaultSetting s_Server = new ServerDefaultSetting();
        private static ApplicationRegistrationSetting s_ApplicationRegistration = new ApplicationRegistrationSetting();
    }

    #region SDK構成クラス

    /// <summary>
    /// OpenAPI設定の認証情報を保持したクラスです。
    /// </summary>
    public class OpenAPIAuthenticationSetting
    {
        #region コンストラクタ
        /// <summary>
        /// SDK設定の認証情報を保持したクラスのインスタンスを初期化します。
        /// </summary>
        public OpenAPIAuthenticationSetting()
        {
            // Both start as empty strings rather than null; the setters store any value unchanged.
            m_LoginName = string.Empty;
            m_Password = string.Empty;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ログイン名を取得または設定します。
        /// </summary>
        public string LoginName
        {
            get
            {
                return m_LoginName;
            }
            set
            {
                m_LoginName = value;
            }
        }

        /// <summary>
        /// パスワードを取得または設定します。
        /// </summary>
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
        #endregion

        #region プライベートフィールド
        /// <summary>
        /// ログイン名
        /// </summary>
        private string m_LoginName;

        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;
        #endregion
    }

    /// <summary>
    /// ログに関する設定情報を保持するクラスです。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("configration")]
    public class SDKLogSetting
    {
        /// <summary>
        /// Set to true only by a successful Load. Once true, the OutputDirectory, LogLevel and
        /// MaxFileSize setters ignore assignments, so the file's values win over code.
        /// </summary>
        internal bool IsLoadConfigFile = false;

        #region プライベートフィールド
        /// <summary> ログの出力先ディレクトリのパス </summary>
        private string m_OutputDirectory;
        /// <summary> ログの出力レベル </summary>
        private SDKLogLevel m_LogLevel;
        /// <summary> ログファイルの最大サイズ </summary>
        private int m_MaxFileSize;
        #endregion

        /// <summary>
        /// The existence check resolves a relative path against
        /// AppDomain.CurrentDomain.BaseDirectory by plain string concatenation. A missing file is
        /// not an error; it leaves the values set by the parameterless constructor, which this
        /// overload chains to first.
        /// </summary>
        internal SDKLogSetting(string path)
            : this()
        {
            var checkPath = path;
            if (!Path.IsPathRooted(checkPath))
            {
                checkPath = AppDomain.CurrentDomain.BaseDirectory + checkPath;
            }

            if (File.Exists(checkPath))
            {
                // The original path is passed rather than checkPath, because Load resolves
                // relative paths itself in the same way.
                Load(path);
            }
        }

        /// <summary>
        /// Reads the XML file into a temporary SDKLogSetting, copies its values here, points
        /// ErrorWriter at an OpenAPISDKError subdirectory of the output directory, and sets
        /// IsLoadConfigFile. Any exception, from opening the file to a malformed document, is
        /// caught and written through ErrorWriter, so a failed read leaves IsLoadConfigFile false
        /// and the setters open.
        /// </summary>
        internal void Load(string path)
        {
            var filepath = path;
            try
            {
                // Same relative-path resolution as the constructor, repeated here because Load is
                // an internal method that can be called on its own.
                if (!Path.IsPathRooted(filepath))
                {
                    filepath = AppDomain.CurrentDomain.BaseDirectory + filepath;
                }

                // Opened read-only; a file that cannot be opened throws here and ends up in the
                // catch block.
                using (var fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
                {
                    var xmlSettings = new System.Xml.XmlReaderSettings();
                    // No resolver, so the reader does not fetch external resources referenced by
                    // the file.
                    xmlSettings.XmlResolver = null;
                    using (var stream = System.Xml.XmlReader.Create(fs, xmlSettings))
                    {
                        // XmlSerializer uses the public parameterless constructor, so the
                        // temporary object starts with the same defaults and with IsLoadConfigFile
                        // false, which lets its setters take the file's values. XmlRoot names the
                        // root element configration, and directoryPath, level and size map to
                        // properties; LogLevel itself is ignored and arrives through LogLevelInt.
                        var serializer = new XmlSerializer(this.GetType());

                        SDKLogSetting sdkLogSetting = (SDKLogSetting)serializer.Deserialize(stream);

                        // Whether directoryPath is missing, which keeps the temporary object's
                        // default, or present but empty, the result is the base directory, so the
                        // output path is never empty.
                        if (string.IsNullOrEmpty(sdkLogSetting.OutputDirectory))
                        {
                            m_OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
                        }
                        else
                        {
                            m_OutputDirectory = sdkLogSetting.OutputDirectory;
                        }

                        // LogLevel and MaxFileSize are copied without range checks, so whatever
                        // the file holds is kept.
                        m_LogLevel = sdkLogSetting.LogLevel;

                        m_MaxFileSize = sdkLogSetting.MaxFileSize;
                        // For an output directory D, the error path is D, a separator,
                        // OpenAPISDKError and a trailing separator. It is assigned only when the
                        // file loads; otherwise ErrorWriter keeps its own setting.
                        ErrorWriter.DirectoryPath = m_OutputDirectory + Path.DirectorySeparatorChar + "OpenAPISDKError" + Path.DirectorySeparatorChar;

                        // Set last, after every field is copied, so the setters lock only once the
                        // file's values are in place.
                        IsLoadConfigFile = true;
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーException情報作成
                string innerExceptionData = string.Empty;
                // The message records the exception type and message and, when present, the inner
                // exception's type and full text. XmlSerializer reports parse errors as an
                // InvalidOperationException wrapping the underlying exception, so the detail sits
                // in the inner part.
                if (ex.InnerException != null)
                {
                    innerExceptionData = ex.InnerException.GetType() + ":" + ex.InnerException.ToString();
                }

                //エラークラス記録
                ErrorWriter.WriteLine("Failed to read log configuration file." + Environment.NewLine + "[Detail]" + ex.GetType() + ":" + ex.Message + Environment.NewLine +
                    innerExceptionData.ToString());
            }
        }

        #region コンストラクタ
        /// <summary>
        /// ログ設定クラスを初期化します。
        /// </summary>
        public SDKLogSetting()
        {
            //初期値としてアプリケーションのディレクトリに出力する。
            m_OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // These defaults stay in force when no configuration file loads or loading fails.
            m_LogLevel = SDKLogLevel.Operational;
            m_MaxFileSize = 100;
        }
        #endregion

        /// <summary>
        /// Delegates to SDKWriterManager.DeleteSDKLog; it is an instance method but reads nothing
        /// from this object.
        /// </summary>
        public void DeleteSDKLog()
        {
            CommonLibrary.Logging.SDKWriterManager.DeleteSDKLog();
        }

        #region プロパティ
        /// <summary>
        /// ログの出力先ディレクトリのパスを取得します。
        /// </summary>
        [XmlElement("directoryPath")]
        public String OutputDirectory
        {
            get
            {
                return m_OutputDirectory;
            }
            set
            {
                // Ignored after a configuration file has loaded, so code cannot override a value
                // the file supplied; before that, the value is simply stored.
                if (!IsLoadConfigFile)
                {
                    m_OutputDirectory = value;
                }
            }
        }

        /// <summary>
        /// ログの出力レベルを取得または設定します。。
        /// </summary>
        [XmlIgnore]
        public SDKLogLevel LogLevel
        {
            get
            {
                return m_LogLevel;
            }
            set
            {
                if (!IsLoadConfigFile)
                {
                    m_LogLevel = value;
                }
            }
        }

        /// <summary>
        /// Integer form of the level for the level XML element. The setter casts without checking
        /// that the number names an SDKLogLevel member, so any int is stored.
        /// </summary>
        [XmlElement("level")]
        public int LogLevelInt
        {
            get
            {
                return ((int)m_LogLevel);
            }
            set
            {
                m_LogLevel = (SDKLogLevel)value;
            }
        }

        /// <summary>
        /// ログファイルの最大サイズを取得または設定します。
        /// </summary>
        [XmlElement("size")]
        public int MaxFileSize
        {
            get
            {
                return m_MaxFileSize;
            }
            set
            {
                if (!IsLoadConfigFile)
                {
                    m_MaxFileSize = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// OpenAPIクライアントの設定に関する情報を保持したクラスです。
    /// </summary>
    public class ClientDefaultSetting
    {
        #region コンストラクタ
        /// <summary>
        /// OpenAPIクライアントで規定設定を行うためのクラスのインスタンスを初期化します。
        /// </summary>
        public ClientDefaultSetting()
        {
            // Client defaults are port 50001, no SSL, no proxy, device description on, empty proxy
            // credentials and the system default SSL protocol.
            m_Port = 50001;
            m_Ssl = false;
            // 20 * 1000 milliseconds, that is 20 seconds.
            m_RequestTimeout = 20 * 1000;
            m_ProxyUri = null;
            m_UseDeviceDescription = true;
            // A non-null credential with an empty user name and password, so callers can read
            // ProxyCredentials without a null check. The same object is handed to each
            // OpenAPIClientProtocol created while it is the default.
            m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);
            m_SslProtocolType = SslProtocolType.SystemDefault;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ポート番号の規定値を取得または設定します。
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
        /// SSL/TLS通信を行うかの規定値を取得または設定します。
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
        /// クライアント証明書ファイル名の規定値を取得または設定します。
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
        /// リクエストのタイムアウト時間（ミリ秒）の規定値を取得または設定します。
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestTimeout;
            }
            set
            {
                m_RequestTimeout = value;
            }
        }

        /// <summary>
        ///プロキシサーバのURIの規定値を取得または設定します。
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
        /// 機器の機能情報をMFPから取得するかどうかの規定値を取得または設定します。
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
        /// プロキシの認証用のユーザー資格情報の規定値を取得または設定します。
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
        /// SSLのプロトコルタイプの規定値を取得または設定します。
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

        #region プライベートフィールド
        private int m_Port;
        private bool m_Ssl;
        /// <summary>
        /// Not set in the constructor, so CertificateFile starts as null, while
        /// ServerDefaultSetting starts its certificate path as an empty string.
        /// </summary>
        private string m_CertificateFile;
        private int m_RequestTimeout;
        private Uri m_ProxyUri;
        private bool m_UseDeviceDescription;
        private NetworkCredential m_ProxyCredentials;
        private SslProtocolType m_SslProtocolType;
        #endregion
    }

    /// <summary>
    /// OpenAPIサーバーの設定に関する情報を保持したクラスです。　
    /// </summary>
    public class ServerDefaultSetting
    {
        #region コンストラクタ
        /// <summary>
        /// OpenAPIサーバーで規定設定を行うためのクラスのインスタンスを初期化します。
        /// </summary>
        public ServerDefaultSetting()
        {
            // Server defaults use the same port 50001 as the client and likewise start without SSL
            // or a required client certificate.
            m_Port = 50001;
            m_Ssl = false;
            m_CertificateFilePath = string.Empty;
            m_ClientCertificateRequired = false;
            // 120 * 1000 ms gives 120 seconds to finish receiving, and KeepAliveTimeout below is
            // 10 * 1000 ms, that is 10 seconds.
            m_ReceiveTimeout = 120 * 1000;
            m_KeepAliveTimeout = 10 * 1000;
            m_UseProxy = false;
            m_SslProtocolType = SslProtocolType.SystemDefault;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ポート番号の規定値を取得または設定します。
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
        /// SSL/TLS通信を行うかどうかの規定値を取得または設定します。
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
        /// 証明書ファイルのパスの規定値を取得または設定します。
        /// </summary>
        public string CertificateFilePath
        {
            get
            {
                return m_CertificateFilePath;
            }
            set
            {
                m_CertificateFilePath = value;
            }
        }

        /// <summary>
        /// クライアントによる証明書の提示を必要とするかどうかの規定値を取得または設定します。
        /// </summary>
        public bool ClientCertificateRequired
        {
            get
            {
                return m_ClientCertificateRequired;
            }
            set
            {
                m_ClientCertificateRequired = value;
            }
        }

        /// <summary>
        /// データの受信完了を待機するタイムアウトまでの時間（ミリ秒）の規定値を取得または設定します。
        /// </summary>
        public int ReceiveTimeout
        {
            get
            {
                return m_ReceiveTimeout;
            }
            set
            {
                m_ReceiveTimeout = value;
            }
        }

        /// <summary>
        /// リクエストの処理完了からセッションを確立したままの状態で待つ時間（ミリ秒）の規定値を取得または設定します。
        /// </summary>
        public int KeepAliveTimeout
        {
            get
            {
                return m_KeepAliveTimeout;
            }
            set
            {
                m_KeepAliveTimeout = value;
            }
        }

        /// <summary>
        /// リバースプロキシ要求のみリクエストを行うかどうかの規定値を取得または設定します。
        /// </summary>
        public bool UseProxy
        {
            get
            {
                return m_UseProxy;
            }
            set
            {
                m_UseProxy = value;
            }
        }

        /// <summary>
        ///SSLのプロトコルタイプの規定値を取得または設定します。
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

        #region プライベートフィールド
        private int m_Port;
        private bool m_Ssl;
        private string m_CertificateFilePath;
        private bool m_ClientCertificateRequired;
        private int m_ReceiveTimeout;
        private int m_KeepAliveTimeout;
        private bool m_UseProxy;
        private SslProtocolType m_SslProtocolType;
        #endregion
    }

    /// <summary>
    /// OpenAPIバージョンを保持したクラスです。
    /// </summary>
    public class OpenAPIVersionSetting
    {
        #region コンストラクタ
        /// <summary>
        /// OpenAPIアプリケーションバージョンのバージョン情報クラスのインスタンスを初期化します。
        /// </summary>
        public OpenAPIVersionSetting()
        {
            // The OpenAPI version defaults to Major 101, Minor 0. OpenAPIClientProtocol copies
            // these numbers, so set them before creating clients.
            m_Major = 101;
            m_Minor = 0;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// バージョン情報上位桁を取得または設定します。
        /// </summary>
        public int Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        /// バージョン情報下位桁を取得または設定します。
        /// </summary>
        public int Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }
        #endregion

        #region プライベートフィールド
        /// <summary> バージョン情報上位桁 </summary>
        private int m_Major;
        /// <summary> バージョン情報下位桁 </summary>
        private int m_Minor;
        #endregion
    }

    /// <summary>
    /// アプリケーションの登録情報を保持したクラスです。
    /// </summary>
    public class ApplicationRegistrationSetting
    {
        #region コンストラクタ
        /// <summary>
        /// AddApplicationXmlのインスタンスを初期化します。
        /// </summary>
        public ApplicationRegistrationSetting()
        {
            // OutputXmlFile starts false and OutputDirectory starts at the application's base
            // directory; both setters accept any value without checks.
            m_OutputXmlFile = false;
            m_OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// AddApplicationXml.xmlを作成するかを取得または設定します。
        /// </summary>
        public bool OutputXmlFile
        {
            get
            {
                return m_OutputXmlFile;
            }
            set
            {
                m_OutputXmlFile = value;
            }
        }

        /// <summary>
        /// AddApplicationXml.xmlの出力先ディレクトリを取得または設定します。
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                return m_OutputDirectory;
            }
            set
            {
                m_OutputDirectory = value;
            }
        }
        #endregion

        #region プライベートフィールド
        private bool m_OutputXmlFile;

        private string m_OutputDirectory;
        #endregion
    }
    #endregion
}
