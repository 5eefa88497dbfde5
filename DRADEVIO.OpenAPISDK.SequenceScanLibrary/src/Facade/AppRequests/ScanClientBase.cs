/*
 * Holds the connection, authentication, version, proxy and log settings for one device address,
 * and applies them to a MainControlManager before each request is sent. Setters and initializers
 * write into working copies, and any setter that changes a value raises m_UpdatedSetting.
 * UpdateMainControlManagerSetting then compares the working copies and the global
 * SDKServicePointManager log values with what was last applied, and re-initializes the manager
 * only when something differs. Settings come from SDKServicePointManager defaults at construction,
 * and SetClientProtocol later replaces them either with values from the caller's protocol object
 * or with values read from the device description. Each request method syncs settings first, calls
 * the manager, and passes the returned status to CheckConnectionResult, which converts device
 * errors into exceptions.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using System;
using System.Net;
using SslProtocolType = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Scanアプリケーションの基本クラス
    /// </summary>
    internal abstract class ScanClientBase : IOpenAPIClient
    {
        /// <summary>
        /// Fixed at construction. It stamps the function version, selects matching entries in the
        /// version tables and the device description, and makes the FunctionVersion setter reject a
        /// value with a different application type.
        /// </summary>
        private ApplicationType m_ApplicationType;

        /// <summary>
        /// MFPとの通信を行うコア機能クラスです。
        /// </summary>
        protected MainControlManager m_MainControlManager;

        /// <summary>
        /// MFPへの接続に関する情報を保持します。
        /// </summary>
        private DeviceCommunicationSetting m_RequestSetting;

        /// <summary>
        /// ログ関連に関する情報を保持します。
        /// </summary>
        private CommonLibrarySetting m_LogSetting;

        /// <summary>
        /// 設定にアップデートがあったか保持する。
        /// </summary>
        private bool m_UpdatedSetting;

        /// <summary>
        /// ファンクションバージョン
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// 認証情報
        /// </summary>
        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;

        /// <summary>
        /// OpenAPIのバージョン
        /// </summary>
        private OpenAPIVersionSetting m_OpenAPIVersion;

        /// <summary>
        /// プロキシ認証情報
        /// </summary>
        private NetworkCredential m_ProxyCredentials;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        /// <param name="ipAddress">機器のIPアドレス</param>
        /// <param name="applicationType">機器の種類</param>
        public ScanClientBase(string ipAddress, ApplicationType applicationType)
        {
            m_ApplicationType = applicationType;

            // The device address lives only inside the manager, and the IPAddress property reads
            // it back from there.
            m_MainControlManager = new MainControlManager(ipAddress);
            m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
            m_OpenAPIVersion = new OpenAPIVersionSetting();
            m_FunctionVersion = new FunctionVersion();
            m_FunctionVersion.ApplicationType = m_ApplicationType;

            m_LogSetting = new CommonLibrarySetting();
            m_LogSetting.LogInfo = new LogInfo();

            // Every nested settings object is created up front so that later code can dereference
            // the whole chain without null checks.
            m_RequestSetting = new DeviceCommunicationSetting();
            m_RequestSetting.ReceiveSetting = new ReceiveSetting();
            m_RequestSetting.FunctionVersionSetting = new FunctionVersionSetting();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The application type is stored as the decimal string of the enum's integer value,
            // the same form that the version lookups compare against.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)m_ApplicationType).ToString();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = String.Empty;
            m_RequestSetting.SendSetting = new SendSetting();
            m_RequestSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            m_RequestSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = String.Empty;
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = String.Empty;
            m_RequestSetting.SendSetting.ProxySetting = new ProxySetting();
            // Starts with empty credentials so the send-side proxy credentials object exists
            // before the first sync.
            m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);
            m_RequestSetting.SessionSetting = new SessionSetting();
            m_RequestSetting.SessionSetting.AutoNumberSetting = true;
            m_RequestSetting.SessionSetting.ConfirmSessionTimer = 0;

            // Starts non-null and empty, which gives InitSettingWithDeviceDescription something to
            // copy when no proxy credentials were ever set.
            m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);
            // Must run last, because it fills the objects created above and finishes by pushing
            // everything to the manager.
            InitSettingWithDefault();
        }

        /// <summary>
        /// 設定情報に変更があったかチェック
        /// </summary>
        private bool CheckSettingUpdated()
        {
            // Compares the applied send and function-version values with the working objects.
            // Because the public getters hand out the live OpenAPIAuthentication, OpenAPIVersion
            // and FunctionVersion objects, a caller can edit them in place, and this is the check
            // that notices. Numbers are compared through their string form, so Major 2 matches the
            // stored "2". Port, SSL, timeout, certificate, proxy and SSL protocol type are not
            // checked here and depend on m_UpdatedSetting instead.
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName != m_OpenAPIAuthentication.LoginName)
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.Password != m_OpenAPIAuthentication.Password)
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major != m_OpenAPIVersion.Major.ToString())
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor != m_OpenAPIVersion.Minor.ToString())
            {
                return true;
            }
            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major != m_FunctionVersion.Major.ToString())
            {
                return true;
            }
            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor != m_FunctionVersion.Minor.ToString())
            {
                return true;
            }
            // Special is compared as a plain string, so null and empty count as different.
            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special != m_FunctionVersion.Special)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ログセッティング変更確認
        /// </summary>
        private bool CheckLogSettingUpdated()
        {
            // Compares the cached log values with the global SDKServicePointManager.Log values, so
            // a change made globally after construction is picked up on the next request.
            if (m_LogSetting.LogInfo.OutputType != (int)SDKServicePointManager.Log.LogLevel)
            {
                return true;
            }
            if (m_LogSetting.LogInfo.OutputFolder != SDKServicePointManager.Log.OutputDirectory)
            {
                return true;
            }
            if (m_LogSetting.LogInfo.MaxSize != SDKServicePointManager.Log.MaxFileSize)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// SDKServicePointManager設定情報をm_MainControlManagerに適用
        /// </summary>
        protected void UpdateMainControlManagerSetting()
        {
            //public bool InitCommonLibrarySettingのセット
            if (CheckLogSettingUpdated()
                || m_MainControlManager.CommonLibrarySetting == null)
            {
                //InitCommonLibrarySetting Set up
                m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
                // The cache is refreshed before the call, so this check stays false until the
                // global values change again.
                m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
                m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
                // This also runs when the manager has no CommonLibrarySetting yet, such as on the
                // very first sync.
                m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            }

            // The flag covers changes made through setters to fields that CheckSettingUpdated does
            // not inspect, such as Port changing from 80 to 443.
            if (m_UpdatedSetting || CheckSettingUpdated())
            {
                // Copies every working value into the applied send setting, turning numbers into
                // strings in the form CheckSettingUpdated compares.
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major = m_FunctionVersion.Major.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor = m_FunctionVersion.Minor.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = m_FunctionVersion.Special;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName = m_OpenAPIAuthentication.LoginName;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.Password = m_OpenAPIAuthentication.Password;
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.Major.ToString();
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.Minor.ToString();
                // Whatever ProxyCredentials currently holds is handed over, including null.
                m_RequestSetting.SendSetting.ProxySetting.Credentials = m_ProxyCredentials;
                m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);
                // The flag is cleared only after the manager accepts the settings. If
                // InitDeviceCommunicationSetting throws, the flag stays true and the next request
                // retries.
                m_UpdatedSetting = false;
            }
        }

        /// <summary>
        /// 通信結果の判断を行います。
        /// </summary>
        /// <exception cref="System.ArgumentException">不正なパラメータです。</exception>
        /// <exception cref="SDKLibraryNackException">デバイスから失敗通知が返ってきました。</exception>
        /// <exception cref="SDKLibraryFaultException">デバイスから障害発生通知が返ってきました。</exception>
        protected static void CheckConnectionResult(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A TotalStatus of "1" means success. Any other value goes on to the error list.
            if (statusInfo.TotalStatus == "1")
            {
                return;
            }

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] errors = statusInfo.ErrorInfoList.StatusErrorInfo;
            // Only the first entry is reported, because both branches throw. If the list is empty,
            // the method returns normally without throwing.
            foreach (IF.StatusInfoNS.StatusErrorInfo error in errors)
            {
                // StatusID "1" is a refusal (Nack). Any other StatusID is treated as a fault and
                // read from the Fault part.
                if (error.StatusID == "1")
                {
                    if (error.Result.ErrorInfo.InvalidCombination != null)
                    {
                        // When the device names an invalid combination, the two conflicting items
                        // are passed to the exception as well.
                        throw new SDKLibraryNackException(error.ProcessName, error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description, error.Result.ErrorInfo.InvalidCombination.Combination1, error.Result.ErrorInfo.InvalidCombination.Combination2);
                    }

                    throw new SDKLibraryNackException(error.ProcessName, error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description);
                }
                else
                {
                    throw new SDKLibraryFaultException(error.Fault.faultcode, error.Fault.faultstring, new FaultDetail(error.Fault.detail.Result.FaultRequest, error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription));
                }
            }
        }

        /// <summary>
        /// 初期接続設定
        /// </summary>
        /// <param name="protocol">シーケンスプロトコルクラス</param>
        internal void SetClientProtocol(OpenAPIClientProtocol protocol)
        {
            // Works in one of two modes. Either the device is asked for its description and the
            // values it reports are copied back into the protocol, or the protocol's values are
            // applied to this client.
            if (protocol.UseDeviceDescription)
            {
                // On success, the port, SSL flag and highest supported versions from the device
                // overwrite the protocol's fields, so the caller sees what will actually be used.
                if (InitSettingWithDeviceDescription())
                {
                    protocol.Port = this.Port;
                    protocol.Ssl = this.Ssl;
                    protocol.OpenAPIVersion.Major = this.OpenAPIVersion.Major;
                    protocol.OpenAPIVersion.Minor = this.OpenAPIVersion.Minor;
                    protocol.FunctionVersion.ApplicationType = this.FunctionVersion.ApplicationType;
                    protocol.FunctionVersion.Major = this.FunctionVersion.Major;
                    protocol.FunctionVersion.Minor = this.FunctionVersion.Minor;
                    protocol.FunctionVersion.Special = this.FunctionVersion.Special;
                }
                else
                {
                    // Any failure to read the description, whether an error status or no response
                    // object, stops the setup with an exception.
                    throw new SDKLibraryException("Failed to get Device Description from MFP.");
                }
            }
            else
            {
                // These go through the property setters, so only values that actually differ raise
                // the update flag. The version objects are adopted by reference, and the
                // FunctionVersion setter throws if the protocol's application type differs.
                this.Port = protocol.Port;
                this.Ssl = protocol.Ssl;
                this.OpenAPIVersion = protocol.OpenAPIVersion;
                this.FunctionVersion = protocol.FunctionVersion;
            }
            // Timeout, proxy, authentication, certificate and SSL protocol type are applied in
            // both modes.
            this.RequestTimeout = protocol.RequestTimeout;
            this.ProxyUri = protocol.ProxyUri;

            // Proxy credentials are taken only when a proxy address is set. Otherwise the previous
            // credentials are left as they are.
            if (this.ProxyUri != null)
            {
                this.ProxyCredentials = protocol.ProxyCredentials;
                if (this.ProxyCredentials != null)
                {
                    if (!string.IsNullOrEmpty(this.ProxyCredentials.UserName)
                        && !string.IsNullOrEmpty(this.ProxyCredentials.Password))
                    {
                        // Written into the applied setting only when both user name and password
                        // are non-empty. A later sync replaces this with m_ProxyCredentials
                        // whatever its contents.
                        this.m_RequestSetting.SendSetting.ProxySetting.Credentials = this.ProxyCredentials;
                    }
                }
            }
            this.OpenAPIAuthentication = protocol.OpenAPIAuthentication;

            // A null certificate file is stored as an empty string.
            if (protocol.CertificateFile != null)
            {
                this.CertificateFile = protocol.CertificateFile;
            }
            else
            {
                this.CertificateFile = string.Empty;
            }
            // Converts between the two enum types by underlying value. There is no sync here: the
            // changes reach the manager on the next request method call.
            this.SslProtocolType = (SslProtocolType)protocol.SslProtocolType;

        }

        /// <summary>
        /// 規定値に戻します。
        /// </summary>
        public void InitSettingWithDefault()
        {
            //Core Log Setting
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            // The cached log values are taken from the global settings, as
            // UpdateMainControlManagerSetting expects.
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            //サーバ有効設定
            m_RequestSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            // Receive-side settings are written straight into the applied setting without touching
            // the update flag. The flag is forced on at the end instead.
            m_RequestSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            //ssl security level
            m_RequestSetting.ReceiveSetting.SslProtocolType = (SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
            //受信タイムアウト
            m_RequestSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            //キープアライブタイムアウト
            m_RequestSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            //SSL関連
            m_RequestSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_RequestSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            //認証関連
            m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            // Authentication goes into the working object. The sync copies it into the send
            // setting.
            m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

            //クライアント機能関連
            m_RequestSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            m_RequestSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_RequestSetting.SendSetting.SslProtocolType = (SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
            m_RequestSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_RequestSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;

            //バージョン
            m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

            //Proxy クライアント機能
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                // Proxy settings are replaced only when a global proxy address exists. Otherwise
                // the current proxy state, disabled after construction, is kept.
                this.ProxyUri = SDKServicePointManager.Client.ProxyUri;
                // A new credential object receives the global user name and password field by
                // field, so edits to this client's credentials do not change the global instance.
                this.ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);
                this.ProxyCredentials.UserName = SDKServicePointManager.Client.ProxyCredentials.UserName;
                this.ProxyCredentials.Password = SDKServicePointManager.Client.ProxyCredentials.Password;
            }

            // Looks through every version entry except value 0 and takes Major, Minor and Special
            // from each entry whose application type string matches. If several entries match, the
            // last one in enum order wins. int.Parse throws if a table holds a non-numeric
            // version.
            foreach (var ver in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                if ((int)ver == 0)//DeviceDescription
                {
                    continue;
                }

                var table = FunctionVersionManager.ToFunctionVersion((FunctionVersionManager.EnumVersion)ver);

                if (table.ApplicationType == ((int)m_ApplicationType).ToString())
                {
                    this.m_FunctionVersion.Major = int.Parse(table.Major);
                    this.m_FunctionVersion.Minor = int.Parse(table.Minor);
                    this.m_FunctionVersion.Special = table.Special;
                }
            }
            // The flag is forced so that the sync pushes all of the freshly loaded values, and the
            // sync is done immediately.
            m_UpdatedSetting = true;
            UpdateMainControlManagerSetting();
        }

        /// <summary>
        /// デバイスディスクリプションの情報から設定をおこなう。
        /// </summary>
        /// <returns></returns>
        public bool InitSettingWithDeviceDescription()
        {
            // The request reuses the current proxy address and enable flag, so the description is
            // fetched through the same proxy as normal requests.
            var reqInfo = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            reqInfo.IPAddress = m_MainControlManager.AddressInfo.IPAddress;
            reqInfo.ProxySetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            reqInfo.ProxySetting.Enable = m_RequestSetting.SendSetting.ProxySetting.Enable;
            reqInfo.ProxySetting.ProxyAddress = m_RequestSetting.SendSetting.ProxySetting.ProxyAddress;
            reqInfo.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);
            // Keeps the empty credentials when ProxyCredentials was set to null.
            if (m_ProxyCredentials != null)
            {
                reqInfo.ProxySetting.Credentials.UserName = m_ProxyCredentials.UserName;
                reqInfo.ProxySetting.Credentials.Password = m_ProxyCredentials.Password;
            }

            var deviceDescManager = new DeviceDescriptionManager();
            var resInfo = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();
            // GetDeviceDescription fills resInfo through the ref parameter and returns a status
            // object.
            var status = deviceDescManager.GetDeviceDescription(reqInfo, ref resInfo);

            // A result status of "2" is treated as failure and returns before any setting is
            // changed.
            if (status.ResultStatusInfo == "2")
            {
                return false;
            }

            if (resInfo == null)
            {
                return false;
            }

            //OpenAPIの設定情報
            if (resInfo.Configuration != null && resInfo.Configuration.OpenApiConfiguration != null)
            {
                // Written directly, bypassing the Port and Ssl setters, because the flag is forced
                // on before the sync at the end.
                m_RequestSetting.SendSetting.Port = resInfo.Configuration.OpenApiConfiguration.PortNo;
                m_RequestSetting.SendSetting.Ssl = resInfo.Configuration.OpenApiConfiguration.Ssl;

                if (resInfo.Configuration.SupportVersionList != null && resInfo.Configuration.SupportVersionList.SupportVersion != null)
                {
                    //OpenAPIで一番大きいバージョン
                    var supportVersion = (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion)null;
                    // Keeps the highest protocol version by comparing Major first and Minor only
                    // when Majors are equal. For 1.2, 2.0, 2.1 the result is 2.1. The first entry
                    // is taken unconditionally, and an equal version later in the list does not
                    // replace it.
                    foreach (var support in resInfo.Configuration.SupportVersionList.SupportVersion)
                    {
                        if (supportVersion == null)
                        {
                            supportVersion = support.OpenApiVersion;
                            continue;
                        }

                        if (supportVersion.ProtocolVersion.Major < support.OpenApiVersion.ProtocolVersion.Major)
                        {
                            supportVersion = support.OpenApiVersion;
                            continue;
                        }

                        if (supportVersion.ProtocolVersion.Major == support.OpenApiVersion.ProtocolVersion.Major
                            && supportVersion.ProtocolVersion.Minor < support.OpenApiVersion.ProtocolVersion.Minor)
                        {
                            supportVersion = support.OpenApiVersion;
                        }
                    }

                    if (supportVersion != null)
                    {
                        // The device reports numeric values, which are cast to int for the working
                        // OpenAPI version.
                        m_OpenAPIVersion.Major = (int)supportVersion.ProtocolVersion.Major;
                        m_OpenAPIVersion.Minor = (int)supportVersion.ProtocolVersion.Minor;

                        //ImplementVersion
                        if (supportVersion.ImplementVersion != null)
                        {
                            // Applied only when the device reports an implementation version.
                            // Otherwise the previous values, empty after construction, remain.
                            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = supportVersion.ImplementVersion.Core;
                            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = supportVersion.ImplementVersion.DeviceCustomize;
                        }
                    }
                }
            }

            //機能の対応バージョン情報
            if (resInfo.External != null && resInfo.External.FunctionInfoList.FunctionInfo != null)
            {
                //アプリ機能で一番大きいバージョン
                var functionVersion = (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo)null;
                // Considers only entries whose Type string equals this client's application type
                // number and which FunctionVersionManager accepts, then keeps the highest
                // Major.Minor in the same way as for the protocol version.
                foreach (var function in resInfo.External.FunctionInfoList.FunctionInfo)
                {
                    if (((int)m_ApplicationType).ToString() == function.Type.ToString()
                        && FunctionVersionManager.IsSupportedFunctionVersion(function))
                    {
                        if (functionVersion == null)
                        {
                            functionVersion = function;
                            continue;
                        }

                        if (functionVersion.FunctionVersion.Major < function.FunctionVersion.Major)
                        {
                            functionVersion = function;
                            continue;
                        }

                        if (function.FunctionVersion.Major == functionVersion.FunctionVersion.Major
                            && functionVersion.FunctionVersion.Minor < function.FunctionVersion.Minor)
                        {
                            functionVersion = function;
                        }

                    }
                }
                // If no entry matches, the function version keeps the defaults loaded by
                // InitSettingWithDefault.
                if (functionVersion != null)
                {
                    m_FunctionVersion.Major = (int)functionVersion.FunctionVersion.Major;
                    m_FunctionVersion.Minor = (int)functionVersion.FunctionVersion.Minor;
                    // Special is reset to empty because the device description supplies no value
                    // for it.
                    m_FunctionVersion.Special = "";
                }
            }

            // The flag is forced so that the sync pushes everything taken from the description.
            m_UpdatedSetting = true;
            UpdateMainControlManagerSetting();

            // Returns true even when the configuration or function sections were absent and the
            // defaults were kept.
            return true;
        }

        /// <summary>
        /// IsDeviceAliveメソッド
        /// </summary>
        public bool IsDeviceAlive()
        {
            // Sends a device status confirmation. Any exception, whether a Nack, a fault or a
            // communication error, counts as the device not being alive.
            try
            {
                ConfirmStatus(new ConfirmDeviceStatusRequest());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// デバイスのステータスを確認します。
        /// </summary>
        /// <param name="request">確認要求情報</param>
        /// <exception cref="System.ArgumentException">不正なパラメータです。</exception>
        /// <exception cref="SDKLibraryNackException">デバイスから失敗通知が返ってきました。</exception>
        /// <exception cref="SDKLibraryFaultException">デバイスから障害発生通知が返ってきました。</exception>
        public void ConfirmStatus(ConfirmStatusRequest request)
        {
            // Settings are synced before every request, so setter changes and global log changes
            // take effect here.
            UpdateMainControlManagerSetting();

            // The device's reply is filled through the ref parameter, but only the returned status
            // is examined.
            ResConfirm resConfirm = new ResConfirm();

            StatusInfo status;

            // A prebuilt BaseObject is sent as it is. Otherwise the request is converted into the
            // wire object.
            if (request.BaseObject != null)
            {
                status = m_MainControlManager.Confirm(request.BaseObject, ref resConfirm);
            }
            else
            {
                status = m_MainControlManager.Confirm(request.ToReqConfirm(), ref resConfirm);
            }

            // Throws if the device refused the request or reported a fault.
            CheckConnectionResult(status);
        }

        /// <summary>
        /// 操作パネル画面呼び出しを行います。
        /// </summary>
        /// <param name="request">パネル画面呼び出し要求</param>
        /// <exception cref="System.ArgumentException">不正なパラメータです。</exception>
        /// <exception cref="SDKLibraryNackException">デバイスから失敗通知が返ってきました。</exception>
        /// <exception cref="SDKLibraryFaultException">デバイスから障害発生通知が返ってきました。</exception>
        public void ChangePanelScreen(ChangePanelScreenRequest request)
        {
            // Same pattern as ConfirmStatus: sync, send the BaseObject or the converted request,
            // then check the status.
            UpdateMainControlManagerSetting();

            StatusInfo status;

            if (request.BaseObject != null)
            {
                status = m_MainControlManager.ChangeScreen(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen());
            }

            CheckConnectionResult(status);
        }

        /// <summary>
        /// 操作パネル画面呼び出しを行います。
        /// </summary>
        /// <param name="request">パネル画面呼び出し要求</param>
        /// <exception cref="System.ArgumentException">不正なパラメータです。</exception>
        /// <exception cref="SDKLibraryNackException">デバイスから失敗通知が返ってきました。</exception>
        /// <exception cref="SDKLibraryFaultException">デバイスから障害発生通知が返ってきました。</exception>
        public void ChangePanelScreen(ChangeScreenToPanelDialogRequest request, string loginID)
        {
            UpdateMainControlManagerSetting();

            StatusInfo status;

            if (request.BaseObject != null)
            {
                status = m_MainControlManager.ChangeScreen(request.BaseObject);
            }
            else
            {
                // loginID is used only when converting the request. It is ignored when BaseObject
                // is set.
                status = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen(loginID));
            }
            CheckConnectionResult(status);
        }

        /// <summary>
        /// ICカード情報を取得するポーリング情報の有効化/無効化要求
        /// </summary>
        /// <param name="request">パネル画面呼び出し要求</param>
        /// <exception cref="System.ArgumentException">不正なパラメータです。</exception>
        /// <exception cref="SDKLibraryNackException">デバイスから失敗通知が返ってきました。</exception>
        /// <exception cref="SDKLibraryFaultException">デバイスから障害発生通知が返ってきました。</exception>
        public void ICCardStartStopPolling(ICCardStartStopPollingRequest request)
        {
            // Same sync, send and check sequence as the other request methods.
            UpdateMainControlManagerSetting();

            StatusInfo status;

            if (request.BaseObject != null)
            {
                status = m_MainControlManager.StartStopPolling(request.BaseObject);
            }
            else
            {
                status = m_MainControlManager.StartStopPolling(request.ToReqStartStopPolling());
            }
            CheckConnectionResult(status);
        }

        /// <summary>
        /// IP アドレスを取得・設定します。
        /// </summary>
        public string IPAddress
        {
            get
            {
                // Read-only. ScanClientManager uses this value as the registry key.
                return m_MainControlManager.AddressInfo.IPAddress;
            }
        }

        /// <summary>
        /// ポートを取得・設定します。
        /// </summary>
        public int Port
        {
            get
            {
                return m_RequestSetting.SendSetting.Port;
            }
            set
            {
                // The flag is raised only when the value changes. Assigning the same port leaves
                // it untouched, and only a sync clears it.
                if (m_RequestSetting.SendSetting.Port != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.Port = value;
            }
        }

        /// <summary>
        /// HTTPSを使用するかを取得・設定します。
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_RequestSetting.SendSetting.Ssl;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Ssl != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.Ssl = value;
            }
        }

        /// <summary>
        /// 通信タイムアウトを取得・設定します。
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestSetting.SendSetting.Timeout;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Timeout != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.Timeout = value;
            }
        }

        /// <summary>
        /// 証明書ファイルを取得・設定します。
        /// </summary>
        public string CertificateFile
        {
            get
            {
                return m_RequestSetting.SendSetting.CertificateFile;
            }
            set
            {
                if (m_RequestSetting.SendSetting.CertificateFile != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.CertificateFile = value;
            }
        }

        /// <summary>
        /// プロキシサーバのアドレスを取得・設定します。
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                {
                    // A new Uri is built from the stored address string on each call. The result
                    // is null whenever the proxy is disabled.
                    return new Uri(m_RequestSetting.SendSetting.ProxySetting.ProxyAddress);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // A change is recorded when turning the proxy off, when turning it on, or when
                // replacing an enabled address with a different one.
                if (value == null)
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        m_UpdatedSetting = true;
                    }
                }
                else
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        if (m_RequestSetting.SendSetting.ProxySetting.ProxyAddress != value.AbsoluteUri)
                        {
                            m_UpdatedSetting = true;
                        }
                    }
                    else
                    {
                        m_UpdatedSetting = true;
                    }
                }

                if (value == null)
                {
                    // Disabling the proxy also clears the stored address.
                    m_RequestSetting.SendSetting.ProxySetting.Enable = false;
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = null;
                }
                else
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = true;
                    // The address is stored as AbsoluteUri, the normalized form that the change
                    // check above compares against.
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = value.AbsoluteUri;
                }
            }
        }

        /// <summary>
        /// 検証設定を取得・設定します。
        /// </summary>
        public bool Validate
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// FunctionVersionを取得・設定します。
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                if (value == null)
                {
                    // A null value throws, so the getter never returns null.
                    throw new ArgumentNullException("value");
                }

                // The application type is fixed at construction, and a version for another type is
                // rejected.
                if (m_ApplicationType != value.ApplicationType)
                {
                    throw new ArgumentException("value.s_ApplicationType");
                }

                if (m_FunctionVersion.Major != value.Major)
                {
                    m_UpdatedSetting = true;
                }

                if (m_FunctionVersion.Minor != value.Minor)
                {
                    m_UpdatedSetting = true;
                }

                if (m_FunctionVersion.Special != value.Special)
                {
                    m_UpdatedSetting = true;
                }

                // The caller's object is stored by reference, so later edits to it are detected by
                // CheckSettingUpdated at the next sync.
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// OpenAPIAuthenticationを取得・設定します。
        /// </summary>
        public OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                return m_OpenAPIAuthentication;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // Only a change in login name or password raises the flag. The new instance
                // replaces the old one either way.
                if (m_OpenAPIAuthentication.LoginName != value.LoginName)
                {
                    m_UpdatedSetting = true;
                }

                if (m_OpenAPIAuthentication.Password != value.Password)
                {
                    m_UpdatedSetting = true;
                }

                m_OpenAPIAuthentication = value;
            }
        }

        /// <summary>
        /// OpenAPIVersionを取得・設定します。
        /// </summary>
        public OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // A change in Major or Minor raises the flag. The caller's object is then kept by
                // reference.
                if (m_OpenAPIVersion.Major != value.Major)
                {
                    m_UpdatedSetting = true;
                }

                if (m_OpenAPIVersion.Minor != value.Minor)
                {
                    m_UpdatedSetting = true;
                }
                m_OpenAPIVersion = value;
            }
        }


        /// <summary>
        /// プロキシの認証情報
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            get
            {
                return m_ProxyCredentials;
            }
            set
            {
                if (value == null)
                {
                    if (m_ProxyCredentials == null)
                    {
                        // 認証情報をもたない状態のままなので更新の必要はない。
                        return;
                    }
                    // Going from credentials to none counts as a change.
                    m_UpdatedSetting = true;
                    m_ProxyCredentials = value;
                }
                else
                {
                    if (m_ProxyCredentials == null)
                    {
                        // 今までは認証情報をもたない状態だったので、更新が必要
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                        return;
                    }
                    // Fields are compared one by one, so a different instance with the same user
                    // name and password does not raise the flag.
                    if (m_ProxyCredentials.UserName != value.UserName)
                    {
                        m_UpdatedSetting = true;
                    }
                    if (m_ProxyCredentials.Password != value.Password)
                    {
                        m_UpdatedSetting = true;
                    }
                    m_ProxyCredentials = value;
                }
            }
        }

        /// <summary>
        /// セキュリティプロトコル種別を取得・設定します｡
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get
            {
                return m_RequestSetting.SendSetting.SslProtocolType;
            }
            set
            {
                // The flag is raised only when the protocol type actually changes.
                if (m_RequestSetting.SendSetting.SslProtocolType != value)
                {
                    m_UpdatedSetting = true;
                };
                m_RequestSetting.SendSetting.SslProtocolType = value;
            }
        }
    }
}
