/*
 * Bridges the scan-browser main control to the SDK event layer. A Receive wraps one main control.
 * Starting it attaches nine handlers and stopping it detaches them. Each handler copies the
 * caller's IP address and function version into a new SDK event args object, converts the device
 * message (through a Convert table class or field by field), and raises the SDK event through the
 * base class. Request events then convert the application's answer back into the device reply,
 * fall back to a generic NACK on any exception, and stamp the configured function version on the
 * reply. Report events have no reply, so failures are only logged.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Receive
{
    /// <summary>
    /// Adapts device events from the 4.5 scan-browser main control into the SDK event layer and
    /// turns each application answer, or any failure, into a device reply.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region member
        /// <summary>
        /// The only per-instance state: it raises every handled event and supplies
        /// DeviceCommunicationSetting, which is read for reply versions and the FunctionVersion
        /// property. It is set once in the constructor and never null-checked.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;
        #endregion

        #region constant
        #endregion

        #region constructor
        /// <summary>
        /// Only stores the main control; no handler is attached until StartReceiveEventControl
        /// runs.
        /// </summary>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        #region define method
        /// <summary>
        /// Starts the main control before attaching handlers; calling this twice without a stop
        /// attaches every handler twice, so each device event is then dispatched twice.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // GetType() returns the runtime type, so a derived receiver would log under its own
            // class name.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The cache flag is handed to the main control unchanged; this class does not read it.
            m_Main.StartReceiveEventControl(isCreateCache);

            // All nine events must match the list detached in StopReceiveEventControl, or a
            // stopped receiver keeps handling requests.
            m_Main.EventAuthenticate         += OnEventAuthenticate;
            m_Main.EventGetData              += OnEventGetData;
            m_Main.EventGetScreen            += OnEventGetScreen;
            m_Main.EventConnect              += OnEventConnect;
            m_Main.EventDisconnect           += OnEventDisconnect;
            m_Main.EventJobStatus            += OnEventJobStatus;
            m_Main.EventCloseScreen          += OnEventCloseScreen;
            m_Main.EventConfirmStartJob      += OnEventConfirmStartJob;
            m_Main.EventNotifyCloseScreen    += OnEventNotifyCloseScreen;
        }

        /// <summary>
        /// Delegates with false, so the parameterless start never asks the main control to create a
        /// cache.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public override void StopReceiveEventControl()
        {
            // Same trace format as the start method, so start and stop calls pair up in the log.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Mirrors the start sequence: the main control stops first, then every handler is
            // detached.
            m_Main.StopReceiveEventControl();

            // Removing a delegate that is not attached has no effect in C#, so a stop with no
            // prior start does not fail here. After two starts, one stop removes only one copy of
            // each handler.
            m_Main.EventAuthenticate         -= OnEventAuthenticate;
            m_Main.EventGetData              -= OnEventGetData;
            m_Main.EventGetScreen            -= OnEventGetScreen;
            m_Main.EventConnect              -= OnEventConnect;
            m_Main.EventDisconnect           -= OnEventDisconnect;
            m_Main.EventJobStatus            -= OnEventJobStatus;
            m_Main.EventCloseScreen          -= OnEventCloseScreen;
            m_Main.EventConfirmStartJob      -= OnEventConfirmStartJob;
            m_Main.EventNotifyCloseScreen    -= OnEventNotifyCloseScreen;
        }

        /// <summary>
        /// Request events share one pattern: copy the request version, convert, call the
        /// application, convert back, and on any exception reply with a generic application-error
        /// NACK.
        /// </summary>
        private void OnEventAuthenticate(object sender, MessageScanBrowser3_6Library.DevExtAuthenticateEventArgs e)
        {
            // A new SDK args object per event, so nothing carries over between device requests.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();

            // The address is passed through as received, with no parsing or validation.
            eventArgs.IPAddress = e.IPAddress;
            // The version is copied before the try, so a request with no FunctionVersion throws
            // out of the handler instead of producing a NACK reply.
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is rebuilt field by field, so the application gets its own
            // FunctionVersion object rather than the message object.
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Any exception from the conversion skips the application call and goes straight
                // to the generic NACK in the catch.
                eventArgs.Request   = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // The application's answer is read from eventArgs.Response as soon as this call
                // returns, so it must be set before the handler returns.
                base.OnEventAuthenticate(this, eventArgs);

                // The converted reply replaces e.Response completely, so nothing the device
                // library had placed there survives.
                e.Response = V4_5.Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
                // The application's result passes through CheckNackResultByApplication so any NACK
                // it returns carries error code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces whatever was partly built, so the device never
                // receives a half-converted reply.
                e.Response  = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

                // The detail text names the event, so the device-side error text shows which
                // handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // Only the exception message is logged; the stack trace and type are not.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths so every reply carries the locally configured version rather
                // than the version the device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Uses the Authenticate pattern unchanged: version copy outside the try, table conversion,
        /// application call, reverse conversion, NACK code check, then the configured version in
        /// the finally.
        /// </summary>
        private void OnEventGetData(object sender, MessageScanBrowser3_6Library.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs eventArgs = new GetDataEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // As in Authenticate, a missing FunctionVersion on the request throws here, before the
            // try, so no NACK is built.
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request table carries six fields, including Screen and Langcode. Any other
                // device field is dropped before the application sees it.
                eventArgs.Request   = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, eventArgs);

                // Only the fields in the reply table reach the device: Result, Type and
                // OptionalMessageData.
                e.Response = V4_5.Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
                // If this throws, the catch below replaces the whole reply. The application's own
                // error description is then lost in favour of the generic text.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On the failure path Type and OptionalMessageData stay at their defaults; only
                // Result and the version are filled.
                e.Response  = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally runs after the catch as well, so the generic NACK also carries the
                // configured version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as GetData. The request additionally carries EventInfo, and the reply table
        /// returns Result and Screen.
        /// </summary>
        private void OnEventGetScreen(object sender, MessageScanBrowser3_6Library.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the six request fields listed in EventGetScreenParameter, EventInfo
                // among them.
                eventArgs.Request   = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, eventArgs);

                // Any Screen built by the application reaches the device only through this
                // conversion.
                e.Response = V4_5.Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // No Screen is sent on the failure path; only the NACK result and the version are
                // filled.
                e.Response  = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect starts a session, and its reply returns the session ID built by the application.
        /// </summary>
        private void OnEventConnect(object sender, MessageScanBrowser3_6Library.DevExtConnectEventArgs e)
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
                // Connect is mapped field by field here rather than through a Convert class;
                // optional blocks stay null when the device omits them.
                eventArgs.Request = new IF.ReqConnectNS.ReqConnect();

                // Only Name, No and Node are carried over from the device registration block.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name                  = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No                    = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node                  = e.Request.ApplicationRegistration.Node;
                } 

                // DeviceID is the only device-information field passed to the application.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID                    = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied as is, null included, with no null check.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // The application is expected to answer with a Result and, on success, a Session.
                base.OnEventConnect(this, eventArgs);

                // When the application leaves Response null, e.Response is never assigned here,
                // and the finally block then writes the version into whatever e.Response already
                // holds.
                if (eventArgs.Response != null)
                {
                    // The reply is built from scratch, so only the fields copied below are set.
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                    // Result is rebuilt by hand: ResultInfo always, and ErrorInfo only when the
                    // application supplied one.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;

                        // If the application sends a NACK without ErrorInfo, the check below
                        // throws, and the catch turns it into the generic NACK.
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Only the session ID is copied back. With no Session from the application,
                    // the reply carries none.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }

                    // Runs only when a response was built; a null Result from the application
                    // reaches this check.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // The generic NACK has no Session, so a failed connect returns no session ID to
                // the device.
                e.Response  = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both success and failure, overwriting any version the reply held.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect is a report with no reply, so a failure is only logged and no NACK is built.
        /// </summary>
        private void OnEventDisconnect(object sender, MessageScanBrowser3_6Library.DevExtDisconnectEventArgs e)
        {
            // The version copy reads e.Report and sits outside the try. A report without
            // FunctionVersion therefore throws out of the handler instead of being logged.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Like Connect, the report is mapped field by field rather than through a Convert
                // table.
                eventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    // Only Node is copied here, unlike Connect, which also copies Name and No.
                    eventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node                   = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID                     = e.Report.DeviceInformation.DeviceID;
                }

                if (e.Report.Session != null)
                {
                    // The session is built with the SDK's common Session type, and only its ID is
                    // copied.
                    eventArgs.Report.Session = new IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID                                     = e.Report.Session.ID;
                }

                // Nothing is read back after this call, because a report has no reply to build.
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (System.Exception ex)
            {
                // Logs the thrower's type and member name, which gives more context than the
                // single-message log used by request handlers.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Job-status reports expect no reply; exceptions are logged and swallowed so the device
        /// side is not disturbed.
        /// </summary>
        private void OnEventJobStatus(object sender, MessageScanBrowser3_6Library.DevExtJobStatusEventArgs e)
        {
            // Follows the report pattern: version copy, table conversion, application call, and
            // logging on failure.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The JobStatus table copies five fields, including JobInformation. Any other
                // report field is dropped.
                eventArgs.Report = V4_5.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, eventArgs);
            }
            catch (System.Exception ex)
            {
                // The regular string "\\" writes single backslashes, so the log reads e.g.
                // "Application exception occurred:\Message: ...\Source : ...\Type   : ...\Name   :
                // ...".
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same report-only handling as job status: convert, notify the application, log any
        /// failure.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, MessageScanBrowser3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // The version copy reads e.Report outside the try, as in the other report handlers.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The conversion uses the NotifyCloseScreen table; no reply is produced
                // afterwards.
                eventArgs.Report = V4_5.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (System.Exception ex)
            {
                // Same log format as the job-status handler, naming the throwing type and member.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Although named like a report, CloseScreen is a request here: it builds a reply with a
        /// result and a version.
        /// </summary>
        private void OnEventCloseScreen(object sender, MessageScanBrowser3_6Library.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converted through EventCloseScreenParameter, whose tables decide which fields
                // reach the application.
                eventArgs.Request   = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, eventArgs);

                // The reply comes from the application's Response, and the NACK code check
                // follows.
                e.Response = V4_5.Convert.EventCloseScreenParameter.ToResMessage(eventArgs.Response);
                // A NACK from the application keeps its description but gets error code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure only the generic NACK and the configured version are sent.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Confirms a job start. The request carries Preview among five fields, and the reply
        /// returns Result and DisplayError.
        /// </summary>
        private void OnEventConfirmStartJob(object sender, MessageScanBrowser3_6Library.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Session, User and Preview pass through the request table, along with the
                // registration and device information.
                eventArgs.Request   = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, eventArgs);

                // An application's DisplayError reaches the device only on this success path.
                e.Response = V4_5.Convert.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fresh failure reply has no DisplayError, so only the generic NACK text
                // describes the error.
                e.Response  = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped last, so even a reply rebuilt in the catch goes out with the configured
                // version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the NACK sent when the bridge itself fails: ResultInfo "2" with ErrorInfo code
        /// "1". The description joins its parts with backslashes, e.g. the Authenticate failure
        /// ends in "[Detail]\Internal exception.\:Authenticate Event".
        /// </summary>
        private MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result on every call, so two failed replies never share one object.
            MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();

            // Uses the same ResultInfo value that CheckNackResultByApplication treats as a NACK,
            // so bridge failures and application NACKs look alike on the wire.
            result.ResultInfo = "2";

            result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // For GetData this gives "Application Error\\Please try again later,\or contact a
            // system administrator.\\[Detail]\Internal exception.\:GetData Event". Each @"\" adds
            // a single backslash.
            result.ErrorInfo.Description = "Application Error" + @"\" + @"\" + "Please try again later," + @"\" + "or contact a system administrator." + @"\" + @"\" + "[Detail]" + @"\" + description;

            return result;
        }

        /// <summary>
        /// Forces code "1" on any NACK from the application, leaving its description. A NACK with
        /// no ErrorInfo, or a null result, throws here and so falls into the caller's catch.
        /// </summary>
        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // String == compares by value. Any other ResultInfo, null included, returns the result
            // unchanged.
            if (result.ResultInfo == "2")
            {
                // Only the code changes; the application's Description is kept as sent.
                result.ErrorInfo.Code = "1";
            }

            return result;
        }

        /// <summary>
        /// Returns a new copy each time, so callers changing it do not alter the stored device
        /// setting.
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Reads the four fields on every call, so the value reflects the setting held by the
            // main control at that moment.
            get 
            {
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();

                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major           = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor           = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special         = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return functionVersion;
            }
        }
        #endregion
    }
}
