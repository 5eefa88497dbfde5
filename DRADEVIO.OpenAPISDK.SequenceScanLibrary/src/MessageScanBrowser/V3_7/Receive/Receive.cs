/*
 * Connects the device-side MainControlManager events to the DevReqManager events. Start asks
 * m_Main to begin receiving and then attaches nine private handlers; Stop undoes both. Each
 * request handler copies the caller IP and the request's FunctionVersion into new SDK args,
 * converts the request, raises the base event, converts any response back and normalizes its NACK
 * result. An exception becomes a generic NACK response, and a finally block stamps the configured
 * device FunctionVersion on the response. Report handlers (Disconnect, JobStatus,
 * NotifyCloseScreen) send nothing back and only log failures.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Receive
{
    /// <summary>
    /// Overrides DevReqManager's start, stop and FunctionVersion members, and forwards each
    /// translated device event to the matching base On... method.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// The device-side manager whose events are translated. Its DeviceCommunicationSetting also
        /// supplies the FunctionVersion written into responses and returned by the property at the
        /// end of this class.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// main is stored without a null check, so a null only surfaces on the first Start, Stop,
        /// handler or property access that uses m_Main.
        /// </summary>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        #region Message Receive Start/Stop for Message Scan Browser
        /// <summary>
        /// Start message event reception.
        /// </summary>
        /// <param name="isCreateCache">Flag whether cache should be create when message is received.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Logs the runtime type and method name; for this class the text is "Call
            // Receive.StartReceiveEventControl Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // m_Main starts receiving before the handlers below are attached. Calling this method
            // twice attaches every handler twice, so each device event is then forwarded twice
            // until Stop has run as many times.
            m_Main.StartReceiveEventControl(isCreateCache);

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
        /// Start message event reception.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Passing false makes the parameterless overload identical to calling the other
            // overload with isCreateCache false.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop message event reception.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Logs the call in the same format as Start, naming StopReceiveEventControl.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Reception is stopped on m_Main before the handlers are detached, mirroring the order
            // used in Start.
            m_Main.StopReceiveEventControl();

             // Delegate removal matches by target object and method, so these newly constructed
             // delegates remove the ones added in Start. Removing a handler that was never added
             // leaves the event unchanged.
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

        /// <summary>
        /// Authenticate message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // New SDK args are built for every device event, so no request or response state
            // carries over from one event to the next.
            AuthenticateEventArgs authenticteEventArg = new AuthenticateEventArgs();

            //Copy common parameter.
            authenticteEventArg.IPAddress = e.IPAddress;
            // These copies run before the try, so an exception raised here is handled neither by
            // the catch nor by the finally below. It propagates to the code that raised the device
            // event.
            authenticteEventArg.FunctionVersion = new FunctionVersion();
            authenticteEventArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            authenticteEventArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            authenticteEventArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            authenticteEventArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The device request is converted before the base event is raised, so application
                // handlers see only the SDK request type.
                authenticteEventArg.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Fire OnEventAuthenticate event.
                base.OnEventAuthenticate(this, authenticteEventArg);

                // Whatever the application left in Response is converted back to the device type.
                // If the converted Result is null, the check below throws and the catch sends the
                // generic NACK instead.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(authenticteEventArg.Response);

                // Check Nack result by application and replace it.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces anything partly built in the try, so the device
                // receives only the generic NACK built on the next line.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

                // The detail text names the event, so the returned description shows which handler
                // failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // finally runs after both the success path and the catch path. The response
                // therefore always carries the configured device FunctionVersion rather than the
                // version copied from the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Follows the same sequence as the Authenticate handler, using the GetData argument
            // and conversion types.
            GetDataEventArgs getDataEventArg = new GetDataEventArgs();

            //Copy common parameter.
            getDataEventArg.IPAddress = e.IPAddress;
            getDataEventArg.FunctionVersion = new FunctionVersion();
            getDataEventArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getDataEventArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getDataEventArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getDataEventArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventGetDataParameter handles both directions: the request here and the response
                // after the base event returns.
                getDataEventArg.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // Fire OnEventGetData event.
                base.OnEventGetData(this, getDataEventArg);

                // A Response the application left unset goes through this conversion as well. Its
                // result must pass the NACK check below, or the catch takes over.
                e.Response = Convert.EventGetDataParameter.ToResMessage(getDataEventArg.Response);

                // Check Nack result by application and replace it.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The catch discards the partial response so that only the generic GetData NACK
                // reaches the device.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured FunctionVersion is stamped on the response on both paths,
                // overwriting anything the conversion put there.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen message event handler;
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // The GetScreen arguments follow the same layout as the other request events: IP
            // address, copied FunctionVersion, request and response.
            GetScreenEventArgs getScreenEventArg = new GetScreenEventArgs();

            //Copy common parameter.
            getScreenEventArg.IPAddress = e.IPAddress;
            getScreenEventArg.FunctionVersion = new FunctionVersion();
            getScreenEventArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getScreenEventArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getScreenEventArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getScreenEventArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventGetScreenParameter converts the device request into the SDK GetScreen
                // request before application code runs.
                getScreenEventArg.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Fire OnEventGetScreen event.
                base.OnEventGetScreen(this, getScreenEventArg);

                // The application's response is converted only after every base handler has
                // returned, so the last value any of them assigned is the one sent.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(getScreenEventArg.Response);

                // Check Nack result by application and replace it.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception in conversion, application code or the NACK check, the device
                // receives a new GetScreen response holding only the generic NACK.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured device FunctionVersion, as the other request handlers do.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Unlike the other request handlers, Connect builds the SDK request and device
            // response by hand rather than through a Convert helper.
            ConnectEventArgs connectEventArg = new ConnectEventArgs();

            //Copy common parameter.
            connectEventArg.IPAddress = e.IPAddress;
            connectEventArg.FunctionVersion = new FunctionVersion();
            connectEventArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            connectEventArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            connectEventArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            connectEventArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new ReqConnect is always created, so application handlers never see a null
                // Request, even when every part of the device request is absent.
                connectEventArg.Request = new ReqConnect();

                // Copy application registration information.
                if (null != e.Request.ApplicationRegistration)
                {
                    // Only Name, No and Node are carried over. The nested object stays null when
                    // the device request has no registration.
                    connectEventArg.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    connectEventArg.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    connectEventArg.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    connectEventArg.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                // Copy device information.
                if (null != e.Request.DeviceInformation)
                {
                    // DeviceID is the only device-information field copied.
                    connectEventArg.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    connectEventArg.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Copy langcode.
                connectEventArg.Request.Langcode = e.Request.Langcode;

                // Fire OnEventConnect event.
                base.OnEventConnect(this, connectEventArg);

                // If the application left Response null, e.Response is not assigned here and keeps
                // whatever it held when the event arrived. The finally block still writes
                // FunctionVersion onto it.
                if (null != connectEventArg.Response)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                    // A missing Result stays null. CheckNackResultByApplication then throws on it,
                    // and the catch replaces the whole response with the generic NACK.
                    if (null != connectEventArg.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = connectEventArg.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when present. For example, ResultInfo "2" with
                        // no ErrorInfo makes the NACK check throw, which also ends in the generic
                        // NACK.
                        if (null != connectEventArg.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = connectEventArg.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = connectEventArg.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // The session ID is passed through only when the application supplied a
                    // session object.
                    if (null != connectEventArg.Response.Session)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = connectEventArg.Response.Session.ID;
                    }

                    // Check Nack result by application and replace it.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Any failure while copying, in application handlers or in the NACK check leads to
                // this replacement response.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Sets the device FunctionVersion on the Connect response, as the other request
                // handlers do.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report with no response, so nothing is converted back and there is
            // no finally block.
            DisconnectEventArgs disconnectEventArg = new DisconnectEventArgs();

            //Copy common parameter.
            disconnectEventArg.IPAddress = e.IPAddress;
            disconnectEventArg.FunctionVersion = new FunctionVersion();
            // The version is read from e.Report, since this event carries a report rather than a
            // request. Like the request handlers, the copy sits outside the try.
            disconnectEventArg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            disconnectEventArg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            disconnectEventArg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            disconnectEventArg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The report is copied by hand, and a new RptDisconnect always reaches the
                // application even when the device report has no parts.
                disconnectEventArg.Report = new RptDisconnect();

                // Copy application registration information.
                if (null != e.Report.ApplicationRegistration)
                {
                    // Only Node is copied from the device registration.
                    disconnectEventArg.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    disconnectEventArg.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                // Copy device information.
                if (null != e.Report.DeviceInformation)
                {
                    // DeviceID is copied only when the device report includes device information.
                    disconnectEventArg.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    disconnectEventArg.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // Copy session ID.
                if (null != e.Report.Session)
                {
                    // The SDK side uses the common IF.Common.SessionNS session type for the copied
                    // ID.
                    disconnectEventArg.Report.Session = new IF.Common.SessionNS.Session();
                    disconnectEventArg.Report.Session.ID = e.Report.Session.ID;
                }

                // Fire OnEventDisconnect event.
                base.OnEventDisconnect(this, disconnectEventArg);
            }
            catch (Exception ex)
            {
                // If development user error occurs, save SDKTrace log
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\" +
                                "Message: {0}\\" +
                                "Source : {1}\\" +
                                "Type   : {2}\\" +
                                "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// JobStatus message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Report-only, like Disconnect. Exceptions from the conversion or from application
            // handlers are logged and not rethrown, so the device side sees no failure.
            JobStatusEventArgs jobStatusEventArg = new JobStatusEventArgs();

            //Copy common parameter.
            jobStatusEventArg.IPAddress = e.IPAddress;
            jobStatusEventArg.FunctionVersion = new FunctionVersion();
            jobStatusEventArg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            jobStatusEventArg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            jobStatusEventArg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            jobStatusEventArg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // EventJobStatusParameter.ToRptSdkIF converts the report. No response exists to
                // send back afterwards.
                jobStatusEventArg.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Fire OnEventJobStatus event.
                base.OnEventJobStatus(this, jobStatusEventArg);
            }
            catch (Exception ex)
            {
                // If development user error occurs, save SDKTrace log
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\" +
                                "Message: {0}\\" +
                                "Source : {1}\\" +
                                "Type   : {2}\\" +
                                "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report-only handler: it converts the report, raises the base event and logs any
        /// exception from either step without rethrowing it.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // The common fields are copied from e.Report outside the try, so a missing report or
            // version escapes this handler.
            NotifyCloseScreenEventArgs notifyCloseScreenEventArg = new NotifyCloseScreenEventArgs();

            //Copy common parameter.
            notifyCloseScreenEventArg.IPAddress = e.IPAddress;
            notifyCloseScreenEventArg.FunctionVersion = new FunctionVersion();
            notifyCloseScreenEventArg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            notifyCloseScreenEventArg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            notifyCloseScreenEventArg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            notifyCloseScreenEventArg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // EventNotifyCloseScreenParameter converts the device report before application
                // handlers see it.
                notifyCloseScreenEventArg.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Fire OnEventNotifyCloseScreen event.
                base.OnEventNotifyCloseScreen(this, notifyCloseScreenEventArg);
            }
            catch (Exception ex)
            {
                // If development user error occurs, save SDKTrace log
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\" +
                                "Message: {0}\\" +
                                "Source : {1}\\" +
                                "Type   : {2}\\" +
                                "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

         
         /// <summary>
        /// CloseScreen message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // CloseScreen is request/response: convert, raise the base event, convert back,
            // normalize the NACK result, and stamp the version in finally.
            CloseScreenEventArgs closeScreenEventArg = new CloseScreenEventArgs();

            //Copy common parameter.
            closeScreenEventArg.IPAddress = e.IPAddress;
            closeScreenEventArg.FunctionVersion = new FunctionVersion();
            closeScreenEventArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            closeScreenEventArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            closeScreenEventArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            closeScreenEventArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventCloseScreenParameter converts the device request into the SDK CloseScreen
                // request.
                closeScreenEventArg.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                // Fire OnEventCloseScreen event.
                base.OnEventCloseScreen(this, closeScreenEventArg);

                // The application's CloseScreen response is converted back, and its result must
                // survive the NACK check below.
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(closeScreenEventArg.Response);

                // Check Nack result by application and replace it.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure, a fresh CloseScreen response carries only the generic NACK naming
                // this event.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion on whichever CloseScreen response exists
                // after the try or the catch.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ConfirmStartJob message event handler.
        /// </summary>
        /// <param name="sender">Event performer</param>
        /// <param name="e">Event data</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob follows the same request/response sequence as CloseScreen, with its
            // own argument and conversion types.
            ConfirmStartJobEventArgs confirmStartJobEventArg = new ConfirmStartJobEventArgs();

            //Copy common parameter
            confirmStartJobEventArg.IPAddress = e.IPAddress;
            confirmStartJobEventArg.FunctionVersion = new FunctionVersion();
            confirmStartJobEventArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            confirmStartJobEventArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            confirmStartJobEventArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            confirmStartJobEventArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventConfirmStartJobParameter converts the request before application code
                // decides on the job.
                confirmStartJobEventArg.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                // Fire OnEventConfirmStartJob event.
                base.OnEventConfirmStartJob(this, confirmStartJobEventArg);

                // The application's answer is converted back to the device response type and then
                // normalized below.
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(confirmStartJobEventArg.Response);

                // Check Nack result by application and replace it.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception in conversion, application code or the NACK check sends this
                // generic ConfirmStartJob NACK instead.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured device FunctionVersion, overriding any version set earlier
                // in the response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Get nack result.
        /// </summary>
        /// <param name="description">Description.</param>
        /// <returns>Result</returns>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on every call, so one handler's fallback response never shares
            // an object with another.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" is the value CheckNackResultByApplication tests for, and code "1" is
            // the code it forces, so this result would pass that check unchanged.
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's description is appended after the fixed text ending in [Detail]. For
            // example, the Connect handler's "Internal exception.\\:Connect Event" becomes the
            // last part of the description.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// Check the NACK result by Application, and rewrite the NACK result if necessary.
        /// </summary>
        /// <param name="result">NACK result that should be checked.</param>
        /// <returns>Result that rewrote NACK result if necessary.</returns>
        protected DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // Any result whose ResultInfo is "2" has its error code overwritten with "1", whatever
            // code the application set; other values pass through untouched. A null result, or "2"
            // with a null ErrorInfo, throws a NullReferenceException, which the calling handlers'
            // catch blocks turn into the generic NACK.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }

            // The same object is returned after being modified in place, so callers assigning it
            // back to e.Response.Result change nothing else.
            return result;
        }

        /// <summary>
        /// Get FunctionVersion.
        /// </summary>
        /// <returns>FunctionVersion</returns>
         public override FunctionVersion FunctionVersion
        {
            // Every read returns a new FunctionVersion filled from the device setting's four
            // fields, so changing the returned object leaves the setting as it was.
            get
            {
                // Create FunctionVersion instance.
                return  new FunctionVersion()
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
