/*
 * Hosts a receiving endpoint for device notifications by wrapping a MainControlManager that is
 * bound to one IP address or to the any-device key. The constructor snapshots the global
 * SDKServicePointManager receive and send settings into m_ListenSetting, collects the function
 * versions whose application type matches, and subscribes to the manager's connection-result
 * event. StartService fills in the log setting, passes the log setting and then the listen
 * settings to the manager, and starts receiving; StopService and Dispose stop it. Incoming results
 * are raised again as ConnectionResultInfoNotify, which must have a subscriber.
 */
using System;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests;
using IFCommonCommonLibrarySettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using IFCommonFunctionVersionNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using IFDeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　SetupServer
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class SetupServer : IOpenAPIServer, IDisposable
  {
    /// <summary>
    /// SetupServerの既定のApplicationType
    /// </summary>
    private static readonly ApplicationType s_ApplicationType = (ApplicationType)6;

    /// <summary>
    /// アプリケーション種別
    /// </summary>
    private ApplicationType m_ApplicationType; 

    /// <summary>
    /// MainControlManager
    /// </summary>
    protected MainControlManager m_MainControlManager; 

    /// <summary>
    /// Listen設定
    /// </summary>
    protected IFDeviceCommunicationSettingNS.DeviceCommunicationSetting m_ListenSetting; 

    /// <summary>
    /// バージョンのリスト
    /// </summary>
    protected IFDeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ListenFunctionVersions;

    /// <summary>
    /// ログ設定
    /// </summary>
    private IFCommonCommonLibrarySettingNS.CommonLibrarySetting m_LogSetting;

    /// <summary>
    /// 通知イベント
    /// </summary>
    public event ConnectionResultInfoNotificationReportEventHandler ConnectionResultInfoNotify;

    /// <summary>
    /// 概要　SetupServerクラスのインスタンスを初期化する
    /// </summary>
    /// <remarks>
    /// 補足　なし
    /// </remarks>
    public SetupServer()
      : this("_@_ANY_DEVICE_@_", s_ApplicationType)
    {
    }

    /// <summary>
    /// 概要　SetupServerクラスのインスタンスを初期化する
    /// </summary>
    /// <param name="ipAddress">IPアドレス</param>
    /// <remarks>
    /// 補足　なし
    /// </remarks>
    public SetupServer(string ipAddress)
      : this(ipAddress, s_ApplicationType)
    {
    }

    /// <summary>
    /// 概要　SetupServerクラスのインスタンスを初期化する
    /// </summary>
    /// <param name="ipAddress">IPアドレス</param>
    /// <param name="applicationType">ApplicationType</param>
    /// <remarks>
    /// 補足　なし
    /// </remarks>
    public SetupServer(string ipAddress, ApplicationType applicationType)
    {
      m_ApplicationType = applicationType;
      m_MainControlManager = new MainControlManager(ipAddress);

      // Only the LogInfo container is created here. Its values are read from
      // SDKServicePointManager.Log in StartService, so log changes made after construction still
      // apply.
      m_LogSetting = new IFCommonCommonLibrarySettingNS.CommonLibrarySetting();
      m_LogSetting.LogInfo = new IFCommonCommonLibrarySettingNS.LogInfo();

      m_ListenSetting = new IFDeviceCommunicationSettingNS.DeviceCommunicationSetting();
      m_ListenSetting.ReceiveSetting = new IFDeviceCommunicationSettingNS.ReceiveSetting();
      // The receive values are copied from SDKServicePointManager.Server once, at construction.
      // Later changes to those global settings do not reach this instance, but the Port, Ssl and
      // similar properties below edit this copy.
      m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
      m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
      // The SSL protocol is converted by a numeric cast between two enum types, so it relies on
      // both enums sharing the same underlying values.
      m_ListenSetting.ReceiveSetting.SslProtocolType = (IFDeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
      m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
      m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
      m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
      m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
      m_ListenSetting.ReceiveSetting.UseProxy = SDKServicePointManager.Server.UseProxy;

      m_ListenSetting.FunctionVersionSetting = new IFDeviceCommunicationSettingNS.FunctionVersionSetting();

      m_ListenSetting.SendSetting = new IFDeviceCommunicationSettingNS.SendSetting();
      m_ListenSetting.SendSetting.OpenAPIAuthentication = new IFDeviceCommunicationSettingNS.OpenAPIAuthentication();
      // The send-side credentials, port, SSL flag, timeout and protocol version likewise come from
      // the global client and authentication settings. Major and Minor are stored as decimal
      // strings.
      m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
      m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
      m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
      m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
      m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
      m_ListenSetting.SendSetting.OpenAPIVersion = new IFDeviceCommunicationSettingNS.OpenAPIVersion();
      m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new IFDeviceCommunicationSettingNS.ProtocolVersion();
      m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
      m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();
      m_ListenSetting.SendSetting.ProxySetting = new IFDeviceCommunicationSettingNS.ProxySetting();
      // ProxyAddress stays null when no proxy URI is configured. The following check then leaves
      // Credentials unset as well, so credentials are only ever passed together with an address.
      if (SDKServicePointManager.Client.ProxyUri != null)
      {
        m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
      }
      if (m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null
       && SDKServicePointManager.Client.ProxyCredentials != null)
      {
        m_ListenSetting.SendSetting.ProxySetting.Credentials = SDKServicePointManager.Client.ProxyCredentials;
      }

      m_ListenFunctionVersions = new IFDeviceCommunicationSettingNS.ReceiveFunctionVersionList();
      // Each defined version except Undefine is converted and tested. The match compares decimal
      // strings: the default type, cast from 6, matches a FunctionVersion whose ApplicationType is
      // "6".
      foreach (FunctionVersionManager.EnumVersion val in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
      {
        if (val == FunctionVersionManager.EnumVersion.Undefine)
        {
          continue;
        }
        IFCommonFunctionVersionNS.FunctionVersion funcVer = FunctionVersionManager.ToFunctionVersion(val);
        // When several versions match, each one is added to the list, but FunctionVersionSetting
        // keeps only the last match in enum order. If none match, the list stays empty and
        // FunctionVersionSetting.FunctionVersion is never assigned.
        if (funcVer.ApplicationType == ((int)m_ApplicationType).ToString())
        {
          // ListenSettingに設定するFunctionVersionを保持しておく
          m_ListenSetting.FunctionVersionSetting.FunctionVersion = funcVer;
          // ReceiveFunctionVersionListにクローンを追加する
          m_ListenFunctionVersions.Add(funcVer.Clone());
        }
      }

      // The handler is attached last, after all settings exist. Dispose does not detach it.
      m_MainControlManager.EventNotifyConnectionResultInfo
        += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
    }

    /// <summary>
    /// イベント発生処理
    /// </summary>
    /// <param name="sender">MainControlManager</param>
    /// <param name="e">NotifyConnectionResultInfoEventArgs</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected void OnEventNotifyConnectionResultInfo(object sender, NotifyConnectionResultInfoEventArgs e)
    {
      // With no subscriber the report cannot be delivered. Rather than drop it silently, the
      // method throws an SDKLibraryException carrying the NACK description from SetupDevReport
      // back into the manager's code that raised the event.
      if (ConnectionResultInfoNotify == null)
      {
        throw new SDKLibraryException(SetupDevReport.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyConnectionResultInfo event").ErrorInfo.Description); 
      }
      // The device ID is read through e.Report.DeviceInformation, so the incoming report and its
      // DeviceInformation must both be present.
      ConnectionResultInfoNotificationEventArgs args
        = new ConnectionResultInfoNotificationEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report);
      ConnectionResultInfoNotify.Invoke(this, args);
    }

    /// <summary>
    /// 概要　SetupServer
    /// </summary>
    /// <remarks>
    /// 補足　なし
    /// </remarks>
    public void StartService()
    {
      // Log settings are read here rather than in the constructor, so every start uses the current
      // global log level, output folder and maximum size.
      m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
      m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
      m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

      // Order matters: the manager gets its log setting first, then the listen settings and
      // function version list, and only then starts receiving. Properties such as Port or Ssl must
      // be changed before this call, because this is where m_ListenSetting is handed over.
      m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
      m_MainControlManager.InitDeviceCommunicationSetting(m_ListenSetting, m_ListenFunctionVersions);

      m_MainControlManager.StartReceiveEventControl();
    }

    /// <summary>
    /// 概要　SetupServer
    /// </summary>
    /// <remarks>
    /// 補足　なし
    /// </remarks>
    public void StopService()
    {
      m_MainControlManager.StopReceiveEventControl();
    }

    /// <summary>
    ///  処理概要　SetupServerクラスが使用中の全てのリソースを解放します。
    ///  </summary>
    /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException">
    /// メソッド処理に異常が発生した
    ///     DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException.InnerException		元例外
    ///     SDKLibraryException.Result		エラー種別
    /// </exception>
    public void Dispose()
    {
      // Receiving is stopped before the manager is disposed. The reference is then cleared, so
      // IsStarted, StartService and StopService must not be called on a disposed instance.
      StopService();
      m_MainControlManager.Dispose();
      m_MainControlManager = null;
    }

    /// <summary>
    /// 処理概要　アプリケーション用設定ファイルのロード(サポート対象外)
    /// </summary>
    /// <param name="directoryPath">ディレクトリパス</param>
    /// <returns>int 取得設定数(常に0)</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public int LoadApplicationSettingInfos(string directoryPath)
    {
      // Application setting files are not supported: directoryPath is ignored and nothing is
      // loaded.
      return 0;
    }

    /// <summary>
    /// アプリケーション種別
    /// </summary>
    public ApplicationType ApplicationType
    {
      get
      {
        return m_ApplicationType;
      }
    }

    /// <summary>
    /// ポート番号
    /// </summary>
    public int Port
    {
      get
      {
        return m_ListenSetting.ReceiveSetting.Port;
      }
      set
      {
        // This edits the listen copy made in the constructor, and the new value is handed to the
        // manager at the next StartService.
        m_ListenSetting.ReceiveSetting.Port = value;
      }
    }

    /// <summary>
    /// SSL認証の利用の制御値
    /// </summary>
    public bool Ssl
    {
      get
      {
        return m_ListenSetting.ReceiveSetting.Ssl;
      }
      set
      {
        m_ListenSetting.ReceiveSetting.Ssl = value;
      }
    }

    /// <summary>
    /// SSL認証に使用する証明書のファイルパス
    /// </summary>
    public string CertificateFilePath
    {
      get
      {
        return m_ListenSetting.ReceiveSetting.CertificateFilePath;
      }
      set
      {
        m_ListenSetting.ReceiveSetting.CertificateFilePath = value;
      }
    }

    /// <summary>
    /// SSL通信時にSDKにて検証「する」の制御値
    /// </summary>
    public bool ClientCertificateRequired
    {
      get
      {
        return m_ListenSetting.ReceiveSetting.ClientCertificateRequired;
      }
      set
      {
        m_ListenSetting.ReceiveSetting.ClientCertificateRequired = value;
      }
    }

    /// <summary>
    /// サービスの開始状態
    /// </summary>
    public bool IsStarted
    {
      get
      {
        // The value comes from the manager's own receive state, not from a flag kept in this
        // class.
        return m_MainControlManager.IsStartingReceiveEvent;
      }
    }

    /// <summary>
    /// サーバ証明書とサーバ名の検証機能
    /// </summary>
    public bool Validate
    {
      get
      {
        // Validation is always reported as enabled, and the setter discards whatever is assigned,
        // so setting false has no effect.
        return true;
      }
      set
      {
      }
    }

    /// <summary>
    /// プロキシ使用判定
    /// </summary>
    public bool UseProxy
    {
      get
      {
        return m_ListenSetting.ReceiveSetting.UseProxy;
      }
      set
      {
        m_ListenSetting.ReceiveSetting.UseProxy = value;
      }
    }

    /// <summary>
    /// SSLプロトコルタイプ
    /// </summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType SslProtocolType
    {
      get
      {
        return m_ListenSetting.ReceiveSetting.SslProtocolType;
      }
      set
      {
        m_ListenSetting.ReceiveSetting.SslProtocolType = value;
      }
    }
  }
}
