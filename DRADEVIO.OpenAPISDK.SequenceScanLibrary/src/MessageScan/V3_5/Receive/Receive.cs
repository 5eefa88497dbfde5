/*
 * Bridges MessageScan v3.5 device events to the application events raised by the base manager.
 * StartReceiveEventControl starts the wrapped manager and attaches eleven private handlers, and
 * StopReceiveEventControl stops it and detaches the same eleven. Request handlers copy the IP
 * address and function version, convert the request, raise the base event, and turn the
 * application's response into a MessageScan reply. Along the way they rewrite NACK codes, or
 * substitute a generated error reply if anything throws, and in finally stamp the reply with the
 * device's configured function version. Report handlers (Disconnect, JobStatus, NotifyCloseScreen)
 * only forward events and log exceptions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Receive
{
	/// <summary>
	/// 受信クラス
	/// </summary>
	/// <remarks>
	/// 受信クラスです。<br />
	/// ※MessageScan v3.5用
	/// </remarks>
	internal class Receive : DevReqManager
	{
		#region メンバー変数
		/// <summary>
		/// Messageイベント管理
		/// </summary>
		private MessageScan4_5Library.MainControlManager m_Main;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Receive(MessageScan4_5Library.MainControlManager main)
		{
			// Event wiring, start and stop, and the device-side function version are all read
			// through this one manager instance, which this class assigns only here.
			m_Main = main;
		}
		#endregion

		#region イベント受付開始
		/// <summary>
		/// イベント受付を開始する
		/// </summary>
		/// <param name="isCreateCache">キャッシュ生成可否</param>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			//* 開始ログ
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			//* MessageScan V3.5のイベント受付開始
			m_Main.StartReceiveEventControl(isCreateCache);

			//* 作成したイベントハンドラにより、アプリケーション用のイベントハンドラを呼び出す。
			m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
			// Handlers are attached after the manager has been started. Each one has a matching
			// removal in StopReceiveEventControl; a handler added here without its removal would
			// stay attached after stop.
			m_Main.EventGetControlData += new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
			m_Main.EventGetData += new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
			m_Main.EventGetScreen += new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
			m_Main.EventConnect += new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
			m_Main.EventDisconnect += new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
			m_Main.EventGetApplicationConfiguration += new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
			m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
			m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
			m_Main.EventNotifyCloseScreen += new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
			m_Main.EventNotifyScreenData += new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
		}

		/// <summary>
		/// イベント受付を開始する
		/// </summary>
		public override void StartReceiveEventControl()
		{
			// The parameterless overload starts reception with cache creation turned off.
			this.StartReceiveEventControl(false);
		}
		#endregion

		#region イベント受付停止
		/// <summary>
		/// イベント受付を停止する
		/// </summary>
		public override void StopReceiveEventControl()
		{
			//* 開始ログ
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			//* MessageScan V3.5のイベント受付停止
			m_Main.StopReceiveEventControl();

			//* 作成したイベントハンドラをMessageScan V3.5から削除
			m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
			// Removal works with a newly created delegate because delegates bound to the same
			// method and instance compare equal, so this detaches exactly the handler added at
			// start.
			m_Main.EventGetControlData -= new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
			m_Main.EventGetData -= new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
			m_Main.EventGetScreen -= new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
			m_Main.EventConnect -= new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
			m_Main.EventDisconnect -= new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
			m_Main.EventGetApplicationConfiguration -= new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
			m_Main.EventJobStatus -= new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
			m_Main.EventConfirmSetting -= new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
			m_Main.EventNotifyCloseScreen -= new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
			m_Main.EventNotifyScreenData -= new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
		}
		#endregion
		
		#region イベントハンドラ
		#region Authenticate
		/// <summary>
		/// 認証結果取得イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			AuthenticateEventArgs appEventArgs = new AuthenticateEventArgs();
			// The address and the four version fields are copied before the try block, from the
			// MessageScan request itself rather than from its converted form.
			appEventArgs.IPAddress = e.IPAddress;

			// A separate SDK-side FunctionVersion is built field by field because the MessageScan
			// and SequenceScan version types are distinct classes; the same four fields are copied
			// this way in each handler below.
			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			// The try covers request conversion, the application call and response conversion, so
			// a failure in any of the three ends in the same generated error reply.
			try
			{
				// The converter maps the MessageScan request into the SDK request type the
				// application receives.
				appEventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventAuthenticate(this, appEventArgs);

				//* MessageScanの応答を作成
				e.Response = Convert.EventAuthenticateParameter.ToResMessage(appEventArgs.Response);
				// The application's ResultInfo is kept as returned; only a NACK result has its
				// error code replaced, as CheckNackResultByApplication does.
				e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
				// Whatever the application or the converters left in e.Response is discarded here
				// in favour of a fresh reply carrying the generated NACK result. The event name in
				// the detail text tells which handler failed.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// Runs on both the success and the error path, so the reply reports the version
				// from the device communication settings rather than the version the request
				// arrived with.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region GetControlData
		/// <summary>
		/// プロパティー取得イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			GetControlDataEventArgs appEventArgs = new GetControlDataEventArgs();
			// Same flow as the authenticate handler: copy the address and version, convert, raise
			// the base event, then convert the application's response back.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// GetControlData requests go through EventGetControlDataParameter both inbound and
				// outbound.
				appEventArgs.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventGetControlData(this, appEventArgs);

				//* MessageScanの応答を作成
				e.Response = Convert.EventGetControlDataParameter.ToResMessage(appEventArgs.Response);
				e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
				// The detail text names GetControlData so the logged failure and the reply
				// description point to this handler.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// Overwrites whatever version the application response carried, on both paths.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region GetData
		/// <summary>
		/// データ取得イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			GetDataEventArgs appEventArgs = new GetDataEventArgs();
			// The request fields are read the same way as in the other request handlers.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// EventGetDataParameter converts the request here and builds the reply below.
				appEventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventGetData(this, appEventArgs);

				//* MessageScanの応答を作成
				e.Response = Convert.EventGetDataParameter.ToResMessage(appEventArgs.Response);
				e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
				// The generated NACK replaces any partial GetData response.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region GetScreen
		/// <summary>
		/// 画面取得イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			GetScreenEventArgs appEventArgs = new GetScreenEventArgs();
			// The screen request carries its version in e.Request, like the other request events.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// EventGetScreenParameter handles both directions for screen requests.
				appEventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventGetScreen(this, appEventArgs);

				//* MessageScanの応答を作成
				e.Response = Convert.EventGetScreenParameter.ToResMessage(appEventArgs.Response);
				e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
				// Screen failures get the same generated error text, with GetScreen in the detail.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region Connect
		/// <summary>
		/// 接続イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventConnect(object sender, DevExtConnectEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			ConnectEventArgs appEventArgs = new ConnectEventArgs();
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// Connect builds the SDK request by hand instead of through a converter.
				// Sub-objects are created only when the MessageScan request has them, so a missing
				// ApplicationRegistration or DeviceInformation stays null for the application.
				appEventArgs.Request = new IF.ReqConnectNS.ReqConnect();
				if (e.Request.ApplicationRegistration != null)
				{
					appEventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
					appEventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
					appEventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
					appEventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
				}
				// Only DeviceID is taken from the device information.
				if (e.Request.DeviceInformation != null)
				{
					appEventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
					appEventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
				}
				// Langcode is copied as is, null included.
				appEventArgs.Request.Langcode = e.Request.Langcode;

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventConnect(this, appEventArgs);

				// When the application leaves Response null, no reply object is built in this
				// block. This differs from the converter-based handlers, which always call
				// ToResMessage.
				if (appEventArgs.Response != null)
				{
					//* MessageScanの応答を作成
					e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();

					//* 結果情報
					if (appEventArgs.Response.Result != null)
					{
						// Result and its ErrorInfo are copied into MessageScan types only when the
						// application supplied them; ResultInfo, Code and Description pass through
						// unchanged.
						e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
						e.Response.Result.ResultInfo = appEventArgs.Response.Result.ResultInfo;
						//* エラー情報
						if (appEventArgs.Response.Result.ErrorInfo != null)
						{
							e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
							e.Response.Result.ErrorInfo.Code = appEventArgs.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = appEventArgs.Response.Result.ErrorInfo.Description;
						}
					}
					//* セッション情報
					if (appEventArgs.Response.Session != null)
					{
						// Only the session ID is carried over to the device reply.
						e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
						e.Response.Session.ID = appEventArgs.Response.Session.ID;
					}

					//* Response.Resultの確認・修正
					e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
				}
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
				// A connect failure yields the same generated NACK as the other request handlers.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The device-side version is applied to the connect reply on both paths.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region Disconnect
		/// <summary>
		/// 切断イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			DisconnectEventArgs appEventArgs = new DisconnectEventArgs();
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			// A report has no reply to carry an error, so an exception here is only logged, with
			// the message, its source, and the throwing method's declaring type and name.
			try
			{
				// Nothing is written back to e; the handler's only output is the event raised to
				// the application.
				appEventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();

				// For a disconnect only Node is copied from the registration, whereas Connect also
				// copies Name and No.
				if (e.Report.ApplicationRegistration != null)
				{
					appEventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
					appEventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
				}
				if (e.Report.DeviceInformation != null)
				{
					appEventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
					appEventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
				}
				// Session is copied only when present, and only its ID.
				if (e.Report.Session != null)
				{
					appEventArgs.Report.Session = new IF.Common.SessionNS.Session();
					appEventArgs.Report.Session.ID = e.Report.Session.ID;
				}

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventDisconnect(this, appEventArgs);
			}
			catch (Exception ex)
			{
				//* エラーログ
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
					, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		#endregion
		#region GetApplicationConfiguration
		/// <summary>
		/// アプリケーションコンフィグレーション取得イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			GetApplicationConfigurationEventArgs appEventArgs = new GetApplicationConfigurationEventArgs();
			// Configuration requests follow the converter-based request pattern.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// EventGetApplicationConfigurationParameter converts in both directions for this
				// event.
				appEventArgs.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventGetApplicationConfiguration(this, appEventArgs);

				//* MessageScanの応答を作成
				e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(appEventArgs.Response);
				e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
				// The detail text names GetApplicationConfiguration for this handler's failures.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The configured device version replaces the response's version after either path.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region ジョブステータス取得
		/// <summary>
		/// ジョブステータス取得イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			JobStatusEventArgs appEventArgs = new JobStatusEventArgs();
			// JobStatus is a report, so its version comes from e.Report rather than e.Request.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// Reports are converted with ToRptSdkIF, and no reply step follows because nothing
				// is sent back to the device.
				appEventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventJobStatus(this, appEventArgs);
			}
			catch (Exception ex)
			{
				//* エラーログ
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
					, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		#endregion
		#region ConfirmSetting
		/// <summary>
		/// 設定確認イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventConfirmSetting(object sender, DevExtConfirmSettingEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			ConfirmSettingEventArgs appEventArgs = new ConfirmSettingEventArgs();
			// ConfirmSetting is a request and gets a reply like the other request handlers.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// EventConfirmSettingParameter maps the request in and the application response
				// back out.
				appEventArgs.Request = Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventConfirmSetting(this, appEventArgs);

				//* MessageScanの応答を作成
				e.Response = Convert.EventConfirmSettingParameter.ToResMessage(appEventArgs.Response);
				e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);

			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
				// A failed confirmation is answered with the generated NACK naming ConfirmSetting.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#region NotifyCloseScreen
		/// <summary>
		/// 画面終了通知イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			NotifyCloseScreenEventArgs appEventArgs = new NotifyCloseScreenEventArgs();
			// NotifyCloseScreen is a report, so the version is read from e.Report.
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// As with JobStatus, the report is only converted and forwarded, and an exception
				// is only logged.
				appEventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventNotifyCloseScreen(this, appEventArgs);
			}
			catch (Exception ex)
			{
				//* エラーログ
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
					, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		#endregion
		#region NotifyScreenData
		/// <summary>
		/// 画面項目更新イベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元のコントロール</param>
		/// <param name="e">イベントパラメータ</param>
		private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
		{
			//* アプリケーション用のイベント引数を作成。
			NotifyScreenDataEventArgs appEventArgs = new NotifyScreenDataEventArgs();
			appEventArgs.IPAddress = e.IPAddress;

			appEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			appEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			appEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			appEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			appEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// The request goes through a converter, but the reply below is built by hand as in
				// Connect.
				appEventArgs.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

				//* アプリケーション用のイベントハンドラを呼び出す
				base.OnEventNotifyScreenData(this, appEventArgs);

                // As in Connect, a null application Response produces no reply object in this
                // block.
                if (appEventArgs.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

                    if (appEventArgs.Response.Result != null)
                    {
                        // Only the result is copied into this reply; unlike Connect, no session is
                        // carried.
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = appEventArgs.Response.Result.ResultInfo;
                        if (appEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = appEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = appEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // A NACK from the application has its code rewritten before the reply goes
                    // back.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
			}
			catch (Exception ex)
			{
				//* アプリケーションで例外が発生した場合のエラー応答を作成
				e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
				// The detail text names NotifyScreenData for failures in this handler.
				e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

				//* エラーログ
				SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The device-side version is applied to the screen-data reply after either path.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		#endregion
		#endregion

		#region アプリケーションエラーNG応答生成
		/// <summary>
		/// アプリケーションエラーNG応答情報生成
		/// </summary>
		/// <param name="description">エラー説明情報</param>
		/// <returns>応答の結果情報</returns>
		private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
		{
			MessageScan4_5Library.IF.Common.ResultNS.Result r = new MessageScan4_5Library.IF.Common.ResultNS.Result();

			// This ResultInfo value is the one CheckNackResultByApplication treats as NACK, and
			// this Code is the one it writes. A generated error and a rewritten application NACK
			// therefore carry matching values.
			r.ResultInfo = "2";
			r.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
			r.ErrorInfo.Code = "1";
			// The description joins a fixed message, a "[Detail]" marker and the caller's text
			// with literal backslash characters, since each doubled one in the source yields one.
			// For the authenticate handler it ends in "[Detail]\Internal exception.\:Authenticate
			// Event".
			r.ErrorInfo.Description = "Application Error\\\\" +
			"Please try again later,\\" +
			"or contact a system administrator.\\\\" +
			"[Detail]\\" + description;

			return r;
		}
		#endregion

		/// <summary>
		/// NACKの上位共通エラー情報をアプリケーションエラーの情報に書き換える処理
		/// </summary>
		/// <param name="result">MessageScanインターフェースの結果情報</param>
		protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
		{
			// The passed object is changed in place and returned. For ResultInfo "2" with Code "7"
			// the caller gets Code "1", while any other ResultInfo leaves the code as the
			// application set it. ErrorInfo is expected to be present whenever ResultInfo is "2".
			if (result.ResultInfo == "2")		//* NACK
			{
				result.ErrorInfo.Code = "1";	//* アプリケーションから返されたエラーになる時はAPPLICATION_ERRORをセット
			}
			return result;
		}

		/// <summary>
		/// 機能バージョン情報を返す
		/// </summary>
		/// <remarks>
		/// 機能バージョン情報を返します。
		/// </remarks>
		public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
				// A new SDK FunctionVersion is built from the device communication settings on
				// every read, so changing the returned object does not alter the settings.
				SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
				{
					ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
					Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
					Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
					Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
				};
				// Each call returns a separate object holding the four version fields.
				return functionVersion;
			}
		}
	}
}
