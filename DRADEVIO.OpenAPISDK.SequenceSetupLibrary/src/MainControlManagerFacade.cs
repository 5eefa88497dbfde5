/*
 * Wraps one MainControlManager, bound at construction to a single device IP, and turns its
 * request/response calls into ConnectionResult or HttpResultInfo results. Most device methods
 * build a request object, pass it to the manager, and send the returned StatusInfo to CheckError.
 * CheckError maps that status to Ack or Nack, keeps a clone of any failure in
 * m_ConnectionResultInfo, and throws when the reply carries a SOAP fault. Wrapper catch blocks
 * convert any exception with SDKLibraryExceptionHelper, trace it at Fatal level through
 * m_MFPLogInfo, and rethrow it; m_MFPLogInfo is null until InitCommonLibrarySetting has run.
 * Application registration and icon upload open their own login session when IsLogin is false and
 * close it in finally. When SDKServicePointManager enables XML output, registration, change and
 * deletion also create, update or remove per-application XML files matched by device IP and
 * application number.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

using ApplicationType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType;
using ApplicationAuthenticationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationAuthenticationType;
using Facade = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using ApplicationInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ApplicationInfo;
using ApplicationInfoCollection = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ApplicationInfoCollection;
using GeneralBrowserInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.GeneralBrowserInfo;
using DeviceSettingType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DeviceSettingType;
using IconType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.IconType;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary {
    #region MainControlManagerFacade

    /// <summary>
    /// 各機能へのファサードクラス
    /// </summary>
    public class MainControlManagerFacade {

        #region DataMember

        /// <summary>
        /// 本体へのシーケンス処理
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// 接続確認結果詳細
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo m_ConnectionResultInfo;

        /// <summary>
        /// 共通ライブラリ用ログ情報
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// プロパティのIPアドレスはここで設定したものにより初期化されます。
        /// 他の設定メソッド内でIPアドレスを変更するとプロパティの初期化前に通信機能の初期化を行うことになりますので「NullReferenceException」例外が発生します。
        /// </summary>
        /// <param name="ipAddress">本体IPアドレス</param>
        public MainControlManagerFacade(string ipAddress) {

            // The device IP is fixed here. No member of this class replaces m_Main, so AddressInfo
            // always reflects this address.
            m_Main = new MainControlManager(ipAddress);
            // No failure has been seen yet, so LastConnectionError returns null until CheckError
            // stores a clone of the first failed status. Successful calls never reset this field,
            // so it only ever moves from null to the latest failure.
            m_ConnectionResultInfo = null;
            // Stays null until InitCommonLibrarySetting builds it. Any catch block reached before
            // that call passes null as the log info to SDKTrace.Fatal, so the caller decides the
            // order by calling InitCommonLibrarySetting first.
            m_MFPLogInfo = null;
        }

        #endregion

        #region public method

        /// <summary>
        /// 共通ライブラリの動作設定を行います。
        /// </summary>
        /// <param name="logLevel">SDKライブラリが出力するログレベル</param>
        /// <param name="outputFolder">トレースログ出力フォルダ</param>
        public void InitCommonLibrarySetting(LogLevel logLevel, string outputFolder) {

            // 共通ライブラリの動作設定を作成する
            CommonLibrarySetting commonLibrarySetting = new CommonLibrarySetting();

            // A new LogInfo is built on each call, so no log field from an earlier call of this
            // method carries over. The whole log configuration is rebuilt from the two arguments
            // and the fixed size below.
            commonLibrarySetting.LogInfo = new LogInfo();
            // The LogLevel enum is stored as its integer value, and that same integer is later
            // handed to MFPLogInfo. Both the manager's setting and the facade's log info therefore
            // see one identical level.
            commonLibrarySetting.LogInfo.OutputType = (int)logLevel;
            // The folder string is stored as given. This method does not check it for null,
            // emptiness or existence before passing it on.
            commonLibrarySetting.LogInfo.OutputFolder = outputFolder;
            // MaxSize is fixed at 10 for every caller, with no parameter to change it. The same
            // value is copied into MFPLogInfo below, so the manager setting and the facade log
            // info always agree on it.
            commonLibrarySetting.LogInfo.MaxSize = 10;

            // 共通ライブラリの設定を初期化
            m_Main.InitCommonLibrarySetting(commonLibrarySetting);

            // 共通ライブラリ用ログ情報の初期化
            m_MFPLogInfo = new MFPLogInfo(this,
                                      System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,
                                      m_Main.AddressInfo.IPAddress,
                                      commonLibrarySetting.LogInfo.OutputType,
                                      commonLibrarySetting.LogInfo.OutputFolder,
                                      commonLibrarySetting.LogInfo.MaxSize);
        }

        /// <summary>
        /// OpenAPIの通信設定を行います。
        /// </summary>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="openAPIPort">ポート番号</param>
        /// <param name="openAPITimeout">タイムアウト</param>
        /// <param name="useSsl">通信に於いてSSLを使用するか</param>
        /// <param name="openAPIUser">OpenAPIのベーシック認証ユーザ名</param>
        /// <param name="openAPIPassword">OpenAPIのベーシック認証パスワード</param>
        /// <param name="deviceLoginUser">ログインユーザ名</param>
        /// <param name="deviceLoginPassword">ログインパスワード</param>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersionType, int openAPIPort, int openAPITimeout, bool useSsl, string openAPIUser, string openAPIPassword
                                                   , string deviceLoginUser, string deviceLoginPassword) {

            // OpenAPIバージョン情報の設定を作成する
            // * ProtocolVersion がここで設定している値のみ容認されます。
            OpenAPIVersion openAPIVersion = new OpenAPIVersion();
            // Every InitDeviceCommunicationSetting overload sends this same fixed protocol
            // version.
            openAPIVersion.ProtocolVersion = new ProtocolVersion("101", "0");

            // OpenAPIベーシック認証情報の設定を作成する
            OpenAPIAuthentication oAuth = new OpenAPIAuthentication(openAPIUser, openAPIPassword);

            // 送信設定を作成する
            SendSetting sendSetting = new SendSetting(openAPIPort, useSsl, openAPITimeout, openAPIVersion, oAuth, new ProxySetting(false, null));

            // 機能バージョン設定を作成する
            FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
            // FunctionVersionManager turns the enum into a FunctionVersion object.
            // IsSupportedFunctionVersion(SetupFunctionVersionType) uses the same conversion, so a
            // version configured here and a version checked later through that overload map to
            // equal objects.
            functionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(functionVersionType);

            // 動作対象アプリケーションの設定を作成する
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo operatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo(deviceLoginUser, deviceLoginPassword);

            // Login credentials go into an OperatorInfo, which the DeviceLoginSetting pairs with
            // the fixed string "1". The three objects then go to the manager as one
            // DeviceCommunicationSetting, so a later Login uses whatever this call set.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting(operatorInfo, "1");

            // 通信設定を初期化する
            m_Main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting(sendSetting, functionVersionSetting, deviceLoginSetting));
        }

        /// <summary>
        /// OpenAPIの通信設定を行います。
        /// </summary>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="openAPIPort">ポート番号</param>
        /// <param name="openAPITimeout">タイムアウト</param>
        /// <param name="useSsl">通信に於いてSSLを使用するか</param>
        /// <param name="openAPIUser">OpenAPIのベーシック認証ユーザ名</param>
        /// <param name="openAPIPassword">OpenAPIのベーシック認証パスワード</param>
        /// <param name="deviceLoginUser">ログインユーザ名</param>
        /// <param name="deviceLoginPassword">ログインパスワード</param>
        /// <param name="proxyAddress">プロキシ設定</param>
        /// <param name="Credentials">資格情報</param>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersionType, int openAPIPort, int openAPITimeout, bool useSsl, string openAPIUser, string openAPIPassword
                                                   , string deviceLoginUser, string deviceLoginPassword, string proxyAddress, System.Net.NetworkCredential Credentials) {

            // OpenAPIバージョン情報の設定を作成する
            // * ProtocolVersion がここで設定している値のみ容認されます。
            OpenAPIVersion openAPIVersion = new OpenAPIVersion();
            // This overload differs from the first only in the proxy, which uses the given address
            // and credentials.
            openAPIVersion.ProtocolVersion = new ProtocolVersion("101", "0");

            // OpenAPIベーシック認証情報の設定を作成する
            OpenAPIAuthentication oAuth = new OpenAPIAuthentication(openAPIUser, openAPIPassword);

            // 送信設定を作成する
            SendSetting sendSetting = new SendSetting(openAPIPort, useSsl, openAPITimeout, openAPIVersion, oAuth, new ProxySetting(true, proxyAddress, Credentials));

            // 機能バージョン設定を作成する
            FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
            // The function version is converted exactly as in the first overload. Credentials
            // given here affect only the proxy; the OpenAPI basic authentication still comes from
            // openAPIUser and openAPIPassword.
            functionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(functionVersionType);

            // 動作対象アプリケーションの設定を作成する
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo operatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo(deviceLoginUser, deviceLoginPassword);

            // The device login part is identical across the overloads. Only the SendSetting
            // differs between them, through its proxy and client certificate arguments.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting(operatorInfo, "1");

            // 通信設定を初期化する
            m_Main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting(sendSetting, functionVersionSetting, deviceLoginSetting));
        }

        /// <summary>
        /// OpenAPIの通信設定を行います。
        /// </summary>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="openAPIPort">ポート番号</param>
        /// <param name="openAPITimeout">タイムアウト</param>
        /// <param name="useSsl">通信に於いてSSLを使用するか</param>
        /// <param name="openAPIUser">OpenAPIのベーシック認証ユーザ名</param>
        /// <param name="openAPIPassword">OpenAPIのベーシック認証パスワード</param>
        /// <param name="deviceLoginUser">ログインユーザ名</param>
        /// <param name="deviceLoginPassword">ログインパスワード</param>
        /// <param name="proxyAddress">プロキシ設定</param>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersionType, int openAPIPort, int openAPITimeout, bool useSsl, string openAPIUser, string openAPIPassword
                                                   , string deviceLoginUser, string deviceLoginPassword, string proxyAddress) {

            // OpenAPIバージョン情報の設定を作成する
            // * ProtocolVersion がここで設定している値のみ容認されます。
            OpenAPIVersion openAPIVersion = new OpenAPIVersion();
            // In this overload the proxy is switched on with only an address. ProxySetting gets no
            // NetworkCredential here, unlike the overload that takes Credentials, so any proxy
            // authentication is left to ProxySetting's two-argument constructor.
            openAPIVersion.ProtocolVersion = new ProtocolVersion("101", "0");

            // OpenAPIベーシック認証情報の設定を作成する
            OpenAPIAuthentication oAuth = new OpenAPIAuthentication(openAPIUser, openAPIPassword);

            // 送信設定を作成する
            SendSetting sendSetting = new SendSetting(openAPIPort, useSsl, openAPITimeout, openAPIVersion, oAuth, new ProxySetting(true, proxyAddress));

            // 機能バージョン設定を作成する
            FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
            // From this point on the body matches the first overload. A caller switching between
            // proxy forms changes only the SendSetting; version, authentication and login are
            // built the same way.
            functionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(functionVersionType);

            // 動作対象アプリケーションの設定を作成する
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo operatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo(deviceLoginUser, deviceLoginPassword);

            // The operator credentials here are separate from the OpenAPI user and password above.
            // One pair authenticates HTTP requests and the other is used for the device login
            // setting.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting(operatorInfo, "1");

            // 通信設定を初期化する
            m_Main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting(sendSetting, functionVersionSetting, deviceLoginSetting));
        }

        /// <summary>
        /// OpenAPIの通信設定を行います。
        /// </summary>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="certificateFilePath">クライアント認証ファイルパス</param>
        /// <param name="openAPIPort">ポート番号</param>
        /// <param name="openAPITimeout">タイムアウト</param>
        /// <param name="useSsl">通信に於いてSSLを使用するか</param>
        /// <param name="openAPIUser">OpenAPIのベーシック認証ユーザ名</param>
        /// <param name="openAPIPassword">OpenAPIのベーシック認証パスワード</param>
        /// <param name="deviceLoginUser">ログインユーザ名</param>
        /// <param name="deviceLoginPassword">ログインパスワード</param>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersionType, string certificateFilePath, int openAPIPort, int openAPITimeout, bool useSsl, string openAPIUser, string openAPIPassword
                                                   , string deviceLoginUser, string deviceLoginPassword) {

            // OpenAPIバージョン情報の設定を作成する
            // * ProtocolVersion がここで設定している値のみ容認されます。
            OpenAPIVersion openAPIVersion = new OpenAPIVersion();
            // Here certificateFilePath is the second parameter, while the other certificate
            // overloads take it last. It becomes the seventh SendSetting argument, and the proxy
            // stays disabled with ProxySetting(false, null).
            openAPIVersion.ProtocolVersion = new ProtocolVersion("101", "0");

            // OpenAPIベーシック認証情報の設定を作成する
            OpenAPIAuthentication oAuth = new OpenAPIAuthentication(openAPIUser, openAPIPassword);

            // 送信設定を作成する
            SendSetting sendSetting = new SendSetting(openAPIPort, useSsl, openAPITimeout, openAPIVersion, oAuth, new ProxySetting(false, null), certificateFilePath);

            // 機能バージョン設定を作成する
            FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
            // The function version conversion does not depend on the certificate or proxy choice.
            // Every overload sends FunctionVersionManager's mapping of the same enum argument.
            functionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(functionVersionType);

            // 動作対象アプリケーションの設定を作成する
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo operatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo(deviceLoginUser, deviceLoginPassword);

            // The login setting object is rebuilt on each call, so calling a different overload
            // later hands the manager a completely new DeviceCommunicationSetting rather than
            // patching the old one.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting(operatorInfo, "1");

            // 通信設定を初期化する
            m_Main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting(sendSetting, functionVersionSetting, deviceLoginSetting));
        }

        /// <summary>
        /// OpenAPIの通信設定を行います。
        /// </summary>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="openAPIPort">ポート番号</param>
        /// <param name="openAPITimeout">タイムアウト</param>
        /// <param name="useSsl">通信に於いてSSLを使用するか</param>
        /// <param name="openAPIUser">OpenAPIのベーシック認証ユーザ名</param>
        /// <param name="openAPIPassword">OpenAPIのベーシック認証パスワード</param>
        /// <param name="deviceLoginUser">ログインユーザ名</param>
        /// <param name="deviceLoginPassword">ログインパスワード</param>
        /// <param name="proxyAddress">プロキシ設定</param>
        /// <param name="Credentials">資格情報</param>
        /// <param name="certificateFilePath">クライアント認証ファイルパス</param>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersionType, int openAPIPort, int openAPITimeout, bool useSsl, string openAPIUser, string openAPIPassword
                                                   , string deviceLoginUser, string deviceLoginPassword, string proxyAddress, System.Net.NetworkCredential Credentials, string certificateFilePath) {

            // OpenAPIバージョン情報の設定を作成する
            // * ProtocolVersion がここで設定している値のみ容認されます。
            OpenAPIVersion openAPIVersion = new OpenAPIVersion();
            // This overload combines the credentialed proxy with a client certificate file. The
            // certificate path follows the ProxySetting as the last SendSetting argument.
            openAPIVersion.ProtocolVersion = new ProtocolVersion("101", "0");

            // OpenAPIベーシック認証情報の設定を作成する
            OpenAPIAuthentication oAuth = new OpenAPIAuthentication(openAPIUser, openAPIPassword);

            // 送信設定を作成する
            SendSetting sendSetting = new SendSetting(openAPIPort, useSsl, openAPITimeout, openAPIVersion, oAuth, new ProxySetting(true, proxyAddress, Credentials), certificateFilePath);

            // 機能バージョン設定を作成する
            FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
            // Only the SendSetting makes this overload differ. The function version, operator info
            // and login setting are built exactly as in the first overload.
            functionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(functionVersionType);

            // 動作対象アプリケーションの設定を作成する
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo operatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo(deviceLoginUser, deviceLoginPassword);

            // As in every overload, the manager receives one DeviceCommunicationSetting that
            // bundles send, function version and login settings in that constructor order.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting(operatorInfo, "1");

            // 通信設定を初期化する
            m_Main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting(sendSetting, functionVersionSetting, deviceLoginSetting));
        }

        /// <summary>
        /// OpenAPIの通信設定を行います。
        /// </summary>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="openAPIPort">ポート番号</param>
        /// <param name="openAPITimeout">タイムアウト</param>
        /// <param name="useSsl">通信に於いてSSLを使用するか</param>
        /// <param name="openAPIUser">OpenAPIのベーシック認証ユーザ名</param>
        /// <param name="openAPIPassword">OpenAPIのベーシック認証パスワード</param>
        /// <param name="deviceLoginUser">ログインユーザ名</param>
        /// <param name="deviceLoginPassword">ログインパスワード</param>
        /// <param name="proxyAddress">プロキシ設定</param>
        /// <param name="certificateFilePath">クライアント認証ファイルパス</param>
        public void InitDeviceCommunicationSetting(SetupFunctionVersionType functionVersionType, int openAPIPort, int openAPITimeout, bool useSsl, string openAPIUser, string openAPIPassword
                                                   , string deviceLoginUser, string deviceLoginPassword, string proxyAddress, string certificateFilePath) {

            // OpenAPIバージョン情報の設定を作成する
            // * ProtocolVersion がここで設定している値のみ容認されます。
            OpenAPIVersion openAPIVersion = new OpenAPIVersion();
            // This overload uses an enabled proxy with an address only, together with a client
            // certificate path. It is the certificate counterpart of the proxy-address overload.
            openAPIVersion.ProtocolVersion = new ProtocolVersion("101", "0");

            // OpenAPIベーシック認証情報の設定を作成する
            OpenAPIAuthentication oAuth = new OpenAPIAuthentication(openAPIUser, openAPIPassword);

            // 送信設定を作成する
            SendSetting sendSetting = new SendSetting(openAPIPort, useSsl, openAPITimeout, openAPIVersion, oAuth, new ProxySetting(true, proxyAddress), certificateFilePath);

            // 機能バージョン設定を作成する
            FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
            // The enum argument is converted the same way as everywhere else in this class, so
            // IsSupportedFunctionVersion with the same enum compares against an equal version
            // object.
            functionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(functionVersionType);

            // 動作対象アプリケーションの設定を作成する
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo operatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo(deviceLoginUser, deviceLoginPassword);

            // As in the other overloads, the fixed "1" is passed with the operator credentials.
            // The whole bundle then replaces what the manager receives for device communication.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting(operatorInfo, "1");

            // 通信設定を初期化する
            m_Main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting(sendSetting, functionVersionSetting, deviceLoginSetting));
        }

        /// <summary>
        /// デバイスコンテンツの通信設定を行います。
        /// </summary>
        /// <param name="useSsl">通信に於いてSSLを使用する</param>
        /// <param name="timeout">タイムアウト</param>
        public void InitDeviceContentsSetting(bool useSsl, int timeout) {

            // No port is given here, so the port is whatever the two-argument
            // DeviceContentsSetting constructor chooses. The other overload passes portNo
            // explicitly. Both configure only the content transfer used by GetContentsList,
            // UploadContent and DeleteContent.
            try {
                m_Main.InitDeviceContentsSetting(new DeviceContentsSetting(useSsl, timeout));

            } catch (Exception ex) {
                // GetSDKLibraryException turns any exception into an SDKLibraryException. The
                // wrapper methods of this class use this same convert, trace and rethrow sequence,
                // so callers catch one exception type whatever failed underneath.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                // The message is written at Fatal level with m_MFPLogInfo. That field is still
                // null when InitCommonLibrarySetting has not been called, and it is passed as it
                // is.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                // The converted exception is thrown from here, so its stack trace starts at this
                // method. The manager's frames stay reachable only if the helper keeps the
                // original as an inner exception.
                throw sdkEx;
            }
        }

        /// <summary>
        /// デバイスコンテンツの通信設定を行います。
        /// </summary>
        /// <param name="portNo">ポート番号</param>
        /// <param name="useSsl">通信に於いてSSLを使用する</param>
        /// <param name="timeout">タイムアウト</param>
        public void InitDeviceContentsSetting(int portNo, bool useSsl, int timeout) {

            // Same as the overload above, but with an explicit port. No check is done here on
            // portNo's range; the value goes straight into DeviceContentsSetting.
            try {
                m_Main.InitDeviceContentsSetting(new DeviceContentsSetting(portNo, useSsl, timeout));

            } catch (Exception ex) {
                // Any exception from building the setting or from the manager is converted and
                // traced before the caller sees it, as in the other wrappers.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        #region Version Methods

        /// <summary>
        /// 機能バージョンを判定する処理です。
        /// </summary>
        /// <param name="version">判定したい機能バージョン</param>
        /// <returns>true:判定したいバージョンの機能を保持している</returns>
        public bool IsSupportedFunctionVersion(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion version) {

            // A null Special is replaced with an empty string on the caller's own object before
            // the comparison.
            if (version.Special == null) {
                // A null version argument throws NullReferenceException on the check above. That
                // check runs outside any try block, so the exception is neither converted nor
                // traced by this class.
                version.Special = string.Empty;
            }

            // The manager does the comparison. This overload only normalizes Special and does no
            // enum mapping, unlike the SetupFunctionVersionType overload below.
            return m_Main.IsSupportedFunctionVersion(version);
        }

        /// <summary>
        /// 機能バージョンを判定する処理です。
        /// </summary>
        /// <param name="functionVersionType">判定したい機能バージョン</param>
        /// <returns>true:判定したいバージョンの機能を保持している</returns>
        public bool IsSupportedFunctionVersion(SetupFunctionVersionType functionVersionType) {

            // There is no try block here, so an exception from the mapping or from the manager
            // reaches the caller unconverted and untraced.
            return m_Main.IsSupportedFunctionVersion(FunctionVersionManager.ToFunctionVersion(functionVersionType));
        }
        #endregion

        #region Common Method

        /// <summary>
        /// デバイス情報取得を行います。
        /// </summary>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetDeviceInfo() {

            try {
                // Only the status comes back from this call. The DeviceInfo property exposes
                // m_Main.DeviceInfo, which is where a caller reads what the manager keeps from
                // this request.
                return CheckError(m_Main.GetDeviceInfo());

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// OpenAPIの通信確認処理
        /// </summary>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult IsDeviceAlive() {

            try {
                // IsDeviceAlive sends a fixed confirm request and reports the result through
                // CheckError, like any other call.
                ReqConfirm input = new ReqConfirm("3");
                // Confirm takes the response by ref, so a new ResConfirm must exist before the
                // call. Only the returned status decides the result here.
                ResConfirm output = new ResConfirm();
                // A SOAP fault in the reply becomes an exception thrown by CheckError. A
                // device-reported error becomes Nack, so a caller testing reachability has to
                // handle both outcomes.
                return CheckError(m_Main.Confirm(input, ref output));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 本体を再起動します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult Reboot(int applicationNo, string applicationID) {

            try {
                // The ReqReboot registration takes ID first and then the number as text.
                ReqReboot input = new ReqReboot(new IF.ReqRebootNS.ApplicationRegistration(applicationID, applicationNo.ToString()));
                // Reboot opens and closes no session of its own. Unlike SetApplication and
                // SetIcons, it leaves any login step to the caller.
                return CheckError(m_Main.Reboot(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ログイン処理を行います。
        /// </summary>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult Login() {

            try {
                // After this call IsLogin reflects the manager's session state. SetApplication and
                // SetIcons read IsLogin to decide whether they must open and later close a session
                // of their own.
                return CheckError(m_Main.Login());

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        /// ログオフ処理を行います
        /// </summary>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult Logout() {

            try {
                // SetApplication and SetIcons also call this from their finally blocks, but only
                // when they opened the session themselves. The value returned there is not used.
                return CheckError(m_Main.Logout());

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アプリケーションリスト取得
        /// </summary>
        /// <param name="applicationInfos">アプリケーションリスト</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetApplicationList(out ApplicationInfoCollection applicationInfos) {

            try {
                // Assigning the out parameter first means every normal return path, including
                // Nack, hands back a non-null collection. An exception path wraps and rethrows,
                // and the caller's variable is then not assigned.
                applicationInfos = new ApplicationInfoCollection();
                // The manager fills this object through ref. Its ApplicationRegistrationList is
                // read only after CheckError returned Ack.
                ResGetApplicationList resGetApplicationList = new ResGetApplicationList();
                // On Nack the caller gets an empty collection rather than null.
                if (CheckError(m_Main.GetApplicationList(ref resGetApplicationList)) == ConnectionResult.Nack) {               
                    return ConnectionResult.Nack;             
                }

                // The element count comes as text. Only exactly "0" takes the shortcut that
                // returns the empty collection.
                if (resGetApplicationList.ApplicationRegistrationList.ArraySize == "0") {
                    // Ack with an empty collection. The ApplicationRegistration array is not
                    // touched on this path.
                    return ConnectionResult.Ack;
                }

                // Entries are converted in the order the device returned them. Each one becomes
                // exactly one ApplicationInfo in the collection.
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration tmp in resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration)
                {
                    // Only entries that carry a GeneralBrowserDetail get a GeneralBrowserInfo. All
                    // other entries pass null into ApplicationInfo.
                    GeneralBrowserInfo generalBrowserDetail = null;
                    if (tmp.GeneralBrowserDetail != null) {
                        generalBrowserDetail = new GeneralBrowserInfo();
                        // OAPConvert.OFFON converts the device's flag text into the boolean
                        // EnablePullPrintJob. The same converter handles the scan flag and the
                        // shortcut flag below.
                        generalBrowserDetail.EnablePullPrintJob = OAPConvert.OFFON(tmp.GeneralBrowserDetail.PullPrintJobEnable);
                        generalBrowserDetail.EnableScanJob = OAPConvert.OFFON(tmp.GeneralBrowserDetail.ScanJobEnable);
                    }
                    // int.Parse on No throws for a non-numeric value. The catch below wraps that,
                    // and the partly filled collection is lost to the caller.
                    applicationInfos.Add(new ApplicationInfo(tmp.Name, int.Parse(tmp.No), tmp.FunctionVersion, generalBrowserDetail, OAPConvert.OFFON(tmp.EntryShortCut)));                
                }
                // Reaching this line means every entry was converted and added.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アプリケーションを登録を行います。
        /// </summary>
        /// <param name="applicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetApplication(ApplicationSetting applicationSetting, out int applicationNo) {
            // Plain ApplicationSetting registration passes the logo and the common icons from the
            // setting and never a certificate. This overload has no try block of its own.
            // Exceptions from ToReqApplicationRegistration reach the caller unconverted, while
            // those raised inside the private SetApplication are converted and traced there.
            return SetApplication(applicationSetting.ToReqApplicationRegistration(), out applicationNo, applicationSetting.LogoIcon, applicationSetting.CommonIcons, null);
        }

        /// <summary>
        /// その他Aアプリケーションを登録を行います。
        /// </summary>
        /// <param name="applicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetOtherAApplication(OtherAApplicationSetting applicationSetting, out int applicationNo) {
            // OtherA applications are registered with no logo, common icons or certificate.
            return SetApplication(applicationSetting.ToReqApplicationRegistration(), out applicationNo, null, null, null);
        }

        /// <summary>
        /// スクリーンセーバーアプリケーション(ver1.3以下のアプリ)を登録を行います。
        /// 証明サーバー用証明書は設定されません。
        /// </summary>
        /// <param name="applicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetScreenSaverApplication(ScreenSaverApplicationSetting applicationSetting, out int applicationNo) {

            // The private SetApplication already converts and traces its own exceptions. A failure
            // that passes through it is traced a second time by this catch before being rethrown.
            try {
                // A screen saver application gets no icons, only the certificate from its setting.
                return SetApplication(applicationSetting.ToReqApplicationRegistration(), out applicationNo, null, null, applicationSetting.BrowserCertificate);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        /// ブラウザランチャーアプリケーションを登録を行います。
        /// </summary>
        /// <param name="browserLauncherSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetBrowserLauncherApplication(BrowserLauncherApplicationSetting browserLauncherSetting, out int applicationNo) {

            try {
                // Browser-type settings pass a logo and a certificate but no common icons. The
                // non-browser settings pass common icons and no certificate.
                return SetApplication(browserLauncherSetting.ToReqApplicationRegistration(), out applicationNo, browserLauncherSetting.LogoIcon, null, browserLauncherSetting.BrowserCertificate);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 認証アプリケーションを登録を行います。
        /// </summary>
        /// <param name="authApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetAuthApplication(AuthApplicationSetting authApplicationSetting, out int applicationNo) {

            try {
                // Authentication applications follow the non-browser pattern: a logo and common
                // icons, with null for the certificate.
                return SetApplication(authApplicationSetting.ToReqApplicationRegistration(), out applicationNo, authApplicationSetting.LogoIcon, authApplicationSetting.CommonIcons, null);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 認証ブラウザアプリケーションを登録を行います。
        /// </summary>
        /// <param name="authBrowserApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetAuthBrowserApplication(AuthBrowserApplicationSetting authBrowserApplicationSetting, out int applicationNo) {

            try {
                // The authentication browser form swaps the common icons for the setting's
                // BrowserCertificate. The logo is still passed.
                return SetApplication(authBrowserApplicationSetting.ToReqApplicationRegistration(), out applicationNo, authBrowserApplicationSetting.LogoIcon, null, authBrowserApplicationSetting.BrowserCertificate);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// プル印刷アプリケーションを登録を行います。
        /// </summary>
        /// <param name="pullApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetPullApplication(PullApplicationSetting pullApplicationSetting, out int applicationNo) {

            try {
                // Pull print registration passes the logo and the common icons. Any icon failure
                // turns the result into Partial instead of Nack.
                return SetApplication(pullApplicationSetting.ToReqApplicationRegistration(), out applicationNo, pullApplicationSetting.LogoIcon, pullApplicationSetting.CommonIcons, null);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// プル印刷ブラウザアプリケーションを登録を行います。
        /// </summary>
        /// <param name="pullBrowserApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetPullBrowserApplication(PullBrowserApplicationSetting pullBrowserApplicationSetting, out int applicationNo) {

            try {
                // The pull print browser form passes the logo and the certificate, following the
                // same browser pattern as the authentication browser.
                return SetApplication(pullBrowserApplicationSetting.ToReqApplicationRegistration(), out applicationNo, pullBrowserApplicationSetting.LogoIcon, null, pullBrowserApplicationSetting.BrowserCertificate);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Scan(Type S)アプリケーションを登録を行います。
        /// </summary>
        /// <param name="scanTypeSApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetScanApplication(ScanTypeSApplicationSetting scanTypeSApplicationSetting, out int applicationNo) {

            try {
                // The TypeS and TypeD overloads share the name SetScanApplication. C# picks one by
                // the static type of the setting argument, and both pass the logo and the common
                // icons.
                return SetApplication(scanTypeSApplicationSetting.ToReqApplicationRegistration(), out applicationNo, scanTypeSApplicationSetting.LogoIcon, scanTypeSApplicationSetting.CommonIcons, null);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Scan(Type D)アプリケーションを登録を行います。
        /// </summary>
        /// <param name="scanTypeDApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetScanApplication(ScanTypeDApplicationSetting scanTypeDApplicationSetting, out int applicationNo) {

            try {
                // The TypeD form passes the same icon parts as TypeS. The XML info saved
                // afterwards additionally copies TypeD's authentication and job notify values when
                // that section is present.
                return SetApplication(scanTypeDApplicationSetting.ToReqApplicationRegistration(), out applicationNo, scanTypeDApplicationSetting.LogoIcon, scanTypeDApplicationSetting.CommonIcons, null);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Scan(Type D)ブラウザアプリケーションを登録を行います。
        /// </summary>
        /// <param name="scanBrowserApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetScanBrowserApplication(ScanBrowserApplicationSetting scanBrowserApplicationSetting, out int applicationNo) {

            try {
                // The scan browser form follows the browser pattern, with a logo and a certificate
                // and no common icons.
                return SetApplication(scanBrowserApplicationSetting.ToReqApplicationRegistration(), out applicationNo, scanBrowserApplicationSetting.LogoIcon, null, scanBrowserApplicationSetting.BrowserCertificate);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 汎用ブラウザアプリケーションを登録を行います。
        /// </summary>
        /// <param name="generalBrowserApplicationSetting">登録アプリケーション情報</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetGeneralBrowserApplication(GeneralBrowserApplicationSetting generalBrowserApplicationSetting, out int applicationNo) {

            try {
                // General browser registration passes the logo and the certificate. Its saved XML
                // reads its fields from the GeneralBrowser detail section.
                return SetApplication(generalBrowserApplicationSetting.ToReqApplicationRegistration(), out applicationNo, generalBrowserApplicationSetting.LogoIcon, null, generalBrowserApplicationSetting.BrowserCertificate);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アプリケーションを登録を行います。
        /// </summary>
        /// <param name="input">アプリケーションの登録情報</param>
        /// <param name="logoIcon">登録ロゴアイコン情報：アプリケーションロゴアイコンが不要な場合はnull</param>
        /// <param name="commonIcons">登録共通アイコン情報：共通アイコンが不要な場合はnull</param>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        private ConnectionResult SetApplication(ReqApplicationRegistration input, out int applicationNo, IconRegistrationItem logoIcon, IconRegistrationItemCollection commonIcons, BrowserCertificateRegistrationItem browserCertificate) {

            // The result starts as Ack. The optional icon and certificate steps can only lower it
            // to Partial, and a Nack from the registration itself is returned directly instead of
            // being stored here.
            ConnectionResult connectionResult = ConnectionResult.Ack; // 接続処理結果

            // This logs in only when no session is open yet, and the finally block logs out only
            // in that case. A session the caller opened stays open after registration.
            bool firstIsLogin = this.IsLogin; // ログインしているか
            if (!firstIsLogin) {
                // Login's ConnectionResult is not inspected. If Login throws, the exception leaves
                // this method before the try begins, so the finally block with its Logout does not
                // run.
                Login();
            }

            try {
                // The out parameter must be set before any return. A caller that gets Nack sees 0.
                applicationNo = 0;

                // アプリケーションを登録します。
                ResApplicationRegistration output = new ResApplicationRegistration();
                // On Nack the method returns at once, and no icon, certificate or XML step runs.
                // The finally block still logs out when this method opened the session.
                if (CheckError(m_Main.SetApplication(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }
                // The icon and certificate steps below need the number the device assigned. That
                // is why they run only after the registration itself returned Ack.
                applicationNo = int.Parse(output.ApplicationRegistration.No);

                // The settings XML is written before any icon is sent. A later icon or certificate
                // failure does not remove the saved file.
                if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile) {
                    // The saved info comes from the request the caller built plus the number the
                    // device assigned. Nothing from the device's reply besides that number goes
                    // into the file.
                    ApplicationSettingInfo applicationInfo = GetApplicationSettingInfo(input, applicationNo);
                    if (applicationInfo != null) {
                        // Save runs only when GetApplicationSettingInfo knew the type. Where the
                        // file is written is decided inside ApplicationSettingInfo.
                        applicationInfo.Save();
                    }
                }

                // アプリケーションロゴアイコンを登録
                if (logoIcon != null) {
                    // A failed logo, common icon or certificate does not undo the registration.
                    // The result becomes Partial, and the item receives a clone of the error. The
                    // clone stays unchanged when the next CheckError replaces
                    // m_ConnectionResultInfo.
                    if (SetApplicationLogoIcon(applicationNo, input.ApplicationRegistration.ID, logoIcon.IconFilePath) == ConnectionResult.Nack) {
                        // The clone is taken right after the failing call, while
                        // m_ConnectionResultInfo still holds that call's status.
                        logoIcon.IconRegistrationStatus = m_ConnectionResultInfo.Clone();
                        connectionResult = ConnectionResult.Partial;
                    }
                }

                // 共通アイコンを登録
                if (commonIcons != null) {
                    // Common icons are sent in collection order, each with the number it carries,
                    // through the public NumberSpecified path overload. A missing file throws from
                    // that overload, which ends the loop and reaches the catch below, so the
                    // remaining icons are not tried.
                    foreach (IconRegistrationItem commonIcon in commonIcons) {
                        // Every common icon is tried, even after an earlier one has failed.
                        if (SetCommonIcon(applicationNo, input.ApplicationRegistration.ID, commonIcon.IconNumber, commonIcon.IconFilePath) == ConnectionResult.Nack) {
                            // Each failed item gets its own clone, so later failures in the loop
                            // do not overwrite the status already stored on earlier items.
                            commonIcon.IconRegistrationStatus = m_ConnectionResultInfo.Clone();
                            connectionResult = ConnectionResult.Partial;
                        }
                    }
                }

                // ブラウザ証明書を登録
                if (browserCertificate != null) {
                    // A null password is passed through unchanged. This step needs no login of its
                    // own because the session opened above is still active.
                    if (SetBrowserApplicationCertificate(applicationNo, input.ApplicationRegistration.ID, browserCertificate.Password, browserCertificate.FileStream) == ConnectionResult.Nack) {
                        // The certificate's status field gets a clone of the failing status, in
                        // the same way the icon items do.
                        browserCertificate.CertificateRegistrationStatus = m_ConnectionResultInfo.Clone();
                        connectionResult = ConnectionResult.Partial;
                    }
                }
                
                // Ack here means the registration and every optional step that was given all
                // succeeded.
                return connectionResult;

            } catch (Exception ex) {
                // Exceptions from the request conversion, int.Parse on the returned number, XML
                // saving or the icon helpers all arrive here and are traced once at this level.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            } finally {

                // This runs on every exit from the try, including the early Nack return and
                // exceptions. A session this method opened is therefore never left open by the try
                // block itself.
                if (!firstIsLogin) {
                    Logout();
                }
            }
        }

        /// <summary>
        /// アプリケーション設定一時保存情報を生成します。
        /// </summary>
        /// <param name="input">アプリケーションの登録情報</param>
        /// <param name="applicationNo">アプリケーション番号</param>
        /// <returns>アプリケーション設定一時保存情報</returns>
        private ApplicationSettingInfo GetApplicationSettingInfo(ReqApplicationRegistration input, int applicationNo) {
            // This stays null for any type the switch below does not list, and SetApplication then
            // skips Save.
            ApplicationSettingInfo info = null;

            // The type string from the request is parsed as an int and cast to
            // Facade.ApplicationType. That enum is not the ApplicationType alias used elsewhere in
            // this file. Types with no case below leave info null, and no XML is saved for them.
            CommonLibrary.Facade.ApplicationType applicationType = (CommonLibrary.Facade.ApplicationType)int.Parse(input.ApplicationRegistration.FunctionVersion.ApplicationType);
            // The cast does not check that the number is a defined enum value. An unlisted or
            // undefined value simply matches no case and leaves info null.
            switch (applicationType) {
                case CommonLibrary.Facade.ApplicationType.ScanTypeD:
                case CommonLibrary.Facade.ApplicationType.ScanTypeS:
                case CommonLibrary.Facade.ApplicationType.ScanBrowser:
                    {
                        // All three scan types share one info class. Only TypeD detail fields are
                        // copied, so ScanTypeS and ScanBrowser registrations copy nothing unless
                        // their request carries a TypeD section.
                        ScanApplicationSettingInfo scanInfo = new ScanApplicationSettingInfo();
                        // The TypeD section may be absent. In that case AuthenticationType and
                        // EnableJobNotify keep the defaults of a new ScanApplicationSettingInfo.
                        if (input.DetailSetting.Scan.TypeD != null) {
                            // The authentication type text must parse as an integer, for example
                            // "2" becomes 2 before the cast. A non-numeric value throws, and
                            // SetApplication's catch converts that after the device registration
                            // has already succeeded.
                            scanInfo.AuthenticationType = (ApplicationAuthenticationType)int.Parse(input.DetailSetting.Scan.TypeD.ScanTypeDFunction.AuthenticationType);
                            // OAPConvert.ONOFF turns the job notify entry text into the boolean
                            // stored in the file. The authentication branch below uses
                            // OAPConvert.OFFON for its flags instead.
                            scanInfo.EnableJobNotify = OAPConvert.ONOFF(input.DetailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry);
                        }
                        // The scan subclass is stored in the base-typed variable, so the common
                        // fields are filled once after the switch.
                        info = scanInfo;
                    }
                    break;
                case CommonLibrary.Facade.ApplicationType.PullPrint:
                case CommonLibrary.Facade.ApplicationType.PullPrintBrowser:
                    {
                        // Pull print and pull print browser share PullApplicationSettingInfo. Both
                        // read their values from DetailSetting.PullPrint.PullFunction.
                        PullApplicationSettingInfo pullInfo = new PullApplicationSettingInfo();
                        // As in the scan case, the authentication type text is parsed as an
                        // integer and cast without a range check.
                        pullInfo.AuthenticationType = (ApplicationAuthenticationType)int.Parse(input.DetailSetting.PullPrint.PullFunction.AuthenticationType);
                        pullInfo.EnableJobNotify = OAPConvert.ONOFF(input.DetailSetting.PullPrint.PullFunction.JobNotifySetting.Entry);
                        // AppNode is copied as the raw string from the request, with no
                        // conversion.
                        pullInfo.AppNode = input.DetailSetting.PullPrint.PullFunction.AppNode;
                        // Relay server authentication is optional in the request. When it is null,
                        // the default of the info object is kept.
                        if (input.DetailSetting.PullPrint.PullFunction.WithRelayServerAuthentication != null)
                        {
                            // Only a present value is converted. A null keeps whatever
                            // PullApplicationSettingInfo's constructor set.
                            pullInfo.WithRelayServerAuthentication = OAPConvert.ONOFF(input.DetailSetting.PullPrint.PullFunction.WithRelayServerAuthentication);
                        }
                        // The pull subclass is stored for the shared common-field step below.
                        info = pullInfo;
                    }
                    break;
                case CommonLibrary.Facade.ApplicationType.GeneralBrowser:
                    {
                        // The general browser reads authentication and job notify directly from
                        // DetailSetting.GeneralBrowser, but AppNode and relay authentication from
                        // its nested GeneralBrowserPullFunction.
                        GeneralBrowserApplicationSettingInfo generalBrowserInfo = new GeneralBrowserApplicationSettingInfo();
                        generalBrowserInfo.AuthenticationType = (ApplicationAuthenticationType)int.Parse(input.DetailSetting.GeneralBrowser.AuthenticationType);
                        generalBrowserInfo.EnableJobNotify = OAPConvert.ONOFF(input.DetailSetting.GeneralBrowser.JobNotifySetting.Entry);
                        generalBrowserInfo.AppNode = input.DetailSetting.GeneralBrowser.GeneralBrowserPullFunction.AppNode;
                        if (input.DetailSetting.GeneralBrowser.GeneralBrowserPullFunction.WithRelayServerAuthentication != null)
                        {
                            // As in the pull case, relay server authentication is converted only
                            // when the request supplies it.
                            generalBrowserInfo.WithRelayServerAuthentication = OAPConvert.ONOFF(input.DetailSetting.GeneralBrowser.GeneralBrowserPullFunction.WithRelayServerAuthentication);
                        }
                        // The general browser info joins the other supported types for the shared
                        // common-field step.
                        info = generalBrowserInfo;
                    }
                    break;
                case CommonLibrary.Facade.ApplicationType.Authentication:
                case CommonLibrary.Facade.ApplicationType.AuthenticationBrowser:
                    {
                        // Both authentication types share AuthApplicationSettingInfo. Only the
                        // enable flags are stored; no authentication type number is kept for them.
                        AuthApplicationSettingInfo authInfo = new AuthApplicationSettingInfo();
                        // The Authentication flag is required here; no null check guards this
                        // conversion, unlike the optional UserConfiguration parts below.
                        authInfo.EnableAuthentication = OAPConvert.OFFON(input.DetailSetting.Authentication.AuthenticationFunction.Authentication);
                        // UserConfiguration and its two children are each optional. A missing part
                        // leaves the matching flag at its default. ChangeApplication instead
                        // resets these flags to false.
                        if (input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration != null) {
                            if (input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel != null) {
                                authInfo.EnableMyPanel = OAPConvert.OFFON(input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable);
                            }
                            if (input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication != null) {
                                authInfo.EnableDefaultApplication = OAPConvert.OFFON(input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable);
                            }
                        }
                        info = authInfo;
                    }
                    break;
            }

            // The common fields are filled once for every supported type. The IP address ties the
            // saved file to this device, which is how ChangeApplication and DeleteApplication find
            // it later.
            if (info != null) {
                // Binding the file to m_Main's IP is what later lets ChangeApplication and
                // DeleteApplication compare it with AddressInfo.IPAddress.
                info.MFPIPAddress = m_Main.AddressInfo.IPAddress;
                // The file records the same parsed type that chose the subclass, so a loaded
                // file's ApplicationType switch matches its concrete class.
                info.FunctionVersion.ApplicationType = applicationType;
                // Major and minor are stored as integers, for example Major "1" and Minor "3"
                // become 1 and 3. Non-numeric text throws here.
                info.FunctionVersion.Major = int.Parse(input.ApplicationRegistration.FunctionVersion.Major);
                info.FunctionVersion.Minor = int.Parse(input.ApplicationRegistration.FunctionVersion.Minor);
                // Special is copied as a string without conversion, so a null Special in the
                // request is saved as null.
                info.FunctionVersion.Special = input.ApplicationRegistration.FunctionVersion.Special;
                // The number the device assigned to the registration is stored alongside the
                // request data.
                info.No = applicationNo;
                info.Name = input.ApplicationRegistration.Name;
                info.ID = input.ApplicationRegistration.ID;
                // The request's Node value is saved under the name MfpNode.
                info.MfpNode = input.ApplicationRegistration.Node;
            }

            // A null return tells SetApplication to skip Save for this type.
            return info;
        }

        /// <summary>
        /// 指定アプリケーションの情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetApplication(int applicationNo, string applicationID, out ApplicationSetting applicationSetting) {
            ResGetApplicationDetails output = null;
            // No try block surrounds this call. On Nack the out value is null here, while the
            // typed getters below hand back an empty object instead.
            if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                // アプリケーションの情報を取得（失敗した場合はnull）
                applicationSetting = null;
                return ConnectionResult.Nack;
            }

            // The setting class comes from the type the device reports, not from the caller. An
            // unknown type throws SDKLibraryNotSupportedException. Unlike most public methods
            // here, this method has no catch block that logs and wraps the exception.
            switch ((ApplicationType)int.Parse(output.ApplicationRegistration.FunctionVersion.ApplicationType)) {
                // Eleven device types each map to exactly one setting subclass. The device's
                // reported type, not the caller, decides which one is created.
                case ApplicationType.Authentication:
                    applicationSetting = new AuthApplicationSetting();
                    break;
                case ApplicationType.AuthenticationBrowser:
                    applicationSetting = new AuthBrowserApplicationSetting();
                    break;
                case ApplicationType.BrowserLauncher:
                    applicationSetting = new BrowserLauncherApplicationSetting();
                    break;
                case ApplicationType.PullPrint:
                    applicationSetting = new PullApplicationSetting();
                    break;
                case ApplicationType.PullPrintBrowser:
                    applicationSetting = new PullBrowserApplicationSetting();
                    break;
                case ApplicationType.ScanTypeS:
                    applicationSetting = new ScanTypeSApplicationSetting();
                    break;
                case ApplicationType.ScanTypeD:
                    applicationSetting = new ScanTypeDApplicationSetting();
                    break;
                case ApplicationType.ScanBrowser:
                    applicationSetting = new ScanBrowserApplicationSetting();
                    break;
                case ApplicationType.OtherA:
                    applicationSetting = new OtherAApplicationSetting();
                    break;
                case ApplicationType.ScreenSaver:
                    applicationSetting = new ScreenSaverApplicationSetting();
                    break;
                case ApplicationType.GeneralBrowser:
                    applicationSetting = new GeneralBrowserApplicationSetting();
                    break;
                default:
                    // The exception carries an empty message, and since this method has no catch,
                    // it reaches the caller unconverted and untraced.
                    throw new SDKLibraryNotSupportedException("");
            }
            // Parse runs only after a successful details call. On Nack, applicationSetting is
            // null.
            applicationSetting.Parse(output);
            // Ack means a subclass was chosen and Parse completed on the details reply.
            return ConnectionResult.Ack;
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">その他Aアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetOtherAApplication(int applicationNo, string applicationID, out OtherAApplicationSetting applicationSetting) {

            try {
                // The out object is created before the device call. On Nack the caller gets an
                // empty OtherAApplicationSetting, not null. The typed Get methods below all behave
                // the same way.
                applicationSetting = new OtherAApplicationSetting();
                // Filled by GetApplicationDetails through its out parameter and read only after
                // Ack.
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // A type mismatch throws instead of returning Nack. The catch below logs it as
                // Fatal and rethrows it as an SDKLibraryException.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.OtherA) {
                    throw new SDKLibraryInvalidOperationException("This application is not an OtherA application.");
                }

                // Parse fills the pre-created object in place. If Parse throws, the catch converts
                // the exception and the caller's out variable is not assigned.
                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// 証明サーバー用証明書の取得は行われません
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">スクリーンセーバーアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetScreenSaverApplication(int applicationNo, string applicationID, out ScreenSaverApplicationSetting applicationSetting) {

            try {
                // Only the application details are fetched here. This getter makes no certificate
                // request.
                applicationSetting = new ScreenSaverApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // GetApplicationType converts the reply's raw type text, so this comparison is
                // between enum values.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.ScreenSaver) {
                    throw new SDKLibraryInvalidOperationException("This application is not an ScreenSaver application.");
                }

                // Screen saver details are parsed by ScreenSaverApplicationSetting.Parse from the
                // same details reply the other getters use.
                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">ブラウザランチャーアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetBrowserLauncherApplication(int applicationNo, string applicationID, out BrowserLauncherApplicationSetting applicationSetting) {

            try {
                // Same flow as the other typed getters: create the object, fetch the details,
                // check the type, then parse.
                applicationSetting = new BrowserLauncherApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // A browser launcher number paired with another type's details throws and is
                // traced as Fatal, rather than returning Nack.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.BrowserLauncher) {
                    throw new SDKLibraryInvalidOperationException("This application is not an BrowserLauncher application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">認証アプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetAuthApplication(int applicationNo, string applicationID, out AuthApplicationSetting applicationSetting) {

            try {
                // The authentication getter accepts only ApplicationType.Authentication. An
                // authentication browser application is rejected here and must be read with
                // GetAuthBrowserApplication.
                applicationSetting = new AuthApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // The check is exact, so related types such as AuthenticationBrowser fail it.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.Authentication) {
                    throw new SDKLibraryInvalidOperationException("This application is not an Auth application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">認証ブラウザアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetAuthBrowserApplication(int applicationNo, string applicationID, out AuthBrowserApplicationSetting applicationSetting) {

            try {
                // The counterpart of GetAuthApplication for the browser variant, with the same
                // create, fetch, check and parse order.
                applicationSetting = new AuthBrowserApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.AuthenticationBrowser) {
                    throw new SDKLibraryInvalidOperationException("This application is not an AuthBrowser application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">プル印刷アプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetPullApplication(int applicationNo, string applicationID, out PullApplicationSetting applicationSetting) {

            try {
                // Pull print settings are fetched like the others. Only the type check below
                // differs in form.
                applicationSetting = new PullApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // This check compares the raw type string with the enum value written as a decimal
                // string, for example "5" if PullPrint were 5. The other typed getters use
                // GetApplicationType().
                if (output.ApplicationRegistration.FunctionVersion.ApplicationType != ((int)ApplicationType.PullPrint).ToString()) {
                    throw new SDKLibraryInvalidOperationException("This application is not an PullPrint application.");
                }

                // Parse runs only when the raw type string matched the decimal text of PullPrint.
                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">プル印刷ブラウザアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetPullBrowserApplication(int applicationNo, string applicationID, out PullBrowserApplicationSetting applicationSetting) {

            try {
                // The pull print browser getter uses the enum comparison through
                // GetApplicationType.
                applicationSetting = new PullBrowserApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.PullPrintBrowser) {
                    throw new SDKLibraryInvalidOperationException("This application is not an PullPrintBrowser application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">汎用ブラウザアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetGeneralBrowserApplication(int applicationNo, string applicationID, out GeneralBrowserApplicationSetting applicationSetting) {

            try {
                // The general browser getter follows the same pattern with its own type check and
                // message.
                applicationSetting = new GeneralBrowserApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.GeneralBrowser) {
                    throw new SDKLibraryInvalidOperationException("This application is not a GeneralBrowser application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">Scan(TypeS)アプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetScanApplication(int applicationNo, string applicationID, out ScanTypeSApplicationSetting applicationSetting) {

            // The three GetScanApplication overloads differ only in the out parameter's type. C#
            // picks one from the variable the caller passes, and each accepts exactly one scan
            // type.
            try {
                applicationSetting = new ScanTypeSApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // A TypeD or browser scan application read through the TypeS overload fails this
                // check and throws.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.ScanTypeS) {
                    throw new SDKLibraryInvalidOperationException("This application is not an Scan(TypeS) application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">Scan(TypeD)アプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetScanApplication(int applicationNo, string applicationID, out ScanTypeDApplicationSetting applicationSetting) {

            try {
                applicationSetting = new ScanTypeDApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // Only ScanTypeD passes here. ScanTypeS and ScanBrowser each need their own
                // overload.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.ScanTypeD) {
                    throw new SDKLibraryInvalidOperationException("This application is not an Scan(TypeD) application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">Scan(TypeD)ブラウザアプリケーションの情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetScanApplication(int applicationNo, string applicationID, out ScanBrowserApplicationSetting applicationSetting) {

            try {
                applicationSetting = new ScanBrowserApplicationSetting();
                ResGetApplicationDetails output = null;
                if (GetApplicationDetails(applicationNo, applicationID, out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // The scan browser overload accepts only ScanBrowser and parses into
                // ScanBrowserApplicationSetting.
                if (output.ApplicationRegistration.FunctionVersion.GetApplicationType() != ApplicationType.ScanBrowser) {
                    throw new SDKLibraryInvalidOperationException("This application is not an Scan(TypeD)Browser application.");
                }

                applicationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定アプリケーション情報を取得します。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="output">アプリケーション情報（失敗した場合はnull）</param>
        private ConnectionResult GetApplicationDetails(int applicationNo, string applicationID, out ResGetApplicationDetails output) {
            // 入力パラメータ作成
            ReqGetApplicationDetails input = new ReqGetApplicationDetails();
            // No is sent as the decimal text of the int, so 7 goes as "7".
            input.ApplicationRegistration = new IF.ReqGetApplicationDetailsNS.ApplicationRegistration();
            input.ApplicationRegistration.No = applicationNo.ToString();
            // The ID goes into the request as given. Whether number and ID must agree is left to
            // the device reply.
            input.ApplicationRegistration.ID = applicationID;

            // A new response is created on each call and filled by ref. Callers read it only after
            // Ack.
            output = new ResGetApplicationDetails();
            // CheckError either returns Ack or Nack or throws on a SOAP fault. That exception
            // passes through this private method to the caller's catch, or out of GetApplication,
            // which has no catch.
            return CheckError(m_Main.GetApplicationDetails(input, ref output));
        }

        /// <summary>
        /// アプリケーション情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeApplication(int applicationNo, string applicationID, ApplicationSetting applicationSetting) {
            // ToDetailSetting builds only the detail part. No and ID always come from the
            // arguments, not from the setting object.
            return ChangeApplication(applicationNo, applicationID, applicationSetting.ToDetailSetting());
        }

        /// <summary>
        /// アプリケーション情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeOtherAApplication(int applicationNo, string applicationID, OtherAApplicationSetting applicationSetting) {
            // The cast selects the ApplicationSetting overload, which then converts to a
            // DetailSetting. Without the cast the call would resolve back to this same overload.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// スクリーンセーバーアプリケーションの情報を変更する
        /// ポップアップ画面用ホワイトリスト、証明サーバー用証明書は変更されません。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeScreenSaverApplication(int applicationNo, string applicationID, ScreenSaverApplicationSetting applicationSetting) {
            // This overload casts and forwards like ChangeOtherAApplication. No ChangeApplication
            // path opens a login session of its own, unlike SetApplication.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }


        /// <summary>
        /// ブラウザランチャーアプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeBrowserLauncherApplication(int applicationNo, string applicationID, BrowserLauncherApplicationSetting applicationSetting) {
            // The browser launcher settings reach the device through ToDetailSetting.
            // ChangeApplication has no XML case for this type, so only an existing matching file
            // is saved again as it is.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// 認証アプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeAuthApplication(int applicationNo, string applicationID, AuthApplicationSetting applicationSetting) {
            // Authentication changes also update the saved file's enable flags when XML output is
            // on and a matching file exists.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// 認証ブラウザアプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeAuthBrowserApplicatioin(int applicationNo, string applicationID, AuthBrowserApplicationSetting applicationSetting) {
            // The authentication browser type shares the AuthApplicationSettingInfo file update
            // with plain authentication.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// プル印刷アプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangePullApplication(int applicationNo, string applicationID, PullApplicationSetting applicationSetting) {
            // Pull print changes rewrite authentication type, job notify, AppNode and relay
            // authentication in a matching saved file.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// プル印刷ブラウザアプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangePullBrowserApplicatioin(int applicationNo, string applicationID, PullBrowserApplicationSetting applicationSetting) {
            // The pull print browser type takes the same pull branch of the file update.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// 汎用ブラウザアプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeGeneralBrowserApplication(int applicationNo, string applicationID, GeneralBrowserApplicationSetting applicationSetting) {
            // The general browser detail is sent to the device. The file update switch has no
            // GeneralBrowser case, so a matching file is only saved again unchanged.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// Scan(TypeS)アプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeScanApplication(int applicationNo, string applicationID, ScanTypeSApplicationSetting applicationSetting) {
            // ScanTypeS has no case in the file update switch, so only the device is changed and a
            // matching file is saved again as it is.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// Scan(TypeD)アプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeScanApplication(int applicationNo, string applicationID, ScanTypeDApplicationSetting applicationSetting) {
            // A TypeD change updates the authentication type and job notify in a matching
            // ScanApplicationSettingInfo file.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// Scan(TypeD)ブラウザアプリケーションの情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="applicationSetting">変更アプリケーションの情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeScanBrowserApplication(int applicationNo, string applicationID, ScanBrowserApplicationSetting applicationSetting) {
            // ScanBrowser shares the TypeD case in the file update and reads the new values from
            // the TypeD section of the detail.
            return ChangeApplication(applicationNo, applicationID, (ApplicationSetting)applicationSetting);
        }

        /// <summary>
        /// アプリケーション情報を変更する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="detailSetting">詳細設定</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult ChangeApplication(int applicationNo, string applicationID, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting detailSetting) {

            // 入力パラメータ作成
            ReqSetApplicationDetails input = new ReqSetApplicationDetails();
            input.ApplicationRegistration = new IF.ReqSetApplicationDetailsNS.ApplicationRegistration();
            // The number is sent as decimal text, for example 12 becomes "12", the same form
            // GetApplicationDetails uses.
            input.ApplicationRegistration.No = applicationNo.ToString();
            input.ApplicationRegistration.ID = applicationID;
            // The same detail object is sent to the device and then read again below to update the
            // saved file.
            input.DetailSetting = detailSetting;

            // The device is changed first. The saved XML is touched only after the device returned
            // Ack.
            if (CheckError(m_Main.ChangeApplicationDetails(input)) == ConnectionResult.Nack) {
                // On Nack the saved files stay untouched, so they still describe the application
                // as it was before the attempted change.
                return ConnectionResult.Nack;
            }

            // アプリケーション設定一時保存情報の更新
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile) {
                // The directory comes from the same SDKServicePointManager setting that decides
                // whether XML files are written at all.
                string directoryPath = SDKServicePointManager.ApplicationRegistration.OutputDirectory;
                // Updating the saved XML is best effort. Any exception from listing, loading,
                // casting or saving is swallowed by the bare catch, and the method still returns
                // Ack for the device change.
                if (System.IO.Directory.Exists(directoryPath)) {
                    try {
                        // The search includes subfolders, so every .xml file below the folder is
                        // loaded in turn until one matches.
                        string[] xmlFilePaths = System.IO.Directory.GetFiles(directoryPath, "*.xml", System.IO.SearchOption.AllDirectories);
                        foreach (string xmlFilePath in xmlFilePaths) {
                            // Any exception while loading or reading a file ends the scan for all
                            // remaining files through the bare catch.
                            ApplicationSettingInfo applicationInfo = ApplicationSettingInfo.LoadFile(xmlFilePath);
                            // A file matches on device IP and application number. Only the first
                            // matching file is updated, because the break below ends the loop
                            // after Save.
                            if (applicationInfo.MFPIPAddress == AddressInfo.IPAddress && applicationInfo.No == applicationNo) {
                                // The switch uses the type saved in the file, not the type of the
                                // new detail. The file's recorded type decides which fields are
                                // copied.
                                switch (applicationInfo.FunctionVersion.ApplicationType) {
                                    case CommonLibrary.Facade.ApplicationType.ScanTypeD:
                                    case CommonLibrary.Facade.ApplicationType.ScanBrowser:
                                        {
                                            // This cast expects the file to hold a
                                            // ScanApplicationSettingInfo. When the new detail has
                                            // no TypeD section, the exception ends the update
                                            // silently through the catch below.
                                            ScanApplicationSettingInfo scanInfo = (ScanApplicationSettingInfo)applicationInfo;
                                            // The authentication type text from the new detail is
                                            // parsed as an integer and cast, exactly as at
                                            // registration.
                                            scanInfo.AuthenticationType = (ApplicationAuthenticationType)int.Parse(input.DetailSetting.Scan.TypeD.ScanTypeDFunction.AuthenticationType);
                                            scanInfo.EnableJobNotify = OAPConvert.ONOFF(input.DetailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry);
                                        }
                                        break;
                                    case CommonLibrary.Facade.ApplicationType.PullPrint:
                                    case CommonLibrary.Facade.ApplicationType.PullPrintBrowser:
                                        {
                                            // The cast relies on pull files having been saved as
                                            // PullApplicationSettingInfo, which
                                            // GetApplicationSettingInfo does for both pull types.
                                            PullApplicationSettingInfo pullInfo = (PullApplicationSettingInfo)applicationInfo;
                                            pullInfo.AuthenticationType = (ApplicationAuthenticationType)int.Parse(input.DetailSetting.PullPrint.PullFunction.AuthenticationType);
                                            pullInfo.EnableJobNotify = OAPConvert.ONOFF(input.DetailSetting.PullPrint.PullFunction.JobNotifySetting.Entry);
                                            // AppNode is overwritten with the new detail's value,
                                            // including null if the detail leaves it unset.
                                            pullInfo.AppNode = input.DetailSetting.PullPrint.PullFunction.AppNode;
                                            // Unlike registration, WithRelayServerAuthentication
                                            // is converted here without a null check.
                                            pullInfo.WithRelayServerAuthentication = OAPConvert.ONOFF(input.DetailSetting.PullPrint.PullFunction.WithRelayServerAuthentication);
                                        }
                                        break;
                                    case CommonLibrary.Facade.ApplicationType.Authentication:
                                    case CommonLibrary.Facade.ApplicationType.AuthenticationBrowser:
                                        {
                                            // Authentication files get their three enable flags
                                            // rewritten from the new detail.
                                            AuthApplicationSettingInfo authInfo = (AuthApplicationSettingInfo)applicationInfo;
                                            // EnableAuthentication always takes the new value. The
                                            // two user configuration flags follow the rules in the
                                            // branches below.
                                            authInfo.EnableAuthentication = OAPConvert.OFFON(input.DetailSetting.Authentication.AuthenticationFunction.Authentication);
                                            if (input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration != null) {
                                                if (input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel != null) {
                                                    authInfo.EnableMyPanel = OAPConvert.OFFON(input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable);
                                                } else {
                                                    // A missing sub-setting is stored as false, so the
                                                    // saved file mirrors the absence of the setting.
                                                    authInfo.EnableMyPanel = false;
                                                }
                                                if (input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication != null) {
                                                    authInfo.EnableDefaultApplication = OAPConvert.OFFON(input.DetailSetting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable);
                                                } else {
                                                    // As with MyPanel, a missing DefaultApplication
                                                    // element is saved as false.
                                                    authInfo.EnableDefaultApplication = false;
                                                }
                                            } else {
                                                // With no UserConfiguration at all, both user flags
                                                // are cleared together.
                                                authInfo.EnableDefaultApplication = false;
                                                authInfo.EnableMyPanel = false;
                                            }
                                        }
                                        break;
                                }
                                // Save happens even for types with no case above, so only the file
                                // itself is rewritten for them.
                                applicationInfo.Save();
                                // After the first matching file is saved the search stops, so any
                                // later file with the same IP and number keeps its old content.
                                break;
                            }
                        }
                    }
                    catch {
                        // 処理継続
                    }
                }
            }

            // Ack reports the device change. Whether the file update succeeded is not reflected in
            // the result.
            return ConnectionResult.Ack;
        }


        /// <summary>
        /// アプリケーションを削除する
        /// </summary>
        /// <param name="applicationNo">削除アプリケーション№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult DeleteApplication(int applicationNo) {

            try {
                // 入力パラメータ作成
                ReqDeleteApplication input = new ReqDeleteApplication();
                input.ApplicationRegistration = new IF.ReqDeleteApplicationNS.ApplicationRegistration();
                // The delete request carries only the application number; no ID is set on it.
                input.ApplicationRegistration.No = applicationNo.ToString();

                // The reply is filled by ref but only the status is used.
                ResDeleteApplication output = new ResDeleteApplication();
                // The device deletion comes first. Saved files are removed only after it returned
                // Ack.
                if (CheckError(m_Main.DeleteApplication(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // アプリケーション設定一時保存情報の削除
                if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile) {
                    // Deletion looks in the same output directory that registration and change
                    // use.
                    string directoryPath = SDKServicePointManager.ApplicationRegistration.OutputDirectory;
                    if (System.IO.Directory.Exists(directoryPath)) {
                        try {
                            // The recursive search finds files in subfolders as well, and the loop
                            // below checks all of them.
                            string[] xmlFilePaths = System.IO.Directory.GetFiles(directoryPath, "*.xml", System.IO.SearchOption.AllDirectories);
                            foreach (string xmlFilePath in xmlFilePaths) {
                                // A file that fails to load ends the scan through the bare catch,
                                // leaving later matches on disk.
                                ApplicationSettingInfo applicationInfo = ApplicationSettingInfo.LoadFile(xmlFilePath);
                                if (applicationInfo.MFPIPAddress == AddressInfo.IPAddress && applicationInfo.No == applicationNo) {
                                    // Every matching file is deleted, not just the first, because
                                    // this loop does not break. A failure midway is swallowed, and
                                    // the remaining files stay on disk.
                                    System.IO.File.Delete(applicationInfo.XmlFilePath);
                                }
                            }
                        } catch {
                            // 処理継続
                        }
                    }
                }

                // Ack reports the device deletion even when removing some or all saved files
                // failed.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// 言語データを設定する
        /// </summary>
        /// <param name="input">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetLanguageData(ReqSetLanguageData input) {

            try {
                // The caller builds the whole request. This method passes it through unchanged and
                // only maps the status.
                return CheckError(m_Main.SetLanguageData(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定された言語データを取得する
        /// </summary>
        /// <param name="langCodeType">対象言語</param>
        /// <param name="output">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetLanguageData(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.LangCode langCodeType, out ResGetLanguageData output) {

            try {
                // Created before the call so a Nack returns an empty response object rather than
                // an unassigned one.
                output = new ResGetLanguageData();

                // 入力パラメータ作成
                ReqGetLanguageData input = new ReqGetLanguageData();
                // The language is sent as the decimal text of the enum's integer value.
                input.SpecifiedLanguage = ((int)langCodeType).ToString();

                // The manager fills output through ref. A caller should read it only after Ack.
                return CheckError(m_Main.GetLanguageData(input, ref output));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 指定した言語データを削除する
        /// </summary>
        /// <param name="langCodeType">対象言語</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult DeleteLanguageData(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.LangCode langCodeType) {

            try {
                // 入力パラメータ作成
                ReqDeleteLanguageData input = new ReqDeleteLanguageData();
                // The language is sent the same way as in GetLanguageData, as the decimal text of
                // the LangCode value.
                input.SpecifiedLanguage = ((int)langCodeType).ToString();

                // There is no response body; only the status is mapped.
                return CheckError(m_Main.DeleteLanguageData(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ログイン画面の外部アプリケーションボタン名を設定する
        /// </summary>
        /// <param name="buttonName">ボタン名称</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetExternalAppsButtonName(string buttonName) {

            try {
                // Only the button name is set on the request. No kind is sent, unlike one of the
                // getters below.
                ReqSetCustomApplicationSetting input = new ReqSetCustomApplicationSetting();
                input.AppButton = new IF.ReqSetCustomApplicationSettingNS.AppButton(buttonName);

                // The device's status is mapped by CheckError, and a SOAP fault becomes a thrown,
                // converted exception.
                return CheckError(m_Main.SetCustomApplicationSetting(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ログイン画面の外部アプリケーションボタン名を取得する
        /// </summary>
        /// <param name="kind">メニュー種別</param>
        /// <param name="buttonName">ボタン名称</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetExternalAppsButtonName(string kind, out string buttonName) {
            // The out value is set before the try, so a caller gets an empty string on Nack or on
            // an exception.
            buttonName = string.Empty;

            try {
                ReqGetCustomApplicationSetting input = new ReqGetCustomApplicationSetting();
                // The kind string is sent as given. The overload without kind calls a manager
                // method that takes no request at all.
                input.Kind = kind;

                ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
                if (CheckError(m_Main.GetCustomApplicationSetting(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }
                // AppButton is read without a null check. A missing element surfaces as an
                // exception that the catch below wraps.
                buttonName = output.AppButton.Name;

                // Ack means the name was read from the reply. It may still be an empty string if
                // the device sent one.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ログイン画面の外部アプリケーションボタン名を取得する
        /// </summary>
        /// <param name="buttonName">ボタン名称</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetExternalAppsButtonName(out string buttonName) {
            // As in the other overload, the empty default is set before the try, so the out value
            // is assigned on every path.
            buttonName = string.Empty;

            try {
                ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
                // This manager overload takes only the response, so no kind is chosen by the
                // caller.
                if (CheckError(m_Main.GetCustomApplicationSetting(ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }
                // The name is read from AppButton exactly as in the overload with kind.
                buttonName = output.AppButton.Name;

                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アプリケーションアイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="logoIcon">登録ロゴアイコン情報：アプリケーションロゴアイコンが不要な場合はnull</param>
        /// <param name="commonIcons">登録共通アイコン情報：共通アイコンが不要な場合はnull</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetIcons(int applicationNo, string applicationID, IconRegistrationItem logoIcon, IconRegistrationItemCollection commonIcons) {

            // These three flags feed the result table at the end of the method. They start as "no
            // failure" and "not all failed".
            bool logoIconTotalStatus = true; // ロゴアイコン登録の総合結果
            // Starts true and becomes false once any common icon fails. It feeds the Ack and
            // Partial choice.
            bool commonIconsTotalStatus = true; // 共通アイコン登録の総合結果
            // Becomes true only when the number of failures equals the collection size, which
            // feeds the Nack choice.
            bool commonIconsAllNackStatus = false; // 共通アイコン登録がNACKのみの判定
            // This uses the same login rule as SetApplication. A session opened here is closed in
            // finally, and a session the caller opened is left alone.
            bool firstIsLogin = this.IsLogin; // ログインしているか
            // The login result is not inspected. If Login throws, the exception leaves before the
            // try, so the finally's Logout is skipped.
            if (!firstIsLogin) {
                Login();
            }

            try {
                // アイコンファイルが存在しているかチェックする
                CheckIconFilePath(logoIcon, commonIcons);

                // ロゴアイコンを登録
                if (logoIcon != null) {
                    // The reader keeps the file open until SetIcon returns, because the request
                    // reads from its BaseStream.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(logoIcon.IconFilePath)) {

                        // アイコンを登録します

                        // 入力パラメータ作成
                        ReqSetIcon input = new ReqSetIcon();
                        // ReqSetIcon's registration takes the number text first and then the ID.
                        input.ApplicationRegistration = new IF.ReqSetIconNS.ApplicationRegistration(applicationNo.ToString(), applicationID);
                        // The icon type is sent as the decimal text of IconType.ApplicationLogo.
                        // The common icon path uses IconType.Common instead.
                        input.IconType = ((int)IconType.ApplicationLogo).ToString();
                        input.ApplicationLogoIcon = new IF.ReqSetIconNS.ApplicationLogoIcon();
                        input.ApplicationLogoIcon.Icon = new IF.Common.IconNS.Icon();
                        // Size, tone and palette come from DefineClass constants, so the logo is
                        // described identically here and in SetApplicationLogoIcon.
                        input.ApplicationLogoIcon.Icon.Width = DefineClass.ICON_WIDTH;
                        input.ApplicationLogoIcon.Icon.Height = DefineClass.ICON_HEIGHT;
                        input.ApplicationLogoIcon.Icon.ColorTone = DefineClass.ICON_COLOR_TONE;
                        input.ApplicationLogoIcon.Icon.PaletteNo = DefineClass.ICON_PALETTE_NO;
                        // The same fixed file name is used here and in SetApplicationLogoIcon.
                        input.FileName = "ApplicationLogIcon";
                        // A content ID is built from the device IP for each upload.
                        input.theSignedForm = DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap.SdkMime.CreateContentID(m_Main.AddressInfo.IPAddress);
                        // The request reads from the reader's underlying stream. The using block
                        // closes it once SetIcon has returned.
                        input.FileStream = sr.BaseStream;

                        ResSetIcon output = new ResSetIcon();
                        if (CheckError(m_Main.SetIcon(input, ref output)) == ConnectionResult.Nack) {
                            logoIcon.IconRegistrationStatus = new StatusInfo();
                            // The new StatusInfo is replaced right away by the shared error
                            // object. This is not a clone, unlike in SetApplication.
                            logoIcon.IconRegistrationStatus = m_ConnectionResultInfo;
                            // Only the flag changes here. The method keeps going and still tries
                            // the common icons.
                            logoIconTotalStatus = false;
                        }
                    }
                }

                // 共通アイコン登録
                if (commonIcons != null) {
                    // Counts failed items so the final check can tell whether every common icon
                    // failed.
                    int nackCount = 0;
                    for (int i = 0; i < commonIcons.Count; i++) {

                        // Each file gets its own reader, which is disposed at the end of its
                        // iteration even when the upload fails.
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(commonIcons[i].IconFilePath)) {

                            // 共通アイコン登録処理

                            int registeredIconNo;
                            // Common icons are registered with Automatic. The IconNumber an item
                            // carries is not sent, and the device picks the number.
                            if (SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.Automatic, commonIcons[i].IconNumber, sr.BaseStream, out registeredIconNo) == ConnectionResult.Nack) {
                                // This runs only on failure, when registeredIconNo is 0, so a failed
                                // item's IconNumber becomes 0. Items that succeed keep the number
                                // they had.
                                commonIcons[i].IconNumber = registeredIconNo;
                                // As with the logo, the new StatusInfo is replaced at once by the
                                // shared error object.
                                commonIcons[i].IconRegistrationStatus = new StatusInfo();
                                commonIcons[i].IconRegistrationStatus = m_ConnectionResultInfo;
                                commonIconsTotalStatus = false;
                                // Successful items do not change the count, so a collection of 3
                                // with one failure ends at 1.
                                nackCount++;
                            }
                        }
                    }
                    // An empty collection also sets this flag, because 0 failures equals a count
                    // of 0.
                    if (nackCount == commonIcons.Count) {
                        // With 3 items all failing, 3 equals 3 and the flag is set. The logo
                        // result then decides between Nack and Partial.
                        commonIconsAllNackStatus = true;
                    }
                }

                // With no logo and no common icons, the result is Nack. With nothing given
                // succeeding, the result is also Nack. With everything given succeeding, the
                // result is Ack. Any other case is Partial. Example: a good logo with 3 common
                // icons, 1 failed, gives Partial. A failed logo with all 3 failed gives Nack. No
                // logo with an empty collection gives Nack.
                if ((logoIcon == null && commonIcons == null)
                    || (logoIcon == null && commonIconsAllNackStatus != false)
                    || (!logoIconTotalStatus && commonIcons == null)
                    || (!logoIconTotalStatus && commonIconsAllNackStatus != false)) {
                    // Example: logo given and failing, no collection. The third clause holds, so
                    // the result is Nack.
                    return ConnectionResult.Nack;
                } else if ((logoIconTotalStatus && commonIconsTotalStatus != false)
                    || (logoIconTotalStatus && commonIcons == null)
                    || (logoIcon == null && commonIconsTotalStatus != false)) {
                    // Example: logo given and succeeding with an empty collection. The failure
                    // count 0 equals the size 0, so the all-failed flag is set, but the Nack
                    // clauses need either a null logo or a failed logo. The first Ack clause then
                    // holds because both total flags are still true.
                    return ConnectionResult.Ack;
                } else {
                    // Example: a failed logo with 2 of 3 common icons succeeding. Not all icons
                    // failed, so no Nack clause holds, and the failed logo rules out every Ack
                    // clause, giving Partial.
                    return ConnectionResult.Partial;
                }

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            } finally {

                if (!firstIsLogin) {
                    Logout();
                }
            }
        }

        /// <summary>
        /// アイコンファイルが存在しているかチェックする
        /// </summary>
        /// <param name="logoIcon">登録ロゴアイコン情報：アプリケーションロゴアイコンが不要な場合はnull</param>
        /// <param name="commonIcons">登録共通アイコン情報：共通アイコンが不要な場合はnull</param>
        private void CheckIconFilePath(IconRegistrationItem logoIcon, IconRegistrationItemCollection commonIcons) {
            // Every file is checked before any upload, so a single bad path stops the whole call
            // and nothing reaches the device.
            if (logoIcon != null) {
                // Null is checked before File.Exists so it gets its own argument-null exception.
                // File.Exists returns false for null and would otherwise report a missing file.
                if (logoIcon.IconFilePath == null) {
                    throw new SDKLibraryArgumentNullException("Icon File Path");
                }

                if (!System.IO.File.Exists(logoIcon.IconFilePath)) {
                    throw new SDKLibraryFileNotFoundException("Unable to find the Icon File Path parameter.", logoIcon.IconFilePath);
                }
            }
            if (commonIcons != null) {
                // Items are checked in order, and the first null or missing path throws. Later
                // items are not examined.
                for (int i = 0; i < commonIcons.Count; i++) {
                    if (commonIcons[i].IconFilePath == null) {
                        throw new SDKLibraryArgumentNullException("Icon File Path");
                    }

                    if (!System.IO.File.Exists(commonIcons[i].IconFilePath)) {
                        throw new SDKLibraryFileNotFoundException("Unable to find the Icon File Path parameter.", commonIcons[i].IconFilePath);
                    }
                }
            }
        }

        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="fileStream">共通アイコンファイルストリーム</param>
        /// <param name="iconNo">登録アイコン№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetCommonIcon(int applicationNo, string applicationID, System.IO.Stream fileStream, out int iconNo) {

            try {
                if (fileStream == null) {
                    // This overload registers with Automatic. The -1 below is never sent, because
                    // only OverWrite and NumberSpecified send an icon number.
                    throw new ArgumentNullException("fileStream");
                }

                return SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.Automatic, -1, fileStream, out iconNo);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <param name="fileStream">共通アイコンファイルストリーム</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetCommonIcon(int applicationNo, string applicationID, int iconNo, System.IO.Stream fileStream) {

            try {
                // An ArgumentNullException from System is thrown here and converted to an
                // SDKLibraryException by the catch below.
                if (fileStream == null) {
                    throw new ArgumentNullException("fileStream");
                }

                // The private overload requires an out variable even though this caller does not
                // use it.
                int registeredIconNo;
                // The device's reply number is discarded. With NumberSpecified the caller already
                // chose iconNo.
                return SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.NumberSpecified, iconNo, fileStream, out registeredIconNo);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <param name="fileStream">共通アイコンファイルストリーム</param>
        /// <param name="overWrite">上書き登録を行う場合は true：それ以外は false</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetCommonIcon(int applicationNo, string applicationID, int iconNo, System.IO.Stream fileStream, bool overWrite) {

            try {
                if (fileStream == null) {
                    throw new ArgumentNullException("fileStream");
                }

                // With overWrite set, the OverWrite registration type is sent together with
                // iconNo.
                if (overWrite) {
                    int registeredIconNo;
                    return SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.OverWrite, iconNo, fileStream, out registeredIconNo);
                } else {
                    // overWrite false falls back to plain NumberSpecified registration through the
                    // stream overload.
                    return this.SetCommonIcon(applicationNo, applicationID, iconNo, fileStream);
                }


            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="filePath">共通アイコンファイルのパス</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetCommonIcon(int applicationNo, string applicationID, string filePath, out int iconNo) {

            try {
                // A null filePath makes File.Exists return false, so this overload reports null as
                // a missing file.
                if (!System.IO.File.Exists(filePath)) {
                    throw new SDKLibraryFileNotFoundException("Unable to find the filePath parameter.", filePath);
                }

                // The reader is disposed when the using block ends, after the private overload has
                // finished the upload.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(filePath)) {

                    // The device-chosen number is passed straight out through iconNo. It is 0 on
                    // Nack.
                    return SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.Automatic, -1, sr.BaseStream, out iconNo);
                }

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }


        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <param name="filePath">共通アイコンファイルのパス</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetCommonIcon(int applicationNo, string applicationID, int iconNo, string filePath) {

            try {
                // As in the Automatic path overload, a null path is reported through the
                // file-not-found exception.
                if (!System.IO.File.Exists(filePath)) {
                    throw new SDKLibraryFileNotFoundException("Unable to find the filePath parameter.", filePath);
                }

                using (System.IO.StreamReader sr = new System.IO.StreamReader(filePath)) {

                    int registeredIconNo;
                    // NumberSpecified sends iconNo. SetApplication uses this overload for each
                    // common icon.
                    return SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.NumberSpecified, iconNo, sr.BaseStream, out registeredIconNo);
                }
            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="filePath">共通アイコンファイルのパス</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <param name="overWrite">上書き登録を行う場合は true：それ以外は false</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetCommonIcon(int applicationNo, string applicationID, int iconNo, string filePath, bool overWrite) {

            try {
                // Null is rejected before File.Exists so the caller gets an argument-null
                // exception rather than a file-not-found exception.
                if (filePath == null) {
                    throw new SDKLibraryArgumentNullException("filePath");
                }

                if (!System.IO.File.Exists(filePath)) {
                    throw new SDKLibraryFileNotFoundException("Unable to find the filePath parameter.", filePath);
                }

                using (System.IO.StreamReader sr = new System.IO.StreamReader(filePath)) {

                    // The overWrite branch reuses the reader opened here. The other branch leaves
                    // it open while a second reader handles the upload.
                    if (overWrite) {
                        int registeredIconNo;
                        return SetCommonIcon(applicationNo, applicationID, ApplicationRegistrationType.OverWrite, iconNo, sr.BaseStream, out registeredIconNo);
                    } else {
                        // When overWrite is false, the path overload opens the same file again
                        // while this reader is still open. Both readers open it for reading only.
                        return this.SetCommonIcon(applicationNo, applicationID, iconNo, filePath);
                    }


                }
            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 共通アイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="registrationType">登録種別</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <param name="fileStream">登録共通アイコンファイルストリーム</param>
        /// <param name="registeredIconNo">正常に登録できた場合はその共通アイコンの番号：それ以外は 0</param>
        /// <returns>処理結果詳細</returns>
        private ConnectionResult SetCommonIcon(int applicationNo, string applicationID, ApplicationRegistrationType registrationType, int iconNo, System.IO.Stream fileStream, out int registeredIconNo) {
            // The out value stays 0 unless the device returns Ack.
            registeredIconNo = 0;

            ReqSetIcon input = new ReqSetIcon();
            // The registration takes the number text first and then the ID, as in SetIcons.
            input.ApplicationRegistration = new IF.ReqSetIconNS.ApplicationRegistration(applicationNo.ToString(), applicationID);
            // IconType.Common as decimal text marks this as a common icon request, not a logo.
            input.IconType = ((int)IconType.Common).ToString();
            input.CommonIcon = new IF.ReqSetIconNS.CommonIcon();
            input.CommonIcon.RegistrationType = new IF.Common.RegistrationTypeNS.RegistrationType();
            input.CommonIcon.Icon = new IF.Common.IconNS.Icon();

            // Only OverWrite and NumberSpecified carry Icon.No. Any other registration type is
            // sent as Automatic without a number.
            switch (registrationType) {
                case ApplicationRegistrationType.OverWrite:
                    // The registration type is sent as the decimal text of the
                    // ApplicationRegistrationType value.
                    input.CommonIcon.RegistrationType.Type = ((int)ApplicationRegistrationType.OverWrite).ToString();
                    input.CommonIcon.Icon.No = iconNo.ToString();
                    break;
                case ApplicationRegistrationType.NumberSpecified:
                    input.CommonIcon.RegistrationType.Type = ((int)ApplicationRegistrationType.NumberSpecified).ToString();
                    input.CommonIcon.Icon.No = iconNo.ToString();
                    break;
                default:
                    // Automatic sets no Icon.No, so the request carries no icon number and the
                    // device returns the one it chose.
                    input.CommonIcon.RegistrationType.Type = ((int)ApplicationRegistrationType.Automatic).ToString();
                    break;
            }

            // Common icons and logo icons are sent with the same fixed size, tone and palette
            // values.
            input.CommonIcon.Icon.Width = DefineClass.ICON_WIDTH;
            input.CommonIcon.Icon.Height = DefineClass.ICON_HEIGHT;
            input.CommonIcon.Icon.ColorTone = DefineClass.ICON_COLOR_TONE;
            input.CommonIcon.Icon.PaletteNo = DefineClass.ICON_PALETTE_NO;
            // The fixed name differs from the logo's, while the size, tone and palette fields are
            // identical.
            input.FileName = "CommonIcon";
            // This method does not close the stream. Path overloads dispose their reader, and
            // stream overloads leave it to the caller.
            input.FileStream = fileStream;
            // A fresh content ID is made for each request from the device IP, as for the other
            // uploads.
            input.theSignedForm = DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap.SdkMime.CreateContentID(m_Main.AddressInfo.IPAddress);

            ResSetIcon output = new ResSetIcon();
            if (CheckError(m_Main.SetIcon(input, ref output)) == ConnectionResult.Nack) {
                // Returning here leaves registeredIconNo at 0, which SetIcons then copies into the
                // failed item.
                return ConnectionResult.Nack;
            }

            // int.Parse throws if the reply has no valid number. The public overloads wrap that in
            // their catch blocks.
            registeredIconNo = int.Parse(output.Icon.No);

            // Ack comes with the device's icon number, for example "4" becomes 4.
            return ConnectionResult.Ack;
        }

        /// <summary>
        /// アプリケーション共通アイコンを取得を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="iconNo">登録共通アイコン№</param>
        /// <param name="filePath">アプリケーション共通アイコン保存先</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetCommonIcon(int applicationNo, string applicationID, int iconNo, string filePath) {
            // Declared outside the try so the finally block can close the reply stream on every
            // path.
            ResGetIcon output = null;

            try {
                // 出力先要フォルダ生成
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath))) {
                    // The folder is created before contacting the device, so it exists even when
                    // the call returns Nack.
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                }

                // 入力パラメータ作成
                ReqGetIcon input = new ReqGetIcon();
                input.ApplicationRegistration = new IF.ReqGetIconNS.ApplicationRegistration(applicationNo.ToString(), applicationID);
                input.IconType = ((int)IconType.Common).ToString();
                // The icon number is sent as decimal text, so only the icon with that number is
                // requested.
                input.Icon = new IF.ReqGetIconNS.Icon(iconNo.ToString());

                output = new ResGetIcon();
                // On Nack no file is written, and any existing file at filePath is left as it was.
                if (CheckError(m_Main.GetIcon(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // FileMode.Create replaces an existing file at filePath.
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) {
                    // The whole icon is copied in one buffer sized by the stream's Length, with a
                    // single Read call. The response stream must therefore report its length.
                    byte[] buf = new byte[output.FileStream.Length];
                    output.FileStream.Read(buf, 0, buf.Length);
                    fs.Write(buf, 0, buf.Length);
                    fs.Flush();
                }

                // Ack means the bytes were written and the file was flushed. The finally still
                // closes the reply stream afterwards.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            } finally {
                // The response stream is closed on every path: Ack, Nack and exception.
                if (output != null && output.FileStream != null) {
                    output.FileStream.Close();
                }
            }
        }


        /// <summary>
        /// アプリケーションロゴアイコンを登録を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="filePath">ロゴアイコンファイルのパス</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetApplicationLogoIcon(int applicationNo, string applicationID, string filePath) {

            try {
                // Null is checked first so callers get an argument-null exception rather than a
                // missing-file report.
                if (filePath == null) {
                    throw new SDKLibraryArgumentNullException("filePath");
                }

                if (!System.IO.File.Exists(filePath)) {
                    throw new SDKLibraryFileNotFoundException("Unable to find the filePath parameter.", filePath);
                }

                ReqSetIcon input = new ReqSetIcon();
                input.ApplicationRegistration = new IF.ReqSetIconNS.ApplicationRegistration(applicationNo.ToString(), applicationID);
                // The logo type needs no icon number, unlike the common icon request.
                input.IconType = ((int)IconType.ApplicationLogo).ToString();
                input.ApplicationLogoIcon = new IF.ReqSetIconNS.ApplicationLogoIcon();
                input.ApplicationLogoIcon.Icon = new IF.Common.IconNS.Icon();
                input.ApplicationLogoIcon.Icon.Width = DefineClass.ICON_WIDTH;
                input.ApplicationLogoIcon.Icon.Height = DefineClass.ICON_HEIGHT;
                input.ApplicationLogoIcon.Icon.ColorTone = DefineClass.ICON_COLOR_TONE;
                input.ApplicationLogoIcon.Icon.PaletteNo = DefineClass.ICON_PALETTE_NO;
                input.FileName = "ApplicationLogIcon";
                // Each upload makes its own content ID from the device IP.
                input.theSignedForm = DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap.SdkMime.CreateContentID(m_Main.AddressInfo.IPAddress);

                // The reader is opened only after the request is built. The file stays open until
                // SetIcon has read it.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(filePath)) {
                    input.FileStream = sr.BaseStream;

                    ResSetIcon output = new ResSetIcon();
                    // The status is mapped directly. This method opens no session itself;
                    // SetApplication calls it inside its own session.
                    return CheckError(m_Main.SetIcon(input, ref output));
                }
            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アプリケーションロゴアイコンを取得を行います。
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="filePath">アプリケーションロゴアイコン保存先</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetApplicationLogoIcon(int applicationNo, string applicationID, string filePath) {
            // Kept outside the try so the finally can close the stream on every path.
            ResGetIcon output = null;

            try {
                // 出力先要フォルダ生成
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath))) {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                }

                // 入力パラメータ作成
                ReqGetIcon input = new ReqGetIcon();
                input.ApplicationRegistration = new IF.ReqGetIconNS.ApplicationRegistration(applicationNo.ToString(), applicationID);
                // The logo request has no Icon element, since one application has one logo.
                input.IconType = ((int)IconType.ApplicationLogo).ToString();

                output = new ResGetIcon();
                if (CheckError(m_Main.GetIcon(input, ref output)) == ConnectionResult.Nack) {
                    // On Nack the destination file is not created or changed.
                    return ConnectionResult.Nack;
                }

                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) {
                    byte[] buf = new byte[output.FileStream.Length];
                    output.FileStream.Read(buf, 0, buf.Length);
                    fs.Write(buf, 0, buf.Length);
                    fs.Flush();
                }

                // As in GetCommonIcon, Ack means the file was written and flushed.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            } finally {
                if (output != null && output.FileStream != null) {
                    output.FileStream.Close();
                }
            }
        }

        /// <summary>
        /// ログアウト設定を変更する
        /// </summary>
        /// <param name="logoutSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetLogoutSetting(LogoutSetting logoutSetting) {

            try {
                // Every Set...Setting method sends the same device-setting request. Only the
                // conversion of the argument differs.
                return CheckError(m_Main.SetDeviceSetting(logoutSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// スクリーンセーバー設定を変更する
        /// </summary>
        /// <param name="screenSaverSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetScreenSaverSetting(ScreenSaverSetting screenSaverSetting) {

            try {
                // The screen saver setting converts itself into the shared device-setting request.
                return CheckError(m_Main.SetDeviceSetting(screenSaverSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ファンクションパネル設定を変更する
        /// </summary>
        /// <param name="defaultPanelSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetDefaultPanelSetting(DefaultPanelSetting defaultPanelSetting) {

            try {
                // The default panel setting uses the same request path as the other setters.
                return CheckError(m_Main.SetDeviceSetting(defaultPanelSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ジョブログ設定を変更する
        /// </summary>
        /// <param name="jobLogSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetJobLogSetting(JobLogSetting jobLogSetting) {

            try {
                // The job log setting converts itself and is sent unchanged by this method.
                return CheckError(m_Main.SetDeviceSetting(jobLogSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ファックス設定を変更する
        /// </summary>
        /// <param name="faxSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetFaxSetting(FaxSetting faxSetting) {

            try {
                // Fax settings follow the same convert-and-send pattern.
                return CheckError(m_Main.SetDeviceSetting(faxSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// スキャンプレビュー設定を変更する
        /// </summary>
        /// <param name="previewSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetScanPreviewSetting(ScanPreviewSetting previewSetting) {

            try {
                // The scan preview setting is converted and sent in the same way.
                return CheckError(m_Main.SetDeviceSetting(previewSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 未認証印刷設定を変更する
        /// </summary>
        /// <param name="printWithoutAuthSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetPrintWithoutAuthSetting(PrintWithoutAuthSetting printWithoutAuthSetting) {

            try {
                // The print-without-authentication setting uses the shared device-setting request.
                return CheckError(m_Main.SetDeviceSetting(printWithoutAuthSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 機能制限設定を変更する
        /// </summary>
        /// <param name="functionLimitationSetting">設定情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetFunctionLimitationSetting(FunctionLimitationSetting functionLimitationSetting) {

            try {
                // The function limitation setting is the last of the setters and follows the same
                // pattern.
                return CheckError(m_Main.SetDeviceSetting(functionLimitationSetting.ToReqSetDeviceSetting()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ログアウト設定を取得する
        /// </summary>
        /// <param name="logoutSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetLogoutSetting(out LogoutSetting logoutSetting) {

            try {
                logoutSetting = new LogoutSetting();

                ResGetDeviceSetting output = null;
                // The setting type is sent as the decimal text of the DeviceSettingType value. On
                // Nack the caller gets the new, unparsed setting object.
                if (GetDeviceSetting(((int)DeviceSettingType.Logout).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // Parse reads the logout values from the shared reply type.
                logoutSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// スクリーンセーバー設定を取得する
        /// </summary>
        /// <param name="screenSaverSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetScreenSaverSetting(out ScreenSaverSetting screenSaverSetting) {

            try {
                // Created first so the caller always receives a non-null object on normal returns.
                screenSaverSetting = new ScreenSaverSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.ScreenSaver).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // Parse fills the screen saver values from the reply.
                screenSaverSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ファンクションパネル設定を取得する
        /// </summary>
        /// <param name="defaultPanelSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetDefaultPanelSetting(out DefaultPanelSetting defaultPanelSetting) {

            try {
                // As with every getter here, a Nack returns the new, unparsed setting object.
                defaultPanelSetting = new DefaultPanelSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.DefaultPanel).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                defaultPanelSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ブラウザ設定を取得する
        /// </summary>
        /// <param name="browserSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetBrowserSetting(out BrowserSetting browserSetting) {

            try {
                // This class has no setter for the browser setting, so it can only be read here.
                browserSetting = new BrowserSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.Browser).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // The browser values are parsed from the same reply type the other getters use.
                browserSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ジョブログ設定を取得する
        /// </summary>
        /// <param name="jobLogSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetJobLogSetting(out JobLogSetting jobLogSetting) {

            try {
                // The job log getter follows the shared pattern: create, request by type number,
                // then parse on Ack.
                jobLogSetting = new JobLogSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.JobLog).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                jobLogSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// ファックス設定を取得する
        /// </summary>
        /// <param name="faxSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetFaxSetting(out FaxSetting faxSetting) {

            try {
                // The fax setting is requested with DeviceSettingType.Fax as decimal text.
                faxSetting = new FaxSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.Fax).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                faxSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// スキャンプレビュー設定を取得する
        /// </summary>
        /// <param name="previewSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetScanPreviewSetting(out ScanPreviewSetting previewSetting) {

            try {
                // The scan preview setting is created before the request, as the other getters do.
                previewSetting = new ScanPreviewSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.ScanPreview).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }
                previewSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 未認証印刷設定を取得する
        /// </summary>
        /// <param name="printWithoutAuthSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetPrintWithoutAuthSetting(out PrintWithoutAuthSetting printWithoutAuthSetting) {

            try {
                // Same pattern, with DeviceSettingType.PrintWithoutAuth as the requested type.
                printWithoutAuthSetting = new PrintWithoutAuthSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.PrintWithoutAuth).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                printWithoutAuthSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// 機能制限設定を取得する
        /// </summary>
        /// <param name="functionLimitationSetting">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetFunctionLimitationSetting(out FunctionLimitationSetting functionLimitationSetting) {

            try {
                // The function limitation setting is requested and parsed in the same way.
                functionLimitationSetting = new FunctionLimitationSetting();

                ResGetDeviceSetting output = null;
                if (GetDeviceSetting(((int)DeviceSettingType.FunctionLimitation).ToString(), out output) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                functionLimitationSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// デバイス設定を取得する
        /// </summary>
        /// <param name="settingType">取得する種類</param>
        /// <param name="output">取得情報</param>
        /// <returns>処理結果詳細</returns>
        private ConnectionResult GetDeviceSetting(string settingType, out ResGetDeviceSetting output) {

            // 入力パラメータ作成
            ReqGetDeviceSetting input = new ReqGetDeviceSetting();
            // Shared by every Get...Setting method. The caller converts the result with Parse only
            // after Ack.
            input.SettingType = settingType;

            // A fresh reply object is filled through ref on each call.
            output = new ResGetDeviceSetting();
            if (CheckError(m_Main.GetDeviceSetting(input, ref output)) == ConnectionResult.Nack) {
                return ConnectionResult.Nack;
            }

            // Ack means output holds the reply, and the caller's Parse reads it.
            return ConnectionResult.Ack;
        }

        /// <summary>
        /// アカウント割当を登録を行います。
        /// </summary>
        /// <param name="accountMapSetting">アカウント割当設定情報：必要情報設定済みのアカウント割当設定情報取得情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetAccountMap(AccountMapSetting accountMapSetting) {

            try {
                // The setting converts itself into the request, and only the status comes back.
                return CheckError(m_Main.SetAccountMap(accountMapSetting.ToReqSetAccountMap()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アカウント割当情報を取得する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="specialUserType">特殊ユーザー種別</param>
        /// <param name="accountMapSetting">アカウント割当情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetAccountMap(int applicationNo, string applicationID, SpecialUserType specialUserType, out AccountMapSetting accountMapSetting) {

            try {
                // The object starts with PublicOrAdmin whatever specialUserType says. Only Parse,
                // which runs after Ack, can change what it holds. On Nack the caller gets this
                // starting object.
                accountMapSetting = new AccountMapSetting(applicationNo, applicationID, SpecialUserType.PublicOrAdmin);

                // 入力パラメータ作成
                ReqGetAccountMap input = new ReqGetAccountMap();
                // This request takes ID first and then the number as a string. ReqSetIcon takes
                // them the other way round.
                input.ApplicationRegistration = new IF.ReqGetAccountMapNS.ApplicationRegistration(applicationID, applicationNo.ToString());
                // The user type is sent as the decimal text of the SpecialUserType value.
                input.SpecialUserType = ((int)specialUserType).ToString();

                ResGetAccountMap output = new ResGetAccountMap();
                if (CheckError(m_Main.GetAccountMap(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // Parse is the only step that replaces the starting values with the device's data.
                accountMapSetting.Parse(output);
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アカウント割当機能の有効無効を設定する
        /// </summary>
        /// <param name="accountMapConfigurationSetting">アカウント割当機能の有効無効情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetAccountMapConfiguration(AccountMapConfigurationSetting accountMapConfigurationSetting) {

            try {
                // The configuration setting converts itself, and this method maps only the status.
                return CheckError(m_Main.SetAccountMapConfiguration(accountMapConfigurationSetting.ToReqSetAccountMapConfiguration()));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// アカウント割当機能の有効無効情報を取得する
        /// </summary>
        /// <param name="applicationNo">アプリケーション№</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="accountMapConfigurationSetting">アカウント割当機能の有効無効情報（失敗した場合はnull）</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetAccountMapConfiguration(int applicationNo, string applicationID, out AccountMapConfigurationSetting accountMapConfigurationSetting) {

            try {
                // Created first so Nack returns an empty object rather than null.
                accountMapConfigurationSetting = new AccountMapConfigurationSetting();

                // 入力パラメータ作成
                ReqGetAccountMapConfiguration input = new ReqGetAccountMapConfiguration();
                // ID comes first and then the number as text, as in the account map request.
                input.ApplicationRegistration = new IF.ReqGetAccountMapConfigurationNS.ApplicationRegistration(applicationID, applicationNo.ToString());

                ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();
                if (CheckError(m_Main.GetAccountMapConfiguration(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // Parse fills the enable state from the reply.
                accountMapConfigurationSetting.Parse(output);
                // No and ID are set after Parse, so the caller's values win over anything Parse
                // set.
                accountMapConfigurationSetting.ApplicationNo = applicationNo;
                // The ID is overwritten with the caller's value, matching the number above.
                accountMapConfigurationSetting.ApplicationID = applicationID;
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        ///  クライアント用証明書を登録する。
        /// </summary>
        /// <param name="certificateType">登録証明書種別</param>
        /// <param name="password">HTTPSの場合登録パスワード、  CLIENTAUTHの場合ダミーパスワード</param>
        /// <param name="fileStream">登録ファイルストリーム</param>
        /// <param name="CertificationID">証明書番号</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetBrowserCertificate(CertificateType certificateType, string password, System.IO.Stream fileStream, out long CertificationID) {

            try {
                // 入力パラメータ作成
                ReqSetBrowserCertificate input = new ReqSetBrowserCertificate();
                // The type is sent as decimal text, and the same text is compared below to decide
                // whether a password is sent.
                input.CertificateType = ((int)certificateType).ToString();
                // The fixed file name is shared with the per-application certificate upload.
                input.FileName = "BrowserCertificate";
                input.FileStream = fileStream;
                
                // The password is sent for every certificate type except Server.
                if (!input.CertificateType.Equals(((int)CertificateType.Server).ToString())) {
                    // For the Server type the password field is left unset and not sent.
                    input.Password = password;
                }
                // A content ID for this upload is built from the device IP.
                input.theSignedForm = DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap.SdkMime.CreateContentID(m_Main.AddressInfo.IPAddress);

                ResSetBrowserCertificate output = new ResSetBrowserCertificate();

                // 本体と送受信を行う
                if (CheckError(m_Main.SetBrowserCertificate(input, ref output)) == ConnectionResult.Nack) {
                    // Nack gives 0 as the certificate ID.
                    CertificationID = 0;
                    return ConnectionResult.Nack;
                }

                try {
                    // An ID that does not convert becomes 0. Ack can therefore come with
                    // CertificationID 0, which is the same value Nack gives.
                    CertificationID = Convert.ToInt64(output.CertificateID);
                } catch {
                    // A reply ID that Convert.ToInt64 cannot convert gives 0 but still Ack.
                    CertificationID = 0;
                }

                // Ack is returned even when the ID conversion fell back to 0.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        ///  クライアント用証明書一覧を取得する。
        /// </summary>
        /// <param name="certificateType">取得証明書種別</param>
        /// <param name="browserCertificate">証明書管理情報</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetBrowserCertificateList(CertificateType certificateType, out BrowserCertificateCollection browserCertificate) {

            try {
                browserCertificate = new BrowserCertificateCollection();

                // 入力パラメータ作成
                ReqGetBrowserCertificateList input = new ReqGetBrowserCertificateList();
                // The list is filtered by the type sent as decimal text.
                input.CertificateType = ((int)certificateType).ToString();

                ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();
                if (CheckError(m_Main.GetBrowserCertificateList(input, ref output)) == ConnectionResult.Nack) {
                    return ConnectionResult.Nack;
                }

                // クライアント用証明書データ一覧
                if (output.BrowserCertificateDetailsList.BrowserCertificateDetails != null) {
                    // Each reply entry becomes one BrowserCertificateItem, in reply order.
                    for (int i = 0; i < output.BrowserCertificateDetailsList.BrowserCertificateDetails.Length; i++) {
                        browserCertificate.Add(new BrowserCertificateItem(output.BrowserCertificateDetailsList.BrowserCertificateDetails[i]));
                    }
                }

                // A null details array returns Ack with an empty collection.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        ///  クライアント用証明書を削除する。
        /// </summary>
        /// <param name="certificateID">削除証明書番号</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult DeleteBrowserCertificate(long certificateID) {

            try {
                // 入力パラメータ作成
                ReqDeleteBrowserCertificate input = new ReqDeleteBrowserCertificate();
                // The long ID is sent as decimal text, so an ID of 0 is sent as "0".
                input.CertificateID = certificateID.ToString();

                return CheckError(m_Main.DeleteBrowserCertificate(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        ///  アプリケーションへのクライアント用証明書を設定する
        /// </summary>
        /// <param name="password">登録クライアント用証明書パスワード：パスワードが必要ない場合はnull</param>
        /// <param name="fileStream">登録クライアント用証明書ファイルストリーム</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult SetBrowserApplicationCertificate(int applicationNo, string applicationID, string password, System.IO.Stream fileStream) {

            try {
                // 入力パラメータ作成
                ReqSetBrowserApplicationCertificate input = new ReqSetBrowserApplicationCertificate();
                input.ApplicationRegistration = new IF.ReqSetBrowserApplicationCertificateNS.ApplicationRegistration();
                input.ApplicationRegistration.ID = applicationID;
                input.ApplicationRegistration.No = applicationNo.ToString();
                input.FileName = "BrowserCertificate";
                // The password goes out as given, including null. SetApplication relies on this
                // when it passes a certificate's password.
                input.Password = password;
                // The caller owns the stream, and this method does not close it.
                input.FileStream = fileStream;
                input.theSignedForm = DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap.SdkMime.CreateContentID(m_Main.AddressInfo.IPAddress);

                // The status is mapped directly. There is no reply body to read.
                return CheckError(m_Main.SetBrowserApplicationCertificate(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        ///  アプリケーションに設定されているクライアント用証明書を未設定にする
        /// </summary>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult DeleteBrowserApplicationCertificate(int applicationNo, string applicationID) {

            try {
                // 入力パラメータ作成
                ReqSetBrowserApplicationCertificate input = new ReqSetBrowserApplicationCertificate();
                // This is the same request as the set call, but without a file, password or
                // content ID. Sending it empty clears the certificate of the application.
                input.ApplicationRegistration = new IF.ReqSetBrowserApplicationCertificateNS.ApplicationRegistration();
                input.ApplicationRegistration.ID = applicationID;
                input.ApplicationRegistration.No = applicationNo.ToString();

                // Sent through the same manager method as the set call, so the device's status is
                // mapped in the same way.
                return CheckError(m_Main.SetBrowserApplicationCertificate(input));

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }


        /// <summary>
        ///  アプリケーションへ設定しているクライアント用証明書を取得する
        /// </summary>
        /// <param name="applicationNo">アプリケーション番号</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="filePath">ストリームファイルパス</param>
        /// <returns>処理結果詳細</returns>
        public ConnectionResult GetBrowserApplicationCertificate(int applicationNo, string applicationID, string filePath) {
            
            try {
                // 出力先要フォルダ生成
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath))) {
                    // The folder is created before the device is asked, so it exists even after a
                    // Nack.
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                }

                // 入力パラメータ作成
                ReqGetBrowserApplicationCertificate input = new ReqGetBrowserApplicationCertificate();
                ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();

                input.ApplicationRegistration = new IF.ReqGetBrowserApplicationCertificateNS.ApplicationRegistration();
                input.ApplicationRegistration.ID = applicationID;
                input.ApplicationRegistration.No = applicationNo.ToString();

                if (CheckError(m_Main.GetBrowserApplicationCertificate(input, ref output)) == ConnectionResult.Nack) {
                    // A device Nack returns before any file work.
                    return ConnectionResult.Nack;
                }

                // A null stream returns Nack without going through CheckError. LastConnectionError
                // then still shows whatever error came before.
                if (output.FileStream == null) {
                    return ConnectionResult.Nack;
                }

                // FileMode.Create replaces an existing file. The copy is a single Read into a
                // buffer of the stream's full Length.
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) {
                    byte[] buf = new byte[output.FileStream.Length];
                    output.FileStream.Read(buf, 0, buf.Length);
                    fs.Write(buf, 0, buf.Length);
                    fs.Flush();
                }

                // Ack means the file at filePath now holds the certificate bytes.
                return ConnectionResult.Ack;

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// コンテンツ一覧を取得する
        /// </summary>
        /// <param name="applicationID">アクセス対象のアプリケーションID</param>
        /// <param name="contextPath">取得したいコンテキストパス</param>
        /// <param name="contentsPropertyList">取得情報</param>
        /// <returns>処理結果詳細</returns>
        public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsPropertyList) {

            try {
                // The content methods return HttpResultInfo straight from the manager, with no
                // CheckError. They never update LastConnectionError.
                return m_Main.GetContentsList(applicationID, contextPath, out contentsPropertyList);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// コンテンツ一覧とデバイスコンテンツの情報を取得する
        /// </summary>
        /// <param name="applicationID">アクセス対象のアプリケーションID</param>
        /// <param name="contextPath">取得したいコンテキストパス</param>
        /// <param name="contentsPropertyList">コンテンツプロパティ情報</param>
        /// <param name="freeSpace">フリーエリアサイズ</param>
        /// <param name="version">デバイスのバージョン</param>
        /// <returns>処理結果詳細</returns>
        public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsPropertyList, out uint freeSpace, out string version) {

            try {
                // The overload with extra out values also returns the free space and the version
                // straight from the manager.
                return m_Main.GetContentsList(applicationID, contextPath, out contentsPropertyList, out freeSpace, out version);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// コンテンツをアップロードする
        /// </summary>
        /// <param name="applicationID">アクセス対象のアプリケーションID</param>
        /// <param name="contextPath">アップロードするコンテンツのパス</param>
        /// <param name="filepath">アップロードするファイルのパス</param>
        /// <returns>処理結果詳細</returns>
        public HttpResultInfo UploadContent(string applicationID, string contextPath, string filepath) {

            try {
                // The path-based upload passes the file path to the manager unchanged.
                return m_Main.UploadContent(applicationID, contextPath, filepath);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// コンテンツをアップロードする
        /// </summary>
        /// <param name="applicationID">アクセス対象のアプリケーションID</param>
        /// <param name="contextPath">アップロードするコンテンツのパス</param>
        /// <param name="filename">アップロードするファイル名</param>
        /// <param name="fileStream">アップロードするファイルストリーム</param>
        /// <returns>処理結果詳細</returns>
        public HttpResultInfo UploadContent(string applicationID, string contextPath, string filename, System.IO.Stream fileStream) {

            try {
                // The stream-based upload passes the caller's stream and name unchanged.
                return m_Main.UploadContent(applicationID, contextPath, filename, fileStream);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// コンテンツを削除する
        /// </summary>
        /// <param name="applicationID">アクセス対象のアプリケーションID</param>
        /// <param name="contextPath">削除するコンテキストパス</param>
        /// <returns>処理結果詳細</returns>
        public HttpResultInfo DeleteContent(string applicationID, string contextPath) {

            try {
                // The delete call is forwarded with the same HttpResultInfo result type and no
                // CheckError.
                return m_Main.DeleteContent(applicationID, contextPath);

            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion
        #endregion

        #region private method

        /// <summary>
        /// エラーのチェックを行います。
        /// </summary>
        /// <param name="statusInfo">エラー詳細情報</param>
        /// <returns>処理結果詳細</returns>
        private ConnectionResult CheckError(StatusInfo statusInfo) {

            // エラーが発生しなければOK
            if (statusInfo.TotalStatus.Equals(StatusType.ACK)) {
                // Only a TotalStatus of "1" counts as success. Every other value stores a clone of
                // the status in m_ConnectionResultInfo, which LastConnectionError and the icon and
                // certificate status fields read. A success leaves the earlier stored error in
                // place.
                return ConnectionResult.Ack;
            }
            // エラー情報
            m_ConnectionResultInfo = statusInfo.Clone();

            // 本体エラーのチェック
            foreach (StatusErrorInfo status in m_ConnectionResultInfo.ErrorInfoList.StatusErrorInfo) {
                // Device-side result errors are checked over the whole list before any SOAP fault.
                // So a response that carries both kinds returns Nack instead of throwing.
                if (status.Result != null && status.Result.ResultInfo == StatusType.NACK) {
                    // The first entry whose result is NACK ends the scan. m_ConnectionResultInfo
                    // already holds the full clone by then.
                    return ConnectionResult.Nack;
                }
            }

            // SOAPエラーのチェック
            foreach (StatusErrorInfo status in m_ConnectionResultInfo.ErrorInfoList.StatusErrorInfo) {
                // This is reached only when no entry has ResultInfo "2". The first entry with a
                // Fault turns the call into an SDKLibraryFaultException, so callers see it as an
                // exception, not as Nack.
                if (status.Fault != null) {
                    // SOAPの詳細エラー
                    FaultDetail fd = new FaultDetail(
                        status.Fault.detail.Result.FaultRequest,
                        status.Fault.detail.Result.ErrorDetails,
                        status.Fault.detail.Result.ErrorDescription
                    );
                    // SOAP送受信エラー
                    throw new SDKLibraryFaultException(status.Fault.faultcode, status.Fault.faultstring, fd);
                }
            }

            // A failed status with neither a result error nor a fault still counts as Nack.
            return ConnectionResult.Nack;

        }
        #endregion

        #region Property

        /// <summary>
        /// 最後に行われたシーケンスの接続確認結果詳細
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo LastConnectionError {
            // This is null until the first failed call. It keeps the last failure even after later
            // successful calls.
            get { return m_ConnectionResultInfo; }
        }

        /// <summary>
        /// 通信先本体アドレス情報
        /// </summary>
        public AddressInfo AddressInfo {
            get {
                if (m_Main == null) {
                    return null;
                }
                // ChangeApplication and DeleteApplication compare each saved file's MFPIPAddress
                // with this value.
                return m_Main.AddressInfo;
            }
        }

        /// <summary>
        /// 共通ライブラリの設定情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting {
            get {
                if (m_Main == null) {
                    return null;
                }
                // Forwards the manager's copy, which InitCommonLibrarySetting supplied.
                return m_Main.CommonLibrarySetting;
            }
        }

        /// <summary>
        /// 本体への通信設定
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting {
            get {
                if (m_Main == null) {
                    return null;
                }
                // Forwards the manager's copy, which one of the InitDeviceCommunicationSetting
                // overloads supplied.
                return m_Main.DeviceCommunicationSetting;
            }
        }

        /// <summary>
        /// デバイスから取得した最後に行われた本体情報取得処理の取得結果
        /// </summary>
        public DeviceInfo DeviceInfo {
            get {
                if (m_Main == null) {
                    return null;
                }
                // Forwards the manager's device info, which GetDeviceInfo requests from the
                // device.
                return m_Main.DeviceInfo;
            }
        }

        /// <summary>
        /// 本体にログインしているか
        /// </summary>
        public bool IsLogin {
            get {
                if (m_Main == null) {
                    return false;
                }
                // SetApplication and SetIcons read this value to decide whether to open and later
                // close a session of their own.
                return m_Main.IsLogin;
            }
        }

        /// <summary>
        /// 本体へのシーケンス処理
        /// </summary>
        public MainControlManager MainControlManager {
            get {
                // Calls made directly on the returned manager skip CheckError, so they neither
                // update LastConnectionError nor raise the Fault exceptions this class throws.
                return m_Main;
            }
        }

        #endregion

    }
    #endregion


}
