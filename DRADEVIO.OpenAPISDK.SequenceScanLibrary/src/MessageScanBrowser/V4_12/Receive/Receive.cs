/*
 * Bridges the device-side events raised by a MessageScanBrowser3_6Library MainControlManager to
 * the event methods inherited from DevReqManager, so that application handlers receive SDK-shaped
 * arguments. StartReceiveEventControl starts the manager and subscribes one private handler per
 * device event, and StopReceiveEventControl stops it and removes the same handlers. Each handler
 * copies the sender address and function version into a new public EventArgs, converts the device
 * payload, calls the base event method and, for request-style events, converts the application's
 * response back onto the device EventArgs. Request-style handlers turn an exception into an error
 * result with code 129 and then stamp the configured function version on the response, while
 * report-style handlers only log.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using Library = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Receive
{
    /// <summary>
    /// Receive control class.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// MessageScanBrowser3_6Library MainControlManager object.
        /// </summary>
        private Library.MainControlManager m_Main;

        /// <summary>
        /// Receive コンストラクタ
        /// </summary>
        /// <param name="main">MessageScanBrowser3_6Library MainControlManager object.</param>
        public Receive(Library.MainControlManager main)
        {
            // The manager is kept for the object's lifetime. Every handler's finally block and the
            // FunctionVersion property read its DeviceCommunicationSetting, so it has to be
            // non-null before events arrive.
            m_Main = main;
        }

        /// <summary>
        /// Start Receive Event.
        /// </summary>
        /// <param name="isCreateCache">Whether to create the cache.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace text joins the runtime type name and the current method name, for example
            // "Call Receive.StartReceiveEventControl Method". m_MFPLogInfo is inherited from
            // DevReqManager, and every log call in this class goes through it.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                                m_MFPLogInfo);

            // Call MessageScanBrowser3_6Library  StartReceiveEventControl.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Create event handler.
            m_Main.EventAuthenticate += new Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // Each call adds one subscription for each of the nine events, and
            // StopReceiveEventControl removes one. Start and stop calls therefore have to
            // alternate to keep a single delivery per device event.
            m_Main.EventGetData += new Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen += new Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect += new Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect += new Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus += new Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventCloseScreen += new Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen += new Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);

            // If m_Main.StartReceiveEventControl throws, the exception leaves this method before
            // any handler is attached.
            return;
        }

        /// <summary>
        /// Start Receive Event.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts reception without creating the cache by passing
            // false.
            StartReceiveEventControl(false);

            return;
        }

        /// <summary>
        /// Stop Receive Event.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Uses the same trace format as the start method, naming StopReceiveEventControl
            // instead.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                                m_MFPLogInfo);

            // Call MessageScanBrowser3_6Library  StopReceiveEventControl.
            m_Main.StopReceiveEventControl();

            // Delete event handler.
            m_Main.EventAuthenticate -= new Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // Removal works with newly built delegates because delegate equality compares target
            // and method, so each -= matches the subscription made with the same handler in
            // StartReceiveEventControl.
            m_Main.EventGetData -= new Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen -= new Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect -= new Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect -= new Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus -= new Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventCloseScreen -= new Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen -= new Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);

            // The manager is stopped before the handlers are detached. If
            // m_Main.StopReceiveEventControl throws, none of the nine handlers is removed.
            return;
        }

        /*
         * Authenticate control
         */

        /// <summary>
        /// Event notification control(Authenticate)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtAuthenticateEventArgs object</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // To public EventArgs.
            AuthenticateEventArgs pbsEvent = new AuthenticateEventArgs();

            // The address and function version are copied before the try. An exception thrown
            // here, for example when e.Request is null, is not turned into an error response and
            // reaches whoever raised the device event.
            pbsEvent.IPAddress = e.IPAddress;

            // The public args get their own FunctionVersion filled from the request, so the
            // application sees the version the device sent. The response sent back later carries
            // the library's configured version instead.
            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The try covers request conversion, the file stream copy, the application's handler
            // and response conversion. An exception in any of these steps is replaced by the error
            // response built in the catch.
            try
            {
                // To public EventArgs.
                pbsEvent.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Optional file.
                pbsEvent.Request.FileStream = e.Request.FileStream;

                // Call Authenticate event.
                base.OnEventAuthenticate(this, pbsEvent);

                // Set response
                // To device EventArgs.
                e.Response = EventAuthenticateParameter.ToResMessage(pbsEvent.Response);
            }
            catch (Exception exception)
            {
                // The catch builds a new response that holds only the error result, discarding
                // anything assigned earlier. Its function version is added in the finally block.
                e.Response = new Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Code "129" is passed with the detail "Internal exception.\:Authenticate Event",
                // because each \\ in the source is one backslash. Every request handler in this
                // class uses the same code and changes only the event name in the detail.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" +
                                                                    ":Authenticate Event", "129");

                // Only the exception message is logged here. The report handlers also log the
                // source, declaring type and method.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after success and after failure alike, overwriting any version set by the
                // converter or the application with the one from m_Main's
                // DeviceCommunicationSetting. It needs e.Response to be non-null at this point.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        /*
         * GetData control.
         */

        /// <summary>
        /// Event notification control(GetData)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtGetDataEventArgs object</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // To public EventArgs.
            GetDataEventArgs pbsEvent = new GetDataEventArgs();

            // Follows the same flow as the Authenticate handler but has no file stream: copy
            // address and version, convert the request, raise the event and convert the response
            // back.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Both directions of conversion go through EventGetDataParameter. An exception from
            // the application's GetData handler lands in the catch below.
            try
            {
                // To public EventArgs.
                pbsEvent.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                // Call GetData event.
                base.OnEventGetData(this, pbsEvent);

                // Set response
                // To device EventArgs.
                e.Response = EventGetDataParameter.ToResMessage(pbsEvent.Response);
            }
            catch (Exception exception)
            {
                // The error response replaces any earlier one and carries code "129" with a detail
                // that names the GetData event.
                e.Response = new Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" +
                                                                    ":GetData Event", "129");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version replaces whatever the response carried, whether
                // the response came from the converter or from the catch.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        /*
         * GetScreen control.
         */

        /// <summary>
        /// Event notification control(GetScreen)
        /// </summary>
        /// <param name="sender">Recieve sender object.</param>
        /// <param name="e">DevExtGetScreenEventArgs object.</param>
        private void OnEventGetScreen(object sender,
                                        DevExtGetScreenEventArgs e)
        {
            // To public EventArgs.
            GetScreenEventArgs pbsEvent = new GetScreenEventArgs();

            // Follows the same pattern as GetData, with conversions done by
            // EventGetScreenParameter.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Any exception from conversion or from the application's GetScreen handler becomes
            // the error response below.
            try
            {
                // To public EventArgs.
                pbsEvent.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Call GetScreen event.
                base.OnEventGetScreen(this, pbsEvent);

                // Set response
                // To Device EventArgs.
                e.Response = EventGetScreenParameter.ToResMessage(pbsEvent.Response);
            }
            catch (Exception exception)
            {
                // On failure the device receives a new GetScreen response whose only content is
                // the error result.
                e.Response = new Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" +
                                                                    ":GetScreen Event", "129");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in the other request handlers, the device always receives the library's own
                // function version, not the one it sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        /*
         * Connect control.
         */

        /// <summary>
        /// Event notification control(Connect)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtConnectEventArgs object</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // To public EventArgs.
            ConnectEventArgs pbsEvent = new ConnectEventArgs();

            // Connect is converted by hand rather than through a parameter class, so only the
            // fields assigned below reach the application.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The try covers the manual request mapping, the application's Connect handler and the
            // mapping back to the device response.
            try
            {
                // To public EventArgs.
                pbsEvent.Request = new IF.ReqConnectNS.ReqConnect();

                // Sub-objects are created only when the device sent them, so a missing
                // ApplicationRegistration or DeviceInformation stays null in the public request
                // instead of becoming an empty object.
                if (e.Request.ApplicationRegistration != null)
                {
                    pbsEvent.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();

                    // Name, No and Node are all carried across, whereas the Disconnect report
                    // later carries only Node.
                    pbsEvent.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    pbsEvent.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    pbsEvent.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    pbsEvent.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    // Only DeviceID is copied from the device information.
                    pbsEvent.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied without a null check, so a null value passes through
                // unchanged.
                pbsEvent.Request.Langcode = e.Request.Langcode;

                // Call Connect event.
                base.OnEventConnect(this, pbsEvent);

                // Check response.
                if (pbsEvent.Response != null)
                {
                    // Set response
                    // To device EventArgs.
                    e.Response = new Library.IF.DevResExtConnectNS.DevResExtConnect();

                    // Check RcsResult.
                    if (pbsEvent.Response.Result != null)
                    {
                        // This branch runs only when the application set Response; otherwise the
                        // try leaves e.Response as the device args already held it. Result is
                        // rebuilt only when the application supplied one, and ResultInfo is copied
                        // as is.
                        e.Response.Result = new Library.IF.Common.ResultNS.Result();

                        e.Response.Result.ResultInfo = pbsEvent.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when present, so a result without ErrorInfo
                        // maps to a device result without one.
                        if (pbsEvent.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = pbsEvent.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = pbsEvent.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check SessionInfo.
                    if (pbsEvent.Response.Session != null)
                    {
                        // Only the session ID is carried back to the device.
                        e.Response.Session = new Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = pbsEvent.Response.Session.ID;
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the device receives a new Connect response that holds only the error
                // result, with no session.
                e.Response = new Library.IF.DevResExtConnectNS.DevResExtConnect();
                // The detail names the Connect event and the code is the same "129" used by the
                // other handlers.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" +
                                                                    ":Connect Event", "129");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is stamped last, after either the mapped
                // response or the error response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        /*
         * Disconnect control.
         */

        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // To public EventArgs.
            DisconnectEventArgs pbsEvent = new DisconnectEventArgs();

            // Disconnect is a report, so there is no response to fill. The handler forwards the
            // data to the application and returns.
            pbsEvent.IPAddress = e.IPAddress;

            // The version is read from e.Report rather than e.Request, and it is copied outside
            // the try like in the request handlers.
            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // To public EventArgs.
                pbsEvent.Report = new IF.RptDisconnectNS.RptDisconnect();

                // Only Node is copied from ApplicationRegistration, and Name and No are not
                // carried for this report.
                if (e.Report.ApplicationRegistration != null)
                {
                    pbsEvent.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    pbsEvent.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                // As with Connect, each section is created only when the device sent it.
                if (e.Report.DeviceInformation != null)
                {
                    pbsEvent.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    pbsEvent.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // Session is copied only when present and holds just the ID.
                if (e.Report.Session != null)
                {
                    pbsEvent.Report.Session = new IF.Common.SessionNS.Session();
                    pbsEvent.Report.Session.ID = e.Report.Session.ID;
                }

                // Call Disconnect event.
                base.OnEventDisconnect(this, pbsEvent);
            }
            catch (Exception exception)
            {
                // The exception is logged with its message, source, declaring type and method
                // name, and is then swallowed, so the device side is not told that the
                // application's handler failed. Each \\ in the format is one backslash, so the
                // text begins "Application exception occurred:\Message: ".
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                                                    "Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                    exception.Message,
                                                    exception.Source,
                                                    exception.TargetSite.DeclaringType.FullName,
                                                    exception.TargetSite.Name),
                                                    m_MFPLogInfo);
            }

            return;
        }

        /*
         * JobStatus control.
         */

        /// <summary>
        /// Event notification control(JobStatus)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtJobStatusEventArgs object</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // To public EventArgs
            JobStatusEventArgs pbsEvent = new JobStatusEventArgs();

            // JobStatus is also a report. It has no response and no function version stamp, and it
            // uses a parameter class for the conversion.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // EventJobStatusParameter.ToRptSdkIF builds the public report. An exception from that
            // call or from the application's handler is caught below.
            try
            {
                // To public EventArgs.
                pbsEvent.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Call JobStatus event.
                base.OnEventJobStatus(this, pbsEvent);
            }
            catch (Exception exception)
            {
                // Uses the same detailed log format as Disconnect, and the exception is not passed
                // on to the device side.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                                                    "Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                    exception.Message,
                                                    exception.Source,
                                                    exception.TargetSite.DeclaringType.FullName,
                                                    exception.TargetSite.Name),
                                                    m_MFPLogInfo);
            }

            return;
        }

        /*
         * NotifyCloseScreen control.
         */

        /// <summary>
        /// Event notification control(NotifyCloseScreen)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtNotifyCloseScreenEventArgs object</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // To public EventArgs
            NotifyCloseScreenEventArgs pbsEvent = new NotifyCloseScreenEventArgs();

            // NotifyCloseScreen is a report, handled like JobStatus, with the version taken from
            // e.Report.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // The report is converted by EventNotifyCloseScreenParameter before the application's
            // handler is raised.
            try
            {
                // To public EventArgs.
                pbsEvent.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Call NotifyCloseScreen event.
                base.OnEventNotifyCloseScreen(this, pbsEvent);
            }
            catch (Exception exception)
            {
                // Failures are only logged in detail, and no result is sent back for this
                // notification.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                                                    "Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                    exception.Message,
                                                    exception.Source,
                                                    exception.TargetSite.DeclaringType.FullName,
                                                    exception.TargetSite.Name),
                                                    m_MFPLogInfo);
            }

            return;
        }

        /*
         * CloseScreen control.
         */

        /// <summary>
        /// Event notification control(CloseScreen)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtCloseScreenEventArgs object</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // To public EventArgs.
            CloseScreenEventArgs pbsEvent = new CloseScreenEventArgs();

            // CloseScreen, unlike NotifyCloseScreen, is request-style: it expects a response from
            // the application and converts it back for the device.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Conversion in both directions uses EventCloseScreenParameter, and the catch covers
            // both conversions as well as the handler.
            try
            {
                // To public EventArgs.
                pbsEvent.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                // Call CloseScreen event.
                base.OnEventCloseScreen(this, pbsEvent);

                // Set response
                // To device EventArgs.
                e.Response = EventCloseScreenParameter.ToResMessage(pbsEvent.Response);
            }
            catch (Exception exception)
            {
                // On failure a new CloseScreen response carries only the error result, with code
                // "129" and the CloseScreen event named in the detail.
                e.Response = new Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" +
                                                                    ":CloseScreen Event", "129");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is written onto the response in every case that
                // reaches this block.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        /*
         * ConfirmStartJob control.
         */

        /// <summary>
        /// Event notification control(ConfirmStartJob)
        /// </summary>
        /// <param name="sender">Notification source object</param>
        /// <param name="e">DevExtConfirmStartJobEventArgs object</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // To public EventArgs.
            ConfirmStartJobEventArgs pbsEvent = new ConfirmStartJobEventArgs();

            // ConfirmStartJob follows the request-style pattern: copy address and version,
            // convert, raise and convert the response back.
            pbsEvent.IPAddress = e.IPAddress;

            pbsEvent.FunctionVersion = new FunctionVersion();
            pbsEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            pbsEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            pbsEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            pbsEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // EventConfirmStartJobParameter handles both conversions. An exception from either
            // conversion or from the application's handler leads to the error response.
            try
            {
                // To public EventArgs.
                pbsEvent.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                // Call ConfirmStartJob event.
                base.OnEventConfirmStartJob(this, pbsEvent);

                // Set response
                // To device EventArgs.
                e.Response = EventConfirmStartJobParameter.ToResMessage(pbsEvent.Response);
            }
            catch (Exception exception)
            {
                // The error response replaces any earlier one, and its detail names the
                // ConfirmStartJob event.
                e.Response = new Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" +
                                                                    ":ConfirmStartJob Event",
                                                                    "129");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in every request handler, the device receives the library's configured
                // function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

            return;
        }

        /// <summary>
        /// Get Nack Result By Application Error
        /// </summary>
        private Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description,
                                                                                    string errorCode)
        {
            // Builds the error result shared by all request handlers. Both arguments are placed
            // into it without change.
            Library.IF.Common.ResultNS.Result result = new Library.IF.Common.ResultNS.Result();

            // Every result made here has ResultInfo set to the fixed string "2".
            result.ResultInfo = "2";

            result.ErrorInfo = new Library.IF.Common.ResultNS.ErrorInfo();
            // The code comes from the caller, and every caller in this class passes "129".
            result.ErrorInfo.Code = errorCode;
            // Each \\ is one backslash. For Connect the Description becomes "Application
            // Error\\Please try again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:Connect Event".
            result.ErrorInfo.Description = "Application Error\\" +
                                                "\\Please try again later,\\or contact a system administrator.\\" +
                                                "\\[Detail]\\" + description;

            return result;
        }

        /*
        * Property
        */

        /// <summary>
        /// FunctionVersion property
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Each get builds a new FunctionVersion from the four configured fields, so
                // changing the returned object does not change m_Main's settings.
                return new FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }
    }
}
