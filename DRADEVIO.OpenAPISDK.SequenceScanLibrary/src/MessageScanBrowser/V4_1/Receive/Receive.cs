/*
 * Bridges device-side events from a MainControlManager to the SDK's DevReqManager event model.
 * Starting reception starts the manager and then subscribes nine handlers, and stopping stops it
 * and removes them. Each request handler copies the device function version into new SDK args,
 * converts the request, passes the args to the base class, converts the returned response back and
 * coerces its error code. If any step throws, the request handler answers with a fixed error
 * result, and a finally block stamps the configured function version on every reply. Report
 * handlers (disconnect, job status, notify close screen) build no reply and only log failures.
 */
using System;
using System.Net;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Receive
{
    /// <summary>
    /// Adapter over one MainControlManager; m_Main is set once in the constructor and used for
    /// starting, stopping, event subscription and reading the configured function version.
    /// </summary>
    class Receive : DevReqManager
    {

        #region フィールド
        /// <summary>
        /// 管理オブジェクト
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Stores the manager without checking it; a null manager fails at the first Start, Stop or
        /// FunctionVersion use.
        /// </summary>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        /// <summary>
        /// イベント受信を開始する
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace names the runtime type and this method, e.g. "Call
            // Receive.StartReceiveEventControl Method".
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started before the handlers are attached, so an event it raises in
            // between reaches no handler of this class.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each Start adds one more subscription per event; calling Start twice without Stop
            // makes each handler run twice per event.
            m_Main.EventAuthenticate += new MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData += new MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen += new MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen += new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }
        /// <summary>
        /// イベント受信を開始する
        /// </summary>
        public override void StartReceiveEventControl()
        {
             // Parameterless overload: starts reception with isCreateCache set to false.
             this.StartReceiveEventControl(false);
        }
        /// <summary>
        /// イベント受信を終了する
        /// </summary>
        public override void StopReceiveEventControl()
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Stops the manager first and then detaches the handlers, mirroring the order used in
            // Start.
            m_Main.StopReceiveEventControl();

            // A new delegate for the same method and instance compares equal to the one added in
            // Start, so -= removes that subscription; if none is attached it does nothing.
            m_Main.EventAuthenticate -= new MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData -= new MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen -= new MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen -= new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        #region イベントを受信する
        /// <summary>
        /// 認証受信処理
        /// </summary>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Fills the SDK args with the IP address and a new SDK FunctionVersion copied field by
            // field from the device request. These steps run before the try, so an exception here
            // does not become an error reply.
            AuthenticateEventArgs eargs = new AuthenticateEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The device request is turned into the SDK request type before the base call sees
                // the args.
                eargs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Whatever the base call leaves in eargs.Response is converted into the device
                // reply on the next line.
                base.OnEventAuthenticate(this, eargs);
                e.Response = EventAuthenticateParameter.ToResMessage(eargs.Response);

                // Forces the error code when the application answered with ResultInfo "2"; see
                // CheckNackResultByApplication.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A failure in conversion or in the application discards any partial reply and
                // sends a new response carrying the fixed error result; the finally block then
                // sets FunctionVersion on it.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

                // The detail text appended to the error description names the Authenticate event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged here, while the report handlers also log
                // the source and target site.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //Response Settings
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }
        /// <summary>
        /// ジョブデータ送信要求受信処理
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same flow as OnEventAuthenticate for data requests, with EventGetDataParameter doing
            // both conversions.
            GetDataEventArgs eargs = new GetDataEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The order is request to SDK type, then the application call, then response back
                // to device type, then error-code coercion; any of these can throw into the catch
                // below.
                eargs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, eargs);
                e.Response = EventGetDataParameter.ToResMessage(eargs.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fallback reply whose error description ends with the GetData detail text.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //Response Settings
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// GetScreen受信処理
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same flow as OnEventAuthenticate, with EventGetScreenParameter doing both
            // conversions.
            GetScreenEventArgs eargs = new GetScreenEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eargs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, eargs);
                e.Response = EventGetScreenParameter.ToResMessage(eargs.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // New reply on failure; its detail text names the GetScreen event.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //Response Settings
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Connect受信処理
        /// </summary>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Unlike the other request handlers, Connect converts both ways inline instead of
            // through a parameter class.
            ConnectEventArgs eargs = new ConnectEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Nested objects are created only when the device request has them, so a missing
                // ApplicationRegistration or DeviceInformation stays null in the SDK request.
                eargs.Request = new IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    eargs.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eargs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eargs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eargs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    eargs.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    eargs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied as is, including a null value.
                eargs.Request.Langcode = e.Request.Langcode;

                // The application's reply is read from eargs.Response right after this call.
                base.OnEventConnect(this, eargs);

                // When the application's response is null, no reply is built here and e.Response
                // is left as it was.
                if (eargs.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                    // Result and its ErrorInfo are copied only when present, field by field, into
                    // new device-side objects.
                    if (eargs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eargs.Response.Result.ResultInfo;
                        if (eargs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eargs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eargs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The Session ID is carried over only when the application returned a session.
                    if (eargs.Response.Session != null)
                    {
                        e.Response.Session = new MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eargs.Response.Session.ID;
                    }
                    // Coercion runs on the copied Result. It needs a non-null Result, and a
                    // non-null ErrorInfo when ResultInfo is "2"; otherwise it throws into the
                    // catch.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Failure reply whose detail text names the Connect event.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //Response Settings
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Disconnect受信処理
        /// </summary>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report with no response to build, so the handler only fills the SDK
            // report and notifies the application.
            DisconnectEventArgs eargs = new DisconnectEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Only ApplicationRegistration.Node, DeviceInformation.DeviceID and Session.ID are
                // carried over; absent parts stay null.
                eargs.Report = new IF.RptDisconnectNS.RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    eargs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eargs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eargs.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eargs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    eargs.Report.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                    eargs.Report.Session.ID = e.Report.Session.ID;
                }

                // Any exception from the application ends in the catch below and is not passed
                // back to the manager.
                base.OnEventDisconnect(this, eargs);
            }
            catch (Exception ex)
            {
                // Logs the message, source and the throwing method's declaring type and name; each
                // \\ in the format string is a single literal backslash in the logged text.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// JobStatus受信処理
        /// </summary>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Report handler shaped like OnEventDisconnect, but EventJobStatusParameter converts
            // the report.
            JobStatusEventArgs eargs = new JobStatusEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                eargs.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);
                // Nothing is returned to the device; the application's handling of the status is
                // the only effect.
                base.OnEventJobStatus(this, eargs);
            }
            catch (Exception ex)
            {
                // Exceptions from the conversion or the application are logged and swallowed.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// NotifyCloseScreen受信処理
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Report handler for close-screen notices, with the same shape as OnEventJobStatus.
            NotifyCloseScreenEventArgs eargs = new NotifyCloseScreenEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                eargs.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, eargs);
            }
            catch (Exception ex)
            {
                // Logged and swallowed, as in the other report handlers.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// CloseScreen受信処理
        /// </summary>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // Request handler with the same flow as OnEventAuthenticate, using
            // EventCloseScreenParameter for both conversions.
            CloseScreenEventArgs eargs = new CloseScreenEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eargs.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, eargs);
                e.Response = EventCloseScreenParameter.ToResMessage(eargs.Response);

                // The application's Result is coerced before the finally block adds the function
                // version.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Failure reply whose detail text names the CloseScreen event.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //Response Settings
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// ConfirmStartJob受信処理
        /// </summary>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // Request handler with the same flow as OnEventAuthenticate, using
            // EventConfirmStartJobParameter for both conversions.
            ConfirmStartJobEventArgs eargs = new ConfirmStartJobEventArgs();
            eargs.IPAddress = e.IPAddress;
            eargs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eargs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eargs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eargs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eargs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eargs.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmStartJob(this, eargs);
                e.Response = EventConfirmStartJobParameter.ToResMessage(eargs.Response);
                // Coercion runs on the converted reply, so a Result with ResultInfo "2" needs a
                // non-null ErrorInfo or the catch takes over.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Failure reply whose detail text names the ConfirmStartJob event.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //Response Settings
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetNackResultByApplicationError
        /// </summary>
        private MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the fixed failure result used by every request handler's catch: ResultInfo
            // "2", ErrorInfo.Code "1", and a description ending with the caller's detail text.
            // Each \\ in the literals is one backslash, so for Connect the text ends
            // "[Detail]\Internal exception.\:Connect Event".
            MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }
        /// <summary>
        /// CheckNackResultByApplication
        /// </summary>
        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // Changes the Result in place and returns the same object. When ResultInfo is "2",
            // ErrorInfo.Code becomes "1" whatever the application set, so a Code of "7" ends up as
            // "1"; any other ResultInfo passes through unchanged. It needs a non-null result, and
            // a non-null ErrorInfo when ResultInfo is "2".
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// Applicationのバージョン情報を取得します。
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Each read returns a new FunctionVersion built from the manager's configured
                // version, so a caller that changes the returned object does not change the
                // setting.
                return new IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }
        #endregion
    }
}
