/*
 * Bridges events raised by the 3.6 MainControlManager to the SDK event handlers of DevReqManager.
 * Starting subscribes nine handlers after starting the manager, and stopping stops it and detaches
 * them. Every handler copies IPAddress and the incoming FunctionVersion into new SDK event args,
 * converts the request or report, and calls the matching base method. The six request handlers
 * then convert the application's response into e.Response, turn exceptions into a NACK result, and
 * stamp the manager's configured FunctionVersion in finally. The three report handlers only log
 * exceptions. All state is the m_Main reference given to the constructor.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Receive
{
    /// <summary>
    /// DevReqManager supplies the base On... methods called here, the overridable start/stop
    /// methods and the FunctionVersion property, and m_MFPLogInfo, which is used for tracing but
    /// not declared in this class.
    /// </summary>
    internal class Receive :DevReqManager 
    {
        /// <summary>
        /// Set once by the constructor. Every handler and the FunctionVersion getter read the
        /// device settings through it, so those settings are read at call time and never cached
        /// here.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;
        /// <summary>
        /// Constructor
        /// </summary>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // The value is stored without a check. A null main fails at the first
            // StartReceiveEventControl call, not here.
            m_Main = main;
        }

        /// <summary>
        /// Start Receive Event Control
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace text is built from the runtime type name and the current method name, so a
            // subclass shows its own type in the log.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is started first, then the nine handlers are attached below.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each += adds another delegate to the event. Calling Start twice without Stop in
            // between therefore makes each device event run its handler twice.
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
        /// Start Receive Event Control
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload passes false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop Receive Event Control
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is stopped before the handlers are detached, which is the reverse of the
            // start order.
            m_Main.StopReceiveEventControl();

            // A -= with a new delegate removes the matching subscription because delegate equality
            // compares target and method. With no matching subscription, a standard event accessor
            // removes nothing.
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
        /// Authenticate Event
        /// </summary>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // The SDK-side arguments are handed to the application through
            // base.OnEventAuthenticate. Their Response is read back afterwards.
            var eventArgs = new SequenceScanLibrary.AuthenticateEventArgs();
            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // FunctionVersion is copied field by field into a new SDK object, so the application
            // never holds the device message's own instance. These reads sit before the try block:
            // if e.Request or its FunctionVersion is null, the exception reaches the event raiser
            // instead of becoming a NACK.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            // Order matters: convert the request, let the application fill eventArgs.Response,
            // convert that back into e.Response, then pass its Result through
            // CheckNackResultByApplication. That last step forces ErrorInfo.Code to "1" when
            // ResultInfo is "2". An exception at any step, including a null Response met by the
            // converter, goes to the catch.
            try
            {

                // Request set up
                eventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Call OnEventAuthenticate
                base.OnEventAuthenticate(this, eventArgs);

                // Response set up
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);

                //set result
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Whatever partial response was assigned is replaced by a new empty one, so a
                // failed conversion never reaches the device half-filled.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the event, so the NACK shows which handler failed; only
                // ex.Message is logged.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on success and on failure. It overwrites any FunctionVersion set by
                // the converter or the application with the manager's configured version, while
                // eventArgs.FunctionVersion carried the version the device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// Get Data Event
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // GetData follows the same request/response pattern as Authenticate, with its own
            // converter and response type.
            var eventArgs = new SequenceScanLibrary.GetDataEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // As in every handler, these copies run outside the try, so a missing request version
            // is not turned into a NACK.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The steps are convert, call base.OnEventGetData, convert the application's response
            // back, then normalize the Result. A failure anywhere falls to the catch below.
            try
            {
                // Request set up
                eventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // Call OnEventGetData
                base.OnEventGetData(this, eventArgs);

                // Response set up
                e.Response = Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);

                //set result
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the reply is a fresh DevResExtGetData carrying the generic
                // NACK, and the exception message goes to the Fatal log.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured FunctionVersion is stamped in every outcome, so the device always
                // gets the version from the manager's settings.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// Get Screen Event
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // GetScreen uses the same request/response pattern, with the EventGetScreenParameter
            // converter.
            var eventArgs = new SequenceScanLibrary.GetScreenEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The incoming request's version, not the configured one, is what the application sees
            // in eventArgs.FunctionVersion.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // A response the converter cannot handle throws here and is answered by the catch with
            // a NACK, not left unset.
            try
            {
                // Request set up
                eventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Call OnEventGetScreen
                base.OnEventGetScreen(this, eventArgs);

                // Response set up
                e.Response = Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);

                //set result
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The new response replaces any partly converted one before the NACK result is
                // attached.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The reply's version always comes from DeviceCommunicationSetting, whichever
                // branch ran above.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect is the one request handler that maps request and response by hand instead of
            // through a Convert class.
            var eventArgs = new SequenceScanLibrary.ConnectEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // Same version copy as the other handlers, again outside the try.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The request keeps only some members: Name, No and Node from the registration,
            // DeviceID from the device information, and Langcode.
            try
            {
                // Request set up
                eventArgs.Request = new SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                // The registration block is copied only when present. Otherwise the SDK request
                // keeps whatever its new instance holds for ApplicationRegistration.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Only DeviceID is carried over from DeviceInformation, and only when that block
                // exists.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied with no null check, since it is a plain value assignment.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // Call OnEventConnect
                base.OnEventConnect(this, eventArgs);

                // Response set up
                if (eventArgs.Response != null)
                {
                    // The reply is built only from members the application set. Result, ErrorInfo
                    // and Session are each copied only when non-null.
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // ResultInfo passes through as-is. CheckNackResultByApplication below then
                    // sets ErrorInfo.Code to "1" when ResultInfo is "2".
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        // When present, ErrorInfo's Code and Description are copied one by one
                        // into a new 3.6 ErrorInfo.
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is returned to the device.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                    //set result
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null Response from the application gets the same NACK text as an
                    // exception, but without a log entry.
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Any exception in the manual mapping or in the application ends in a new
                // DevResExtConnect with the NACK result.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured FunctionVersion is applied after both the success and the NACK
                // paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect Event
        /// </summary>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: no response is sent back, so the handler has no finally and
            // no NACK path.
            var eventArgs = new SequenceScanLibrary.DisconnectEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The version here is read from e.Report, not e.Request, and still outside the try.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // The report is mapped by hand, and each block is copied only when it exists on the
            // device side.
            try
            {
                // Report set up
                eventArgs.Report = new SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                // Only Node is carried over from the registration; Connect also copies Name and
                // No.
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    // Only DeviceID is carried over from the device information.
                    eventArgs.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    // The session is copied into the SDK's common Session type, keeping only its
                    // ID.
                    eventArgs.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // Call OnEventDisconnect
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // The exception is logged with its message, source, declaring type and method,
                // then swallowed. Neither the device nor the caller sees it.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" + "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}"
                        , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Job Status Event
        /// </summary>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report like Disconnect, but the report is converted by
            // EventJobStatusParameter.
            var eventArgs = new SequenceScanLibrary.JobStatusEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The report's own FunctionVersion is copied before the try.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Conversion and the application call share one try, so a failure in either is only
            // logged.
            try
            {
                // Report set up
                eventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                // Call OnEventJobStatus
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // This uses the same detailed Fatal log as Disconnect; no reply object exists to
                // mark a failure.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" + "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}"
                        , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Notify Close Screen Event
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is also a report; it is converted by
            // EventNotifyCloseScreenParameter and produces no response.
            var eventArgs = new SequenceScanLibrary.NotifyCloseScreenEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The version is taken from e.Report outside the try, as in the other report handlers.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Both conversion and the application callback are covered, and any exception is only
            // logged.
            try
            {
                // Report set up
                eventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Call OnEventNotifyCloseScreen
                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // The log format is the same one used by the other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" + "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}"
                        , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Close Screen Event
        /// </summary>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // CloseScreen is a request, unlike NotifyCloseScreen, so it sends a response built
            // from the application's answer.
            var eventArgs = new SequenceScanLibrary.CloseScreenEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The request's version is copied for the application before any conversion.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The usual order runs here: convert, call base.OnEventCloseScreen, convert back, then
            // normalize the Result.
            try
            {
                // Request set up
                eventArgs.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                // Call OnEventCloseScreen
                base.OnEventCloseScreen(this, eventArgs);

                // Response set up
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(eventArgs.Response);

                //set result
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure a new DevResExtCloseScreen with the NACK result is sent instead.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured FunctionVersion is stamped on the reply in every case.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Confirm Start Job Event
        /// </summary>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob follows the request/response pattern, with the
            // EventConfirmStartJobParameter converter.
            var eventArgs = new SequenceScanLibrary.ConfirmStartJobEventArgs();

            // IPAddress and FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The request's version is copied field by field outside the try.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The application's answer is converted and its Result normalized. Any exception,
            // including one from the application, becomes a NACK.
            try
            {
                // Request set up
                eventArgs.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                // Call OnEventConfirmStartJob
                base.OnEventConfirmStartJob(this, eventArgs);

                // Response set up
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);

                //set result
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new DevResExtConfirmStartJob replaces any partial reply before the NACK result
                // is set.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The reply always carries the manager's configured version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        
        /// <summary>
        /// Converts the manager's configured 3.6 FunctionVersion into the SDK type on every read.
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each get, so changing the returned value does not touch
                // the device settings, and later changes to the settings show on the next read.
                var tmp = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                tmp.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                tmp.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                tmp.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                tmp.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return tmp;
            }
        }

        /// <summary>
        /// Exception
        /// </summary>
        /// <param name="description">description</param>
        /// <returns>Result</returns>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the NACK used by every request handler. ResultInfo is "2" and ErrorInfo.Code
            // is "1", and the description is a fixed message with the caller's text appended after
            // "[Detail]". A new object is returned on each call, so no two responses share one.
            var result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\" + "Please try again later,\\" + "or contact a system administrator.\\\\" + "[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Only a ResultInfo of exactly "2" is changed, and then ErrorInfo.Code is forced to "1".
        /// For example, ResultInfo "2" with Code "7" leaves with Code "1", while any other
        /// ResultInfo passes through untouched. The same object is changed and returned. The result
        /// must be non-null, and so must its ErrorInfo when ResultInfo is "2"; otherwise the
        /// NullReferenceException lands in the calling handler's catch.
        /// </summary>
        protected DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1"; //Application error
            }
            return result;
        }

    }
}
