/*
 * Bridges the protocol 2.1 device manager and the SDK's request-handling base class.
 * StartReceiveEventControl starts the wrapped MainControlManager and subscribes one handler per
 * device event, and StopReceiveEventControl stops it and unsubscribes the same handlers. Each
 * request handler copies the sender's IP address and function version into SDK event args,
 * converts the device request, calls the base class's handler of the same name, and converts
 * arg.Response back into e.Response, setting NACK error codes to "1". On any exception a fixed
 * NACK replaces the response, and request responses are stamped with the function version from the
 * manager's communication setting. Disconnect and JobStatus are reports: their data passes one way
 * and nothing is returned.
 */
using System;
using SDKCommon = DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageScan2_1Lib = DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using SeqScanLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert;
using MessageScan2_1LibIF = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Receive
{
    /// <summary>
    /// Relays device-side requests and reports from the protocol 2.1 manager to the application's
    /// handlers in the base class, then converts the application's answers back into device
    /// responses.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region Attribute

        /// <summary>
        /// The device-side manager this class wraps. Every handler is attached to its events, and
        /// every response and the FunctionVersion property read the configured version from its
        /// DeviceCommunicationSetting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager m_Main;

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the manager. No handler is attached until StartReceiveEventControl runs, so
        /// events the manager raises before then do not reach this class.
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        #region Override Method

        /// <summary>
        /// Start receive event control
        /// </summary>
        /// <param name="isCreateCache">true:create cache ,false:not create cache</param>
        public override void StartReceiveEventControl(Boolean isCreateCache)
        {

            // Traces the call using the runtime type name and the current method name. For this
            // class the text reads "Call Receive.StartReceiveEventControl Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Starts the manager first and only then attaches handlers. Calling this twice would
            // attach every handler twice, so each event would reach the application twice.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Nine handlers are attached. Seven are requests that get a response written into
            // their event args (Authenticate, GetControlData, GetData, GetScreen, Connect,
            // GetApplicationConfiguration, ConfirmSetting). Disconnect and JobStatus are reports
            // with no response.
            this.m_Main.EventAuthenticate += new MessageScan2_1Lib.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData += new MessageScan2_1Lib.GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData += new MessageScan2_1Lib.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen += new MessageScan2_1Lib.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect += new MessageScan2_1Lib.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect += new MessageScan2_1Lib.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration += new MessageScan2_1Lib.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus += new MessageScan2_1Lib.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventConfirmSetting += new MessageScan2_1Lib.ConfirmSettingEventHandler(this.OnEventConfirmSetting);
        }

        /// <summary>
        /// Start receive event control
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The overload without parameters never creates the cache.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop receive event control
        /// </summary>
        public override void StopReceiveEventControl()
        {

            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Each -= uses a new delegate built from the same method and target, which equals the
            // one attached, so it removes a single subscription.
            this.m_Main.StopReceiveEventControl();

            // These nine removals must match the nine additions in StartReceiveEventControl one
            // for one. A handler added there but left out here would keep receiving events after a
            // stop.
            this.m_Main.EventAuthenticate -= new MessageScan2_1Lib.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData -= new MessageScan2_1Lib.GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData -= new MessageScan2_1Lib.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen -= new MessageScan2_1Lib.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect -= new MessageScan2_1Lib.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect -= new MessageScan2_1Lib.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration -= new MessageScan2_1Lib.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus -= new MessageScan2_1Lib.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventConfirmSetting -= new MessageScan2_1Lib.ConfirmSettingEventHandler(this.OnEventConfirmSetting);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Handles a device authenticate request. It builds SDK event args, converts the request,
        /// and lets the base class fill arg.Response. It then writes the converted response, or a
        /// NACK on failure, back into e.Response.
        /// </summary>
        private void OnEventAuthenticate(
   Object sender,
   MessageScan2_1Lib.DevExtAuthenticateEventArgs e)
        {

            AuthenticateEventArgs arg = new AuthenticateEventArgs();
            arg.IPAddress = e.IPAddress;
            // This is a new FunctionVersion object, so reassigning its members in the
            // application's handler leaves e.Request.FunctionVersion unchanged.
            arg.FunctionVersion = new FunctionVersion();
            // FunctionVersion is copied outside the try block, so a request without a
            // FunctionVersion throws before the NACK fallback can run.
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // From here on, any failure in conversion or in the application's handler becomes a
            // NACK response instead of reaching the device layer.
            try
            {
                // A single converter instance serves both directions: from the device request to
                // arg.Request, and from arg.Response back to the device message.
                SDKConvert.EventAuthenticateParameter eventConverter = new SDKConvert.EventAuthenticateParameter();
                arg.Request = eventConverter.ToReqSdkIF(e.Request);
                // arg.Response is read as soon as this call returns, so the application has to
                // fill it during the call.
                base.OnEventAuthenticate(this, arg);

                // The converted response replaces whatever e.Response held before the event was
                // raised.
                e.Response = eventConverter.ToResMessage(arg.Response);
                // The application may fail the request with any error code; it is rewritten to "1"
                // before it is sent.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Any partially built response is discarded. The new one holds only the NACK
                // result, and its other members stay unset.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged. The detail sent to the device is the fixed
                // text passed above, not the exception text.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Always sent with the configured version, even on the error path. If conversion
                // returned null without throwing, this line throws a NullReferenceException.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Follows the same pattern as OnEventAuthenticate, using the control-data converter, and
        /// its NACK detail text names GetControlData.
        /// </summary>
        private void OnEventGetControlData(
            Object sender,
            MessageScan2_1Lib.DevExtGetControlDataEventArgs e)
        {

            GetControlDataEventArgs arg = new GetControlDataEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //convert param
                SDKConvert.EventGetControlDataParameter eventConverter = new SDKConvert.EventGetControlDataParameter();
                arg.Request = eventConverter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, arg);

                e.Response = eventConverter.ToResMessage(arg.Response);
                // The NACK check runs after conversion, on the message-side Result, so the code
                // rewrite applies to what the device receives rather than to the application's own
                // object.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetControlData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData has the widest mapping through EventGetDataParameter: seven request members go
        /// in and six response members come out, from Result through ControlList.
        /// </summary>
        private void OnEventGetData(
            Object sender,
            MessageScan2_1Lib.DevExtGetDataEventArgs e)
        {

            GetDataEventArgs arg = new GetDataEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //convert param
                SDKConvert.EventGetDataParameter eventConverter = new SDKConvert.EventGetDataParameter();
                arg.Request = eventConverter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, arg);

                e.Response = eventConverter.ToResMessage(arg.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen uses the same converter pattern. The request carries EventInfo and the
        /// language code, and the response returns only Result and Screen.
        /// </summary>
        private void OnEventGetScreen(
            Object sender,
            MessageScan2_1Lib.DevExtGetScreenEventArgs e)
        {

            GetScreenEventArgs arg = new GetScreenEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //convert param
                SDKConvert.EventGetScreenParameter eventConverter = new SDKConvert.EventGetScreenParameter();
                arg.Request = eventConverter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, arg);

                e.Response = eventConverter.ToResMessage(arg.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect is copied field by field here rather than through EventConnectParameter, so only
        /// the members copied below reach the application or the device.
        /// </summary>
        private void OnEventConnect(
    Object sender,
    MessageScan2_1Lib.DevExtConnectEventArgs e)
        {

            ConnectEventArgs arg = new ConnectEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Connect is mapped field by field, without a converter; null sub-objects stay null in
            // the SDK request.
            try
            {
                // A fresh ReqConnect is always built, so the application receives a non-null
                // Request even when the device sent no registration or device information.
                arg.Request = new ReqConnect();

                if (e.Request.ApplicationRegistration != null)
                {
                    arg.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    // Only Name, No and Node are copied from the registration. Any other member of
                    // the device-side registration is dropped.
                    arg.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    arg.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    arg.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    arg.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    // DeviceID is the only device-information member copied for a connect.
                    arg.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                arg.Request.Langcode = e.Request.Langcode;
                base.OnEventConnect(this, arg);


                // When the application leaves Response null, e.Response is not assigned here, so
                // the finally block relies on an e.Response that already exists.
                if (arg.Response != null)
                {
                    // A new message object is built, so nothing from an earlier e.Response
                    // survives. Result and Session are each copied only when the application set
                    // them.
                    e.Response = new DevResExtConnect();
                    if (arg.Response.Result != null)
                    {
                        e.Response.Result = new Result();
                        // ResultInfo is copied whether or not ErrorInfo is present, so a result
                        // can reach the device without error details.
                        e.Response.Result.ResultInfo = arg.Response.Result.ResultInfo;
                        if (arg.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = arg.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = arg.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (arg.Response.Session != null)
                    {
                        // The message-side session is a new object that holds only the ID.
                        e.Response.Session = new MessageScan2_1LibIF.Common.SessionNS.Session();
                        e.Response.Session.ID = arg.Response.Session.ID;
                    }
                    // Runs even if the application returned no Result, in which case
                    // CheckNackResultByApplication is passed null and throws, which sends the NACK
                    // from the catch block.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConnect();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Disconnect is a report: there is no response, so an application failure is only logged.
        /// </summary>
        private void OnEventDisconnect(
   Object sender,
   MessageScan2_1Lib.DevExtDisconnectEventArgs e)
        {

            // Disconnect, like Connect, is copied by hand. The registration keeps only Node, the
            // device information only DeviceID, and the session only ID.
            DisconnectEventArgs arg = new DisconnectEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // A report object is always created, so the application receives a non-null Report
                // even if all three parts are missing.
                arg.Report = new RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    arg.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    arg.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    arg.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    arg.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    arg.Report.Session = new Session();
                    arg.Report.Session.ID = e.Report.Session.ID;
                }
                // Nothing is written back to e after this call, because a report has no reply for
                // the device.
                base.OnEventDisconnect(this, arg);
            }
            catch (Exception ex)
            {
                // TargetSite can be null, for example for an exception that was thrown manually
                // and not by a method, and then formatting the log message throws out of this
                // handler.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:" +
                    "\\Message: {0}" +
                    "\\Source : {1}" +
                    "\\Type   : {2}" +
                    "\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Application configuration requests use the converter pattern. The response mapping sends
        /// only Result and ImageTransferProtocolSetting back to the device.
        /// </summary>
        private void OnEventGetApplicationConfiguration(
                    Object sender,
                    MessageScan2_1Lib.DevExtGetApplicationConfigurationEventArgs e)
        {

            GetApplicationConfigurationEventArgs arg = new GetApplicationConfigurationEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //convert param
                SDKConvert.EventGetApplicationConfigurationParameter eventConverter = new SDKConvert.EventGetApplicationConfigurationParameter();
                arg.Request = eventConverter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, arg);

                e.Response = eventConverter.ToResMessage(arg.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetApplicationConfiguration();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// JobStatus is a report as well: nothing is returned to the device and failures are only
        /// logged.
        /// </summary>
        private void OnEventJobStatus(
            Object sender,
            MessageScan2_1Lib.DevExtJobStatusEventArgs e)
        {

            // JobStatus goes through EventJobStatusParameter, which copies session, registration,
            // device information, user and job information into the SDK report.
            JobStatusEventArgs arg = new JobStatusEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                //convert param
                SDKConvert.EventJobStatusParameter eventConverter = new SDKConvert.EventJobStatusParameter();
                arg.Report = eventConverter.ToRptSdkIF(e.Report);

                //OnEventJobStatus
                base.OnEventJobStatus(this, arg);
            }
            catch (Exception ex)
            {
                // The log line lists the message, the source, and the type and name of the
                // throwing method. Each \\ in the format text is written to the log as a literal
                // backslash before its label.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:" +
                    "\\Message: {0}" +
                    "\\Source : {1}" +
                    "\\Type   : {2}" +
                    "\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ConfirmSetting uses the converter pattern. Its response mapping carries only Result, so
        /// nothing else the application sets in the response reaches the device.
        /// </summary>
        private void OnEventConfirmSetting(
            Object sender,
            MessageScan2_1Lib.DevExtConfirmSettingEventArgs e)
        {

            ConfirmSettingEventArgs arg = new ConfirmSettingEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //convert param
                SDKConvert.EventConfirmSettingParameter eventConverter = new SDKConvert.EventConfirmSettingParameter();
                arg.Request = eventConverter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, arg);

                e.Response = eventConverter.ToResMessage(arg.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmSetting();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Builds the NACK sent when the application fails: ResultInfo "2" marks failure and Code
        /// "1" is the generic application error. The description is a fixed user message followed
        /// by the given detail text.
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            // Example: passing "Internal exception.\\:GetData Event" gives ResultInfo "2", Code
            // "1" and the description Application Error\\Please try again later,\or contact a
            // system administrator.\\[Detail]\Internal exception.\:GetData Event, with the
            // backslashes kept as literal characters.
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\" +
                                           "Please try again later,\\" +
                                           "or contact a system administrator.\\\\" +
                                            "[Detail]\\" +
                                            description;
            return result;
        }
        /// <summary>
        /// Change the value of the Code of ErrorInfo to be sent to the value defined in the SDK.
        /// </summary>
        protected Result CheckNackResultByApplication(Result result)
        {
            // Only NACK results ("2") are normalized. ErrorInfo must be non-null here, and result
            // itself must be non-null.
            if (result.ResultInfo == "2")
            {
                // Example: an application result with ResultInfo "2" and Code "E42" leaves here
                // with Code "1" and its Description kept. A result with any other ResultInfo
                // passes through untouched.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Device Function Version
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            // Each member is read from the manager's current setting at the time of the get, so a
            // change to DeviceCommunicationSetting shows up on the next read.
            get
            {
                // A new object is returned on every get, so changes made by the caller do not
                // reach the configured version.
                return new FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }

        #endregion
    }
}
