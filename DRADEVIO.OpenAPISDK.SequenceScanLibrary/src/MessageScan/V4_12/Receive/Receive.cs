/*
 * Connects a device-side message component to the application's event surface.
 * StartReceiveEventControl starts m_Main and subscribes eleven private handlers to its events, and
 * StopReceiveEventControl stops it and removes the same handlers. Each handler copies the IP
 * address and request version into a new application-side args object and converts the incoming
 * message into it. It then raises the matching base-class event so application code runs, and
 * converts any response back. For request-style messages, a thrown exception becomes a NACK
 * response built by GetNackResultByApplicationError. The finally block then stamps the configured
 * function version on the response. Report-style messages have no response, so a failure is only
 * logged.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Receive
{
    /// <summary>
    /// event notification processing class
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Source of every incoming event and of the configured function version, which is written
        /// onto each response and exposed through FunctionVersion. It is set once in the
        /// constructor and used by every handler.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MessageScan4_12 main component</param>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            // Stored as given, without a null check.
            this.m_Main = main;
        }
        /// <summary>
        /// Event reception processing is enabled.
        /// </summary>
        /// <param name="isCreateCache">Availability of cache file</param>
        public override void StartReceiveEventControl(Boolean isCreateCache)
        {
            // Records the call with this type's name and the current method name, using the log
            // settings inherited from DevReqManager.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // event reception is enabled.
            m_Main.StartReceiveEventControl(isCreateCache);
            // RegisterEventDelegate
            m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // The component is started first and the handlers are subscribed afterwards. The
            // eleven subscriptions here must match the eleven removals in StopReceiveEventControl.
            // Every call adds another subscription to each event, so each start needs a matching
            // stop, or a handler runs once per start.
            m_Main.EventGetControlData += new MessageScan4_5Library.GetControlDataEventHandler(this.OnEventGetControlData);
            m_Main.EventGetData += new MessageScan4_5Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen += new MessageScan4_5Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect += new MessageScan4_5Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect += new MessageScan4_5Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessageScan4_5Library.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(this.OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen += new MessageScan4_5Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new MessageScan4_5Library.NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// Event reception processing is enabled.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Starts reception without asking for a cache file.
            StartReceiveEventControl(false);
        }
        /// <summary>
        /// Event reception processing is disabled.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // event reception is disabled
            m_Main.StopReceiveEventControl();
            //UnRegistrationEventDelegate
            m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // A delegate created with new compares equal to one with the same target and method,
            // so each of these removals detaches the subscription added in
            // StartReceiveEventControl. Adding a handler there means removing it here too.
            m_Main.EventGetControlData -= new MessageScan4_5Library.GetControlDataEventHandler(this.OnEventGetControlData);
            m_Main.EventGetData -= new MessageScan4_5Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen -= new MessageScan4_5Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect -= new MessageScan4_5Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect -= new MessageScan4_5Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessageScan4_5Library.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessageScan4_5Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventConfirmSetting -= new MessageScan4_5Library.ConfirmSettingEventHandler(this.OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen -= new MessageScan4_5Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new MessageScan4_5Library.NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// Authenticate message processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event parameter</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // The app-side args are filled before the try. Anything thrown while copying the
            // version therefore leaves this method without a NACK response being set.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The application sees the version that came in the request. The response instead gets
            // the locally configured version in the finally block.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The steps run in a fixed order: convert the request, raise the application event,
            // convert args.Response back. The response conversion reads what application handlers
            // left in args.Response, so it must follow the raise.
            try
            {
                //SDK -> AP
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream is set on the converted request separately from
                // EventAuthenticateParameter's conversion.
                args.Request.FileStream = e.Request.FileStream;

                //  RaiseAuthenticate
                base.OnEventAuthenticate(this, args);

                //AP -> SDK
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // Any exception from conversion or from application handlers replaces the response
                // with a fresh one carrying only the NACK result. A partly built response is
                // therefore never sent. The exception message is logged as fatal.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success and the exception path, so whichever response ends up
                // in e.Response carries the version from the device communication setting.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetControlData message processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event parameter</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same shape as the Authenticate handler, without the file stream step.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // EventGetControlDataParameter converts in both directions. The application's answer
            // is read from args.Response after the raise.
            try
            {
                //SDK -> AP
                args.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                //Raise GetControlData
                base.OnEventGetControlData(this, args);

                //AP -> SDK
                e.Response = EventGetControlDataParameter.ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // The response is rebuilt empty except for the NACK result, and the finally block
                // below adds the version.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                // Also runs after the catch block, so the NACK response carries the configured
                // version too.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// GetData message processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event parameter</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Follows the same convert, raise and convert back sequence as the other request
            // handlers.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // EventGetDataParameter handles both directions of the conversion.
            try
            {
                //SDK -> AP
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                //Raise GetData
                base.OnEventGetData(this, args);

                //AP -> SDK
                e.Response = EventGetDataParameter.ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // The same NACK shape as the other request handlers. Only the detail text names
                // GetData.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// GetScreen Message Processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventParameter</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same sequence as GetData, using EventGetScreenParameter for conversion.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The response conversion depends on what application handlers put in args.Response.
            try
            {
                //SDK -> AP
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                //Raise GetScreen
                base.OnEventGetScreen(this, args);

                //AP -> SDK
                e.Response = EventGetScreenParameter.ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // The detail text names GetScreen, so a logged or returned error shows which
                // message failed.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect Message Processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventParameter</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Unlike most handlers here, Connect converts both directions inline, field by field,
            // instead of through a parameter class.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //SDK -> AP
                args.Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                // Nested objects are created only when present in the incoming message, so an
                // absent ApplicationRegistration stays null for the application rather than
                // becoming an empty object. Name, No and Node are copied.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // DeviceInformation follows the same rule, and only DeviceID is copied.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied whether or not the other parts exist.
                args.Request.Langcode = e.Request.Langcode;

                //Raise Connect
                base.OnEventConnect(this, args);

                //AP -> SDK
                if (args.Response != null)
                {
                    // This block runs only when an application handler set args.Response. If none
                    // did, this method assigns no e.Response, and the finally block writes to
                    // whatever e.Response already holds.
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // Result, ErrorInfo and Session are each rebuilt only when the application
                    // supplied them. A missing part stays null in the outgoing response.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        // ErrorInfo is copied only inside a present Result. An ErrorInfo without a
                        // Result is not reachable here.
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID the application returns is copied into the device-side
                    // session object.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception, including from application handlers, replaces the response with a
                // NACK carrying only the result.
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect Message Processing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventParameter</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report. Its version comes from e.Report, and no response is
            // produced.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // The report is converted inline, and each nested object is created only when the
            // source has it.
            try
            {
                //SDK -> AP(Convert Data)
                args.Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();

                // Only Node is taken from the application registration.
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // The session ID is passed on so the application can tell which session ended.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                //raise Disconnect
                base.OnEventDisconnect(this, args);
            }
            catch (Exception exp)
            {
                // No response exists to mark as failed, so the exception is only logged. The log
                // includes its message, source, and the type and method where it was thrown. There
                // is no finally block because no response version has to be set.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                                            , exp.Message
                                            , exp.Source
                                            , exp.TargetSite.DeclaringType.FullName
                                            , exp.TargetSite.Name),
                             m_MFPLogInfo);
            }
        }

        /// <summary>
        /// GetApplicationConfiguration Message processing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">event parameter</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same request pattern as GetData, with conversion through
            // EventGetApplicationConfigurationParameter.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The response conversion reads args.Response after the application handlers have run.
            try
            {
                //SDK -> AP
                args.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                //Raise GetApplicationConfiguration
                base.OnEventGetApplicationConfiguration(this, args);

                //AP -> SDK
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(args.Response);

            }
            catch (Exception exp)
            {
                // Any exception is turned into a NACK response, and the finally block below adds
                // the configured version.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// JobStatus Message processing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report. The version is read from e.Report, and nothing is sent back.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // EventJobStatusParameter converts the report. Application handlers only receive it.
            try
            {
                //SDK -> AP
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                //raise JobStatus
                base.OnEventJobStatus(this, args);
            }
            catch (Exception exp)
            {
                // Failures are logged in detail and not returned, because a report has no
                // response.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                                            , exp.Message
                                            , exp.Source
                                            , exp.TargetSite.DeclaringType.FullName
                                            , exp.TargetSite.Name),
                             m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ConfirmSetting Message processing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event parameter</param>
        private void OnEventConfirmSetting(object sender, DevExtConfirmSettingEventArgs e)
        {
            // Same request pattern as the other converted handlers, using
            // EventConfirmSettingParameter.
            ConfirmSettingEventArgs args = new ConfirmSettingEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The application's decision is read from args.Response after the raise and converted
            // back.
            try
            {
                //SDK -> AP
                args.Request = EventConfirmSettingParameter.ToReqSdkIF(e.Request);

                //Raise ConfirmSetting
                base.OnEventConfirmSetting(this, args);

                //AP -> SDK
                e.Response = EventConfirmSettingParameter.ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // Any exception is answered with a NACK naming ConfirmSetting, and the version is
                // added in the finally block.
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCloseScreen Message processing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event parameter</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report. It has no response and no finally block.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // EventNotifyCloseScreenParameter converts the report before the application event is
            // raised.
            try
            {
                //SDK -> AP
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //Raise NotifyCloseScreen
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception exp)
            {
                // Failures are logged in detail and nothing is sent back.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                                            , exp.Message
                                            , exp.Source
                                            , exp.TargetSite.DeclaringType.FullName
                                            , exp.TargetSite.Name),
                             m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyScreenData Message processing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // Although this is a notification, it arrives as a request and gets a response, so the
            // version is read from e.Request.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The request is converted by EventNotifyScreenDataParameter, but the response is
            // built inline below.
            try
            {
                //SDK -> AP
                args.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                //Raise NotifyScreenData
                base.OnEventNotifyScreenData(this, args);

                //AP -> SDK
                if (args.Response != null)
                {
                    // Runs only if an application handler set args.Response. Only the Result, with
                    // its optional ErrorInfo, is carried over.
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    // A response without a Result is sent with Result left null.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception replaces the response with a NACK naming NotifyScreenData.
                e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event", "129");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the converted or NACK response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Setting processing by Application Error
        /// </summary>
        /// <param name="description">explanation</param>
        /// <param name="errorCode">error code</param>
        /// <returns>response information after operation</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Builds the failure result used by every request handler's catch block. Each of them
            // passes code "129" and a detail text naming its message.
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            // In C#, "\\\\" yields two backslash characters and "\\" yields one. For detail
            // "Internal exception.\\:Connect Event" the text becomes Application Error\\Please try
            // again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:Connect Event.
            result.ErrorInfo.Description = "Application Error"
                                            + "\\\\"
                                            + "Please try again later,\\or contact a system administrator."
                                            + "\\\\" + "[Detail]" + "\\" + description;

            // A new object is returned on each call, so each response gets its own Result.
            return result;
        }

        /// <summary>
        /// Function version
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            // Every read builds a new object from the four fields of the configured version. A
            // caller that changes the returned object leaves the device communication setting
            // unchanged.
            get
            {
                return new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                };
            }
        }
    }
}
