/*
 * Bridges scan-browser events raised by a MainControlManager to the application-facing events of
 * DevReqManager. StartReceiveEventControl starts the manager and attaches one handler per device
 * event, and StopReceiveEventControl stops it and detaches them. Each request handler copies the
 * device's function version into SDK-side event args and converts the request, by hand for Connect
 * and through a Convert class otherwise. It then raises the base event so the application can fill
 * a response, converts that response back and normalizes its error code. Failures become a
 * generated NAK result, and the finally block sets the configured function version on the
 * response. Report-only events (Disconnect, JobStatus, NotifyCloseScreen) have no response, so
 * their failures are only logged.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Receive
{
    /// <summary>
    /// Receive class
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Main control manager
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// Initialize instance
        /// </summary>
        /// <param name="main">Main control manager</param>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main) : base()
        {
            // The manager is dereferenced without checks by start, stop, every handler's finally
            // block and the FunctionVersion property, so it must not be null.
            this.m_Main = main;
        }

        /// <summary>
        /// Start receive event control (with create cache instance)
        /// </summary>
        /// <param name="isCreateCache">Whether to create cache instance</param>
        public override void StartReceiveEventControl(Boolean isCreateCache)
        {
            // The method name is resolved by reflection at run time. Calling the parameterless
            // overload logs this same line once, since that overload only forwards here.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is started before any handler is attached. The cache flag is passed
            // through unchanged and is not used anywhere else in this class.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Handlers are attached with +=. Calling this method twice without a Stop in between
            // attaches each handler again, and every device event is then handled once per
            // attachment.
            this.m_Main.EventAuthenticate += new MessageScanBrowser3_6Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetData += new MessageScanBrowser3_6Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen += new MessageScanBrowser3_6Library.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect += new MessageScanBrowser3_6Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect += new MessageScanBrowser3_6Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventJobStatus += new MessageScanBrowser3_6Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventCloseScreen += new MessageScanBrowser3_6Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob += new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            // These nine subscriptions must match the nine removals in StopReceiveEventControl.
            // Otherwise a handler stays bound after stopping.
            this.m_Main.EventNotifyCloseScreen += new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Start receive event control (without create cache instance)
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // This is the default path, and no cache instance is created.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop receive event control
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is stopped first and the handlers are detached afterwards. An event
            // raised between the two steps still reaches this instance.
            this.m_Main.StopReceiveEventControl();

            // Removing a newly created delegate works because delegates compare equal when they
            // wrap the same target and method. Removing one that was never attached does nothing.
            this.m_Main.EventAuthenticate -= new MessageScanBrowser3_6Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetData -= new MessageScanBrowser3_6Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen -= new MessageScanBrowser3_6Library.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect -= new MessageScanBrowser3_6Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect -= new MessageScanBrowser3_6Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventJobStatus -= new MessageScanBrowser3_6Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventCloseScreen -= new MessageScanBrowser3_6Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob -= new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            this.m_Main.EventNotifyCloseScreen -= new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Event Authenticate has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventAuthenticate(Object sender, DevExtAuthenticateEventArgs e)
        {
            // The version the device sent is copied into a fresh SDK-side object so the
            // application sees the device's values. The version in the response is set separately
            // in finally, from the configured setting.
            AuthenticateEventArgs authenticateEventArgs = new AuthenticateEventArgs();
            authenticateEventArgs.IPAddress = e.IPAddress;
            authenticateEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            authenticateEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            authenticateEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            authenticateEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            authenticateEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Exceptions from either conversion, from the base OnEventAuthenticate call or from
            // result normalization all land in the catch below. The device still receives a
            // response in those cases.
            try
            {
                //Convert Request ((SDK whole filter)Request class → Message Scan Browser Request class)
                authenticateEventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //Send Event Authenticate
                base.OnEventAuthenticate(this, authenticateEventArgs);

                //Convert Response (Message Scan Browser Response class → (SDK whole filter)Response class)
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(authenticateEventArgs.Response);

                //Check NAK Result and Overwrite below descriptions by application
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Whatever response was partly built is discarded. A fresh response carries only
                // the generated NAK result, and its detail names this event.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged, at fatal level. The stack and type are not
                // recorded here, unlike in the report handlers.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Set Function Version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event GetData has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventGetData(Object sender, DevExtGetDataEventArgs e)
        {
            // Follows the same sequence as the Authenticate handler: version copy, conversion
            // through EventGetDataParameter, base event, conversion back, NAK normalization, then
            // the configured version in finally.
            GetDataEventArgs getDataEventArgs = new GetDataEventArgs();
            getDataEventArgs.IPAddress = e.IPAddress;
            getDataEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            getDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //Convert Request ((SDK whole filter)Request class → Message Scan Browser Request class)
                getDataEventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                //Send Event Get Data
                base.OnEventGetData(this, getDataEventArgs);

                //Convert Response (Message Scan Browser Response class → (SDK whole filter)Response class)
                e.Response = Convert.EventGetDataParameter.ToResMessage(getDataEventArgs.Response);

                //Check NAK Result and Overwrite below descriptions by application
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The detail text passed here is appended by GetNackResultByApplicationError after
                // its fixed message. That is how the description tells a failed GetData apart from
                // other events.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Set Function Version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event GetScreen has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventGetScreen(Object sender, DevExtGetScreenEventArgs e)
        {
            // Follows the same sequence as the Authenticate handler, with EventGetScreenParameter
            // doing both conversions.
            GetScreenEventArgs getScreenEventArgs = new GetScreenEventArgs();
            getScreenEventArgs.IPAddress = e.IPAddress;
            getScreenEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            getScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //Convert Request ((SDK whole filter)Request class → Message Scan Browser Request class)
                getScreenEventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //Send Event GetScreen
                base.OnEventGetScreen(this, getScreenEventArgs);

                //Convert Response (Message Scan Browser Response class → (SDK whole filter)Response class)
                e.Response = Convert.EventGetScreenParameter.ToResMessage(getScreenEventArgs.Response);

                //Check NAK Result and Overwrite below descriptions by application
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The same fallback as the other request handlers applies. A fresh response is
                // built with a NAK naming GetScreen, and the exception message is logged.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Set Function Version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event Connect has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventConnect(Object sender, DevExtConnectEventArgs e)
        {
            // Unlike the other request handlers, Connect maps both request and response field by
            // field instead of through a Convert class. Only the fields listed below cross over,
            // so a field added on either side must also be added here.
            ConnectEventArgs connectEventArgs = new ConnectEventArgs();
            connectEventArgs.IPAddress = e.IPAddress;
            connectEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            connectEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            connectEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            connectEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            connectEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // A ReqConnect is always created, even when the device request has no sub-objects,
                // so the application never receives a null Request.
                connectEventArgs.Request = new ReqConnect();

                // Sub-objects are created only when present in the device request. Absent ones
                // stay null on the SDK side instead of becoming empty objects.
                if (e.Request.ApplicationRegistration != null)
                {
                    connectEventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    // Name, No and Node are the only registration fields passed to the
                    // application.
                    connectEventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    connectEventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    connectEventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    connectEventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    // DeviceID is the only device field passed to the application.
                    connectEventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied unconditionally, whether or not it is null.
                connectEventArgs.Request.Langcode = e.Request.Langcode;

                // The application is expected to set connectEventArgs.Response during this call,
                // because it is read immediately afterwards.
                base.OnEventConnect(this, connectEventArgs);

                // If the application leaves Response null, a NAK response is sent to the device
                // instead.
                if (connectEventArgs.Response != null)
                {
                    // The device response is a new object. Only the individual values below are
                    // taken from the application's response.
                    e.Response = new DevResExtConnect();

                    // If the application leaves Result null, e.Response.Result stays null. Reading
                    // it in CheckNackResultByApplication then throws, and the catch block sends
                    // the generic NAK instead.
                    if (connectEventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as is, and ErrorInfo only when the application
                        // supplied one.
                        e.Response.Result.ResultInfo = connectEventArgs.Response.Result.ResultInfo;

                        if (connectEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = connectEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = connectEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // The session ID is the only session field returned to the device.
                    if (connectEventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = connectEventArgs.Response.Session.ID;
                    }

                    //Check NAK Result and Overwrite below descriptions by application
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing application response gets the same NAK as an exception, but
                    // nothing is logged for it.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised by the application's handlers during the
                // base call, is answered with the Connect NAK and logged.
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Set Function Version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event Disconnect has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventDisconnect(Object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report with nothing to answer, so the handler only translates it and
            // raises the base event. The version comes from e.Report rather than e.Request.
            DisconnectEventArgs disconnectEventArgs = new DisconnectEventArgs();
            disconnectEventArgs.IPAddress = e.IPAddress;
            disconnectEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            disconnectEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            disconnectEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            disconnectEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            disconnectEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // A RptDisconnect is always created, so the application never sees a null Report.
                disconnectEventArgs.Report = new RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    // Node is the only registration field carried over for a disconnect, unlike
                    // the three fields copied for Connect.
                    disconnectEventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    disconnectEventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    disconnectEventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    // DeviceID is copied only when the device report includes device information.
                    disconnectEventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                if (e.Report.Session != null)
                {
                    // Only the session ID is carried over, and only when the report has a session.
                    disconnectEventArgs.Report.Session = new IF.Common.SessionNS.Session();
                    disconnectEventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // No response object exists for this event, so nothing is read back after the base
                // call.
                base.OnEventDisconnect(this, disconnectEventArgs);
            }
            catch (Exception ex)
            {
                // The message, source and throwing method's type and name are logged. The
                // exception is then swallowed, so it does not propagate back into the manager's
                // event raising.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event send JobStatus has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is report-only. EventJobStatusParameter converts the report, the base
            // event is raised, and there is no response or version to set.
            JobStatusEventArgs jobStatusEventArgs = new JobStatusEventArgs();
            jobStatusEventArgs.IPAddress = e.IPAddress;
            jobStatusEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            jobStatusEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            jobStatusEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            jobStatusEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            jobStatusEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                //Convert Report ((SDK whole filter)Report class → Message Scan Browser Report class)
                jobStatusEventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //Send Job Status
                base.OnEventJobStatus(this, jobStatusEventArgs);
            }
            catch (Exception ex)
            {
                // The handling matches Disconnect: details are logged at fatal level and the
                // exception is not rethrown.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event send NotifyCloseScreen has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is report-only and is converted through
            // EventNotifyCloseScreenParameter. Unlike CloseScreen, which has a request and
            // response, it has no response.
            NotifyCloseScreenEventArgs notifyCloseScreenEventArgs = new NotifyCloseScreenEventArgs();
            notifyCloseScreenEventArgs.IPAddress = e.IPAddress;
            notifyCloseScreenEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            notifyCloseScreenEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            notifyCloseScreenEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            notifyCloseScreenEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            notifyCloseScreenEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                //Convert Report ((SDK whole filter)Report class → Message Scan Browser Report class)
                notifyCloseScreenEventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //Send Event NotifyCloseScreen
                base.OnEventNotifyCloseScreen(this, notifyCloseScreenEventArgs);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed in the same way as the other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event CloseScreen has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventCloseScreen(Object sender, DevExtCloseScreenEventArgs e)
        {
            // CloseScreen follows the request/response sequence of the Authenticate handler, with
            // EventCloseScreenParameter doing both conversions.
            CloseScreenEventArgs closeScreenEventArgs = new CloseScreenEventArgs();
            closeScreenEventArgs.IPAddress = e.IPAddress;
            closeScreenEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            closeScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            closeScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            closeScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            closeScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //Convert Request ((SDK whole filter)Request class → Message Scan Browser Request class)
                closeScreenEventArgs.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //Send Event CloseScreen
                base.OnEventCloseScreen(this, closeScreenEventArgs);

                //Convert Response (Message Scan Browser Response class → (SDK whole filter)Response class)
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(closeScreenEventArgs.Response);

                //Check NAK Result and Overwrite below descriptions by application
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure the device still receives a CloseScreen response, carrying the NAK
                // result rather than the application's answer.
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Set Function Version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event ConfirmStartJob has occurred
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Information</param>
        private void OnEventConfirmStartJob(Object sender, DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob follows the same request/response sequence, converted through
            // EventConfirmStartJobParameter.
            ConfirmStartJobEventArgs confirmStartJobEventArgs = new ConfirmStartJobEventArgs();
            confirmStartJobEventArgs.IPAddress = e.IPAddress;
            confirmStartJobEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            confirmStartJobEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            confirmStartJobEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            confirmStartJobEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            confirmStartJobEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //Convert Request ((SDK whole filter)Request class → Message Scan Browser Request class)
                confirmStartJobEventArgs.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //Send Event ConfirmStartJob
                base.OnEventConfirmStartJob(this, confirmStartJobEventArgs);

                //Convert Response (Message Scan Browser Response class → (SDK whole filter)Response class)
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(confirmStartJobEventArgs.Response);

                //Check NAK Result and Overwrite below descriptions by application
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback matches the other request handlers, with a NAK detail naming
                // ConfirmStartJob.
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Set Function Version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Get NAK Result defined by application occurring error
        /// </summary>
        /// <param name="description">Error description</param>
        /// <returns>Result class</returns>
        private MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(String description)
        {
            // A new Result is built on each call, so a caller can store or change it without
            // affecting other responses.
            MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
            // This is the ResultInfo value that CheckNackResultByApplication tests for. A result
            // from here already has Code "1", so that check leaves it unchanged.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's detail is appended after the fixed text. For example, a failed Connect
            // gets a description ending in "Internal exception.\\:Connect Event".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Check NAK Result defined by application
        /// </summary>
        /// <param name="result">Result class</param>
        /// <returns>Result class</returns>
        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // Only ResultInfo "2", the value GetNackResultByApplicationError writes, triggers a
            // change. Any other value, including null, passes through untouched. The result is
            // changed in place and the same instance is returned.
            if (result.ResultInfo == "2")
            {
                // Whatever code the application set is overwritten, while Description is kept. For
                // example, ResultInfo "2" with Code "7" goes out with Code "1". ErrorInfo must be
                // present, or this access throws and the calling handler's catch sends the generic
                // NAK.
                result.ErrorInfo.Code = "1";
            }

            return result;
        }

        /// <summary>
        /// Reports the version configured on the manager's device communication setting, not a
        /// version received from a device.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // A new FunctionVersion is built on each get from the four configured values. A
                // caller changing the returned object does not alter the setting held by the
                // manager.
                return new FunctionVersion()
                {
                    ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }
    }
}
