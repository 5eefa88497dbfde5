/*
 * Drives one device's MainControlManager for setup work, with each public method following the
 * same path: convert the request object to an interface request, call the manager, pass the
 * returned StatusInfo to CheckConnectionResult, then convert the response back. Operations that
 * change the device run inside WithLogin, which first reapplies the stored communication settings
 * with an admin login section, then logs in, runs the call and logs out. Read operations skip the
 * login and run with whatever settings were applied last. The application registration returned by
 * SetApplication is kept and fills in icon and browser application certificate requests that carry
 * the number "0", so SetApplication must come first for those.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using SslProtocolType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 処理概要　Setupアプリケーションの通信クラス
    /// 要求クラス（…Request）の内容を MainControlManager の要求に変換して機器へ送り、応答を要求クラスの形に戻します。
    /// 管理者パスワードを受け取る処理は、そのパスワードで機器にログインしてから送信し、終了後にログアウトします。
    /// </summary>
    /// <remarks>
    /// 補足事項　SetupClientManager が IPアドレスごとに1つ作成します。
    /// 機器が失敗を返した場合は SDKLibraryNackException を、通信障害の場合は SDKLibraryFaultException を送出します。
    /// </remarks>
    internal class SetupClient
    {
        #region フィールド

        /// <summary>
        /// ログインするユーザ名（管理者）
        /// </summary>
        private const string ADMIN_USER_NAME = "Admin";

        /// <summary>
        /// MFPとの通信を行うコア機能クラスです。
        /// </summary>
        private MainControlManager m_MainControlManager;

        /// <summary>
        /// 直前に適用した通信設定
        /// </summary>
        private OpenAPIClientProtocol m_ClientProtocol;

        /// <summary>
        /// 直前に登録したアプリケーション（アイコン・証明書の登録先）
        /// </summary>
        private IF.ResApplicationRegistrationNS.ApplicationRegistration m_LastRegistration;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        /// <param name="ipAddress">機器のIPアドレス</param>
        public SetupClient(string ipAddress)
        {
            // All device calls of this client go through this manager, which is bound to the one
            // address for the client's lifetime.
            m_MainControlManager = new MainControlManager(ipAddress);
            // A default protocol, so a login before any SetClientProtocol call still has settings
            // to apply.
            m_ClientProtocol = new OpenAPIClientProtocol();
        }

        #endregion

        #region 設定

        /// <summary>
        /// 機器のIPアドレス
        /// </summary>
        public string IPAddress
        {
            // Read from the manager each time rather than from a stored copy of the constructor
            // argument.
            get { return m_MainControlManager.AddressInfo.IPAddress; }
        }

        /// <summary>
        /// 初期接続設定
        /// </summary>
        /// <param name="protocol">シーケンスプロトコルクラス</param>
        internal void SetClientProtocol(OpenAPIClientProtocol protocol)
        {
            // Kept because every later login rebuilds its settings from this object, not from a
            // one-time copy.
            m_ClientProtocol = protocol;
            // Null means the settings go out without a login section; logging in is left to
            // WithLogin.
            UpdateMainControlManagerSetting(null);
        }

        /// <summary>
        /// ログ設定（SDKServicePointManager）と通信設定（OpenAPIClientProtocol）を MainControlManager に適用します。
        /// </summary>
        /// <param name="adminPassword">ログインする管理者パスワード（ログインしない場合は null）</param>
        private void UpdateMainControlManagerSetting(string adminPassword)
        {
            // The log options are read from SDKServicePointManager on every call, so a change
            // there takes effect at the next SetClientProtocol or login.
            CommonLibrarySetting logSetting = new CommonLibrarySetting();
            logSetting.LogInfo = new LogInfo();
            logSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            logSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            logSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
            m_MainControlManager.InitCommonLibrarySetting(logSetting);

            // protocol must not be null, and its OpenAPIAuthentication and FunctionVersion must be
            // set, since they are read below without checks.
            OpenAPIClientProtocol protocol = m_ClientProtocol;
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting();
            // With UseDeviceDescription the port and OpenAPI version are left empty, so the
            // manager reads them from the device description.
            if (!protocol.UseDeviceDescription)
            {
                setting.SendSetting.Port = protocol.Port;
                setting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
                setting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
                // Version numbers go as text; Major 1 and Minor 2 become "1" and "2".
                setting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = protocol.OpenAPIVersion.Major.ToString();
                setting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = protocol.OpenAPIVersion.Minor.ToString();
            }
            setting.SendSetting.Ssl = protocol.Ssl;
            setting.SendSetting.Timeout = protocol.RequestTimeout;
            // A missing certificate file is sent as an empty string, never as null.
            setting.SendSetting.CertificateFile = protocol.CertificateFile ?? string.Empty;
            // The cast converts by numeric value, so the protocol's SslProtocolType and the
            // interface SslProtocolType must number their members alike.
            setting.SendSetting.SslProtocolType = (SslProtocolType)protocol.SslProtocolType;
            setting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            setting.SendSetting.OpenAPIAuthentication.UserName = protocol.OpenAPIAuthentication.LoginName;
            setting.SendSetting.OpenAPIAuthentication.Password = protocol.OpenAPIAuthentication.Password;
            setting.SendSetting.ProxySetting = new ProxySetting();
            // The proxy is switched on exactly when ProxyUri is set; address and credentials are
            // copied only then.
            setting.SendSetting.ProxySetting.Enable = protocol.ProxyUri != null;
            if (protocol.ProxyUri != null)
            {
                setting.SendSetting.ProxySetting.ProxyAddress = protocol.ProxyUri.ToString();
                setting.SendSetting.ProxySetting.Credentials = protocol.ProxyCredentials;
            }

            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The application type goes as its enum number in text, the same way the scan settings
            // classes send their authentication type.
            setting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)protocol.FunctionVersion.ApplicationType).ToString();
            setting.FunctionVersionSetting.FunctionVersion.Major = protocol.FunctionVersion.Major.ToString();
            setting.FunctionVersionSetting.FunctionVersion.Minor = protocol.FunctionVersion.Minor.ToString();
            setting.FunctionVersionSetting.FunctionVersion.Special = protocol.FunctionVersion.Special;

            // Only WithLogin passes a non-null password, so only logins send operator credentials
            // with the Admin user name.
            if (adminPassword != null)
            {
                setting.DeviceLoginSetting = new IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
                setting.DeviceLoginSetting.DeviceLock = "1";
                setting.DeviceLoginSetting.OperatorInfo = new IF.Common.DeviceLoginSettingNS.OperatorInfo();
                setting.DeviceLoginSetting.OperatorInfo.UserName = ADMIN_USER_NAME;
                setting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
            }

            // The whole setting is handed over in one call after it is fully built.
            m_MainControlManager.InitDeviceCommunicationSetting(setting);
        }

        /// <summary>
        /// 通信結果の判断を行います。
        /// </summary>
        /// <exception cref="SDKLibraryNackException">デバイスから失敗通知が返ってきました。</exception>
        /// <exception cref="SDKLibraryFaultException">デバイスから障害発生通知が返ってきました。</exception>
        private static void CheckConnectionResult(StatusInfo statusInfo)
        {
            // "1" is the only value taken as success; any other TotalStatus, null included, ends
            // in an exception.
            if (statusInfo.TotalStatus == "1")
            {
                return;
            }
            // A missing list or array skips both scans and goes straight to the general rejection
            // below.
            StatusErrorInfo[] errors = statusInfo.ErrorInfoList == null ? null : statusInfo.ErrorInfoList.StatusErrorInfo;
            if (errors != null)
            {
                // A device result error counts before a SOAP fault, as in MainControlManagerFacade.
                foreach (StatusErrorInfo error in errors)
                {
                    // Every entry is checked for a result of "2" before any Fault is looked at;
                    // with a Fault entry first and a "2" entry second, the exception comes from
                    // the second entry.
                    if (error.Result != null && error.Result.ResultInfo == "2")
                    {
                        // Code and Description stay null when the entry has no ErrorInfo.
                        string code = error.Result.ErrorInfo == null ? null : error.Result.ErrorInfo.Code;
                        string description = error.Result.ErrorInfo == null ? null : error.Result.ErrorInfo.Description;
                        throw new SDKLibraryNackException(error.ProcessName, code, description);
                    }
                }
                foreach (StatusErrorInfo error in errors)
                {
                    if (error.Fault != null)
                    {
                        // A FaultDetail is built only when both detail and its Result exist;
                        // otherwise the exception gets null.
                        FaultDetail fd = error.Fault.detail == null || error.Fault.detail.Result == null ? null
                            : new FaultDetail(error.Fault.detail.Result.FaultRequest, error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription);
                        throw new SDKLibraryFaultException(error.Fault.faultcode, error.Fault.faultstring, fd);
                    }
                }
            }
            // Reached when no entry names a cause; a TotalStatus of "0" gives a message ending
            // "(TotalStatus 0).".
            throw new SDKLibraryNackException(null, null, "The device did not accept the request (TotalStatus " + statusInfo.TotalStatus + ").");
        }

        /// <summary>
        /// 管理者パスワードでログインして処理を行い、ログアウトします。
        /// </summary>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <param name="job">ログイン中に行う処理</param>
        private T WithLogin<T>(string adminPassword, Func<T> job)
        {
            // A null password becomes an empty one so a login section is always sent; these
            // settings stay applied after the method returns.
            UpdateMainControlManagerSetting(adminPassword ?? string.Empty);
            // A failed login throws here, before the try, so the job never runs and no logout is
            // attempted.
            CheckConnectionResult(m_MainControlManager.Login());
            try
            {
                // Whatever the job throws reaches the caller after the finally block has run.
                return job();
            }
            finally
            {
                // The logout runs only while the manager still reports a login; an exception
                // thrown by Logout replaces one thrown by the job.
                if (m_MainControlManager.IsLogin)
                {
                    m_MainControlManager.Logout();
                }
            }
        }

        /// <summary>
        /// 管理者パスワードでログインして処理（戻り値なし）を行い、ログアウトします。
        /// </summary>
        private void WithLogin(string adminPassword, Action job)
        {
            // Wraps the action so both overloads share one login path; the true it returns is
            // thrown away.
            WithLogin<bool>(adminPassword, () => { job(); return true; });
        }

        #endregion

        #region アプリケーション

        /// <summary>
        /// アプリケーションを登録します。
        /// </summary>
        /// <returns>データ領域の残りサイズ（不明な場合は負の値）</returns>
        public int SetApplication(SetApplicationRequest request, string adminPassword)
        {
            string remainingContentAreaSize = null;
            // The remaining size is written nowhere, so the local is only there to satisfy the ref
            // parameter.
            return SetApplication(request, adminPassword, null, ref remainingContentAreaSize);
        }

        /// <summary>
        /// アプリケーションを登録します。
        /// </summary>
        /// <returns>データ領域の残りサイズ（不明な場合は負の値）</returns>
        public int SetApplication(SetApplicationRequest request, string adminPassword, string solutionKey)
        {
            string remainingContentAreaSize = null;
            return SetApplication(request, adminPassword, solutionKey, ref remainingContentAreaSize);
        }

        /// <summary>
        /// アプリケーションを登録します。
        /// </summary>
        /// <returns>データ領域の残りサイズ（不明な場合は負の値）</returns>
        public int SetApplication(SetApplicationRequest request, string adminPassword, ref string remainingContentAreaSize)
        {
            return SetApplication(request, adminPassword, null, ref remainingContentAreaSize);
        }

        /// <summary>
        /// アプリケーションを登録します。登録された番号は、続くアイコン・証明書の登録に使われます。
        /// </summary>
        /// <returns>データ領域の残りサイズ（応答に含まれないため常に不明 = -1）</returns>
        public int SetApplication(SetApplicationRequest request, string adminPassword, string solutionKey, ref string remainingContentAreaSize)
        {
            // The request is converted before logging in, so a conversion error never reaches the
            // device.
            IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input = request.ToReqApplicationRegistration();
            // A null or empty key keeps whatever the request conversion put there.
            if (!string.IsNullOrEmpty(solutionKey))
            {
                input.SolutionKey = solutionKey;
            }
            IF.ResApplicationRegistrationNS.ResApplicationRegistration output = new IF.ResApplicationRegistrationNS.ResApplicationRegistration();
            // The lambda captures output, so the response the manager writes through ref is seen
            // here after WithLogin returns.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetApplication(input, ref output)));
            // Reached only on success, since CheckConnectionResult throws otherwise; a failed
            // registration leaves the previous registration in place.
            m_LastRegistration = output.ApplicationRegistration;
            // The count is always -1 and remainingContentAreaSize stays as the caller passed it.
            return -1;
        }

        /// <summary>
        /// アプリケーションの詳細設定を変更します。
        /// </summary>
        public void ChangeApplication(ChangeApplicationRequest request, string adminPassword)
        {
            IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input = request.ToReqSetApplicationDetails();
            // Nothing is returned; success is only the absence of an exception.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.ChangeApplicationDetails(input)));
        }

        /// <summary>
        /// アプリケーションを削除します。
        /// </summary>
        /// <returns>成功時は null</returns>
        public string DeleteApplication(DeleteApplicationRequest request, string adminPassword)
        {
            IF.ReqDeleteApplicationNS.ReqDeleteApplication input = request.ToReqDeleteApplication();
            IF.ResDeleteApplicationNS.ResDeleteApplication output = new IF.ResDeleteApplicationNS.ResDeleteApplication();
            // The response is not read after the status check.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.DeleteApplication(input, ref output)));
            // Always null, since any failure throws earlier.
            return null;
        }

        /// <summary>
        /// 登録されているアプリケーションの一覧を取得します。
        /// </summary>
        public ApplicationInfoCollection GetApplicationList()
        {
            IF.ResGetApplicationListNS.ResGetApplicationList output = new IF.ResGetApplicationListNS.ResGetApplicationList();
            // No login here; the call uses the settings applied last, which after a
            // WriteLogin-style call still include its login section.
            CheckConnectionResult(m_MainControlManager.GetApplicationList(ref output));
            // The same response is turned into a flat collection here and into grouped lists by
            // GetGroupApplicationList.
            return GetApplicationInfosRequest.ToApplicationList(output);
        }

        /// <summary>
        /// 登録されているアプリケーションの一覧（通常・特殊）を取得します。
        /// </summary>
        public GetApplicationInfo GetGroupApplicationList()
        {
            IF.ResGetApplicationListNS.ResGetApplicationList output = new IF.ResGetApplicationListNS.ResGetApplicationList();
            CheckConnectionResult(m_MainControlManager.GetApplicationList(ref output));
            return GetApplicationInfosRequest.ToGroupApplicationList(output);
        }

        /// <summary>
        /// アプリケーションの詳細設定を取得します。
        /// </summary>
        public ApplicationSettingInfo GetApplicationDetails(GetApplicationRequest request)
        {
            IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CheckConnectionResult(m_MainControlManager.GetApplicationDetails(request.ToReqGetApplicationDetails(), ref output));
            // The request object converts both the outgoing request and the response.
            return request.ToApplicationSettingInfo(output);
        }

        /// <summary>
        /// アプリケーションボタン名を設定します。
        /// </summary>
        public void SetApplicationButtonName(SetApplicationButtonNameRequest request, string adminPassword)
        {
            IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input = request.ToReqSetCustomApplicationSetting();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetCustomApplicationSetting(input)));
        }

        /// <summary>
        /// アプリケーションボタン名を取得します。
        /// </summary>
        public string GetApplicationButtonName()
        {
            IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CheckConnectionResult(m_MainControlManager.GetCustomApplicationSetting(ref output));
            // Null when the response has no AppButton.
            return output.AppButton == null ? null : output.AppButton.Name;
        }

        /// <summary>
        /// アプリケーションのグループ設定を取得します。
        /// </summary>
        public ApplicationGroupingSettingInfoCollection GetApplicationButtonName(GetApplicationButtonNameRequest request)
        {
            IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            // Same manager method as above but with a request, and the grouping settings are read
            // from the response instead of the button name.
            CheckConnectionResult(m_MainControlManager.GetCustomApplicationSetting(request.ToReqGetCustomApplicationSetting(), ref output));
            return request.ToGetCustomApplicationSettingInfo(output);
        }

        #endregion

        #region アイコン

        /// <summary>
        /// 番号の無いアイコン要求を、直前に登録したアプリケーションの要求にします。
        /// </summary>
        private void SetLastRegistration(IF.ReqSetIconNS.ReqSetIcon input)
        {
            // "0" stands for a request with no application number; it then gets No and ID from the
            // last registration, so registration No "3" turns an icon request for "0" into one for
            // "3". With no registration yet in this client, the request goes out as it is.
            if (input.ApplicationRegistration != null && input.ApplicationRegistration.No == "0" && m_LastRegistration != null)
            {
                input.ApplicationRegistration.No = m_LastRegistration.No;
                input.ApplicationRegistration.ID = m_LastRegistration.ID;
            }
        }

        /// <summary>
        /// アイコンを登録し、登録された番号を返します。
        /// </summary>
        private int SetIcon(SetIconRequest request, string adminPassword, Stream stream)
        {
            IF.ReqSetIconNS.ReqSetIcon input = request.ToReqSetIcon();
            // The stream is only attached; it is neither read nor closed here.
            input.FileStream = stream;
            // Must follow the conversion, since it edits the converted request.
            SetLastRegistration(input);
            IF.ResSetIconNS.ResSetIcon output = new IF.ResSetIconNS.ResSetIcon();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetIcon(input, ref output)));
            int no;
            // An icon No of "12" gives 12; a missing Icon or non-numeric No gives 0.
            return output.Icon != null && int.TryParse(output.Icon.No, out no) ? no : 0;
        }

        /// <summary>
        /// アプリケーションロゴアイコンを登録します。
        /// </summary>
        public void SetLogoIcon(SetApplicationLogoIconRequest request, string adminPassword, Stream stream)
        {
            // The number of the registered icon is not passed on to the caller.
            SetIcon(request, adminPassword, stream);
        }

        /// <summary>
        /// アプリケーションリストアイコンを登録します。
        /// </summary>
        public void SetApplicationListIcon(SetApplicationListIconRequest request, string adminPassword, Stream stream)
        {
            // The number of the registered icon is not passed on to the caller.
            SetIcon(request, adminPassword, stream);
        }

        /// <summary>
        /// 共通アイコンを1つ登録し、登録された番号を返します。
        /// </summary>
        public int SetCommonIcon(SetCommonIconRequest request, string adminPassword, Stream stream)
        {
            return SetIcon(request, adminPassword, stream);
        }

        /// <summary>
        /// 共通アイコンを順に登録します。
        /// </summary>
        public void SetCommonIcon(SetCommonIconRequest request, string adminPassword, List<Stream> streams)
        {
            // Each stream gets its own login and logout; if one fails the loop stops with an
            // exception and icons already sent stay registered.
            foreach (Stream stream in streams)
            {
                SetIcon(request, adminPassword, stream);
            }
        }

        /// <summary>
        /// アイコンを取得します。
        /// </summary>
        private Stream GetIcon(GetIconRequest request, out IconFormat iconFormat)
        {
            IF.ResGetIconNS.ResGetIcon output = new IF.ResGetIconNS.ResGetIcon();
            CheckConnectionResult(m_MainControlManager.GetIcon(request.ToReqGetIcon(), ref output));
            // The format comes from the request's conversion of the response, the content from the
            // response's stream.
            iconFormat = request.ToIconFormat(output.IconFormat);
            return output.FileStream;
        }

        /// <summary>
        /// アプリケーションロゴアイコンを取得します。
        /// </summary>
        public Stream GetLogoIcon(GetApplicationLogoIconRequest request, out IconFormat iconFormat)
        {
            return GetIcon(request, out iconFormat);
        }

        /// <summary>
        /// アプリケーションリストアイコンを取得します。
        /// </summary>
        public Stream GetApplicationListIcon(GetApplicationListIconRequest request, out IconFormat iconFormat)
        {
            return GetIcon(request, out iconFormat);
        }

        /// <summary>
        /// 共通アイコンを取得します。
        /// </summary>
        public Stream GetCommonIcon(GetCommonIconRequest request, out IconFormat iconFormat)
        {
            return GetIcon(request, out iconFormat);
        }

        /// <summary>
        /// グループアイコンを取得します。
        /// </summary>
        public Stream GetGroupIcon(GetGroupIconRequest request, out IconFormat iconFormat)
        {
            return GetIcon(request, out iconFormat);
        }

        /// <summary>
        /// アイコンを削除します。
        /// </summary>
        public void DeleteIcon(DeleteIconRequest request, string adminPassword)
        {
            IF.ReqDeleteIconNS.ReqDeleteIcon input = request.ToReqDeleteIcon();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.DeleteIcon(input)));
        }

        #endregion

        #region 機器

        /// <summary>
        /// 機器の状態を確認します。
        /// </summary>
        public void ConfirmStatus(ConfirmStatusRequest request)
        {
            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            // Only the status check matters; the response content is not read.
            CheckConnectionResult(m_MainControlManager.Confirm(request.ToReqConfirm(), ref output));
        }

        /// <summary>
        /// 機器の情報を取得します。
        /// </summary>
        public CommonLibrary.Facade.DeviceInfos.DeviceInfo GetDeviceInfo()
        {
            // The data is not returned by this call; it is read from the manager's DeviceInfo
            // afterwards, so the order must stay.
            CheckConnectionResult(m_MainControlManager.GetDeviceInfo());
            IF.DeviceInfoNS.DeviceInfo source = m_MainControlManager.DeviceInfo;
            CommonLibrary.Facade.DeviceInfos.DeviceInfo info = new CommonLibrary.Facade.DeviceInfos.DeviceInfo();
            // The identification fields are read back the way GetDeviceInfoRequest.ToDeviceInfo
            // writes them (the MAC address travels as DeviceID).
            if (source != null && source.DeviceInformation != null)
            {
                info.ProductName = source.DeviceInformation.ProductName;
                info.ProductID = source.DeviceInformation.ProductID;
                info.MacAddress = source.DeviceInformation.DeviceID;
                info.SerialNo = source.DeviceInformation.SerialNo;
            }
            // When the device sends no DeviceInformation, an empty object comes back instead of
            // null.
            return info;
        }

        /// <summary>
        /// 拡張機能設定を変更します。
        /// </summary>
        public void SetDeviceSetting(SetDeviceSettingRequest request, string adminPassword)
        {
            IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input = request.ToReqSetDeviceSetting();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetDeviceSetting(input)));
        }

        /// <summary>
        /// 拡張機能設定を取得します。
        /// </summary>
        public DeviceSettingInfo GetDeviceSetting(GetDeviceSettingRequest request, string adminPassword)
        {
            IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input = request.ToReqGetDeviceSetting();
            IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.GetDeviceSetting(input, ref output)));
            // The conversion is static and needs only the response.
            return GetDeviceSettingRequest.ToDeviceSettingInfo(output);
        }

        /// <summary>
        /// 接続確認を行います。
        /// </summary>
        public ExecuteConnectInfo ExecuteConnect(ExecuteConnectRequest request, string adminPassword)
        {
            IF.ReqExecuteConnectNS.ReqExecuteConnect input = request.ToReqExecuteConnect();
            IF.ResExecuteConnectNS.ResExecuteConnect output = new IF.ResExecuteConnectNS.ResExecuteConnect();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.ExecuteConnect(input, ref output)));
            // The request object also converts the response into the result.
            return request.ToResExecuteConnect(output);
        }

        #endregion

        #region 証明書

        /// <summary>
        /// ブラウザ証明書を登録し、証明書番号を返します。
        /// </summary>
        public long SetBrowserCertificate(SetBrowserCertificateRequest request, string adminPassword, Stream fileStream)
        {
            IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input = request.ToReqSetBrowserCertificate();
            // This overload leaves the certificate type as the request conversion set it.
            return SetBrowserCertificate(input, adminPassword, fileStream);
        }

        /// <summary>
        /// ブラウザ証明書を登録し、証明書番号を返します。信頼するプライベート証明書の場合は証明書種別 4、それ以外は 5 で送ります
        /// （MainControlManager.GetBrowserCertificateList と同じ値）。
        /// </summary>
        public long SetBrowserCertificate(SetBrowserCertificateRequest request, string adminPassword, Stream fileStream, bool trustedPrivateCertificate)
        {
            IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input = request.ToReqSetBrowserCertificate();
            input.CertificateType = trustedPrivateCertificate ? "4" : "5";
            return SetBrowserCertificate(input, adminPassword, fileStream);
        }

        private long SetBrowserCertificate(IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input, string adminPassword, Stream fileStream)
        {
            // The stream is attached as is; it is neither read nor closed here.
            input.FileStream = fileStream;
            // The content ID is built from this client's device address through
            // SdkMime.CreateContentID.
            input.theSignedForm = DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap.SdkMime.CreateContentID(IPAddress);
            IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetBrowserCertificate(input, ref output)));
            long id;
            // A CertificateID of "7" gives 7; a missing or non-numeric ID gives 0.
            return long.TryParse(output.CertificateID, out id) ? id : 0;
        }

        /// <summary>
        /// ブラウザ証明書の一覧を取得します。
        /// </summary>
        public BrowserCertificateCollection GetBrowserCertificateList(GetBrowserCertificateInfosRequest request, string adminPassword)
        {
            IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input = request.ToReqGetBrowserCertificateList();
            IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.GetBrowserCertificateList(input, ref output)));
            return request.ToBrowserCertificateList(output);
        }

        /// <summary>
        /// ブラウザ証明書の一覧を取得します。
        /// </summary>
        public BrowserCertificateCollection GetBrowserCertificateList(GetBrowserCertificateInfosRequest request, string adminPassword, bool trustedPrivateCertificate)
        {
            IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input = request.ToReqGetBrowserCertificateList();
            IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = new IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            // The flag is passed on to the manager unchanged; the result is converted the same way
            // as in the overload without it.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.GetBrowserCertificateList(input, trustedPrivateCertificate, ref output)));
            return request.ToBrowserCertificateList(output);
        }

        /// <summary>
        /// ブラウザ証明書を削除します。
        /// </summary>
        public void DeleteBrowserCertificate(DeleteBrowserCertificateRequest request, string adminPassword)
        {
            IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input = request.ToReqDeleteBrowserCertificate();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.DeleteBrowserCertificate(input)));
        }

        /// <summary>
        /// ブラウザアプリケーション証明書を登録します。番号の無い要求は直前に登録したアプリケーションに登録します。
        /// </summary>
        public void SetBrowserApplicationCertificate(SetBrowserApplicationCertificateRequest request, string adminPassword, Stream fileStream)
        {
            IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input = request.ToReqSetBrowserApplicationCertificate();
            input.FileStream = fileStream;
            // The same "0" substitution as for icons, applied to this request type, so a prior
            // SetApplication decides the target.
            if (input.ApplicationRegistration != null && input.ApplicationRegistration.No == "0" && m_LastRegistration != null)
            {
                input.ApplicationRegistration.No = m_LastRegistration.No;
                input.ApplicationRegistration.ID = m_LastRegistration.ID;
            }
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetBrowserApplicationCertificate(input)));
        }

        /// <summary>
        /// ブラウザアプリケーション証明書を取得します。
        /// </summary>
        public Stream GetBrowserApplicationCertificate(GetBrowserApplicationCertificateRequest request, string adminPassword)
        {
            IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input = request.ToReqGetBrowserApplicationCertificate();
            IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.GetBrowserApplicationCertificate(input, ref output)));
            return request.ToGetBrowserApplicationCertificate(output);
        }

        /// <summary>
        /// ブラウザアプリケーション証明書を削除します（証明書を付けない登録要求で送ります）。
        /// </summary>
        public void DeleteBrowserApplicationCertificate(DeleteBrowserApplicationCertificateRequest request, string adminPassword)
        {
            IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input = request.ToReqSetBrowserApplicationCertificate();
            // The converted request is sent without a FileStream and without the "0" number
            // substitution done when a certificate is set.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetBrowserApplicationCertificate(input)));
        }

        #endregion

        #region 認証画面リソース

        /// <summary>
        /// 認証画面のリソース（言語データ）を登録します。
        /// </summary>
        public void SetAuthenticationScreenResource(SetAuthenticationScreenResourceRequest request, string adminPassword)
        {
            IF.ReqSetLanguageDataNS.ReqSetLanguageData input = request.ToReqSetLanguageData();
            // Changes go through a login; reading the resource below does not.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetLanguageData(input)));
        }

        /// <summary>
        /// 認証画面のリソース（言語データ）を取得します。
        /// </summary>
        public AuthenticationScreenResource GetAuthenticationScreenResource(GetAuthenticationScreenResourceRequest request)
        {
            IF.ResGetLanguageDataNS.ResGetLanguageData output = new IF.ResGetLanguageDataNS.ResGetLanguageData();
            // No login; runs with the settings applied last.
            CheckConnectionResult(m_MainControlManager.GetLanguageData(request.ToReqGetLanguageData(), ref output));
            return request.ToGetAuthenticationScreenResource(output);
        }

        /// <summary>
        /// 認証画面のリソース（言語データ）を削除します。
        /// </summary>
        public void DeleteAuthenticationScreenResource(DeleteAuthenticationScreenResourceRequest request, string adminPassword)
        {
            IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input = request.ToReqDeleteLanguageData();
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.DeleteLanguageData(input)));
        }

        #endregion

        #region 課金

        /// <summary>
        /// アカウント割当機能の設定を変更します。
        /// </summary>
        public void SetChargeConfigurationSetting(SetChargeConfigurationSettingRequest request, string adminPassword)
        {
            IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input = request.ToReqSetAccountMapConfiguration();
            // Changes go through a login; reading the configuration below does not.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetAccountMapConfiguration(input)));
        }

        /// <summary>
        /// アカウント割当機能の設定を取得します。
        /// </summary>
        public ChargeConfigurationSettingInfo GetChargeConfigurationSetting(GetChargeConfigurationSettingRequest request)
        {
            IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            // No login; runs with the settings applied last.
            CheckConnectionResult(m_MainControlManager.GetAccountMapConfiguration(request.ToReqGetAccountMapConfiguration(), ref output));
            return request.ToGetChargeConfigurationSettingInfo(output);
        }

        /// <summary>
        /// 特別ユーザのアカウント割当を変更します。
        /// </summary>
        public void SetSpecialUserChargeSetting(SetSpecialUserChargeSettingRequest request, string adminPassword)
        {
            IF.ReqSetAccountMapNS.ReqSetAccountMap input = request.ToReqSetAccountMap();
            // Changes go through a login; reading the assignment below does not.
            WithLogin(adminPassword, () => CheckConnectionResult(m_MainControlManager.SetAccountMap(input)));
        }

        /// <summary>
        /// 特別ユーザのアカウント割当を取得します。
        /// </summary>
        public ChargeSettingInfo GetSpecialUserChargeSetting(GetSpecialUserChargeSettingRequest request)
        {
            IF.ResGetAccountMapNS.ResGetAccountMap output = new IF.ResGetAccountMapNS.ResGetAccountMap();
            // No login; runs with the settings applied last, and the request converts the
            // response.
            CheckConnectionResult(m_MainControlManager.GetAccountMap(request.ToReqGetAccountMap(), ref output));
            return request.ToGetSpecialUserChargeConfigurationSettingInfo(output);
        }

        #endregion
    }
}
