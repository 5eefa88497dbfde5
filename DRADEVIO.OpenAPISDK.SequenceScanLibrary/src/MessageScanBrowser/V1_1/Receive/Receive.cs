/*
 * Connects the device events of MainControlManager to the SequenceScan request and report types
 * handled by the DevReqManager base. Each handler copies the FunctionVersion the device sent into
 * new SDK event arguments. It converts the device message with a static converter, or by hand for
 * Connect and Disconnect, and then calls the matching base method. Request handlers convert
 * eventArgs.Response back into e.Response, set a NACK code, and fall back to a generated NACK on
 * any exception. They also always stamp the configured function version. Report handlers only log
 * failures, and nothing reaches them until StartReceiveEventControl has attached the handlers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Receive
{
    /// <summary>
    /// Adapts device events from the version 1.1 scan-browser protocol library to the SequenceScan
    /// request and report types, raises them through the DevReqManager base, and converts the
    /// application's answer back into a device response.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// The controller given to the constructor. It is both the source of every device event
        /// handled here and the holder of DeviceCommunicationSetting, whose FunctionVersion is read
        /// by every response and by the FunctionVersion property.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager m_Main;
        /// <summary>
        /// Only stores the controller. No events are attached until StartReceiveEventControl is
        /// called, so a Receive that is built but never started runs none of its handlers.
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager main)
        {
            // The same instance is used for start, stop and every read of the configured function
            // version, so a null controller makes the first start or stop call throw
            // NullReferenceException.
            m_Main = main;
        }


        /// <summary>
        /// The underlying receiver is started before the handlers are attached, so an event that
        /// arrives in between finds no handler here.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Traces the call with the runtime type and method name, using the log settings in
            // m_MFPLogInfo, which this class uses but does not declare.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // isCreateCache is passed to the controller unchanged. Its effect is decided there,
            // not in this class.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each handler is added once per call, so calling this twice without a stop in between
            // would deliver every event twice.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each request event below gets a handler that must leave e.Response set, while the
            // report events (Disconnect, JobStatus, NotifyCloseScreen) get handlers that set no
            // response.
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            // ConfirmStartJob follows the same request pattern as Authenticate, so its handler
            // always writes a response with the configured function version.
            m_Main.EventConfirmStartJob += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }
        /// <summary>
        /// Starts receiving without creating a cache.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Overload for callers with no cache preference. It delegates so that both forms share
            // a single attach sequence.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// The handlers are removed by building new delegates over the same methods; delegate
        /// equality compares target and method, so removal matches what StartReceiveEventControl
        /// added.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Traced in the same way as the start call, so start and stop pairs can be matched in
            // the log.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The controller is stopped before the handlers are removed, which is the reverse of
            // the start order.
            m_Main.StopReceiveEventControl();

            // With the default event accessors, removing a handler that was never added does
            // nothing, so a stop without a prior start leaves the controller's handler lists as
            // they were.
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Request/response handler: the application's answer is converted for the device, and any
        /// exception becomes a standard NACK result so the device always gets a response.
        /// </summary>
        void OnEventAuthenticate(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtAuthenticateEventArgs e)
        {
            // The SDK event arguments are built fresh for each device event, so nothing the
            // application sets on them carries over to the next event.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            // The device's IP address is passed to the application unchanged.
            eventArgs.IPAddress = e.IPAddress;
            // The function version is read from the request before the try block, so a request
            // without a FunctionVersion throws out of the handler instead of producing a NACK.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The four FunctionVersion fields are copied one by one, because the SDK
            // FunctionVersion and the device FunctionVersion are different types in different
            // namespaces.
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {

                // The EventAuthenticateParameter converter builds the SDK request from the device
                // request. If it fails, the base call is skipped and control goes straight to the
                // NACK in the catch.
                eventArgs.Request = MessageScanBrowser.V1_1.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Hands the converted request to the DevReqManager base. Afterwards the reply is
                // read only from eventArgs.Response.
                base.OnEventAuthenticate(this, eventArgs);

                // Assigns a newly converted device response, replacing anything e.Response held
                // before the call.
                e.Response = MessageScanBrowser.V1_1.Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);

                // Forces error code 1 when the application reports result 2.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ee)
            {
                // A fresh response replaces whatever was partly built, so no half-converted data
                // reaches the device.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail string names the event, so the description sent to the device shows
                // which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged, at Fatal level. The report handlers also
                // log the source, type and method.
                CommonLibrary.Logging.SDKTrace.Fatal(ee.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths, so every response carries the configured function version
                // and not the one the device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// Same request/response pattern as OnEventAuthenticate, for GetData.
        /// </summary>
        void OnEventGetData(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventGetDataParameter.ToReqSdkIF copies registration, device information,
                // session, user, screen and language code into a new ReqGetData.
                eventArgs.Request = MessageScanBrowser.V1_1.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, eventArgs);

                // The conversion back copies only Result, Type and OptionalMessageData, so
                // anything else the application sets on the response is dropped.
                e.Response = MessageScanBrowser.V1_1.Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
                // If the application left Result null, reading ResultInfo throws inside
                // CheckNackResultByApplication, and the catch then answers with the standard NACK.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ee)
            {
                // The empty response must be of the type this event expects, so each request
                // handler builds its own before attaching the NACK.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ee.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The same function-version stamp as the other request handlers, applied on both
                // the success path and the failure path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request/response pattern as OnEventAuthenticate, for GetScreen.
        /// </summary>
        void OnEventGetScreen(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // EventGetScreenParameter.ToReqSdkIF carries EventInfo along with session, user,
                // registration, device information and language code.
                eventArgs.Request = MessageScanBrowser.V1_1.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, eventArgs);

                // e.Response is replaced by the converted reply, built from the application's
                // Result and Screen.
                e.Response = MessageScanBrowser.V1_1.Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ee)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // The detail names GetScreen, so this NACK can be told apart from the other
                // handlers' NACKs in the description.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ee.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Copies the connect request field by field and leaves out any nested part that is null,
        /// instead of using a converter.
        /// </summary>
        void OnEventConnect(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new ReqConnect is built even when every part of the device request is empty,
                // so the application always receives a non-null Request.
                eventArgs.Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();

                // A missing registration leaves the SDK ApplicationRegistration null rather than
                // creating an empty object. When it is present, Name, No and Node are copied.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    // DeviceID is the only device field copied for connect.
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied directly, with no null check.
                eventArgs.Request.Langcode = e.Request.Langcode;


                // After this call only eventArgs.Response is read. Nothing else the application
                // changes on eventArgs goes back to the device.
                base.OnEventConnect(this, eventArgs);

                // If the application leaves Response null, e.Response is not set here and the
                // finally block reads whatever the device arguments already hold.
                if (eventArgs.Response != null)
                {
                    // Built field by field instead of through EventConnectParameter.ToResMessage,
                    // so null parts of the application's response are skipped here and never reach
                    // the copier.
                    e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null Result from the application reaches CheckNackResultByApplication
                    // below, which reads ResultInfo and so throws, and the catch then sends the
                    // standard NACK.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as the application set it, and ErrorInfo is created
                        // only when the application supplied one. So a ResultInfo of "2" without
                        // ErrorInfo makes CheckNackResultByApplication throw, and the catch sends
                        // the standard NACK.
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // The session ID the application returns is passed back to the device for
                    // later exchanges.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        // Only the ID is copied. A Session with a null ID still produces an empty
                        // Session object in the response.
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }

                    // Sets a NACK from the application to code 1, as the other request handlers
                    // do.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ee)
            {
                // Replaces the partly built connect response, including any Session already copied
                // into it, so a failed connect sends no session.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ee.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Reports carry no response, so a failure is only logged and the device gets nothing back.
        /// </summary>
        void OnEventDisconnect(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // A new RptDisconnect is always handed to the application. Each nested part is
                // present only if the device sent it.
                eventArgs.Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    // Only Node is kept from the registration for disconnect, whereas connect also
                    // copies Name and No.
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
                    // The session ID from the device is passed on unchanged, inside a new SDK
                    // Session object.
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // Reports have no Response to read, so nothing follows the base call, and the
                // device gets no converted answer.
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ee)
            {
                // The log gives message, source, type and method; TargetSite may be null for some
                // exceptions, in which case this formatting throws out of the catch.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                                                                            "Message: {0}\\" +
                                                                            "Source : {1}\\" +
                                                                            "Type   : {2}\\" +
                                                                            "Name   : {3}",
                                                                    ee.Message,
                                                                    ee.Source,
                                                                    ee.TargetSite.DeclaringType.FullName,
                                                                    ee.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report handler like OnEventDisconnect: converts the job status and logs any failure
        /// without answering.
        /// </summary>
        void OnEventJobStatus(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // EventJobStatusParameter copies session, registration, device information, user
                // and job information into a new RptJobStatus.
                eventArgs.Report = MessageScanBrowser.V1_1.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // An exception from the application here is caught and logged below. It is not
                // passed back to the controller.
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ee)
            {
                // Logs the message, source, throwing type and method name in one Fatal entry,
                // because there is no response to carry the error.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                                                                            "Message: {0}\\" +
                                                                            "Source : {1}\\" +
                                                                            "Type   : {2}\\" +
                                                                            "Name   : {3}",
                                                                    ee.Message,
                                                                    ee.Source,
                                                                    ee.TargetSite.DeclaringType.FullName,
                                                                    ee.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report handler like OnEventDisconnect, for the close-screen notice.
        /// </summary>
        void OnEventNotifyCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // EventNotifyCloseScreenParameter carries registration, device information, user
                // and CloseInfo. No session is passed to the application.
                eventArgs.Report = MessageScanBrowser.V1_1.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Same report pattern as JobStatus: an exception is logged and no answer is built.
                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ee)
            {
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                                                                            "Message: {0}\\" +
                                                                            "Source : {1}\\" +
                                                                            "Type   : {2}\\" +
                                                                            "Name   : {3}",
                                                                    ee.Message,
                                                                    ee.Source,
                                                                    ee.TargetSite.DeclaringType.FullName,
                                                                    ee.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request/response pattern as OnEventAuthenticate, for CloseScreen.
        /// </summary>
        void OnEventCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // CloseScreen uses the EventCloseScreenParameter pair of ToReqSdkIF and
                // ToResMessage, in the same order as the other converter-based request handlers.
                eventArgs.Request = MessageScanBrowser.V1_1.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, eventArgs);

                e.Response = MessageScanBrowser.V1_1.Convert.EventCloseScreenParameter.ToResMessage(eventArgs.Response);
                // A NACK of "2" from the application needs an ErrorInfo here, or the catch
                // replaces the reply with the standard NACK.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ee)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ee.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request/response pattern as OnEventAuthenticate, for ConfirmStartJob.
        /// </summary>
        void OnEventConfirmStartJob(object sender, DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eventArgs.Request = MessageScanBrowser.V1_1.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request); ;

                // The application's confirm decision is read back from eventArgs.Response on the
                // next line.
                base.OnEventConfirmStartJob(this, eventArgs);

                e.Response = MessageScanBrowser.V1_1.Convert.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ee)
            {
                // An empty ConfirmStartJob response carries the NACK, so a failure here is
                // reported to the device as an application error, not as silence.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ee.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Builds the NACK sent when this adapter or the application throws: result 2, error code
        /// 1, and a fixed message followed by the given detail.
        /// </summary>
        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on every call, so a caller that changes it does not affect
            // later NACKs.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result objResult = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();

            // "2" is the value CheckNackResultByApplication treats as a NACK, and "1" is the code
            // it forces, so both error paths send the same code.
            objResult.ResultInfo = "2";
            objResult.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            objResult.ErrorInfo.Code = "1";
            // The fixed text comes first and the caller's detail is appended after the [Detail]
            // marker, so each handler adds only its own event tag.
            objResult.ErrorInfo.Description = "Application Error\\\\" +
                                            "Please try again later,\\" +
                                            "or contact a system administrator.\\\\" +
                                            "[Detail]\\" +
                                            description;

            return objResult;
        }

        /// <summary>
        /// Normalises an application NACK to error code 1. It expects a non-null result, and an
        /// ErrorInfo whenever ResultInfo is "2", or it throws.
        /// </summary>
        protected DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // Only the exact string "2" counts, and any other ResultInfo, null included, is
            // returned untouched. For example, ResultInfo "2" with code "5" leaves with code "1",
            // while ResultInfo "1" keeps whatever code it had.
            if (result.ResultInfo == "2")
            {
                // The result is changed in place and also returned, so a caller that assigns the
                // return value back gets the same instance.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// Returns a new copy of the configured function version, so callers cannot change the
        /// shared setting through it.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {

            // Each read goes through m_Main.DeviceCommunicationSetting, so it reflects the setting
            // at the moment of the call, and it throws if any link in that chain is null.
            get
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion objFunctionVersion = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };

                return objFunctionVersion;
            }
        }
    }
}
