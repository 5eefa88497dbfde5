using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Receive
{
    /// <summary>
    /// Bridges the version 2.0 scan protocol events raised by MainControlManager to the
    /// application-facing events of DevReqManager. Each handler builds SequenceScanLib arguments
    /// from the device message, raises the base event, and converts the application's reply back.
    /// If that throws, a request-type event gets an error result instead of a reply, and a
    /// report-type event only logs.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManager instance
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager instance</param>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            // Every handler and the FunctionVersion property read through this instance, so it
            // must be set before StartReceiveEventControl is called.
            m_Main = main;
        }

        /// <summary>
        /// Preparation for recieving control starts.
        /// </summary>
        /// <param name="isCreateCache">True:Cache will be made False:Cache will not be made.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            //Output Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Request of MessageScan2.0Lib
            m_Main.StartReceiveEventControl(isCreateCache);

            //Register event.
            m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each handler is attached with +=, so calling StartReceiveEventControl twice without
            // a Stop in between attaches it twice, and the application event then fires twice per
            // device message.
            m_Main.EventGetControlData += new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);

            // Connect and Disconnect copy their fields by hand below rather than through a Convert
            // class, so changes to those message shapes must be made in this file.
            m_Main.EventConnect += new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            // JobStatus is a report with no response to fill, so its handler only forwards to the
            // application.
            m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);

            // All nine subscriptions here must stay matched one-for-one with the removals in
            // StopReceiveEventControl, or a handler stays attached after stopping.
            m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
        }
        /// <summary>
        /// Preparation for recieving control starts.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload never builds the cache; it is the same as passing false.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Preparation for receiving control ends.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //Output Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Request of MessageScan2.0Lib
            m_Main.StopReceiveEventControl();

            //Cancel event.
            m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal with a new delegate works because delegate equality compares target and
            // method, so this detaches the handler added in StartReceiveEventControl.
            m_Main.EventGetControlData -= new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);

            // Removing a handler that was never added does nothing, so Stop without a prior Start
            // raises no error from these lines.
            m_Main.EventConnect -= new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);

            // The receive control is stopped before the handlers are removed, mirroring Start,
            // which begins receiving before attaching them.
            m_Main.EventConfirmSetting -= new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
        }

        #region The method converting the parameter of the event from MessageScan2.0Lib to SequenceScanLib.
        /// <summary>
        /// Process In order to pass Authenticate event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Reads the device request's FunctionVersion outside the try, so a missing
            // FunctionVersion in the request throws to the caller instead of producing an error
            // response.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            // The version is copied field by field into a new SequenceScanLib object, so the
            // application never holds the device message's own FunctionVersion instance.
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Any exception from request conversion, from the application's handler, or from
            // response conversion ends in the same error response below.
            try
            {
                // A new converter is made per event, so nothing carries over from one request to
                // the next.
                Convert.EventAuthenticateParameter convert = new Convert.EventAuthenticateParameter();
                // Converts authentication request message.
                eventArgs.Request = convert.ToReqSdkIF(e.Request);

                // The authentication event occurs in the application.
                base.OnEventAuthenticate(this, eventArgs);

                // Converts authentication response message.
                e.Response = convert.ToResMessage(eventArgs.Response);
                // When the application answered with ResultInfo "2", this forces ErrorInfo.Code to
                // "1" whatever code the application set.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Replaces any partly converted response, so the device gets only the error result
                // and never a half-filled reply.
                e.Response = new DevResExtAuthenticate();
                // The text after the colon names the event, so the log and the device message show
                // which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on failure alike, so every reply carries the configured
                // FunctionVersion, not the one from the request or from the application.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Process In order to pass GetControlData event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same sequence as OnEventAuthenticate: copy the version, convert the request, raise
            // the application event, convert the reply, and stamp the version in finally.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                Convert.EventGetControlDataParameter convert = new Convert.EventGetControlDataParameter();
                // Converts control-information-acquiring request message.
                eventArgs.Request = convert.ToReqSdkIF(e.Request);

                // The control-information-acquiring event occurs in the application.
                base.OnEventGetControlData(this, eventArgs);
                
                // Converts control-information-acquiring response message.
                e.Response = convert.ToResMessage(eventArgs.Response);
                // Applies the same ResultInfo "2" rule, which sets ErrorInfo.Code to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the reply becomes an error result of the GetControlData
                // response type.
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion whether the try block succeeded or failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Process In order to pass GetData event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same sequence as the other request handlers, applied to the data transmission
            // request.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The version copy stays outside the try, so only conversion and application failures
            // are turned into an error reply.
            try
            {
                Convert.EventGetDataParameter convert = new Convert.EventGetDataParameter();
                // Converts transmission data request message.
                eventArgs.Request = convert.ToReqSdkIF(e.Request);

                // The transmission event occurs in the application.
                base.OnEventGetData(this, eventArgs);
                
                // Converts transmission data response message.
                e.Response = convert.ToResMessage(eventArgs.Response);
                // Applies the same ResultInfo "2" rule, which sets ErrorInfo.Code to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the reply becomes an error result of the GetData response type.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion whether the try block succeeded or failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Process In order to pass GetScreen event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same sequence as the other request handlers, applied to the screen information
            // request.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                Convert.EventGetScreenParameter convert = new Convert.EventGetScreenParameter();
                // Converts screen information request message.
                eventArgs.Request = convert.ToReqSdkIF(e.Request);

                // The screen-information request is occurred in the application.
                base.OnEventGetScreen(this, eventArgs);
                
                // Converts screen information response message.
                e.Response = convert.ToResMessage(eventArgs.Response);
                // Applies the same ResultInfo "2" rule, which sets ErrorInfo.Code to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the reply becomes an error result of the GetScreen response
                // type.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion whether the try block succeeded or failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Process In order to pass Connect event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect is converted inline. Optional sub-elements are created only when the device
            // sent them, so the application sees null for absent ones.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts connection request message.
                eventArgs.Request = new IF.ReqConnectNS.ReqConnect();
                // Copies only Name, No and Node from the registration.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Copies only DeviceID from the device information.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied as is, including null.
                eventArgs.Request.Langcode = e.Request.Langcode;
                
                // The connection-request is occurred in the application.
                base.OnEventConnect(this, eventArgs);

                // Converts connection response message.
                if (eventArgs.Response != null)
                {
                    // The response is built only when the application set one, and Result and
                    // Session are copied only when present.
                    e.Response = new DevResExtConnect();
                    if (eventArgs.Response.Result != null)
                    {
                        // Builds a MessageScan2.0 Result from the application's Result, copying
                        // ErrorInfo only when the application supplied it.
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID chosen by the application is passed back to the device here.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                    // Applies the same ResultInfo "2" rule to the copied Result.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);


                }
            }
            catch (Exception ex)
            {
                // On any exception the reply becomes an error result of the Connect response type,
                // discarding any partly built one.
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion on the reply in every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Process In order to pass Disconnect event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report with no reply, so failures are only logged and nothing is
            // returned to the device.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The disconnection-report is occurred in the application.
                eventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                // Only Node is taken from the registration, and each sub-element is created only
                // when present in the report.
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID= e.Report.DeviceInformation.DeviceID;
                }
                // Passes the session ID so the application can match this report to the session it
                // issued on Connect.
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID= e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, eventArgs);

            }
            catch (Exception ex)
            {
                // The log entry includes the exception's source, declaring type and method name to
                // locate the failure in application code.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Process In order to pass GetApplicationConfiguration event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same sequence as the other request handlers, applied to the application
            // configuration request.
            GetApplicationConfigurationEventArgs eventArgs = new GetApplicationConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                Convert.EventGetApplicationConfigurationParameter convert = new Convert.EventGetApplicationConfigurationParameter();
                // Converts setting information acquisition request message.
                eventArgs.Request = convert.ToReqSdkIF(e.Request);

                // The setting-information-acquiring event occurs in the application.
                base.OnEventGetApplicationConfiguration(this, eventArgs);

                // Converts setting information acquisition response message.
                e.Response = convert.ToResMessage(eventArgs.Response);
                // Applies the same ResultInfo "2" rule, which sets ErrorInfo.Code to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // For an error, generates the response message containing an error.
                e.Response = new DevResExtGetApplicationConfiguration();
                // On any exception the reply becomes an error result of the
                // GetApplicationConfiguration response type.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion whether the try block succeeded or failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// Process In order to pass JobStatus event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status is a report, so the handler only converts and forwards it and never sets
            // a response.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Unlike the request handlers, this uses ToRptSdkIF and has no reply conversion.
                Convert.EventJobStatusParameter convert = new Convert.EventJobStatusParameter();
                // Converts the job state change report message.
                eventArgs.Report = convert.ToRptSdkIF(e.Report);

                // The job-status-change event occurs in the application.
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Uses the same detailed log format as the Disconnect handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Process In order to pass ConfirmSetting event to an application, it changes the parameters of the event from MessageScan2.0Lib to SequenceScanLib.
        /// </summary>
        /// <param name="sender">Origin of event</param>
        /// <param name="e">Event Information</param>
        private void OnEventConfirmSetting(object sender, DevExtConfirmSettingEventArgs e)
        {
            // Same sequence as the other request handlers, applied to the setting confirmation
            // request.
            ConfirmSettingEventArgs eventArgs = new ConfirmSettingEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                Convert.EventConfirmSettingParameter convert = new Convert.EventConfirmSettingParameter();
                // Converts setting-contents authentication request message.
                eventArgs.Request = convert.ToReqSdkIF(e.Request);

                // The setting-contents-authentication event occurs in the application.
                base.OnEventConfirmSetting(this, eventArgs);
                
                // Converts setting-contents authentication response message.
                e.Response = convert.ToResMessage(eventArgs.Response);
                // Applies the same ResultInfo "2" rule, which sets ErrorInfo.Code to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the reply becomes an error result of the ConfirmSetting
                // response type.
                e.Response = new DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured FunctionVersion whether the try block succeeded or failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// When NG occurs in the event process of application layer, it acquires that result message.
        /// </summary>
        /// <param name="description">Detail of the error</param>
        /// <returns>Operation Result(Result element)</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the error Result used whenever a handler throws, with ResultInfo "2" and
            // ErrorInfo.Code "1", the same pair CheckNackResultByApplication enforces.
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();

            result.ResultInfo = "2";

            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The fixed text is followed by the caller's detail. For example, "Internal
            // exception.\:Connect Event" ends the message after the "[Detail]" line.
            result.ErrorInfo.Description = "Application Error\\"
                                        + "\\"
                                        + "Please try again later,\\"
                                        + "or contact a system administrator.\\"
                                        + "\\"
                                        + "[Detail]\\"
                                        + description; 

            return result;
        }
        /// <summary>
        /// Processing that returns application error about operation result of response.
        /// </summary>
        /// <param name="result">Operation Result(Result element)</param>
        /// <returns>Operation Result(Result element)</returns>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // Only ResultInfo "2" is changed. Any other value is returned with its ErrorInfo
            // untouched, and the same instance is returned rather than a copy.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }

            return result;
        }
        #endregion

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new copy on each read, so a caller changing it does not change the
                // configured setting.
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
