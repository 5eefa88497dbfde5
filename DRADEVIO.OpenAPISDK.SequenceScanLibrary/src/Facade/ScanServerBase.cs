/*
 * Runs a scan server that receives device events through MainControlManager, passes each one to a
 * public event raised for the application, and turns what the handler returns into the reply sent
 * back to the device. The constructor builds the receive, send, session and log settings from
 * SDKServicePointManager, collects the function versions that match the application type, and
 * subscribes the private handlers to the manager's events. StartService pushes those settings into
 * the manager and then starts receiving, so property changes must be made before it is called.
 * SessionBegin saves the matched application setting in session data, and later events read it
 * back by session ID.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	/// <summary>
	/// スキャンサーバの基本機能クラスです。
	/// </summary>
	public abstract class ScanServerBase : IOpenAPIServer, System.IDisposable
	{
		/// <summary>
		/// アプリケーションの種類を表す列挙体の値を取得します。
		/// </summary>
		private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType m_ApplicationType;
		/// <summary>
		/// アプリケーションの種類を表す列挙体の値を取得します。
		/// </summary>
		public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType ApplicationType
		{
			get
			{
				// Set only in the constructor, so the type cannot change for the life of the
				// server.
				return this.m_ApplicationType;
			}
		}

		/// <summary>
		/// メイン制御クラスの参照を取得します。
		/// </summary>
		protected MainControlManager m_MainControlManager;

		/// <summary>
		/// 待ち受け情報の参照を取得します。
		/// </summary>
		protected IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_ListenSetting;

		/// <summary>
		/// 待ち受け機能バージョンリストの参照を取得します。
		/// </summary>
		protected IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ListenFunctionVersions;

		/// <summary>
		/// ログ設定の参照を取得します。
		/// </summary>
		protected IF.CommonLibrarySettingNS.CommonLibrarySetting m_LogSetting;


		/// <summary>
		/// 待ち受けポートを取得、または設定します。
		/// </summary>
		public int Port
		{
			get
			{
				// Reads and writes go straight to m_ListenSetting.ReceiveSetting. A change reaches
				// the manager only when StartService next passes m_ListenSetting to
				// InitDeviceCommunicationSetting.
				return m_ListenSetting.ReceiveSetting.Port;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.Port = value;
			}
		}

		/// <summary>
		/// SSL通信を行うか取得します。trueの場合、SSL通信を行います。
		/// </summary>
		public bool Ssl
		{
			get
			{
				// Like Port, this is applied only at the next StartService call.
				return m_ListenSetting.ReceiveSetting.Ssl;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.Ssl = value;
			}
		}

		/// <summary>
		/// SenderとReceiverの間で関連付けられたネットワークのURLを検出するのに使用する認証証明書への完全修飾パスをローカルフォルダに設定します。
		/// </summary>
		public string CertificateFilePath
		{
			get
			{
				// Like Port, this is stored in the receive setting and applied at the next
				// StartService call.
				return m_ListenSetting.ReceiveSetting.CertificateFilePath;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.CertificateFilePath = value;
			}
		}

		/// <summary>
		/// クライアント証明書が必須かを取得します。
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
		/// SSLのプロトコルを取得、または設定します。
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SslProtocolType SslProtocolType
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

		/// <summary>
		/// 処理が開始されているかどうかを表す値を取得します。trueの場合はイベント受信を行っています。
		/// </summary>
		public bool IsStarted
		{
			get
			{
				// No flag is kept here; the manager's own state is reported directly.
				return this.m_MainControlManager.IsStartingReceiveEvent;
			}
		}

		/// <summary>
		/// SSL通信を行った際の証明書を正規の証明書として処理するかを取得、または設定します。trueの場合、SSL通信は正規の証明書として処理します。
		/// </summary>
		public bool Validate
		{
			get
			{
				return true;
			}
			set
			{
				;
			}
		}

		/// <summary>
		/// サーバが保持しているアプリケーション設定情報リストのコレクションを取得します（インデクサ取得）。
		/// </summary>
		private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfoCollection m_ApplicationSettingInfos;
		/// <summary>
		/// サーバが保持しているアプリケーション設定情報リストのコレクションを取得します（インデクサ取得）。
		/// </summary>
		public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfoCollection ApplicationSettingInfos
		{
			get
			{
				// Always the same collection instance. LoadApplicationSettingInfos clears and
				// refills it in place, so a caller holding this reference sees each reload.
				return m_ApplicationSettingInfos;
			}
		}

		/// <summary>
		/// プロキシを使用するかを取得、または設定します。
		/// </summary>
		public bool UseProxy
		{
			get
			{
				// Applies to receiving. The send-side proxy is set separately in the constructor
				// from SDKServicePointManager.Client.
				return m_ListenSetting.ReceiveSetting.UseProxy;
			}
			set
			{
				m_ListenSetting.ReceiveSetting.UseProxy = value;
			}
		}

		#region イベントハンドラ

		#region SessionBegin（SSD_SessionBegin）

		/// <summary>
		/// SessionBeginイベントハンドラです。
		/// </summary>
		public event SessionBeginEventHandler SessionBegin;

		#endregion

		#region SessionEnd（SSD_SessionEnd）

		/// <summary>
		/// SessionEndイベントハンドラです。
		/// </summary>
		public event SessionEndEventHandler SessionEnd;

		#endregion

		#region ApplicationAuthentication（SSD_ApplicationAuthentication）

		/// <summary>
		/// ApplicationAuthenticateイベントハンドラです。
		/// </summary>
		public event ApplicationAuthenticateEventHandler ApplicationAuthenticate;

		#endregion

		#region JobStatusNotify（SSD_JobStatusNotify）

		/// <summary>
		/// JobStatusNotifyイベントハンドラです。
		/// </summary>
		public event JobStatusNotifyEventHandler JobStatusNotify;

		#endregion

		#region PanelDialog（SSD_PanelDialog）

		/// <summary>
		/// PanelDialogCloseイベントハンドラです。
		/// </summary>
		public event PanelDialogCloseEventHandler PanelDialogClose;

		/// <summary>
		/// PanelDialogRequestイベントハンドラです。
		/// </summary>
		public event PanelDialogRequestEventHandler PanelDialogRequest;

		/// <summary>
		/// PanelDialogItemsRequestイベントハンドラです。
		/// </summary>
		public event PanelDialogItemsRequestEventHandler PanelDialogItemsRequest;

		#endregion

		#endregion

		#region イベント受付処理（SessionBegin、SessionEnd、ApplicationAuthentication、JobStatusNotify、PanelDialog）

		#region SessionBegin（SSD_SessionBegin）

		/// <summary>
		/// SessionBeginイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private void OnEventConnect(object sender, ConnectEventArgs e)
		{
			//登録確認
			if (SessionBegin == null)
			{
				// With no handler, a fresh ResConnect carrying a NACK result is returned to the
				// device instead of throwing. Report-only events such as SessionEnd throw in this
				// case instead.
				e.Response = new SequenceScanLibrary.IF.ResConnectNS.ResConnect();
				e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SessionBegin event", "130");
				return;
			}

			//アプリ設定取得
			DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo appSetting = this.GetApplicationSettingInfo(e.IPAddress, Int32.Parse(e.Request.ApplicationRegistration.No));

			//イベント呼出
			SessionBeginEventArgs eventArgs = new SessionBeginEventArgs(
				e.IPAddress
				, e.Request.DeviceInformation.DeviceID
				, e.FunctionVersion
				, e.Request
				, appSetting);
			// The handler is expected to fill eventArgs.Response, which alone decides the reply
			// built below.
			this.SessionBegin(this, eventArgs);

			//レスポンス取得
			if (eventArgs.Response.BaseObject != null)
			{
				//機能バージョンが0.0の場合
				e.Response = eventArgs.Response.BaseObject;
			}
			else
			{
				// Otherwise the typed response object is converted into the ResConnect sent to the
				// device.
				e.Response = eventArgs.Response.ToResConnect();
			}

			//セッションデータにアプリ設定を保存
			e.Response.SessionInfoData = new System.Collections.Hashtable();
			// Stores the matched setting under "AppSetting", the key
			// GetApplicationSettingInfo(string) reads from session data for later events. The
			// value is null when no loaded entry matched the IP address and application number.
			// Because the key still exists, those later lookups then return null, not an empty
			// setting.
			e.Response.SessionInfoData.Add("AppSetting", appSetting);
		}

		#endregion

		#region SessionEnd（SSD_SessionEnd）

		/// <summary>
		/// SessionEndイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private void OnEventDisconnect(object sender, DisconnectEventArgs e)
		{
			//登録確認
			if (this.SessionEnd == null)
			{
				// This event carries a report and no response, so a missing handler cannot be
				// answered with a NACK. It is raised as an SDKLibraryException carrying the NACK's
				// description instead.
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException(ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SessionEnd event", "130").ErrorInfo.Description);
			}

			//イベント呼出
			SessionEndEventArgs eventArgs = new SessionEndEventArgs(
				e.IPAddress
				, e.Report.DeviceInformation.DeviceID
				, e.FunctionVersion
				, e.Report
				, GetApplicationSettingInfo(e.Report.Session.ID));
			// The application setting is recovered by session ID from what OnEventConnect stored
			// at SessionBegin.
			this.SessionEnd(this, eventArgs);
		}

		#endregion

		#region ApplicationAuthentication（SSD_ApplicationAuthentication）

		/// <summary>
		/// ApplicationAuthenticateイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
		{
			//登録確認
			if (this.ApplicationAuthenticate == null)
			{
				// Same missing-handler rule as OnEventConnect: the device gets a NACK
				// ResAuthenticate and no exception is thrown.
				e.Response = new SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate();
				e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ApplicationAuthenticate event", "130");
				return;
			}

			//イベント呼出
			ApplicationAuthenticateEventArgs eventArgs = new ApplicationAuthenticateEventArgs(
				e.IPAddress
				, e.Request.DeviceInformation.DeviceID
				, e.FunctionVersion
				, e.Request
				, GetApplicationSettingInfo(e.Request.Session.ID));
			// Virtual, so a derived server may replace this whole flow. The base version passes
			// the session's stored application setting to the handler.
			this.ApplicationAuthenticate(this, eventArgs);

			//レスポンス取得
			if (eventArgs.Response.BaseObject != null)
			{
				//機能バージョンが0.0の場合
				e.Response = eventArgs.Response.BaseObject;
			}
			else
			{
				// Used when the handler did not set a BaseObject.
				e.Response = eventArgs.Response.ToResAuthenticate();
			}
		}

		#endregion

		#region JobStatusNotify（SSD_JobStatusNotify）

		/// <summary>
		/// JobStatusNotifyイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private void OnEventJobStatus(object sender, JobStatusEventArgs e)
		{
			//登録確認
			if (this.JobStatusNotify == null)
			{
				// A report event, so a missing handler raises an exception here as in
				// OnEventDisconnect.
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException(ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:JobStatusNotify event", "130").ErrorInfo.Description);
			}

			//イベント呼出
			JobStatusNotifyEventArgs eventArgs = new JobStatusNotifyEventArgs(
				e.IPAddress
				, e.Report.DeviceInformation.DeviceID
				, e.FunctionVersion
				, e.Report
				, GetApplicationSettingInfo(e.Report.Session.ID));
			// The setting passed here comes from session data stored at SessionBegin. It may be an
			// empty instance when the session has no data.
			this.JobStatusNotify(this, eventArgs);
		}

		#endregion

		#region PanelDialog（SSD_PanelDialog）

		/// <summary>
		/// SsdNotifyCloseScreenイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
		{
			//登録確認
			if (this.PanelDialogClose == null)
			{
				// Report-only event, so a missing handler is raised as an exception.
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException(ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogClose event", "130").ErrorInfo.Description);
			}

			//イベント呼出
			PanelDialogCloseEventArgs eventArgs = new PanelDialogCloseEventArgs(
				e.IPAddress
				, e.Report.DeviceInformation.DeviceID
				, e.FunctionVersion
				, e.Report
				, null);
			// Unlike the other events, no application setting is looked up; the handler receives
			// null.
			this.PanelDialogClose(this, eventArgs);
		}

		/// <summary>
		/// GetScreenイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
		{
			// Only event type "3" is handled. For any other type this method returns without
			// setting e.Response.
			if (e.Request.EventInfo.Type == "3")
			{
				//登録確認
				if (this.PanelDialogRequest == null)
				{
					// A missing handler is answered with a NACK ResGetScreen rather than an
					// exception.
					e.Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen();
					e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogRequest event", "130");
					return;
				}

				//イベント呼出

				PanelDialogRequestEventArgs eventArgs = new PanelDialogRequestEventArgs(
					e.IPAddress
					, e.Request.DeviceInformation.DeviceID
					, e.FunctionVersion
					, e.Request
					, GetApplicationSettingInfo(e.Request.Session.ID)
				);
				// The handler's Response then selects either its BaseObject or a ResGetScreen
				// conversion as the reply.
				this.PanelDialogRequest(this, eventArgs);

				//レスポンス取得
				if (eventArgs.Response.BaseObject != null)
				{
					//機能バージョンが0.0の場合
					e.Response = eventArgs.Response.BaseObject;
				}
				else
				{
					// Used when the handler did not set a BaseObject.
					e.Response = eventArgs.Response.ToResGetScreen();
				}
			}
		}

		/// <summary>
		/// SsdSendItemsイベント受信時の処理を行います。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
		{
			// Only screen type "100" is handled. Other types leave e.Response unset.
			if (e.Request.Screen.Type == "100")
			{
				//登録確認
				if (this.PanelDialogItemsRequest == null)
				{
					// A missing handler is answered with a NACK ResGetData rather than an
					// exception.
					e.Response = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData();
					e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelDialogItemsRequest event", "130");
					return;
				}

				//イベント呼出
				PanelDialogItemsRequestEventArgs eventArgs = new PanelDialogItemsRequestEventArgs(
					e.IPAddress
					, e.Request.DeviceInformation.DeviceID
					, e.FunctionVersion
					, e.Request
					, null
				);
				// The application setting is passed as null here, so the handler must use the
				// session ID itself if it needs session data.
				this.PanelDialogItemsRequest(this, eventArgs);

				//レスポンス取得
				if (eventArgs.Response.BaseObject != null)
				{
					// A non-null BaseObject is sent unchanged and takes precedence over the
					// conversion below.
					e.Response = eventArgs.Response.BaseObject;
				}
				else
				{
					e.Response = eventArgs.Response.ToResGetData();
				}
			}
		}

		#endregion

		#endregion

		#region コンストラクタ／デストラクタ

		/// <summary>
		/// ScanServerBaseクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="ipAddress">本アプリケーションのIPアドレス。</param>
		/// <param name="applicationType">本アプリケーションの種類。</param>
		public ScanServerBase(string ipAddress, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType applicationType)
		{
			// Must be set before the function-version loop below, which compares each version
			// against this value.
			this.m_ApplicationType = applicationType;

			// All receiving, session data and start/stop go through this one manager instance,
			// which Dispose releases.
			this.m_MainControlManager = new MainControlManager(ipAddress);

			this.m_ApplicationSettingInfos = new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfoCollection();

			#region ログ設定初期化

			m_LogSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			// LogInfo starts empty; StartService fills its output type, folder and size just
			// before starting.
			m_LogSetting.LogInfo = new IF.CommonLibrarySettingNS.LogInfo();

			#endregion ログ設定初期化

			#region 待ち受け情報初期化

			// One object holds the receive, send, function-version and session settings, and it is
			// handed to the manager as a whole in StartService.
			m_ListenSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

			//受信設定
			m_ListenSetting.ReceiveSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
			// Values are copied from SDKServicePointManager.Server once, at construction. Later
			// changes there are not seen unless made through this class's properties before
			// StartService.
			m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
			m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
			m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
			m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
			m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
			m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
			// Converts between the two enum types by numeric value, so both must keep the same
			// underlying numbers.
			m_ListenSetting.ReceiveSetting.SslProtocolType = (IF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
            m_ListenSetting.ReceiveSetting.UseProxy = SDKServicePointManager.Server.UseProxy;

			//機能バージョン設定
			m_ListenSetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();

			//送信設定
			m_ListenSetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
			m_ListenSetting.SendSetting.OpenAPIAuthentication = new IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
			// Send-side credentials come from SDKServicePointManager.OpenAPIAuthentication and
			// have no property on this class, so they are fixed once the server is built.
			m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
			m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
			// The send settings come from SDKServicePointManager.Client, separate from the receive
			// settings taken from Server above.
			m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
			m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
			m_ListenSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
			m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
			m_ListenSetting.SendSetting.OpenAPIVersion = new IF.DeviceCommunicationSettingNS.OpenAPIVersion();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new IF.DeviceCommunicationSettingNS.ProtocolVersion();
			// Major and Minor are stored as strings in the protocol version.
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
			m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();
			m_ListenSetting.SendSetting.ProxySetting = new IF.DeviceCommunicationSettingNS.ProxySetting();
			// Without a proxy URI, ProxyAddress stays unset on the freshly created ProxySetting.
			if (SDKServicePointManager.Client.ProxyUri != null)
			{
				m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
			}
			// ProxySetting was just created, so ProxyAddress is non-null only when a ProxyUri was
			// set. Credentials are copied only in that case; with no proxy URI they are ignored
			// even if present.
			if (m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null &&
				SDKServicePointManager.Client.ProxyCredentials != null)
			{
				m_ListenSetting.SendSetting.ProxySetting.Credentials = SDKServicePointManager.Client.ProxyCredentials;
			}

			//セッション設定
			m_ListenSetting.SessionSetting = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.SessionSetting();
			// These session values are fixed here and are not taken from SDKServicePointManager.
			m_ListenSetting.SessionSetting.AutoNumberSetting = true;
			m_ListenSetting.SessionSetting.ConfirmSessionTimer = 0;

			//待ち受けるバージョン情報
			m_ListenFunctionVersions = new SequenceScanLibrary.IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList();
			// Every enum version except Undefine is checked. Each one whose application type matches
			// is added to the listen list. FunctionVersionSetting keeps the last match in enum
			// order.
			foreach (FunctionVersionManager.EnumVersion version in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
			{
				if (version == FunctionVersionManager.EnumVersion.Undefine)
				{
					continue;
				}
				var elem = FunctionVersionManager.ToFunctionVersion(version);
				// Compares against the enum's integer value written as a decimal string. For
				// example, an enum value of 2 matches an ApplicationType of "2".
				if (elem.ApplicationType == ((int)m_ApplicationType).ToString())
				{
					this.m_ListenSetting.FunctionVersionSetting.FunctionVersion = elem;
					// A clone is added rather than elem itself, so the listen list entry is a
					// separate object from the one kept in FunctionVersionSetting.
					m_ListenFunctionVersions.Add(elem.Clone());
				}
			}
			#endregion 待ち受け情報初期化

			//イベントを関連付け
			this.m_MainControlManager.EventConnect += this.OnEventConnect;
			// Every manager event is routed to one handler here. No other code in this class
			// subscribes, so these handlers are the only path from device events to the public
			// events.
			this.m_MainControlManager.EventJobStatus += this.OnEventJobStatus;
			this.m_MainControlManager.EventDisconnect += this.OnEventDisconnect;
			this.m_MainControlManager.EventNotifyCloseScreen += this.OnEventNotifyCloseScreen;
			this.m_MainControlManager.EventGetScreen += this.OnEventGetScreen;
			this.m_MainControlManager.EventGetData += this.OnEventGetData;
		}

		#endregion

		#region サーバ開始処理

		/// <summary>
		/// スキャンサーバのイベント受け取りを開始します。
		/// </summary>
		public void StartService()
        {
			//開始前に設定関連付け
			#region 共通ログライブラリの設定ファイルを設定
			m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
			// Log settings are read from SDKServicePointManager.Log on every start, so changes
			// made there before StartService take effect.
			m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
			m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
			// Log settings are initialised before the communication settings and before receiving
			// starts.
			this.m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
			#endregion

			#region 通信の設定ファイルを設定
			// Passes the current m_ListenSetting, including any changes made through Port, Ssl and
			// the other properties since construction.
			m_MainControlManager.InitDeviceCommunicationSetting(m_ListenSetting, m_ListenFunctionVersions);
			#endregion

			// Starts receiving only after both settings have been given to the manager.
			this.m_MainControlManager.StartReceiveEventControl();
		}

		/// <summary>
		/// スキャンサーバのイベント受け取りを停止します。
		/// </summary>
		public void StopService()
		{
			this.m_MainControlManager.StopReceiveEventControl();
		}

		#endregion

		#region アプリケーション設定情報リスト取得処理（LoadApplicationSettingInfos、GetApplicationSettingInfo）

		/// <summary>
		/// 指定したディレクトリから有効なアプリケーション設定情報ファイルを読み込み、m_ApplicationSettingInfosに追加します。見つからない場合は0を返します。検索ではフォルダ、サブフォルダを検索します。
		/// </summary>
		/// <param name="directoryPath">アプリケーション設定情報ファイルを保存しているディレクトリパス。</param>
		/// <returns>読み込んだファイルの数。</returns>
		/// <exception cref="System.ArgumentNullException">
		/// directoryPathがnullです。
		/// </exception>
		/// <exception cref="System.IO.DirectoryNotFoundException">
		/// directoryPathで指定したフォルダが存在しない時。
		/// </exception>
		public int LoadApplicationSettingInfos(string directoryPath)
		{
			if (directoryPath == null)
			{
				throw new ArgumentNullException(directoryPath);
			}

			// Checked before the collection is cleared, so a bad path leaves the loaded settings
			// unchanged.
			if (!System.IO.Directory.Exists(directoryPath))
			{
				throw new DirectoryNotFoundException();
			}

			// Counts only files that load and match this server's application type, not every .xml
			// file found.
			int count = 0;

			//リストをクリア
			this.m_ApplicationSettingInfos.Clear();

			//全ファイル取得
			foreach (string filePath in System.IO.Directory.GetFiles(directoryPath, "*.xml", System.IO.SearchOption.AllDirectories))
			{
				//読み込み
				try
				{
					// A fresh instance for each file means a failed or rejected load adds nothing
					// to the collection.
					var appSettingInfo = new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo();
					appSettingInfo.Load(filePath);
					// A file that loads but has no function version, or belongs to another
					// application type, is skipped without error.
					if (appSettingInfo.FunctionVersion != null &&
						appSettingInfo.FunctionVersion.ApplicationType == this.m_ApplicationType)
					{
						//読み込んだら登録
						this.m_ApplicationSettingInfos.Add(appSettingInfo);
						// A file that throws while loading goes to the catch below and is neither
						// added nor counted.
						count++;
					}
				}
				catch
				{
				}
			}

			//終了
			return count;
		}

		/// <summary>
		/// 指定したIPアドレスのデバイスが持つ、指定した番号のアプリケーション設定情報を取得します。
		/// </summary>
		/// <param name="ipAddress">取得対象デバイスのIPアドレス。</param>
		/// <param name="applicationNo">取得対象アプリケーションの番号。</param>
		/// <returns>アプリケーション設定情報。判定できない場合はnullを返します。</returns>
		public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo GetApplicationSettingInfo(string ipAddress, int applicationNo)
		{
			// Linear search in load order; the first entry matching both IP address and number
			// wins if duplicates exist.
			foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanApplicationSettingInfo appSetting in this.m_ApplicationSettingInfos)
			{
				// The IP address comparison is exact string equality, so differently written forms
				// of one address do not match.
				if ((ipAddress == appSetting.MFPIPAddress) && (applicationNo == appSetting.No))
				{
					return appSetting;
				}
			}

			// Reached when nothing matches, including when no settings have been loaded.
			// OnEventConnect then stores this null in session data.
			return null;
		}

		/// <summary>
		/// 指定したセッションIDから、アプリ設定情報を取得します。
		/// </summary>
		/// <param name="sessionID">セッションID。</param>
		/// <returns>アプリケーション設定情報。判定できない場合はメンバが空の設定情報を返します。</returns>
		public ScanApplicationSettingInfo GetApplicationSettingInfo(string sessionID)
		{
			// Returned as an empty instance when the session or its key is missing, so callers get
			// a non-null object in those cases.
			var returnSetting = new ScanApplicationSettingInfo();
			var hashtable = this.m_MainControlManager.GetSessionData(sessionID);

			if (hashtable == null)
			{
				return returnSetting;
			}
			// When "AppSetting" holds null, as OnEventConnect stores for an unmatched application,
			// the cast yields null, not the empty instance.
			if (hashtable.ContainsKey("AppSetting"))
			{
				return (ScanApplicationSettingInfo)hashtable["AppSetting"];
			}

			return returnSetting;
		}
		#endregion

		#region アプリケーション共通処理（GetSessionData、SetSessionData、DeleteSessionData）

		/// <summary>
		/// セッション情報を取得します。
		/// </summary>
		/// <param name="sessionID">セッションID。</param>
		/// <param name="key">取得するセッションデータのキー。</param>
		/// <returns>キーが存在した場合はそのデータ、存在しない場合はnull。</returns>
		public object GetSessionData(string sessionID, string key)
		{
			System.Collections.Hashtable hashtable = this.m_MainControlManager.GetSessionData(sessionID);

			// Covers both an unknown session and a missing key; in either case the result is null.
			if (hashtable != null && hashtable.ContainsKey(key))
			{
				// Returns the stored object without a copy, so changes to a mutable value affect
				// what later calls see.
				return (object)hashtable[key];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// セッション情報を設定します。
		/// </summary>
		/// <param name="sessionID">セッションID。</param>
		/// <param name="key">保存するセッションデータのキー。</param>
		/// <param name="sessionData">セッション情報。</param>
		public void SetSessionData(string sessionID, string key, object sessionData)
		{
			System.Collections.Hashtable hashtable = this.m_MainControlManager.GetSessionData(sessionID);

			// For a session with no data yet, a new table is started and then registered with the
			// manager below.
			if (hashtable == null)
			{
				hashtable = new System.Collections.Hashtable();
			}

			// Replaces the value under an existing key or adds it. Other keys in the table, such
			// as "AppSetting", are kept.
			if (hashtable.ContainsKey(key))
			{
				hashtable[key] = sessionData;
			}
			else
			{
				hashtable.Add(key, sessionData);
			}

			// The table is always passed back to the manager, which is required for a newly
			// created table.
			this.m_MainControlManager.ChangeSessionData(sessionID, hashtable);
		}

		/// <summary>
		/// メモリに保持しているセッション情報を削除します。
		/// </summary>
		/// <param name="sessionID">削除対象のセッションID。</param>
		public void DeleteSessionData(string sessionID)
		{
			// Removes all data the manager holds for the session, including the "AppSetting" entry
			// stored at SessionBegin.
			this.m_MainControlManager.DeleteSessionData(sessionID);
		}

		/// <summary>
		/// リソースの後処理を実行します。
		/// </summary>
		public void Dispose()
		{
			// Receiving is stopped before the manager is disposed, so no event handler runs
			// against a disposed manager.
			StopService();
			m_MainControlManager.Dispose();
			// After this, members that use m_MainControlManager, such as IsStarted or
			// StartService, can no longer be called.
			m_MainControlManager = null;
		}

		#endregion

	}
}
