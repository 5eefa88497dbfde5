/*
 * Bridges device-side events from a MainControlManager to the SDK-level events of the
 * DevReqManager base. Start subscribes one private handler to each of nine device events, and Stop
 * removes them. Each handler copies the device event data into the SDK event-args type, raises the
 * matching base event, and for request-style events converts the application's response back into
 * the device message. The device response is then stamped with the configured function version.
 * Any exception raised while converting or handling a request event is replaced by a NACK result;
 * report-style events carry no response and are only logged on failure.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Receive
{
    /// <summary>
    /// Relies on the base class for the public events, the OnEvent methods that raise them, and the
    /// m_MFPLogInfo value used in every trace call.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// This manager is the single source of device events and of the DeviceCommunicationSetting
        /// read by every finally block and by the FunctionVersion property.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // The manager is only stored here; nothing is started or subscribed until
            // StartReceiveEventControl is called.
            m_Main = main;
        }
        /// <summary>
        /// Start to receive event
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Writes the class and method name to the SDK trace, resolved at run time through
            // reflection.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //Start MainControlManager
            m_Main.StartReceiveEventControl(isCreateCache);
            //start to event a entrust request occurs
            m_Main.EventAuthenticate += new MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each += adds another subscription, so calling Start twice without an intervening
            // Stop would run every handler twice per device event.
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
        /// Start to receive event
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload behaves like Start with the cache flag set to false.
            StartReceiveEventControl(false);
        }
        /// <summary>
        /// Stop receive event
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // The device manager is stopped first, and then the handlers are detached in the same
            // set that Start attached.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //Stop MainControlManager
            m_Main.StopReceiveEventControl();
            //end to event a entrust request occurs
            m_Main.EventAuthenticate -= new MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal works with newly created delegates because .NET delegate equality compares
            // the target object and method, not the delegate instance.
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
        /// OnEventAuthenticate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventAuthenticate(object sender, MessageScanBrowser3_6Library.DevExtAuthenticateEventArgs e)
        {
            //Eventhandler container
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // This copy is made before the try block. An exception thrown here, for example from a
            // missing FunctionVersion on the request, reaches the caller of the event and is not
            // turned into a NACK response.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converter maps the device request into the SDK request type that application
                // handlers receive.
                eventArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The stream is assigned directly after conversion, so the SDK request carries the
                // same stream object as the device request.
                eventArgs.Request.FileStream = e.Request.FileStream;

                //Fire Authenticate Event
                base.OnEventAuthenticate(this, eventArgs);

                // convert type
                e.Response = EventAuthenticateParameter.ToResMessage(eventArgs.Response);
                // The result is normalised here, after the application's response has been
                // converted. If ResultInfo is "2", the error code is forced to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces whatever was partly built, so the device still
                // receives a well-formed reply when the application handler or a converter throws.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // For example, this produces a description ending in "[Detail]\Internal
                // exception.\:Authenticate Event"; string.Format with no arguments returns its
                // text unchanged.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":Authenticate Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on both the success path and the exception path. It overwrites any
                // function version the application set with the one from the device communication
                // settings.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// OnEventGetData
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetData(object sender, MessageScanBrowser3_6Library.DevExtGetDataEventArgs e)
        {
            //Eventhandler container
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request is converted by EventGetDataParameter, and the SDK handler sees only
                // the converted copy.
                eventArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                //Fire GetData Event
                base.OnEventGetData(this, eventArgs);

                // convert type
                e.Response = EventGetDataParameter.ToResMessage(eventArgs.Response);
                // The same NACK normalisation as the other request events is applied to the
                // application's GetData result.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any failure, the reply becomes a NACK tagged ":GetData Event", and only the
                // exception message is logged.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":GetData Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is applied whatever the outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// OnEventGetScreen
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetScreen(object sender, MessageScanBrowser3_6Library.DevExtGetScreenEventArgs e)
        {
            //Eventhandler container
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // The version is copied from the request's FunctionVersion outside the try block, as
            // in the other request handlers.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // This uses the GetScreen converter; the response is converted back by the same
                // class after the event returns.
                eventArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                //Fire GetScreen Event
                base.OnEventGetScreen(this, eventArgs);

                // convert type
                e.Response = EventGetScreenParameter.ToResMessage(eventArgs.Response);
                // A "2" result always leaves this method with error code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On exceptions the response is rebuilt from scratch, and the detail text names
                // the GetScreen event.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":GetScreen Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Every reply carries the setting's function version, including the NACK built in
                // the catch block.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// OnEventConnect
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventConnect(object sender, MessageScanBrowser3_6Library.DevExtConnectEventArgs e)
        {
            //Eventhandler container
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // Connect uses no converter class; the request and response are mapped field by field
            // below.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Nested objects are created only when the device request has them, so absent
                // sections stay null in the SDK request.
                eventArgs.Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                // Only Name, No and Node are copied from the application registration.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Of the device information, only DeviceID is passed on.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, even when it is null.
                eventArgs.Request.Langcode = e.Request.Langcode;

                //Fire Connect Event
                base.OnEventConnect(this, eventArgs);

                //Check return value of SW
                if (eventArgs.Response != null)
                {
                    // convert type
                    e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // If the application left Result null, e.Response.Result stays null.
                    // CheckNackResultByApplication then dereferences it, and the catch block
                    // replaces the response with a NACK.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            // ErrorInfo is created only when the application supplied one, so a
                            // successful result has no ErrorInfo.
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is carried back to the device.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                    // A NACK whose ErrorInfo is missing would throw inside this check and fall
                    // through to the catch block.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is answered with the same NACK as an exception,
                    // but nothing is logged.
                    e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":Connect Event"));
                }
            }
            catch (Exception ex)
            {
                // This replaces any partly filled response, such as one that already has a
                // Session, with a bare NACK.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":Connect Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped for every outcome, including the null-response and exception paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// OnEventDisconnect
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventDisconnect(object sender, MessageScanBrowser3_6Library.DevExtDisconnectEventArgs e)
        {
            //Eventhandler container
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // Disconnect is a report, so the version is read from e.Report. This copy sits outside
            // the try block, as in the request handlers.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The mapping is manual, and each nested section is created only when present:
                // Node from the registration, DeviceID, and the session ID.
                eventArgs.Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                //Fire Disconnect Event
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Failures are only logged, with message, source, declaring type and method name
                // separated by backslashes; the device receives no NACK.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + @"\" + "Message: {0}" + @"\" + "Source : {1}" + @"\" + "Type   : {2}" + @"\" + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// OnEventJobStatus
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventJobStatus(object sender, MessageScanBrowser3_6Library.DevExtJobStatusEventArgs e)
        {
            //Eventhandler container
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // The version comes from the report, because a job-status event carries no request.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // EventJobStatusParameter maps the device report into the SDK report type.
                eventArgs.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                //Fire JobStatus Event
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Logs the same detailed backslash-separated text as the other report events.
                // There is no finally block, because no response needs a version.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + @"\" + "Message: {0}" + @"\" + "Source : {1}" + @"\" + "Type   : {2}" + @"\" + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// OnEventNotifyCloseScreen
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventNotifyCloseScreen(object sender, MessageScanBrowser3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            //Eventhandler container
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // Report-type event, so FunctionVersion is read from e.Report.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The report is converted before the application sees it; a conversion failure
                // skips the event and is only logged.
                eventArgs.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //Fire NotifyCloseScreen Event
                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Logged with the same four-part detail as Disconnect and JobStatus.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + @"\" + "Message: {0}" + @"\" + "Source : {1}" + @"\" + "Type   : {2}" + @"\" + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// OnEventCloseScreen
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventCloseScreen(object sender, MessageScanBrowser3_6Library.DevExtCloseScreenEventArgs e)
        {
            //Eventhandler container
            CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // Close-screen is a request-response event, so it follows the same pattern as
            // GetScreen.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // EventCloseScreenParameter handles both directions for this event.
                eventArgs.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //Fire CloseScreen Event
                base.OnEventCloseScreen(this, eventArgs);

                // convert type
                e.Response = EventCloseScreenParameter.ToResMessage(eventArgs.Response);
                // The application's NACK is normalised to error code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A NACK reply tagged ":CloseScreen Event" is sent when conversion or the handler
                // fails.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":CloseScreen Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The function version is applied after either path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// OnEventConfirmStartJob
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventConfirmStartJob(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtConfirmStartJobEventArgs e)
        {
            //Eventhandler container
            ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();
            //Set event parameter
            eventArgs.IPAddress = e.IPAddress;
            // The version is taken from the confirm-start-job request before entering the try
            // block.
            eventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converted request is what the SDK handler reads.
                eventArgs.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //Fire ConfirmStartJob Event
                base.OnEventConfirmStartJob(this, eventArgs);

                // convert type
                e.Response = EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
                // A ResultInfo of "2" here requires ErrorInfo to be present, or this line throws
                // and the catch block takes over.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception yields a NACK tagged ":ConfirmStartJob Event".
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + string.Format(":ConfirmStartJob Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is written last in every case.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// The Description Of A Result for NACK.A code of a reason that the program(ApplicationError) of the other party
        ///  causes
        /// </summary>
        /// <param name="description">description</param>
        /// <returns>result</returns>
        private MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on each call, so callers never share an instance.
            MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
            // This uses the same ResultInfo value "2" that CheckNackResultByApplication tests for.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            // This error code matches the one CheckNackResultByApplication forces, so
            // application-made and internally made NACKs carry the same code.
            result.ErrorInfo.Code = "1";
            // The text is built in regular strings, where each "\\" is one backslash. For the
            // Connect detail, it reads: Application Error\\Please try again later,\or contact a
            // system administrator.\\[Detail]\Internal exception.\:Connect Event
            result.ErrorInfo.Description = "Application Error\\" + "\\" + "Please try again later," + "\\" + "or contact a system administrator." + "\\" + "\\" + "[Detail]\\" + description;

            return result;
        }
        /// <summary>
        /// Change Result of Nack description content with ErrorCode.
        /// </summary>
        /// <param name="result">result</param>
        /// <returns>result</returns>
        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // Only the exact string "2" triggers the change; any other value, including null,
            // passes through untouched.
            if (result.ResultInfo == "2")
            {
                // This overwrites the application's own error code but keeps its Description. It
                // requires ErrorInfo to be non-null.
                result.ErrorInfo.Code = "1";
            }
            // The same instance is modified in place and returned.
            return result;
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on every read, so changing the returned fields does not
                // alter the device communication settings.
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // All four parts are read from the same setting that the handlers stamp onto every
                // device response.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return functionVersion;
            }
        }
    }
}
