/*
 * Connects the device-side message library's receive events to the SDK's own event arguments.
 * StartReceiveEventControl starts m_Main's receiving and then subscribes one private handler per
 * message type, and StopReceiveEventControl stops it and removes the same handlers. Each request
 * handler copies the function version, converts the device request into an SDK request, raises the
 * inherited overload of the same name, converts the application's response back and runs its
 * Result through CheckNackResultByApplication. Any exception inside the try becomes an
 * application-error Nack, and every request response finally carries the device's configured
 * function version. Report handlers for disconnect, job status and screen close only forward data
 * and log exceptions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Receive
{
    /// <summary>
    /// 電文［受信］処理の管理クラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region メソッド(public)

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManger</param>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            // Every handler and the FunctionVersion property read m_Main, so it must be non-null
            // before Start is called.
            m_Main = main;
        }

        /// <summary>
        /// 受信データを取得します。
        /// </summary>
        /// <param name="isCreateCache">キャッシュを作るフラグ</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace line records this class's runtime type name and the current method name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Receiving is started on m_Main first and the handlers are attached afterwards.
            // Together with the reverse order in Stop, this keeps subscription tied to the
            // start/stop calls.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Each handler is the private overload taking the library's DevExt arguments. It
            // reaches the application through the inherited overload that takes the SDK arguments.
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
        /// 受信データを取得します。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form always passes false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信データの取得を停止します。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // m_Main is stopped before the handlers are detached, mirroring Start.
            m_Main.StopReceiveEventControl();
            // Removing with a newly created delegate still works, because C# delegates compare
            // equal when they wrap the same method on the same target.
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

        #endregion メソッド(public)

        #region メソッド(private)

        /// <summary>
        /// 認証要求受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventAuthenticate(object sender, MessageScan4_5Library.DevExtAuthenticateEventArgs e)
        {
            // A fresh SDK argument object is built for every incoming message, so no state is
            // shared between calls.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The four version fields are copied one by one into a new FunctionVersion rather than
            // sharing the library's object. This copy is taken from e.Request before the try
            // block.
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK request. Because FileStream is assigned on the
                // next line, whatever the converter put there is replaced by the device request's
                // value.
                eventArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                eventArgs.Request.FileStream = e.Request.FileStream;
                // This call does not recurse: overload resolution picks the inherited method
                // taking AuthenticateEventArgs, which hands the request to the application.
                OnEventAuthenticate(this, eventArgs);

                // eventArgs.Response holds whatever the application set during the previous call.
                // It is converted back into the library's response, and the next step rewrites its
                // Result so that a ResultInfo of "2" always carries error code "1".
                e.Response = EventAuthenticateParameter.ToResMessage(eventArgs.Response);

                // 応答 Result 設定用
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception, including one from a null Result in
                // CheckNackResultByApplication, the response is replaced with an empty one that
                // carries only the generic error Result.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text for this handler ends with "Internal exception.\:Authenticate
                // Event". The exception message itself goes only to the log on the next line.
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on failure, overwriting any FunctionVersion the converter
                // produced with the version configured in m_Main's device communication setting.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// コントロール情報取得要求受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventGetControlData(object sender, MessageScan4_5Library.DevExtGetControlDataEventArgs e)
        {
            // Same sequence as the authenticate handler, except that no file stream is attached to
            // the request.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);
                OnEventGetControlData(this, eventArgs);

                // The library-side response comes only from the converter, so the application must
                // set eventArgs.Response for it to carry data.
                e.Response = EventGetControlDataParameter.ToResMessage(eventArgs.Response);

                // 応答 Result 設定用
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in every request handler, the reply's function version is the device
                // setting's value, not the one the request arrived with.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// データ情報取得要求受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventGetData(object sender, MessageScan4_5Library.DevExtGetDataEventArgs e)
        {
            // Same convert, raise, convert-back and Result-check sequence, applied to the data
            // request.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);
                OnEventGetData(this, eventArgs);

                e.Response = EventGetDataParameter.ToResMessage(eventArgs.Response);

                // 応答 Result 設定用
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面情報取得要求受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventGetScreen(object sender, MessageScan4_5Library.DevExtGetScreenEventArgs e)
        {
            // Same sequence again, for the screen request and its EventGetScreenParameter
            // converter.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);
                OnEventGetScreen(this, eventArgs);

                e.Response = EventGetScreenParameter.ToResMessage(eventArgs.Response);

                // 応答 Result 設定用
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is stamped here as well, whichever branch assigned
                // e.Response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 接続情報受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventConnect(object sender, MessageScan4_5Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Connect is converted field by field here instead of through a parameter
                // converter class. Any member of ReqConnect not listed below is left at its
                // default.
                eventArgs.Request = new IF.ReqConnectNS.ReqConnect();
                // A missing ApplicationRegistration or DeviceInformation stays null on the SDK
                // side instead of becoming an empty object.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, including when it is null.
                eventArgs.Request.Langcode = e.Request.Langcode;
                OnEventConnect(this, eventArgs);

                // The response is built only when the application set one. If it did not, nothing
                // in the try assigns e.Response.
                if (eventArgs.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // Only ResultInfo, the error code and description, and the session ID are
                    // carried back. A null Result stays null, so the following
                    // CheckNackResultByApplication call throws and the catch turns the reply into
                    // the internal-exception Nack.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session object is created only when the application returned one,
                    // copying just its ID.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }

                    // 応答 Result 設定用
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Any failure discards the partly built response, so the device never receives a
                // half-copied Connect reply.
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 切断情報受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventDisconnect(object sender, MessageScan4_5Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the version is taken from e.Report, and the handler has no
            // response to fill or version to stamp.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Only Node from ApplicationRegistration, DeviceID and the session ID are copied.
                // Each sub-object is created only when its source is non-null.
                eventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }
                // The notification is delivered and nothing is sent back, so the outcome for the
                // device is the same whether the application succeeds or throws.
                OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Report handlers only log. The message records the exception text, its source,
                // and the declaring type and name of the method that threw.
                SDKTrace.Fatal(string.Format("Application exception occurred:"
                        + "\\Message: {0}"
                        + "\\Source : {1}"
                        + "\\Type   : {2}"
                        + "\\Name   : {3}"
                        , ex.Message
                        , ex.Source
                        , ex.TargetSite.DeclaringType.FullName
                        , ex.TargetSite.Name)
                        , m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーション設定情報取得要求受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventGetApplicationConfiguration(object sender, MessageScan4_5Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // The application-configuration request follows the same request pattern, with its own
            // converter pair.
            GetApplicationConfigurationEventArgs eventArgs = new GetApplicationConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                OnEventGetApplicationConfiguration(this, eventArgs);

                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(eventArgs.Response);

                // 応答 Result 設定用
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback response type matches the request, so the device still gets a
                // well-formed reply on failure.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ジョブ状態通知受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventJobStatus(object sender, MessageScan4_5Library.DevExtJobStatusEventArgs e)
        {
            // Job status is a report like Disconnect: convert, raise and log on failure, with no
            // reply.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The report is converted by EventJobStatusParameter.ToRptSdkIF instead of the
                // field-by-field copying used for Disconnect.
                eventArgs.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);
                OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:"
                        + "\\Message: {0}"
                        + "\\Source : {1}"
                        + "\\Type   : {2}"
                        + "\\Name   : {3}"
                        , ex.Message
                        , ex.Source
                        , ex.TargetSite.DeclaringType.FullName
                        , ex.TargetSite.Name)
                        , m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 確認確定要求受信イベント 
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventConfirmSetting(object sender, MessageScan4_5Library.DevExtConfirmSettingEventArgs e)
        {
            // Confirm-setting requests use the standard request pattern, including the Result
            // normalization and the final version stamp.
            ConfirmSettingEventArgs eventArgs = new ConfirmSettingEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                OnEventConfirmSetting(this, eventArgs);

                e.Response = EventConfirmSettingParameter.ToResMessage(eventArgs.Response);

                // 応答 Result 設定用
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 設定項目画面終了通知受信イベント 
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventNotifyCloseScreen(object sender, MessageScan4_5Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Screen-close notices are reports: the version comes from e.Report and exceptions are
            // only logged.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                eventArgs.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:"
                       + "\\Message: {0}"
                       + "\\Source : {1}"
                       + "\\Type   : {2}"
                       + "\\Name   : {3}"
                       , ex.Message
                       , ex.Source
                       , ex.TargetSite.DeclaringType.FullName
                       , ex.TargetSite.Name)
                       , m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 設定項目画面更新通知受信イベント
        /// </summary>
        /// <param name="sender">イベント元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void OnEventNotifyScreenData(object sender, MessageScan4_5Library.DevExtNotifyScreenDataEventArgs e)
        {
            // NotifyScreenData converts its request with a converter but builds its reply by hand,
            // as Connect does.
            NotifyScreenDataEventArgs eventArgs = new NotifyScreenDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                OnEventNotifyScreenData(this, eventArgs);

                // A reply is created only if the application assigned eventArgs.Response. Only its
                // Result is copied back.
                if (eventArgs.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

                    // For example, a ResultInfo of "2" with ErrorInfo code "5" is copied as given,
                    // and the following check then changes the code to "1".
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // 応答 Result 設定用
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // The reply is rebuilt from scratch so that no partly copied Result survives the
                // exception.
                e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception." + @"\" + @":NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion メソッド(private)

        #region メソッド(public)

        /// <summary>
        /// エラー結果生成処理
        /// </summary>
        /// <param name="description">エラー内容</param>
        /// <returns>エラー結果</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the Result used by every request handler's catch branch.
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            // "2" is the ResultInfo value that CheckNackResultByApplication tests for, so the code
            // set below matches what that method enforces.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // In these verbatim strings, "\\" is two backslash characters and "\" is one. For
            // GetData the description becomes "Application Error\\Please try again later,\or
            // contact a system administrator.\\[Detail]\Internal exception.\:GetData Event".
            result.ErrorInfo.Description = @"Application Error" + @"\\" + @"Please try again later," + @"\" + @"or contact a system administrator."
                + @"\\" + @"[Detail]" + @"\" + description;
            return result;
        }

        /// <summary>
        /// 機能バージョンを取得します。
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new object on every read, filled from m_Main's device setting, so
                // changing the returned object's fields leaves the setting itself unchanged.
                IF.Common.FunctionVersionNS.FunctionVersion deviceFunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
                // These are the same source values that the request handlers stamp onto every
                // response.
                return deviceFunctionVersion;
            }
        }
        #endregion メソッド(public)

        #region メンバ変数(private)

        /// <summary>
        /// 制御管理クラス
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;
        #endregion メンバ変数(private)

        /// <summary>
        /// 応答データ内容チェック、アプリケーションエラーを設定す
        /// </summary>
        /// <param name="result">応答データ</param>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // 応答Result設定用
            if (result.ResultInfo == "2")
            {
                // Any application reply with ResultInfo "2" has its error code forced to "1",
                // whatever code the application chose. ErrorInfo must be non-null in that case, or
                // the exception falls into the calling handler's catch.
                result.ErrorInfo.Code = "1";
            }

            // The same Result instance is returned after being modified in place, so the caller's
            // assignment only reattaches it.
            return result;
        }
    }
}
