/*
 * Connects the device-facing web service events of MainControlManager to the SDK event layer
 * inherited from DevReqManager. StartReceiveEventControl starts the manager and attaches one
 * private handler per device event, and StopReceiveEventControl stops it and detaches the same
 * handlers. Each request handler copies the caller's address and function version into an SDK
 * event object, converts the device request, raises the matching base event for the application,
 * converts the application's response back and normalizes NACK results. Failures in that step are
 * logged and answered with a built NACK, and each request response is finally stamped with the
 * function version from the manager's communication settings. Report handlers (disconnect, job
 * status, close screen) only forward to the application and log failures.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Receive
{
    /// <summary>
    /// WebサービスのServer機能（リクエスト通知受信）のSDK内部機能クラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// SDK内部で利用するMainコントロールが管理しているWebサービスのServer機能（リクエスト通知受信）管理クラス
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">SDK内部で利用するMainコントロールが管理しているWebサービスのServer機能（リクエスト通知受信）管理クラスのインスタンス</param>
        public Receive(MessageScan4_5Library.MainControlManager main)
            : base()
        {
            // All device events, the start and stop calls and the function version sent back to
            // the device come from this one manager.
            m_Main = main;
        }

        /// <summary>
        /// Webサービス「リクエスト通知受信」機能：リクエスト通知受信イベントの受信を開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュを作成するか</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Traces the runtime type name, so a subclass shows its own name, together with the
            // current method name taken from reflection.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started before the handlers are attached. Each call adds one more
            // subscription per event, so a second Start without a Stop makes every handler run
            // twice for one device event.
            m_Main.StartReceiveEventControl(isCreateCache);

            //イベント登録
            m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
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
        /// Webサービス「リクエスト通知受信」機能：リクエスト通知受信イベントの受信を開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form simply passes false for isCreateCache.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Webサービス「リクエスト通知受信」機能：リクエスト通知受信イベントの受信を停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Same entry trace as in StartReceiveEventControl.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is stopped before the handlers are detached. Removing freshly created
            // delegates still works because delegate equality compares target object and method,
            // so each -= below matches the delegate added in StartReceiveEventControl.
            m_Main.StopReceiveEventControl();

            //イベント登録解除
            m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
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

        /// <summary>
        /// 認証イベントを処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">認証イベント オブジェクト</param>
        private void OnEventAuthenticate(object sender, MessageScan4_5Library.DevExtAuthenticateEventArgs e)
        {
            // The address and the four version fields from the device request are copied before
            // the try block, so the application sees the version the device sent. The response
            // gets the configured version in finally instead.
            AuthenticateEventArgs AuthenticateEvent = new AuthenticateEventArgs();
            AuthenticateEvent.IPAddress = e.IPAddress;
            AuthenticateEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            AuthenticateEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            AuthenticateEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            AuthenticateEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            AuthenticateEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request is converted to the SDK type, the base event lets application
                // handlers fill AuthenticateEvent.Response, and that response is converted back to
                // the device type. An exception in any of these steps goes to the catch.
                AuthenticateEvent.Request = MessageScan.V3_1.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Passing this as sender means application handlers see the Receive instance, not
                // the device manager.
                base.OnEventAuthenticate(this, AuthenticateEvent);
                e.Response = MessageScan.V3_1.Convert.EventAuthenticateParameter.ToResMessage(AuthenticateEvent.Response);
                // Normalizes an application NACK: ResultInfo "2" gets ErrorInfo.Code "1" (see
                // CheckNackResultByApplication).
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A partially converted response is discarded and replaced by a new one carrying
                // the internal-error NACK.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text becomes "Internal exception.\:Authenticate Event"; the doubled
                // backslash in the literal is one backslash character.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\" + ":" + "Authenticate Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and failure alike and overwrites any version set by the
                // converter or the application with the one from the manager's communication
                // settings.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// コントロール通知受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventGetControlData(object sender, MessageScan4_5Library.DevExtGetControlDataEventArgs e)
        {
            // Follows the same sequence as OnEventAuthenticate: copy address and version, convert,
            // raise, convert back, check the NACK, fall back to the internal-error NACK, then
            // stamp the configured version.
            GetControlDataEventArgs GetControlDataEvent = new GetControlDataEventArgs();
            GetControlDataEvent.IPAddress = e.IPAddress;
            GetControlDataEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            GetControlDataEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            GetControlDataEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            GetControlDataEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            GetControlDataEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventGetControlDataParameter converts in both directions: the device request to
                // the SDK type, and the application's response back to the device type.
                GetControlDataEvent.Request = MessageScan.V3_1.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, GetControlDataEvent);
                e.Response = MessageScan.V3_1.Convert.EventGetControlDataParameter.ToResMessage(GetControlDataEvent.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "GetControlData Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// データ通知受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventGetData(object sender, MessageScan4_5Library.DevExtGetDataEventArgs e)
        {
            // Data requests use the same convert, raise, convert back and NACK check path as the
            // other converter-based request handlers.
            GetDataEventArgs GetDataEvent = new GetDataEventArgs();
            GetDataEvent.IPAddress = e.IPAddress;
            GetDataEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            GetDataEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            GetDataEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            GetDataEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            GetDataEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                GetDataEvent.Request = MessageScan.V3_1.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, GetDataEvent);
                e.Response = MessageScan.V3_1.Convert.EventGetDataParameter.ToResMessage(GetDataEvent.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "GetData Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面要求通知受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventGetScreen(object sender, MessageScan4_5Library.DevExtGetScreenEventArgs e)
        {
            // Screen requests follow the same path. Only the converter class, the event types and
            // the detail text "GetScreen Event" differ.
            GetScreenEventArgs GetScreenEvent = new GetScreenEventArgs();
            GetScreenEvent.IPAddress = e.IPAddress;
            GetScreenEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            GetScreenEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            GetScreenEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            GetScreenEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            GetScreenEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                GetScreenEvent.Request = MessageScan.V3_1.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, GetScreenEvent);
                e.Response = MessageScan.V3_1.Convert.EventGetScreenParameter.ToResMessage(GetScreenEvent.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "GetScreen Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 通信接続を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventConnect(object sender, MessageScan4_5Library.DevExtConnectEventArgs e)
        {
            // Unlike the converter-based handlers, Connect copies request and response members by
            // hand.
            ConnectEventArgs ConnectEvent = new ConnectEventArgs();
            ConnectEvent.IPAddress = e.IPAddress;
            ConnectEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            ConnectEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ConnectEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ConnectEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ConnectEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                ConnectEvent.Request = new SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                // Registration and device information are copied only when present, so a missing
                // part stays null in the SDK request. Langcode is copied as is.
                if (e.Request.ApplicationRegistration != null)
                {
                    ConnectEvent.Request.ApplicationRegistration = new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    ConnectEvent.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    ConnectEvent.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    ConnectEvent.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    ConnectEvent.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    ConnectEvent.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                ConnectEvent.Request.Langcode = e.Request.Langcode;

                // The application may leave ConnectEvent.Response null. In that case nothing is
                // built here, and e.Response keeps whatever value the device event args already
                // held when finally runs.
                base.OnEventConnect(this, ConnectEvent);

                if (ConnectEvent.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null application Result leaves e.Response.Result null.
                    // CheckNackResultByApplication then throws when it reads result.ResultInfo,
                    // and the catch replaces the response with the internal-error NACK.
                    if (ConnectEvent.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = ConnectEvent.Response.Result.ResultInfo;
                        if (ConnectEvent.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = ConnectEvent.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = ConnectEvent.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is carried back. A null session leaves the response
                    // without one.
                    if (ConnectEvent.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = ConnectEvent.Response.Session.ID;
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Same fallback as the other request handlers, with "Connect Event" as the detail.
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "Connect Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 通信切断を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventDisconnect(object sender, MessageScan4_5Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report read from e.Report. There is no response to fill and no
            // version to stamp.
            DisconnectEventArgs DisconnectEvent = new DisconnectEventArgs();
            DisconnectEvent.IPAddress = e.IPAddress;
            DisconnectEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            DisconnectEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            DisconnectEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            DisconnectEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            DisconnectEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Node is the only registration member copied for a disconnect, while Connect also
                // copies Name and No. Absent parts stay null.
                DisconnectEvent.Report = new SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    DisconnectEvent.Report.ApplicationRegistration = new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    DisconnectEvent.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    DisconnectEvent.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    DisconnectEvent.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID is passed on only when the report carries a session.
                if (e.Report.Session != null)
                {
                    DisconnectEvent.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    DisconnectEvent.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, DisconnectEvent);
            }
            catch (Exception ex)
            {
                // Report handlers have no response to fall back on, so failures are only logged.
                // The log holds the message, the source, and the declaring type and name of the
                // method that threw.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                    "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーション設定要求受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventGetApplicationConfiguration(object sender, MessageScan4_5Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // Configuration requests use the converter-based request path, with
            // "GetApplicationConfiguration Event" as the fallback detail.
            GetApplicationConfigurationEventArgs GetApplicationConfigurationEvent = new GetApplicationConfigurationEventArgs();
            GetApplicationConfigurationEvent.IPAddress = e.IPAddress;
            GetApplicationConfigurationEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            GetApplicationConfigurationEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            GetApplicationConfigurationEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            GetApplicationConfigurationEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            GetApplicationConfigurationEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                GetApplicationConfigurationEvent.Request = MessageScan.V3_1.Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, GetApplicationConfigurationEvent);
                e.Response = MessageScan.V3_1.Convert.EventGetApplicationConfigurationParameter.ToResMessage(GetApplicationConfigurationEvent.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "GetApplicationConfiguration Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ジョブ状態要求受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventJobStatus(object sender, MessageScan4_5Library.DevExtJobStatusEventArgs e)
        {
            // The version is read from e.Report because job status arrives as a report, not a
            // request.
            JobStatusEventArgs JobStatus = new JobStatusEventArgs();
            JobStatus.IPAddress = e.IPAddress;
            JobStatus.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            JobStatus.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            JobStatus.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            JobStatus.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            JobStatus.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The converter's ToRptSdkIF output is forwarded to the application, and nothing
                // is sent back from this handler.
                JobStatus.Report = MessageScan.V3_1.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, JobStatus);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                    "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 設定情報の確認要求受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventConfirmSetting(object sender, MessageScan4_5Library.DevExtConfirmSettingEventArgs e)
        {
            // Setting confirmation requests follow the converter-based request path, with
            // "ConfirmSetting Event" as the fallback detail.
            ConfirmSettingEventArgs ConfirmSettingEvent = new ConfirmSettingEventArgs();
            ConfirmSettingEvent.IPAddress = e.IPAddress;
            ConfirmSettingEvent.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            ConfirmSettingEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ConfirmSettingEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ConfirmSettingEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ConfirmSettingEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                ConfirmSettingEvent.Request = MessageScan.V3_1.Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, ConfirmSettingEvent);
                e.Response = MessageScan.V3_1.Convert.EventConfirmSettingParameter.ToResMessage(ConfirmSettingEvent.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "ConfirmSetting Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面表示中止通知受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventNotifyCloseScreen(object sender, MessageScan4_5Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Close-screen notices are reports. As with job status, they are only converted,
            // forwarded and logged on failure.
            NotifyCloseScreenEventArgs NotifyCloseScreen = new NotifyCloseScreenEventArgs();
            NotifyCloseScreen.IPAddress = e.IPAddress;
            NotifyCloseScreen.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            NotifyCloseScreen.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            NotifyCloseScreen.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            NotifyCloseScreen.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            NotifyCloseScreen.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                NotifyCloseScreen.Report = MessageScan.V3_1.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, NotifyCloseScreen);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                    "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// データ変更通知受信を処理します
        /// </summary>
        /// <param name="sender">参照</param>
        /// <param name="e">イベント オブジェクト</param>
        private void OnEventNotifyScreenData(object sender, MessageScan4_5Library.DevExtNotifyScreenDataEventArgs e)
        {
            // The request goes through the converter, but the response is built by hand as in
            // OnEventConnect.
            NotifyScreenDataEventArgs NotifyScreenData = new NotifyScreenDataEventArgs();
            NotifyScreenData.IPAddress = e.IPAddress;
            NotifyScreenData.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            NotifyScreenData.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            NotifyScreenData.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            NotifyScreenData.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            NotifyScreenData.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                NotifyScreenData.Request = MessageScan.V3_1.Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, NotifyScreenData);
                // A response is built only when the application supplied one. Otherwise e.Response
                // keeps its prior value until finally stamps the version on it.
                if (NotifyScreenData.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    // Only ResultInfo and, when present, the error code and description are
                    // copied. A null Result leaves e.Response.Result null, which makes the NACK
                    // check throw and leads to the catch.
                    if (NotifyScreenData.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = NotifyScreenData.Response.Result.ResultInfo;
                        if (NotifyScreenData.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = NotifyScreenData.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = NotifyScreenData.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Same fallback as the other request handlers, with "NotifyScreenData Event" as
                // the detail.
                e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":" + "NotifyScreenData Event");

                // ApplicationExceptionログ
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version, as every request handler does in finally.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アプリケーション例外発生時に送信するResultを生成する
        /// </summary>
        /// <param name="description">例外詳細</param>
        /// <returns>アプリ例外発生時に送信するResult</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the NACK used when the SDK side failed. It sets ResultInfo "2" and error code
            // "1", and the Description joins fixed text with the caller's detail using single
            // backslash characters.
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();

            //MFPに通信回復要求を意味するNACKを返却する
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Adjacent separators give doubled backslashes. For the detail "Internal
            // exception.\:GetData Event" the text reads "Application Error\\Please try again
            // later,\or contact a system administrator.\\[Detail]\Internal exception.\:GetData
            // Event".
            result.ErrorInfo.Description = "Application Error\\" + "\\" + "Please try again later,\\" + "or contact a system administrator.\\" + "\\" + "[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// アプリケーション側からNACKが返却された場合のリトライRESULT内容チェックを実施する
        /// </summary>
        /// <param name="result">リトライRESULT内容</param>
        /// <returns>リトライ判定後RESULT内容</returns>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // Compared as strings, so only exactly "2" counts as a NACK; any other value,
            // including null, leaves the result untouched. For a NACK, ErrorInfo must already
            // exist, and any code the application set is replaced by "1".
            if (result.ResultInfo == "2")
            {
                //NACKの場合はコードがNULLの場合があるので、"1"で初期設定する
                result.ErrorInfo.Code = "1";
            }
            // The same instance is returned after being changed in place.
            return result;
        }

        /// <summary>
        /// ファンクションバージョン
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new object on every read, filled from the manager's settings. Changing
                // its members does not alter those settings, and later setting changes show up on
                // the next read.
                return new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
            };
            }
        }
    }
}
