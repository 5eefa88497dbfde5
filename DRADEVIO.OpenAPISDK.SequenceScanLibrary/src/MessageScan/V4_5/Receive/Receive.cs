/*
 * Bridges the device-side message library's receive events to the SDK's own event model.
 * StartReceiveEventControl starts the MainControlManager held in m_Main and then attaches one
 * private handler per device event; StopReceiveEventControl stops it and detaches the same
 * handlers. Each request handler copies the caller's IP address and function version into SDK
 * event args, converts the request, and passes it to the matching base-class OnEvent method. It
 * then converts whatever response was left in args back into the device message and normalises
 * NACK results. Report handlers (disconnect, job status, close screen) only forward the report and
 * log failures. Request handlers replace any exception with a generic NACK and stamp the device's
 * configured function version on the response in a finally block.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Receive
{
    /// <summary>
    /// Derives from DevReqManager, whose OnEvent methods each handler below calls with the
    /// converted SDK arguments.
    /// </summary>
    class Receive : DevReqManager
    {
#region private variables
        /// <summary>
        /// Device-side controller supplied by the constructor; every start, stop, event
        /// subscription and function-version lookup goes through it, so it must be set before those
        /// members run.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;
#endregion private variables

        /*#####################################################
         *                     methods
         *####################################################*/
#region constructor
        public Receive(MessageScan4_5Library.MainControlManager main) 
        {
            // Stored as given with no null check, so a null here only surfaces later, when a
            // start/stop method, a handler's finally block or the FunctionVersion property
            // dereferences it.
            m_Main = main;
        }
#endregion constructor

#region override methods

