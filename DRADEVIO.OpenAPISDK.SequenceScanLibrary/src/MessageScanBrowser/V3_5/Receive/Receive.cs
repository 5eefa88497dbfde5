/*
 * Connects the device-side MainControlManager events to the SDK events raised through the base
 * DevReqManager. StartReceiveEventControl starts the main control and then subscribes nine
 * handlers; StopReceiveEventControl stops it and unsubscribes the same nine. Request handlers copy
 * the address and function version, convert the request, raise the base event so the application
 * can fill a response, convert that response back and adjust its Nack code. On an exception they
 * reply with an application-error Nack. A finally block then stamps the configured function
 * version on the reply. Report handlers for disconnect, job status and screen-close notice send no
 * reply and only log an exception.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Receive
{
    /// <summary>
    /// The class inherited from DevReqManager.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Set once by the constructor and shared by every handler, both for subscribing to events
        /// and for reading DeviceCommunicationSetting.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main; // instance of MainControlManager class

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">instance of MainControlManager class</param>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Method to start Event process.
        /// </summary>
        /// <param name="isCreateCache">Specify whether create cache control or not in opening application process.<br/>
        ///  Default value is false.
        /// </param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace uses the runtime type name, so a subclass logs under its own name;
            // m_MFPLogInfo comes from the base class.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The main control starts before any handler is attached, so an event raised before
            // the subscriptions below finds no handler of this class.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Application Event
            m_Main.EventAuthenticate += new MessageScanBrowser3_6Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // Each += adds one more subscription, so calling this method twice without a Stop in
            // between makes every handler run twice per event.
            m_Main.EventGetData += new MessageScanBrowser3_6Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen += new MessageScanBrowser3_6Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect += new MessageScanBrowser3_6Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect += new MessageScanBrowser3_6Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus += new MessageScanBrowser3_6Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventCloseScreen += new MessageScanBrowser3_6Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            // From system to application
            m_Main.EventNotifyCloseScreen += new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Method to start Event process.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload always starts without cache control, passing false.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Mehod to stop Event process.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The main control stops first and the handlers are detached after it, in the same
            // order used for attaching them in StartReceiveEventControl.
            m_Main.StopReceiveEventControl();

            // Application Event
            m_Main.EventAuthenticate -= new MessageScanBrowser3_6Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // Removing a newly created delegate works because delegates compare equal by target
            // and method; each -= removes one matching subscription and does nothing if none is
            // left.
            m_Main.EventGetData -= new MessageScanBrowser3_6Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen -= new MessageScanBrowser3_6Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect -= new MessageScanBrowser3_6Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect -= new MessageScanBrowser3_6Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus -= new MessageScanBrowser3_6Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventCloseScreen -= new MessageScanBrowser3_6Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            // From system to application
            m_Main.EventNotifyCloseScreen -= new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Event to receive device extension application authentication check information.
        /// </summary>
        private void OnEventAuthenticate(Object sender, MessageScanBrowser3_6Library.DevExtAuthenticateEventArgs e)
        {
            // Builds the SDK-side arguments passed to the application; the device-side arguments e
            // carry the reply back.
            AuthenticateEventArgs eArgs = new AuthenticateEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                // The version is copied field by field from the incoming request before the try,
                // so an exception here is not turned into a Nack.
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            }
            try
            {
                // Converts the device message into the SDK request type; a failure here is handled
                // by the same catch as a failure in the application handler.
                eArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Event transmission
                base.OnEventAuthenticate(this, eArgs);

                // After the base event returns, eArgs.Response holds whatever the application set,
                // and it is converted back into the device message type.
                e.Response = EventAuthenticateParameter.ToResMessage(eArgs.Response);
                // If the application answered with a Nack, its error code is replaced with the
                // application-error code; see CheckNackResultByApplication.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception from conversion, from the application or from the Nack check
                // discards the partial reply, so the device receives a new response with a fixed
                // application-error Nack; only the exception message is logged.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on failure alike, so every reply carries the function
                // version from DeviceCommunicationSetting, whatever the converted response held.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                    FunctionVersion;
            }
        }

        /// <summary>
        /// Event to receive device extension application data acquisition request information.
        /// </summary>
        private void OnEventGetData(Object sender, MessageScanBrowser3_6Library.DevExtGetDataEventArgs e)
        {
            // Follows the same request-and-reply flow as OnEventAuthenticate, using the GetData
            // message types.
            GetDataEventArgs eArgs = new GetDataEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            }
            try
            {
                // The request is converted by EventGetDataParameter inside the try, so a
                // conversion failure produces the GetData application-error Nack.
                eArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                // Event transmission
                base.OnEventGetData(this, eArgs);

                // The application's response is converted back and its Nack code adjusted, just as
                // for Authenticate.
                e.Response = EventGetDataParameter.ToResMessage(eArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The detail text names the GetData event, so the device-side message shows which
                // handler failed.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Overwrites the reply's function version with the configured one on every path,
                // including the catch.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                    FunctionVersion;
            }
        }

        /// <summary>
        /// Event to receive device extension application screen acquisition request information.
        /// </summary>
        private void OnEventGetScreen(Object sender, MessageScanBrowser3_6Library.DevExtGetScreenEventArgs e)
        {
            // Same flow for screen requests: convert, raise the base event, convert the reply and
            // adjust the Nack.
            GetScreenEventArgs eArgs = new GetScreenEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            }
            try
            {
                // Conversion uses EventGetScreenParameter; a failure falls through to the
                // GetScreen catch below.
                eArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Event transmission
                base.OnEventGetScreen(this, eArgs);

                e.Response = EventGetScreenParameter.ToResMessage(eArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new empty GetScreen response replaces any partial reply before the Nack is
                // set.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is stamped last, whatever the outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                    FunctionVersion;
            }
        }

        /// <summary>
        /// Event to receive device extension application application information.
        /// </summary>
        private void OnEventConnect(Object sender, MessageScanBrowser3_6Library.DevExtConnectEventArgs e)
        {
            // Connect builds its SDK request inline rather than through a parameter class, copying
            // only the fields shown below.
            ConnectEventArgs eArgs = new ConnectEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            }
            try
            {
                // A fresh ReqConnect starts with no sub-objects; parts that are missing in the
                // device message stay unset rather than becoming empty objects.
                eArgs.Request = new IF.ReqConnectNS.ReqConnect();
                {
                    // Name, No and Node are copied only when the device sent registration data;
                    // otherwise the SDK request has no ApplicationRegistration.
                    if (e.Request.ApplicationRegistration != null)
                    {
                        eArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                        eArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                        eArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                        eArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                    }
                }
                {
                    // Only DeviceID is taken from the device information, and only when that block
                    // is present.
                    if (e.Request.DeviceInformation != null)
                    {
                        eArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                        eArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                    }
                }
                // The language code is copied as received, with no check.
                eArgs.Request.Langcode = e.Request.Langcode;

                // Event transmission
                base.OnEventConnect(this, eArgs);

                // When the application leaves Response null, the device gets an application-error
                // Nack.
                if (eArgs.Response != null)
                {
                    // Creat response message to transmit
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // Result is copied only when the application set one; ResultInfo is copied as
                    // is, and ErrorInfo only when present.
                    if (eArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eArgs.Response.Result.ResultInfo;
                        // Code and Description are copied into a new ErrorInfo, so the reply does
                        // not share the application's object.
                        if (eArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.
                                ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eArgs.Response.Result.ErrorInfo.
                                Description;
                        }
                    }
                    // Only the session ID is passed back, and only when the application returned a
                    // session.
                    if (eArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eArgs.Response.Session.ID;
                    }
                    // Adjusts a Nack from the application to the application-error code before the
                    // reply goes out.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null Response from the application gets the same Connect application-error
                    // Nack as an exception, but nothing is logged on this path.
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in the try, including one raised by the application,
                // replaces the reply with the Connect application-error Nack.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // As in the other request handlers, the configured function version is set on
                // every reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                    FunctionVersion;
            }
        }

        /// <summary>
        /// Event to receive device extension application application information.
        /// </summary>
        private void OnEventDisconnect(Object sender, MessageScanBrowser3_6Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the device expects no reply, so there is no Response and no
            // finally block.
            DisconnectEventArgs eArgs = new DisconnectEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                // The version comes from e.Report rather than e.Request, because report events
                // carry a Report.
                eArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            }
            try
            {
                // Only the parts shown below are copied; each stays null in the SDK report when
                // the device omitted it.
                eArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                {
                    // Only Node is taken from the registration data.
                    if (e.Report.ApplicationRegistration != null)
                    {
                        eArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                        eArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                    }
                }
                {
                    if (e.Report.DeviceInformation != null)
                    {
                        eArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                        eArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                    }
                }
                {
                    // The session is copied as a new SDK Session holding just the ID.
                    if (e.Report.Session != null)
                    {
                        eArgs.Report.Session = new IF.Common.SessionNS.Session();
                        eArgs.Report.Session.ID = e.Report.Session.ID;
                    }
                }

                // Event transmission
                base.OnEventDisconnect(this, eArgs);
            }
            catch (Exception ex)
            {
                // Logs the message, source, and the type and name of the member that threw. The
                // exception is not rethrown, so it goes no further than this handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);

            }
        }

        /// <summary>
        /// Event to receive device extension application job execution result information.
        /// </summary>
        private void OnEventJobStatus(Object sender, MessageScanBrowser3_6Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report handled like Disconnect: convert, raise the base event, and
            // log any exception.
            JobStatusEventArgs eArgs = new JobStatusEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            }
            try
            {
                // Conversion uses EventJobStatusParameter.ToRptSdkIF; a failure in it is logged by
                // the same catch as a failure in the application.
                eArgs.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Event transmission
                base.OnEventJobStatus(this, eArgs);
            }
            catch (Exception ex)
            {
                // Same detailed log as the other report handlers; the exception is swallowed here.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event to transmit request parameter to close screen to the device.
        /// </summary>
        private void OnEventNotifyCloseScreen(Object sender, MessageScanBrowser3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Screen-close notices flow from the system to the application, so this handler only
            // forwards a report and sends nothing back.
            NotifyCloseScreenEventArgs eArgs = new NotifyCloseScreenEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            }
            try
            {
                // The report is converted by EventNotifyCloseScreenParameter before the base event
                // is raised.
                eArgs.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Event transmission
                base.OnEventNotifyCloseScreen(this, eArgs);
            }
            catch (Exception ex)
            {
                // Any exception is logged in detail and not rethrown.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event to receive device extension application close screen request information.
        /// </summary>
        private void OnEventCloseScreen(Object sender, MessageScanBrowser3_6Library.DevExtCloseScreenEventArgs e)
        {
            // Close-screen requests follow the Authenticate pattern and expect a reply.
            CloseScreenEventArgs eArgs = new CloseScreenEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            }
            try
            {
                // Conversion and the application call share one try, so either failing leads to
                // the CloseScreen Nack.
                eArgs.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                // Event transmission
                base.OnEventCloseScreen(this, eArgs);

                // The application's response is converted and its Nack code adjusted before the
                // finally block adds the version.
                e.Response = EventCloseScreenParameter.ToResMessage(eArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new empty response replaces any partial reply, then receives the fixed Nack.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is stamped on every outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                    FunctionVersion;
            }
        }

        /// <summary>
        /// Event to receive device extension application start job confirmation request information.
        /// </summary>
        private void OnEventConfirmStartJob(Object sender, MessageScanBrowser3_6Library.DevExtConfirmStartJobEventArgs e)
        {
            // Start-job confirmations use the same request-and-reply pattern as Authenticate.
            ConfirmStartJobEventArgs eArgs = new ConfirmStartJobEventArgs();
            eArgs.IPAddress = e.IPAddress;
            {
                eArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                eArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
                eArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
                eArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
                eArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            }
            try
            {
                // The request is converted by EventConfirmStartJobParameter inside the try.
                eArgs.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                // Event transmission
                base.OnEventConfirmStartJob(this, eArgs);

                // The application's answer is converted back, and a Nack from it gets the
                // application-error code.
                e.Response = EventConfirmStartJobParameter.ToResMessage(eArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // On an exception the reply becomes a new ConfirmStartJob response carrying the
                // fixed Nack.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.
                    DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {

                // The configured function version is added whether the handler succeeded or
                // failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.
                    FunctionVersion;
            }
        }

        /// <summary>
        ///  Method to create a customized Nack, when error occured in Application process.
        /// </summary>
        /// <param name="description">Error description</param>
        private MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result each call, so replies never share an error object.
            MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new MessageScanBrowser3_6Library.IF.
                Common.ResultNS.Result();

            // "2" is the value CheckNackResultByApplication treats as a Nack.
            result.ResultInfo = "2";

            result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            // Code "1" is the same application-error code that CheckNackResultByApplication forces
            // on Nacks from the application.
            result.ErrorInfo.Code = "1";

            // In these literals "\\\\" yields two backslash characters and "\\" yields one. The
            // Connect detail therefore gives "Application Error\\Please try again later,\or
            // contact a system administrator.\\[Detail]\Internal exception.\:Connect Event".
            result.ErrorInfo.Description = "Application Error" +
                "\\\\Please try again later," + "\\or contact a system administrator." +
                "\\\\[Detail]" + "\\" + description;

            return result;
        }

        /// <summary>
        /// Method to customize the Nack information to be transmitted to Device Control Process.
        /// </summary>
        /// <param name="result">Instance of Result message to be transmitted to Device Control Process</param>
        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // Only a Nack ("2") is changed. Its Code becomes "1" whatever the application set, and
            // its Description is kept. If result or ErrorInfo is null here, the
            // NullReferenceException is caught by the calling handler's catch, which sends the
            // fixed application-error Nack instead.
            if (result.ResultInfo == "2")            // Nack
            {
                result.ErrorInfo.Code = "1";      // Application Error
            }
            return result;
        }

        /// <summary>
        /// Parameter to store the function version information.
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Each get builds a new FunctionVersion from the current setting, so changing the
                // returned object's fields does not change DeviceCommunicationSetting.
                return new IF.Common.FunctionVersionNS.FunctionVersion()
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
