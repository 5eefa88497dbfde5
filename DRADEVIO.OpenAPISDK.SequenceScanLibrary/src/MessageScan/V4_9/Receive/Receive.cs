/*
 * Connects device-side events raised by the MessageScan4_5Library main control manager to the SDK
 * events of the DevReqManager base class. StartReceiveEventControl starts the manager and
 * subscribes eleven handlers, and StopReceiveEventControl stops it and removes those same
 * handlers. Each handler copies the IP address and function version into SDK event args, converts
 * the device request or report, and raises the inherited event of the same name. Request handlers
 * then turn the application's response back into a device response and apply the NACK rules.
 * Exceptions become a NACK response, and the finally block stamps the device's function version on
 * it. Report handlers only log exceptions.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Receive
{
    /// <summary>
    ///     Event control class
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region field

        /// <summary>
        /// Supplies every device event handled here and the DeviceCommunicationSetting whose
        /// function version is put on outgoing responses and returned by FunctionVersion; it is set
        /// once in the constructor and never replaced.
        /// </summary>
        private readonly MessageScan4_5Library.MainControlManager m_Main;

        #endregion

        #region constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="main">Main control class</param>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            // No null check is made, so a null manager fails only later, at Start, Stop or the
            // FunctionVersion getter.
            m_Main = main;
        }

        #endregion

        #region method

        /// <summary>
        ///     Start of event action specifying the creation presence of the cache file
        /// </summary>
        /// <param name="isCreateCache">true:Create a cache file and output the starting keyword of the event reception.</param>
        /// <remarks>
        ///     <p>When omitting a specification of the parameter</p>
        ///     <ul>
        ///         <li>Behavior of false.It becomes default</li>
        ///     </ul>
        /// </remarks>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // GetType() gives the runtime type, so for this class the trace reads "Call
            // Receive.StartReceiveEventControl Method".
            SDKTrace.Trace(
                "Call " + GetType()
                    .Name + "." + MethodBase.GetCurrentMethod()
                    .Name + " Method", m_MFPLogInfo);

            // The manager is started before the handlers are attached. Each call adds every
            // handler again, so calling Start twice without Stop would run each handler twice per
            // event, because += on a C# event adds a duplicate delegate.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventAuthenticate += OnEventAuthenticate;
            m_Main.EventGetControlData += OnEventGetControlData;
            m_Main.EventGetData += OnEventGetData;
            m_Main.EventGetScreen += OnEventGetScreen;
            m_Main.EventConnect += OnEventConnect;
            m_Main.EventDisconnect += OnEventDisconnect;
            m_Main.EventGetApplicationConfiguration += OnEventGetApplicationConfiguration;
            m_Main.EventJobStatus += OnEventJobStatus;
            m_Main.EventConfirmSetting += OnEventConfirmSetting;
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            m_Main.EventNotifyScreenData += OnEventNotifyScreenData;
        }

        /// <summary>
        ///     Start of event action
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload uses false, so no cache file is created.
            StartReceiveEventControl(false);
        }

        /// <summary>
        ///     Completion of event action
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace(
                "Call " + GetType()
                    .Name + "." + MethodBase.GetCurrentMethod()
                    .Name + " Method", m_MFPLogInfo);

            // The manager is stopped first and the handlers are removed afterwards. Each -=
            // removes one copy of a handler, so it undoes exactly one earlier Start.
            m_Main.StopReceiveEventControl();
            m_Main.EventAuthenticate -= OnEventAuthenticate;
            m_Main.EventGetControlData -= OnEventGetControlData;
            m_Main.EventGetData -= OnEventGetData;
            m_Main.EventGetScreen -= OnEventGetScreen;
            m_Main.EventConnect -= OnEventConnect;
            m_Main.EventDisconnect -= OnEventDisconnect;
            m_Main.EventGetApplicationConfiguration -= OnEventGetApplicationConfiguration;
            m_Main.EventJobStatus -= OnEventJobStatus;
            m_Main.EventConfirmSetting -= OnEventConfirmSetting;
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;
            m_Main.EventNotifyScreenData -= OnEventNotifyScreenData;
        }

        /// <summary>
        ///     Authenticate event processing
        /// </summary>
        /// <param name="sender">object of a sender</param>
        /// <param name="e">event argument</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // The SDK args get their own FunctionVersion object built from the device request's
            // four fields, so the application never holds the device message's instance. This copy
            // is done before the try, so a failure here is not turned into a NACK.
            var sdkIfParam = new AuthenticateEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The helper converts the device request into the SDK request type. After it
                // returns, the device request's FileStream is assigned straight onto the converted
                // request.
                sdkIfParam.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                sdkIfParam.Request.FileStream = e.Request.FileStream;
                // The inherited event is raised synchronously, so the application must fill
                // sdkIfParam.Response before this call returns for the next step to read it.
                base.OnEventAuthenticate(this, sdkIfParam);

                e.Response = EventAuthenticateParameter.ToResMessage(sdkIfParam.Response);
                // This applies the rule that a result with ResultInfo "2" always carries error
                // code "1", whatever code the application gave.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception from conversion, the application or the response mapping discards
                // the partly built response and replaces it with a fresh one holding only the
                // standard NACK result.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs after both the success path and the catch path, so an internal-error
                // NACK also carries the device's configured function version and not the one from
                // the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the same steps as the Authenticate handler (convert, raise, convert back, NACK
        /// check, version stamp), using the GetControlData helpers and without any file stream
        /// handling.
        /// </summary>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            var sdkIfParam = new GetControlDataEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, sdkIfParam);

                e.Response = EventGetControlDataParameter.ToResMessage(sdkIfParam.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as GetControlData, using the GetData conversion helpers and response type.
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            var sdkIfParam = new GetDataEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, sdkIfParam);

                e.Response = EventGetDataParameter.ToResMessage(sdkIfParam.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as GetControlData, using the GetScreen conversion helpers and response
        /// type.
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            var sdkIfParam = new GetScreenEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, sdkIfParam);

                e.Response = EventGetScreenParameter.ToResMessage(sdkIfParam.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// The Connect request and response are mapped field by field here instead of through a
        /// conversion helper class.
        /// </summary>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            var sdkIfParam = new ConnectEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = new ReqConnect();
                // Optional sub-objects are created on the SDK side only when the device request
                // has them, so the application sees null where the device sent nothing.
                if (e.Request.ApplicationRegistration != null)
                {
                    sdkIfParam.Request.ApplicationRegistration =
                        new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    sdkIfParam.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    sdkIfParam.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    sdkIfParam.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    sdkIfParam.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    sdkIfParam.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied even when null, with no presence check.
                sdkIfParam.Request.Langcode = e.Request.Langcode;

                base.OnEventConnect(this, sdkIfParam);

                // If the application leaves Response null, no device response is built here and
                // e.Response keeps whatever value it had before the event.
                if (sdkIfParam.Response != null)
                {
                    e.Response = new DevResExtConnect();

                    // Only ResultInfo and the optional ErrorInfo code and description are carried
                    // into the device result; the SDK result objects are not reused.
                    if (sdkIfParam.Response.Result != null)
                    {
                        e.Response.Result =
                            new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = sdkIfParam.Response.Result.ResultInfo;
                        if (sdkIfParam.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo =
                                new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = sdkIfParam.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description =
                                sdkIfParam.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID chosen by the application is returned to the device only when
                    // a Session object was set.
                    if (sdkIfParam.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = sdkIfParam.Response.Session.ID;
                    }

                    // This runs even when the application set no Result, in which case
                    // e.Response.Result is null when passed to the check.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // On any exception the response built so far, including the Session, is dropped,
                // and only the NACK result is sent.
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect is a report, so no response is produced. The application is told of the
        /// disconnect through the inherited event, with node, device ID and session ID copied where
        /// present.
        /// </summary>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            var sdkIfParam = new DisconnectEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                sdkIfParam.Report = new RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    sdkIfParam.Report.ApplicationRegistration =
                        new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    sdkIfParam.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    sdkIfParam.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    sdkIfParam.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    sdkIfParam.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    sdkIfParam.Report.Session.ID = e.Report.Session.ID;
                }

                // Exceptions from the application are caught below and not rethrown, so the
                // device-side event source never sees them.
                base.OnEventDisconnect(this, sdkIfParam);
            }
            catch (Exception ex)
            {
                // The log gives the message, the source, and the declaring type and name of the
                // method that threw, read from TargetSite.
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request and response pattern as GetControlData, using the
        /// GetApplicationConfiguration helpers.
        /// </summary>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            var sdkIfParam = new GetApplicationConfigurationEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, sdkIfParam);

                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(sdkIfParam.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetApplicationConfiguration();
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// JobStatus is a report: the helper converts it and the inherited event is raised. No
        /// response or version stamp is involved, and exceptions are only logged in detail.
        /// </summary>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            var sdkIfParam = new JobStatusEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                sdkIfParam.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, sdkIfParam);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request and response pattern as GetControlData, using the ConfirmSetting helpers.
        /// </summary>
        private void OnEventConfirmSetting(object sender, DevExtConfirmSettingEventArgs e)
        {
            var sdkIfParam = new ConfirmSettingEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, sdkIfParam);

                e.Response = EventConfirmSettingParameter.ToResMessage(sdkIfParam.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// A report handled like JobStatus: it is converted, passed to the application, and any
        /// exception is only logged.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            var sdkIfParam = new NotifyCloseScreenEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                sdkIfParam.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, sdkIfParam);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" + "Source : {1}\\" + "Type   : {2}\\" + "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// The request goes through a conversion helper, but the response is mapped by hand. Only
        /// the Result is carried back to the device, and only when the application set a Response.
        /// </summary>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            var sdkIfParam = new NotifyScreenDataEventArgs();
            sdkIfParam.IPAddress = e.IPAddress;
            sdkIfParam.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkIfParam.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkIfParam.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkIfParam.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkIfParam.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                sdkIfParam.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, sdkIfParam);

                // A null application Response leaves e.Response as it was before the event, as in
                // the Connect handler.
                if (sdkIfParam.Response != null)
                {
                    e.Response = new DevResExtNotifyScreenData();

                    if (sdkIfParam.Response.Result != null)
                    {
                        e.Response.Result =
                            new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = sdkIfParam.Response.Result.ResultInfo;
                        if (sdkIfParam.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo =
                                new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = sdkIfParam.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description =
                                sdkIfParam.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The NACK code rule is applied here as in the other request handlers, and it
                    // also runs when Result was left null.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifyScreenData();
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        ///     Creating a standard NACK result by application error.
        /// </summary>
        /// <remarks>NACK response when the running application has received the event erroneously.</remarks>
        /// <param name="description">
        ///     <p>Setting the concrete error cause</p>
        /// </param>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a NACK that already meets the rule in CheckNackResultByApplication:
            // ResultInfo "2" with error code "1". The detail text is added after fixed user-facing
            // wording.
            var result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The doubled backslashes in the source become single backslash characters in the
            // description text. The caller's description is appended after "[Detail]".
            result.ErrorInfo.Description = "Application Error\\\\" +
                                           "Please try again later,\\or contact a system administrator.\\\\" +
                                           "[Detail]\\" + description;

            return result;
        }

        /// <summary>
        ///     Confirm Whether one's own application of Nack is.
        /// </summary>
        /// <remarks>
        ///     <p>Inserts a fatal error in response data because one's own application creates.</p>
        /// </remarks>
        /// <param name="result">DevResXxx.Result</param>
        /// <returns>DevResXxx.Result</returns>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(
            MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // The result is changed in place and the same object is returned. For example,
            // ResultInfo "2" with code "5" becomes code "1", while any other ResultInfo, such as
            // "0", leaves ErrorInfo untouched.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }

            return result;
        }

        #endregion

        #region property

        /// <summary>
        ///     FunctionVersion object
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Each get builds a new SDK FunctionVersion from the device setting, so changing
                // the returned object does not change the configured version.
                return new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion
                        .ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }

        #endregion
    }
}
