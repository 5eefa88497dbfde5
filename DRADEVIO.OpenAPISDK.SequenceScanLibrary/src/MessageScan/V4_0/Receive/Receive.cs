/*
 * Bridges the device-side message library and the SDK's application-facing events. Receive
 * subclasses DevReqManager; once StartReceiveEventControl starts the shared MainControlManager and
 * subscribes to its eleven events, each incoming device event reaches one private handler here. A
 * handler builds the SDK event args from the device args (IP address, a fresh FunctionVersion
 * copy, and a converted request or report), calls the matching base-class OnEvent method, then
 * converts whatever args.Response holds back onto the device args. The eight request handlers turn
 * exceptions into a fixed error result and stamp the configured FunctionVersion in finally. The
 * three report handlers (Disconnect, JobStatus, NotifyCloseScreen) only log failures, and
 * StopReceiveEventControl removes the same handlers.
 */
using System;
using SYVONIA = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Receive
{
    /// <summary>
    /// Receive Event
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Shared device-side manager: it is the source of every event subscribed below, and its
        /// DeviceCommunicationSetting supplies the FunctionVersion stamped on every response and
        /// returned by the FunctionVersion property.
        /// </summary>
        MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// Only stores the manager; no subscription happens until StartReceiveEventControl is
        /// called.
        /// </summary>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        #region Start Stop

        /// <summary>
        /// Start Receive Event
        /// </summary>
        /// <param name="isCreateCache">Whether to create a cache</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Logs the runtime type and method name, so a subclass shows up under its own name in
            // the trace.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // The manager is started before any handler is attached.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each Start call adds one more subscription per event, so a second Start without a
            // Stop would run every handler twice per event; Start and Stop calls should be paired.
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
        /// Parameterless overload; it behaves like StartReceiveEventControl(false), with no cache
        /// creation requested.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// End process to receive event
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Same trace format as Start, so the two calls can be matched in the log.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is stopped first, and only then are the handlers detached.
            m_Main.StopReceiveEventControl();

            // Removal with a freshly created delegate still works because C# delegate equality
            // compares the target and the method, so each line undoes the matching += in
            // StartReceiveEventControl.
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
        #endregion Start Stop

        #region Event Functions

        /// <summary>
        /// Fire Authenticate Event
        /// </summary>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Built outside the try block, so a failure while reading e.Request here, for example
            // a null FunctionVersion, leaves the handler instead of becoming an error response.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // A new FunctionVersion object is filled field by field rather than shared with
            // e.Request, so the SDK args never point at the device message's own version object.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Step order matters: convert the request, let the base class handle it, convert
            // args.Response back, then adjust the result. An exception at any step lands in the
            // catch.
            try
            {
                // Converts the device request into the SDK request type, using the Event*Parameter
                // converter for this event.
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Passes this instance, not the original sender, as the sender of the SDK-level
                // event.
                base.OnEventAuthenticate(this, args);

                // Whatever args.Response holds after the base call is converted into the device
                // response type.
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);
                // Passes the result through CheckNackResultByApplication, which forces
                // ErrorInfo.Code to "1" whenever ResultInfo is "2".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception, the partially converted response is discarded and replaced by
                // a new one carrying only the fixed error result.
                e.Response = new DevResExtAuthenticate();
                // The "[Detail]" part of the error text names this event, so logs and device
                // messages can tell which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only ex.Message is logged here; the report handlers below log more detail.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Runs on success and error paths alike, overwriting any FunctionVersion the
                // converter or application put on the response with the one from the device
                // communication setting.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire GetControlData Event
        /// </summary>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same pattern as OnEventAuthenticate, with the GetControlData argument, converter and
            // response types.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converter for GetControlData requests.
                args.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetControlData(this, args);

                // Converted back with the same converter class, then checked with
                // CheckNackResultByApplication.
                e.Response = EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Error path gives the device a fresh response with the fixed error result.
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Always overwritten from the device setting, whatever path was taken.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire GetData Event
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same pattern as OnEventAuthenticate, for GetData.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts with EventGetDataParameter in both directions around the base call.
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, args);

                e.Response = EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh GetData response holding only the error result.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Configured FunctionVersion is applied after both the success and error paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire GetScreen Event
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same pattern as OnEventAuthenticate, for GetScreen.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts with EventGetScreenParameter in both directions around the base call.
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, args);

                e.Response = EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh GetScreen response holding only the error result.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Configured FunctionVersion is applied after both the success and error paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire Connect Event
        /// </summary>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect copies its request and response by hand here instead of through a converter
            // class.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new SDK request is always created, even when the optional parts of the device
                // request are null.
                args.Request = new SYVONIA.ReqConnectNS.ReqConnect();
                // Nested objects are created only when the source part exists, so a null
                // ApplicationRegistration in the device request stays null in the SDK request
                // rather than becoming an empty object.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new SYVONIA.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Same null-preserving rule applies to DeviceInformation; only DeviceID is carried
                // over.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new SYVONIA.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is a plain value and is copied without a null check.
                args.Request.Langcode = e.Request.Langcode;

                // Handled by the base class, which may or may not set args.Response.
                base.OnEventConnect(this, args);

                // A device response is built only when the base call produced one; otherwise
                // e.Response is left as it was before this handler.
                if (args.Response != null)
                {
                    e.Response = new DevResExtConnect();
                    if (args.Response.Result != null)
                    {
                        // Result and its ErrorInfo are copied into the device library's own Result
                        // types; a null ErrorInfo in the SDK result stays null.
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Session is copied only when present, carrying just its ID.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // Applied to the copied result; this is reached only when args.Response was
                    // non-null.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Same error path as the converter-based handlers: a fresh response with the fixed
                // error result.
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Stamps the configured FunctionVersion on whatever e.Response holds at this
                // point.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire Disconnect Event
        /// </summary>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, not a request, so the handler reads e.Report and sends
            // nothing back to the device.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // Read outside the try, so a failure here is not caught by this handler.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Copied by hand; each optional part is created only when the device report has
                // it, carrying a single field each (Node, DeviceID, ID).
                args.Report = new SYVONIA.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new SYVONIA.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new SYVONIA.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // Session uses the common SDK Session type rather than a Disconnect-specific one.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new SYVONIA.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }
                // No response exists for reports, so there is no finally block and nothing is
                // stamped.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with message, source, and the declaring type and
                // name of the method that threw; the device side gets no error result.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                             ex.Message,
                                             ex.Source,
                                             ex.TargetSite.DeclaringType.FullName,
                                             ex.TargetSite.Name
                                             ),
                               m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Fire GetApplicationConfiguration Event
        /// </summary>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same pattern as OnEventAuthenticate, for GetApplicationConfiguration.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts with EventGetApplicationConfigurationParameter in both directions
                // around the base call.
                args.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                base.OnEventGetApplicationConfiguration(this, args);

                // Back-conversion result is then checked with CheckNackResultByApplication.
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh GetApplicationConfiguration response holding only the error result.
                e.Response = new DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Configured FunctionVersion is applied after both the success and error paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire JobStatus Event
        /// </summary>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report: its FunctionVersion comes from e.Report, and no response is
            // produced.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Uses the ToRptSdkIF converter, the report counterpart of ToReqSdkIF.
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Nothing is read back after the base call, because report args carry no response.
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, in the same detailed format as OnEventDisconnect.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                             ex.Message,
                                             ex.Source,
                                             ex.TargetSite.DeclaringType.FullName,
                                             ex.TargetSite.Name
                                             ),
                               m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Fire ConfirmSetting Event
        /// </summary>
        private void OnEventConfirmSetting(object sender, DevExtConfirmSettingEventArgs e)
        {
            // Same pattern as OnEventAuthenticate, for ConfirmSetting.
            ConfirmSettingEventArgs args = new ConfirmSettingEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts with EventConfirmSettingParameter in both directions around the base
                // call.
                args.Request = EventConfirmSettingParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmSetting(this, args);

                e.Response = EventConfirmSettingParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh ConfirmSetting response holding only the error result; FunctionVersion is
                // then set in finally.
                e.Response = new DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Fire NotifyCloseScreen Event
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report handled like JobStatus: convert, call the base class,
            // and only log failures.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Report converter for close-screen notifications.
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with type and method detail; no result goes back to the
                // device.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                             ex.Message,
                                             ex.Source,
                                             ex.TargetSite.DeclaringType.FullName,
                                             ex.TargetSite.Name
                                             ),
                               m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Fire NotifyScreenData Event
        /// </summary>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // Its request is converted by a converter class, but its response is copied by hand,
            // as in OnEventConnect.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converted, then handled immediately by the base class.
                args.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, args);

                // A device response is built only when the base call set args.Response; only
                // Result is copied, with ErrorInfo created only if present.
                if (args.Response != null)
                {
                    e.Response = new DevResExtNotifyScreenData();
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
                    // Applied only when a response was built.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Error path matches the other request handlers: a fresh response with the fixed
                // error result.
                e.Response = new DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                #region FunctionVersion
                // Stamps the configured FunctionVersion on whatever e.Response holds at this
                // point.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                #endregion FunctionVersion
            }
        }

        /// <summary>
        /// Get Nack result for Event Function
        /// </summary>
        /// <param name="description">Application error detailed information to be stored in the description.</param>
        /// <returns>Nack result</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on each call, so handlers never share one error object.
            MessageScan4_5Library.IF.Common.ResultNS.Result retResult = new MessageScan4_5Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" is the same value CheckNackResultByApplication tests for, so an error
            // result built here also passes that check unchanged.
            retResult.ResultInfo = "2";
            retResult.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            retResult.ErrorInfo.Code = "1";
            // Description is a fixed text block followed by the caller's detail. For example, the
            // Connect handler's call ends the text with "[Detail]\" and then "Internal
            // exception.\:Connect Event". The backslashes are literal characters in the resulting
            // string.
            retResult.ErrorInfo.Description = "Application Error\\" +
                                              "\\" +
                                              "Please try again later,\\" +
                                              "or contact a system administrator.\\" +
                                              "\\" +
                                              "[Detail]\\" +
                                              description;

            // Caller assigns this to e.Response.Result; it has no other side effect.
            return retResult;
        }

        /// <summary>
        /// Check Nack result for Application run.
        /// </summary>
        /// <param name="result">Nack result to use for event.</param>
        /// <returns>Nack result to be corrected by Application.</returns>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // When ResultInfo equals "2", ErrorInfo.Code is set to "1" on the passed object
            // itself, whatever the application put there; any other ResultInfo leaves the result
            // untouched.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }

            // The same instance that was passed in is returned, so the assignment in each handler
            // keeps the object it already had.
            return result;
        }
        #endregion Event Functions

        /// <summary>
        /// Function`s version
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new FunctionVersion is built on each get from the device communication
                // setting, so changing the returned object does not alter the setting's own
                // object.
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
