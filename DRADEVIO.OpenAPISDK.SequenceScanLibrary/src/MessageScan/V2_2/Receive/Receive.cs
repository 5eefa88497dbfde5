/*
 * Bridges device-side events raised by a message-version 2.2 main control manager to the handlers
 * of the DevReqManager base class, and turns the application's answers back into device responses.
 * StartReceiveEventControl starts the manager and subscribes nine handlers, and
 * StopReceiveEventControl stops it and removes the same nine. Each request handler copies the
 * function version into SDK-side event arguments and converts the request, through a Convert class
 * or field by field for Connect. It then calls the base handler, converts app.Response back and
 * normalizes a Nack result. If conversion or the base handler throws, the response is replaced
 * with an internal-error Nack, and a finally block stamps the device's configured function version
 * onto the response. The Disconnect and JobStatus handlers carry reports with no response, so they
 * only forward the report and log failures.
 */
#region Using Directives

using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

#endregion // Using Directives

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Receive
{
    /// <summary>
    /// Receives requests of message version 2.2 from the MFP application.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region Private Fields

        /// <summary>
        /// Main control manager of message version 2.2.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        #endregion // Private Fields

        #region Constructors

        /// <summary>
        /// Constructor for Sdk2.1 or greater.
        /// </summary>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            // Kept for the object's lifetime: Start, Stop, the FunctionVersion property and the
            // finally blocks of the response handlers all read this manager, so it is expected to
            // be non-null.
            m_Main = main;
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// Start Receive Event Control
        /// </summary>
        /// <remarks>
        /// Register an event handler for request received from the MFP application
        /// </remarks>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Logs entry with the runtime type name, so the line reads for example "Call
            // Receive.StartReceiveEventControl Method", and a subclass instance would log its own
            // type name instead.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is started before the handlers are attached, and isCreateCache is passed
            // through unchanged. Each call adds one more delegate per event, so calling this twice
            // without StopReceiveEventControl in between would run every handler twice for one
            // device event.
            m_Main.StartReceiveEventControl(isCreateCache);
            this.m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventGetControlData += new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            this.m_Main.EventGetData += new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen += new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect += new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect += new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration += new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
        }

        /// <summary>
        /// Start Receive Event Control
        /// </summary>
        /// <remarks>
        /// Register an event handler for request received from the MFP application
        /// </remarks>
        public override void StartReceiveEventControl()
        {
            // Defaults isCreateCache to false; logging, starting and subscription all happen in
            // the overload.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop Receive Event Control
        /// </summary>
        /// <remarks>
        /// Stop event handler for request received from the MFP application
        /// </remarks>
        public override void StopReceiveEventControl()
        {
            // Stop mirrors start: the manager is stopped first, then the same nine handlers are
            // detached in the same order.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StopReceiveEventControl();
            // Removing with a freshly created delegate works because delegates compare equal when
            // they wrap the same method on the same target instance.
            this.m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventGetControlData -= new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            this.m_Main.EventGetData -= new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen -= new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect -= new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect -= new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration -= new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus -= new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventConfirmSetting -= new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
        }

        /// <summary>
        /// Handler of Authenticate event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventAuthenticate(object sender, MessageScan4_5Library.DevExtAuthenticateEventArgs e)
        {
            // The SDK-side arguments are built before the try, with the IP address and the four
            // function-version fields copied from the device request into a new SDK
            // FunctionVersion object, because the two libraries use distinct types.
            AuthenticateEventArgs app = new AuthenticateEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // One converter instance serves both directions of this exchange: device request
                // to SDK form, then the application's response back to message form.
                Convert.EventAuthenticateParameter converter = new Convert.EventAuthenticateParameter();
                app.Request = converter.ToReqSdkIF(e.Request);
                // The base handler receives this instance as sender; after it returns,
                // app.Response is read as the application's answer and converted.
                base.OnEventAuthenticate(this, app);
                // Parameter conversion of response
                e.Response = converter.ToResMessage(app.Response);
                // A Nack from the application keeps its description but has its error code forced
                // to the internal-error code; any other result passes through unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception excep)
            {
                // Any partially converted response is discarded and replaced with a fresh object
                // that carries only an internal-error Nack, so the device still gets an answer;
                // the finally block then adds the function version.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail names the failing event; the resulting text is "Internal
                // exception.\:Authenticate Event", since each doubled backslash in the literal is
                // one backslash character.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":Authenticate Event");
                // Only the exception message is logged here, unlike the report handlers, which
                // also log the source and the throwing method.
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handler of GetControlData event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventGetControlData(object sender, MessageScan4_5Library.DevExtGetControlDataEventArgs e)
        {
            // Same flow as the Authenticate handler: the version is copied outside the try, and
            // conversion and the base call happen inside it.
            GetControlDataEventArgs app = new GetControlDataEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                Convert.EventGetControlDataParameter converter = new Convert.EventGetControlDataParameter();
                app.Request = converter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, app);
                // Parameter conversion of response
                e.Response = converter.ToResMessage(app.Response);
                // Normalization runs after conversion, so the check sees the message-side Result
                // produced by the converter, not the application's object.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception excep)
            {
                // The fresh response type must match the event's response type; only Result is
                // assigned here before the finally block adds the version.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":GetControlData Event");
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handler of GetData event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventGetData(object sender, MessageScan4_5Library.DevExtGetDataEventArgs e)
        {
            // GetData follows the same request, convert, dispatch, convert back and normalize
            // sequence as the other request handlers.
            GetDataEventArgs app = new GetDataEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                Convert.EventGetDataParameter converter = new Convert.EventGetDataParameter();
                // The request is converted before the base handler runs, so app already carries
                // the request when the application sees it.
                app.Request = converter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, app);
                // Parameter conversion of response
                e.Response = converter.ToResMessage(app.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception excep)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The event name in the detail text is what lets the device message tell this
                // failure apart from the other events.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":GetData Event");
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handler of GetScreen event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventGetScreen(object sender, MessageScan4_5Library.DevExtGetScreenEventArgs e)
        {
            // GetScreen uses its own converter type but the same sequence and error handling as
            // the other request handlers.
            GetScreenEventArgs app = new GetScreenEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                Convert.EventGetScreenParameter converter = new Convert.EventGetScreenParameter();
                app.Request = converter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, app);
                // Parameter conversion of response
                e.Response = converter.ToResMessage(app.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception excep)
            {
                // A new empty response replaces whatever the converter may already have produced
                // before the exception.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":GetScreen Event");
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handler of Connect event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventConnect(object sender, MessageScan4_5Library.DevExtConnectEventArgs e)
        {
            // The function version is taken from e.Request here; Connect's request body is then
            // copied by hand instead of through a Convert class.
            ConnectEventArgs app = new ConnectEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Each nested section is created only when the device sent it, so an absent
                // ApplicationRegistration or DeviceInformation stays null on the SDK side.
                app.Request = new SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    app.Request.ApplicationRegistration = new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    app.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    // Name, No and Node are assigned as they are, with no validation or
                    // conversion.
                    app.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    app.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    app.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    app.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied even when both nested sections were absent.
                app.Request.Langcode = e.Request.Langcode;
                base.OnEventConnect(this, app);
                // The device response object is constructed only when the application set
                // app.Response.
                if (app.Response != null)
                {
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // Result, its ErrorInfo and Session are each copied only when present,
                    // mirroring the null checks on the request side.
                    if (app.Response.Result != null)
                    {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as it is; Nack normalization is applied afterwards.
                        e.Response.Result.ResultInfo = app.Response.Result.ResultInfo;
                        if (app.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = app.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = app.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (app.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        // The session ID from the application is passed to the device unchanged.
                        e.Response.Session.ID = app.Response.Session.ID;
                    }
                    // Normalization runs last, after Result and Session have both been copied into
                    // the device response.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception excep)
            {
                // The fresh response carries no Session, so on failure the device receives only
                // the internal-error Nack and, from the finally block, the version.
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":Connect Event");
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handler of Disconnect event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventDisconnect(object sender, MessageScan4_5Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the version comes from e.Report, and there is no response to
            // fill or stamp.
            DisconnectEventArgs app = new DisconnectEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Only Node is copied from ApplicationRegistration here, whereas Connect copies
                // Name, No and Node.
                app.Report = new SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    app.Report.ApplicationRegistration = new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    app.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    app.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    app.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // Session is copied only when present; its ID is passed through unchanged.
                if (e.Report.Session != null)
                {
                    app.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    app.Report.Session.ID = e.Report.Session.ID;
                }

                // The application's handler runs last; anything it throws is caught and logged
                // below.
                base.OnEventDisconnect(this, app);
            }
            catch (Exception excep)
            {
                // With no response to carry a Nack, this log entry is the only trace of a failure.
                // It records message, source and the declaring type and name of the throwing
                // method, each after a backslash, for example "Application exception
                // occurred:\Message: ...\Source : ...".
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                                            , excep.Message
                                            , excep.Source
                                            , excep.TargetSite.DeclaringType.FullName
                                            , excep.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Handler of GetApplicationConfiguration event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventGetApplicationConfiguration(object sender, MessageScan4_5Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // GetApplicationConfiguration follows the common request handler sequence with its own
            // converter and response types.
            GetApplicationConfigurationEventArgs app = new GetApplicationConfigurationEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converter is created per event, so no conversion state is shared between
                // concurrent or successive requests.
                Convert.EventGetApplicationConfigurationParameter converter = new Convert.EventGetApplicationConfigurationParameter();
                app.Request = converter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, app);
                // Parameter conversion of response
                e.Response = converter.ToResMessage(app.Response);
                // The application's Nack error code is replaced with the internal-error code, as
                // in every converter-based handler.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception excep)
            {
                // The response is rebuilt from scratch so no field produced by a failed conversion
                // reaches the device.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":GetApplicationConfiguration Event");
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handler of JobStatus event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventJobStatus(object sender, MessageScan4_5Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report: the version is read from e.Report and nothing is sent back to
            // the device from this handler.
            JobStatusEventArgs app = new JobStatusEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The converter offers ToRptSdkIF, and nothing is converted back because the job
                // status report has no response.
                Convert.EventJobStatusParameter converter = new Convert.EventJobStatusParameter();
                app.Report = converter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, app);
            }
            catch (Exception excep)
            {
                // Uses the same detailed logging as Disconnect, since a failure here cannot be
                // reported to the device.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                                            , excep.Message
                                            , excep.Source
                                            , excep.TargetSite.DeclaringType.FullName
                                            , excep.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Handler of ConfirmSetting event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Arguments of event.</param>
        private void OnEventConfirmSetting(object sender, MessageScan4_5Library.DevExtConfirmSettingEventArgs e)
        {
            // ConfirmSetting follows the common request handler sequence with its own converter
            // and response types.
            ConfirmSettingEventArgs app = new ConfirmSettingEventArgs();
            app.IPAddress = e.IPAddress;
            app.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            app.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            app.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            app.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            app.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The same converter instance converts the request and later the application's
                // response.
                Convert.EventConfirmSettingParameter converter = new Convert.EventConfirmSettingParameter();
                app.Request = converter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, app);
                // Parameter conversion of response
                e.Response = converter.ToResMessage(app.Response);
                // Normalization happens only after the application's response has been converted
                // to message form.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception excep)
            {
                // On failure the device receives an internal-error Nack naming the ConfirmSetting
                // event.
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":ConfirmSetting Event");
                SDKTrace.Fatal(excep.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Keep function version
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion // Public Methods

        #region Protected Methods

        /// <summary>
        /// Return Nack Message the MFP application For the application error.
        /// </summary>
        /// <returns>Parameter Information</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the Nack sent when the SDK itself fails; it is called only from the catch
            // blocks of the response handlers.
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2"; // Nack
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1"; // InternalError
            // The description text for Connect, for example, becomes "Application Error\\Please
            // try again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:Connect Event", because each doubled backslash in the literals is one
            // backslash character.
            result.ErrorInfo.Description = "Application Error\\" + "\\Please try again later,\\or contact a system administrator.\\" + "\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// Rewrite result with application error for response to MFP 
        /// </summary>
        /// <param name="result">Result to check.</param>
        /// <returns>Checked result.</returns>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // Only the exact string "2" triggers the rewrite. For example, an application result
            // with ResultInfo "2" and Code "7" leaves with Code "1" and its description kept, and
            // a result with any other ResultInfo is returned untouched. ErrorInfo is changed in
            // place and the same object is returned.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1"; // InternalError
            }

            return result;
        }

        #endregion // Protected Methods

        #region Protected Property

        /// <summary>
        /// It gets a version of a function.
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each get from the manager's current setting, so a
                // caller changing it does not alter the setting, and later changes to the setting
                // show on the next get.
                return new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                };
            }
        }

        #endregion // Protected Property
    }
}
