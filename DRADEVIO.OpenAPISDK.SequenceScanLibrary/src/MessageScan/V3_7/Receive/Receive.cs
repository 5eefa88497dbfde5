/*
 * Bridges device-side scan events to the SDK's application-facing events. Start attaches one
 * private handler to each event of the shared MainControlManager in m_Main, and Stop removes them.
 * Request handlers copy the requester's function version, convert the request into SDK event args,
 * and raise the matching DevReqManager event so the application can fill args.Response. They then
 * convert that response back onto the device args. Failures become a NACK result, and a finally
 * block stamps the configured function version on the response. The Disconnect, JobStatus and
 * NotifyCloseScreen report handlers only forward the report and log failures.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Device-side controller whose events this class handles. Its DeviceCommunicationSetting
        /// supplies the function version that goes into responses and is returned by
        /// FunctionVersion.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// The controller is supplied by the caller and kept for the lifetime of this object. Every
        /// handler and both Start and Stop go through it.
        /// </summary>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Starts the controller's receiving first and then attaches the eleven handlers. An event
        /// raised between those two steps would reach none of this class's handlers. Each call adds
        /// another set of subscriptions, so calling Start twice without Stop makes every handler
        /// run twice per event. Pair each Start with one Stop.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // isCreateCache is passed through unchanged. This class does nothing else with it.
            m_Main.StartReceiveEventControl(isCreateCache);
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
        /// Parameterless overload that passes false for isCreateCache.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stops the controller first and then detaches the same eleven handlers.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StopReceiveEventControl();
            // Removal works with new delegate instances because C# delegates compare equal when
            // they wrap the same method on the same object. Each removal undoes one matching
            // addition from Start.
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

        /// <summary>
        /// Handles an authentication request. The application sees the requester's function version
        /// in args, while the response goes back with the version configured in m_Main. The copies
        /// from e.Request run before the try, so an exception there leaves this handler instead of
        /// becoming a NACK. GetControlData, GetData, GetScreen, GetApplicationConfiguration and
        /// ConfirmSetting follow the same sequence, each with its own converter class and its own
        /// NACK detail text.
        /// </summary>
        private void OnEventAuthenticate(object sender, MessageScan4_5Library.DevExtAuthenticateEventArgs e)
        {
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // A new FunctionVersion is filled field by field, so the SDK args do not share the
            // request's version object.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the application's handler and the result check all run inside this try.
            // A failure in any of them produces the same internal-exception response.
            try {
                args.Request = V3_7.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Raises the SDK event. The next line converts whatever args.Response holds once
                // the subscribers return.
                base.OnEventAuthenticate(this, args);
                e.Response = V3_7.Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // A ResultInfo of "2" from the application gets its ErrorInfo.Code set to "1"; any
                // other result passes through.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            } catch (Exception ex) {
                // Partial output is discarded and a fresh response carries the internal-exception
                // NACK. Only the exception message goes to the log, not to the device.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                // Runs on both the success and failure paths. It overwrites any function version
                // the converter or the application put on the response with the one from the
                // device communication setting.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for control-data requests, using
        /// EventGetControlDataParameter. The NACK detail names GetControlData.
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
            try {
                args.Request = V3_7.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);
                e.Response = V3_7.Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            } catch (Exception ex) {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for data requests, using EventGetDataParameter. The
        /// NACK detail names GetData.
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
            try {
                args.Request = V3_7.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = V3_7.Convert.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            } catch (Exception ex) {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for screen requests, using EventGetScreenParameter. The
        /// NACK detail names GetScreen.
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
            try {
                args.Request = V3_7.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response = V3_7.Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            } catch (Exception ex) {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles a connect request. Unlike the converter-based handlers, it builds ReqConnect by
        /// hand and copies the response back by hand. Each sub-object is created only when its
        /// source is non-null, so absent parts stay null rather than becoming empty objects.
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
            try {
                args.Request = new IF.ReqConnectNS.ReqConnect();
                // Only Name, No and Node are carried from the device's ApplicationRegistration
                // into the SDK request.
                if (e.Request.ApplicationRegistration != null) {
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null) {
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is assigned directly, so a null value stays null.
                args.Request.Langcode = e.Request.Langcode;
                base.OnEventConnect(this, args);
                // When the application leaves args.Response null, e.Response is not replaced here.
                // Only the finally block then touches it.
                if (args.Response != null) {
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null Result stays null. CheckNackResultByApplication below then throws on
                    // it, and the catch replaces the whole response with the internal-exception
                    // NACK.
                    if (args.Response.Result != null) {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        // ErrorInfo is copied only when the application supplied one. Only Code
                        // and Description are carried.
                        if (args.Response.Result.ErrorInfo != null) {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is carried back. A null Session leaves the response's
                    // Session unset.
                    if (args.Response.Session != null) {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // Runs only when the application gave a response, after Result and Session
                    // have been copied.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            } catch (Exception ex) {
                // Same failure path as the converter-based handlers, with Connect named in the
                // detail text.
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                // Stamps the configured function version whether or not the application answered.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles a disconnect report. There is no response to fill, so a failure is only logged,
        /// with the message, source, declaring type and method of the code that threw. As in the
        /// request handlers, the version copies run before the try.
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
            try {
                args.Report = new IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null) {
                    args.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    // Only Node is copied from ApplicationRegistration, whereas the connect
                    // request also carries Name and No.
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null) {
                    args.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID lets the application match this report to the session it returned
                // on connect.
                if (e.Report.Session != null) {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }
                // The application's handler runs inside the try, so its exceptions are logged here
                // rather than passed back to the controller.
                base.OnEventDisconnect(this, args);
            } catch (Exception ex) {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for application-configuration requests, using
        /// EventGetApplicationConfigurationParameter.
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
            try {
                args.Request = V3_7.Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, args);
                e.Response = V3_7.Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            } catch (Exception ex) {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report handler like OnEventDisconnect, but the report is converted through
        /// EventJobStatusParameter.ToRptSdkIF. Nothing is sent back to the device.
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
            try {
                args.Report = V3_7.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            } catch (Exception ex) {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for setting-confirmation requests, using
        /// EventConfirmSettingParameter.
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
            try {
                args.Request = V3_7.Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, args);
                e.Response = V3_7.Convert.EventConfirmSettingParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            } catch (Exception ex) {
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report handler like OnEventJobStatus, converting through
        /// EventNotifyCloseScreenParameter. A failure is only logged.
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
            try {
                args.Report = V3_7.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            } catch (Exception ex) {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Converts the request through EventNotifyScreenDataParameter but copies the response by
        /// hand, like OnEventConnect. Only Result, with its ResultInfo and ErrorInfo, is carried
        /// back.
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
            try {
                args.Request = V3_7.Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, args);
                // If the application sets no response, e.Response is left as received, apart from
                // the function version stamped in the finally block.
                if (args.Response != null) {
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    if (args.Response.Result != null) {
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null) {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // As in OnEventConnect, a null Result throws here and ends in the catch's
                    // NACK.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            } catch (Exception ex) {
                e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the result used when a handler throws: ResultInfo "2", ErrorInfo.Code "1", and a
        /// fixed description with the caller's detail text appended after the [Detail] marker. A
        /// new object is built on every call, so two responses never share one result.
        /// </summary>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            // "2" is the same ResultInfo value that CheckNackResultByApplication tests, so both
            // methods agree on which results get Code "1".
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // For example, the detail text "Internal exception.\:GetData Event" ends up at the end
            // of this description. The backslash sequences are literal text in the string.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Sets ErrorInfo.Code to "1" when the application returned ResultInfo "2", changes the
        /// same object in place and returns it. Every caller in this class runs it inside its try.
        /// A null result, or "2" with a null ErrorInfo, throws there and ends in the
        /// internal-exception NACK.
        /// </summary>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // Example: ResultInfo "2" with Code "5" comes out with Code "1". ResultInfo "1" keeps
            // whatever code it had.
            if (result.ResultInfo == "2") {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// Returns a new copy of the configured function version on every read, so changing the
        /// returned object does not alter m_Main's setting.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get {
                // The four fields are read from the setting each time, so a change to the setting
                // shows up on the next read.
                FunctionVersion version = new FunctionVersion();
                version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return version;
            }
        }
    }
}