#region start/stop methods
        /// <summary>
        /// Passes isCreateCache through unchanged. Calling this twice without
        /// StopReceiveEventControl in between attaches every handler a second time, so each device
        /// event would then be forwarded twice.
        /// </summary>
        public override void StartReceiveEventControl(System.Boolean isCreateCache) 
        {
            // GetType() returns the runtime type, so a subclass is logged under its own name
            // rather than Receive.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The controller is started before the handlers are attached.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Eleven handlers are attached here, one per device event; a new event needs both a
            // line here and the matching removal in StopReceiveEventControl with the same handler
            // method.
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
        /// Start control of the receiving event method.
        /// </summary>
        public override void StartReceiveEventControl() 
        {
            // The parameterless form delegates to the overload with isCreateCache set to false.
            StartReceiveEventControl(false);
        }
        
        /// <summary>
        /// Mirrors StartReceiveEventControl: stops the controller first, then detaches the same
        /// eleven handlers.
        /// </summary>
        public override void StopReceiveEventControl() 
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            // Removing a freshly created delegate detaches the one added at start, because
            // delegate equality compares target and method; removing a handler that was never
            // attached has no effect.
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
#endregion start/stop methods

#region message receive event
        /// <summary>
        /// Template for the request handlers that follow: build SDK args, convert the request, call
        /// the base event, convert the response back, then normalise its result. The reply to the
        /// device is given by assigning e.Response, not by a return value.
        /// </summary>
        private void OnEventAuthenticate(object sender, MessageScan4_5Library.DevExtAuthenticateEventArgs e)
        {
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The version fields are copied one by one into a new FunctionVersion before the try
            // block, so an exception while reading e.Request here is not turned into a NACK
            // response.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // EventAuthenticateParameter converts the device request into the SDK request type
                // that the base event receives.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The base call is where application code can fill args.Response; the next line
                // converts whatever is there, so the converter decides the reply when nothing was
                // set.
                base.OnEventAuthenticate(this, args);
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // Normalises an application NACK so its error code matches the code
                // GetNackResultByApplicationError produces.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception a new empty response replaces whatever was partly built, so the
                // device gets a consistent NACK rather than a half-converted reply.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The description names the event; GetNackResultByApplicationError appends it
                // after its fixed text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only ex.Message is logged here, while the report handlers also log source and
                // the throwing method.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the success and the failure path, overwriting whatever version
                // the application or the converter put on the response with the device's
                // configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request template as OnEventAuthenticate, with EventGetControlDataParameter
        /// converting in both directions.
        /// </summary>
        private void OnEventGetControlData(object sender, MessageScan4_5Library.DevExtGetControlDataEventArgs e)
        {
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request template, with EventGetDataParameter converting in both directions.
        /// </summary>
        private void OnEventGetData(object sender, MessageScan4_5Library.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request template, with EventGetScreenParameter converting in both directions.
        /// </summary>
        private void OnEventGetScreen(object sender, MessageScan4_5Library.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect copies request and response fields by hand instead of through a converter class.
        /// Device-side sub-objects that are null stay null on the SDK side, and the same holds for
        /// the response going back.
        /// </summary>
        private void OnEventConnect(object sender, MessageScan4_5Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request object is created unconditionally, so the base event never sees a
                // null Request even when every optional part below is absent.
                args.Request = new IF.ReqConnectNS.ReqConnect();

                //copy value
                if (e.Request.ApplicationRegistration != null) 
                {
                    // Only Name, No and Node of the registration are carried across.
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    // Only DeviceID of the device information is carried across.
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is assigned directly, so a null language code reaches the application
                // as null.
                args.Request.Langcode = e.Request.Langcode;

                // Application code handling the connect event sets args.Response here; nothing
                // else in this handler produces a response.
                base.OnEventConnect(this, args);

                //copy response value to response parameter
                if (args.Response != null)
                {
                    // The device response is built only when the base event produced one;
                    // otherwise e.Response is not assigned in this block and no NACK check runs.
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    if (args.Response.Result != null)
                    {
                        // ResultInfo is copied as is, while ErrorInfo gets its own object only
                        // when the application supplied one, so a success result can go out
                        // without ErrorInfo.
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Session is copied by ID only, and only when the application returned one.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // Applies the same NACK normalisation as the converter-based handlers to the
                    // hand-copied result.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Same fallback as the other request handlers: a fresh DevResExtConnect with a
                // generic NACK replaces the partial reply.
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect is a report, so there is no response to fill; after forwarding, the handler
        /// only logs failures. The version reads from e.Report come before the try block and are
        /// not covered by its catch.
        /// </summary>
        private void OnEventDisconnect(object sender, MessageScan4_5Library.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try 
            {
                // A new report is always created; Node, DeviceID and Session ID are each copied
                // inside a null check, so absent parts stay null.
                args.Report = new IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // Nothing the base event sets on args is read back afterwards.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Logs message, source, and the declaring type and name of the throwing method;
                // the exception is not rethrown, so it does not reach the device library.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request template, with EventGetApplicationConfigurationParameter converting in both
        /// directions.
        /// </summary>
        private void OnEventGetApplicationConfiguration(object sender, MessageScan4_5Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, args);
                e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report handler like OnEventDisconnect, but the report is converted by
        /// EventJobStatusParameter.ToRptSdkIF instead of by hand; there is no response and no
        /// finally block.
        /// </summary>
        private void OnEventJobStatus(object sender, MessageScan4_5Library.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Same detailed log format as the disconnect handler, and the exception is
                // likewise not rethrown.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request template, with EventConfirmSettingParameter converting in both directions.
        /// </summary>
        private void OnEventConfirmSetting(object sender, MessageScan4_5Library.DevExtConfirmSettingEventArgs e)
        {
            ConfirmSettingEventArgs args = new ConfirmSettingEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, args);
                e.Response = Convert.EventConfirmSettingParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report handler converted by EventNotifyCloseScreenParameter; failures are logged in the
        /// detailed format and not rethrown.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, MessageScan4_5Library.DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The request goes through a converter as in the other request handlers, but the response
        /// is copied back by hand as in OnEventConnect.
        /// </summary>
        private void OnEventNotifyScreenData(object sender, MessageScan4_5Library.DevExtNotifyScreenDataEventArgs e)
        {
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, args);
                // If the application leaves args.Response null, no response object is built here.
                if (args.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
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
                        // Unlike OnEventConnect, the NACK check sits inside the Result null test,
                        // so a response without Result skips it.
                        e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                    }
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally 
            {
                // Stamps the device function version on the response in both paths, as the other
                // request handlers do.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Creates the NACK (error) result for an application error.</summary>
        /// <param name="description">Description of an error.</param>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            //create error response
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" is the value CheckNackResultByApplication tests for, so a result
            // built here already satisfies that check.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            // Error code "1" is also what CheckNackResultByApplication forces onto any result
            // whose ResultInfo is "2", so generated and application NACKs carry the same code.
            result.ErrorInfo.Code = "1";
            // The fixed message is followed directly by the caller's text; in this class that text
            // names the event whose handler failed, such as the GetData handler.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// Rewrites the error code of a NACK in place and returns the same object. For ResultInfo
        /// "2" with ErrorInfo.Code "E05", the code becomes "1"; any other ResultInfo leaves the
        /// result untouched. A null result, or ResultInfo "2" with null ErrorInfo, throws
        /// NullReferenceException, which in the request handlers lands in their catch branch.
        /// </summary>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            if (result.ResultInfo == "2")
                result.ErrorInfo.Code = "1";

            return result;
        }
#endregion message receive event
#endregion override methods
#region public properties
        /// <summary>
        /// Each get builds a new FunctionVersion from the device's configured setting, so a caller
        /// changing the returned object does not change m_Main's setting; reading it requires
        /// m_Main to be set.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get { 
                return new FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                }; 
            }
        }
#endregion public properties
    }
}
