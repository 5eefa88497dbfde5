/*
 * Bridges the message module's MainControlManager events to the DevReqManager base class so the
 * application sees SDK-typed event arguments. StartReceiveEventControl starts the manager and
 * subscribes ten handlers, and StopReceiveEventControl reverses both steps. Handlers for events
 * carrying a Request copy the IP address and function version into new SDK args, convert the
 * request and call the matching base handler. They then convert args.Response back into
 * e.Response, normalise its result and stamp the device's configured function version on it. An
 * exception there becomes an error result logged as fatal, while handlers for events carrying a
 * Report return nothing and only log failures.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using CL = DRADEVIO.OpenAPISDK.CommonLibrary;

using MSC = DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using SEQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Controller supplied at construction. Its events are hooked here, and its
        /// DeviceCommunicationSetting is the source of every function version written into
        /// responses and returned by the FunctionVersion property.
        /// </summary>
        MSC.MainControlManager m_Main;
        public Receive(MSC.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Event Receive Start Setting
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // m_MFPLogInfo is not declared in this class, so it comes from the DevReqManager
            // hierarchy; the trace names the runtime type and the current method.
            CL.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Each call adds one more subscription per event, so calling this twice without
            // StopReceiveEventControl in between makes every handler run twice per event and
            // convert the same message twice.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventAuthenticate += new MSC.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MSC.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MSC.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MSC.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MSC.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MSC.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MSC.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MSC.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventConfirmSetting += new MSC.ConfirmSettingEventHandler(OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen += new MSC.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Event Receive Start Setting
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload passes false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Event Receive Stop Setting
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Stops the manager first, then detaches the same ten handlers that were attached at
            // start.
            CL.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StopReceiveEventControl();
            // A new delegate built from the same instance method on this object compares equal to
            // the one added at start, so each -= removes that subscription; if none was added, the
            // removal does nothing.
            m_Main.EventAuthenticate -= new MSC.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new MSC.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MSC.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MSC.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MSC.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MSC.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MSC.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MSC.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventConfirmSetting -= new MSC.ConfirmSettingEventHandler(OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen -= new MSC.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Template for the request handlers below: build SDK args, convert the message request,
        /// let the base class produce args.Response, convert it back and normalise the result.
        /// </summary>
        private void OnEventAuthenticate(object sender, MSC.DevExtAuthenticateEventArgs e)
        {
            SEQ.AuthenticateEventArgs args = new SEQ.AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // These copies sit before the try block, so an exception from a missing Request or
            // FunctionVersion is not turned into an error result and leaves the handler.
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = SEQ.MessageScan.V3_0.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Everything the application supplies comes back through args.Response, which the
                // next line converts into the message module type.
                base.OnEventAuthenticate(this, args);
                e.Response = SEQ.MessageScan.V3_0.Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // When the converted result has ResultInfo "2", its error code is forced to "1"
                // whatever the application set.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response object replaces anything partly built before the failure, and
                // its result comes from GetNackResultByApplicationError with this event's name as
                // the detail text.
                e.Response = new MSC.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only ex.Message is logged here, unlike the report handlers, which also log the
                // source and the throwing method.
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths, so the returned response carries the function version from
                // the device communication setting, not the one copied from the request above.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same sequence as OnEventAuthenticate, using the GetControlData converters and error
        /// detail.
        /// </summary>
        private void OnEventGetControlData(object sender, MSC.DevExtGetControlDataEventArgs e)
        {
            SEQ.GetControlDataEventArgs args = new SEQ.GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = SEQ.MessageScan.V3_0.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);
                e.Response = SEQ.MessageScan.V3_0.Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MSC.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // The event name inside the detail string is what identifies the failing handler
                // in the returned description.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same sequence as OnEventAuthenticate, using the GetData converters and error detail.
        /// </summary>
        private void OnEventGetData(object sender, MSC.DevExtGetDataEventArgs e)
        {
            SEQ.GetDataEventArgs args = new SEQ.GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = SEQ.MessageScan.V3_0.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = SEQ.MessageScan.V3_0.Convert.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MSC.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same sequence as OnEventAuthenticate, using the GetScreen converters and error detail.
        /// </summary>
        private void OnEventGetScreen(object sender, MSC.DevExtGetScreenEventArgs e)
        {
            SEQ.GetScreenEventArgs args = new SEQ.GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = SEQ.MessageScan.V3_0.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response = SEQ.MessageScan.V3_0.Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MSC.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the OnEventAuthenticate sequence but converts the request and response by hand
        /// instead of through a converter class.
        /// </summary>
        private void OnEventConnect(object sender, MSC.DevExtConnectEventArgs e)
        {
            SEQ.ConnectEventArgs args = new SEQ.ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // A new SDK request is built even when parts of the incoming one are missing, and
                // Langcode is copied directly.
                args.Request = new SEQ.IF.ReqConnectNS.ReqConnect();
                // Each nested part is created only when the incoming one exists, so a missing
                // registration or device information stays null in the SDK request; only Name, No
                // and Node are copied from the registration.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new SEQ.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new SEQ.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                args.Request.Langcode = e.Request.Langcode;

                base.OnEventConnect(this, args);

                // If the application leaves args.Response null, e.Response is not assigned here,
                // and the finally block sets the function version on whatever e.Response already
                // holds.
                if (args.Response != null)
                {
                    e.Response = new MSC.IF.DevResExtConnectNS.DevResExtConnect();
                    // A missing Result stays null on the response, and the
                    // CheckNackResultByApplication call below then throws on it, so the catch
                    // block replaces the response with the internal-exception error result.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MSC.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MSC.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID is copied only when the application returned a session;
                    // otherwise the response carries no session.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MSC.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Covers exceptions from the hand-written copies and from the result check,
                // including a null Result returned by the application.
                e.Response = new MSC.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles a Report rather than a Request: nothing is written back to e, the report is
        /// copied by hand, and any exception from conversion or the base handler is only logged.
        /// </summary>
        private void OnEventDisconnect(object sender, MSC.DevExtDisconnectEventArgs e)
        {
            SEQ.DisconnectEventArgs args = new SEQ.DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Only Node is copied from the registration, and each nested part is created only
                // when present, so absent parts stay null.
                args.Report = new SEQ.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new SEQ.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new SEQ.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    // Session is the only part built from the shared SDK Common session type
                    // rather than a disconnect-specific one.
                    args.Report.Session = new SEQ.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // The log line includes the message and source plus the declaring type and name of
                // the method that threw.
                CL.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same sequence as OnEventAuthenticate, using the GetApplicationConfiguration converters
        /// and error detail.
        /// </summary>
        private void OnEventGetApplicationConfiguration(object sender, MSC.DevExtGetApplicationConfigurationEventArgs e)
        {
            SEQ.GetApplicationConfigurationEventArgs args = new SEQ.GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = SEQ.MessageScan.V3_0.Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, args);
                e.Response = SEQ.MessageScan.V3_0.Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MSC.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report handler like OnEventDisconnect, but the report is converted by
        /// EventJobStatusParameter.ToRptSdkIF; nothing is returned to e and failures are only
        /// logged.
        /// </summary>
        private void OnEventJobStatus(object sender, MSC.DevExtJobStatusEventArgs e)
        {
            SEQ.JobStatusEventArgs args = new SEQ.JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Conversion sits inside the try block here, so a conversion failure is logged the
                // same way as an application exception, unlike the function version copies above
                // it.
                args.Report = SEQ.MessageScan.V3_0.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                CL.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same sequence as OnEventAuthenticate, using the ConfirmSetting converters and error
        /// detail.
        /// </summary>
        private void OnEventConfirmSetting(object sender, MSC.DevExtConfirmSettingEventArgs e)
        {
            SEQ.ConfirmSettingEventArgs args = new SEQ.ConfirmSettingEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = SEQ.MessageScan.V3_0.Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, args);
                e.Response = SEQ.MessageScan.V3_0.Convert.EventConfirmSettingParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MSC.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                CL.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report handler like OnEventJobStatus, using EventNotifyCloseScreenParameter.ToRptSdkIF;
        /// nothing is returned to e and failures are only logged.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, MSC.DevExtNotifyCloseScreenEventArgs e)
        {
            SEQ.NotifyCloseScreenEventArgs args = new SEQ.NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                args.Report = SEQ.MessageScan.V3_0.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                CL.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Builds a new error result with ResultInfo "2" and error code "1", the same pair
        /// CheckNackResultByApplication enforces. The description is appended after the fixed
        /// user-facing text, so the Connect handler's failure ends with its own detail naming the
        /// Connect event.
        /// </summary>
        private MSC.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            MSC.IF.Common.ResultNS.Result result = new MSC.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MSC.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Changes the passed object in place and returns it. Only an exact ResultInfo of "2"
        /// triggers the rewrite: an application result of "2" with code "5" leaves with code "1",
        /// while any other ResultInfo passes through untouched. A null result, or ResultInfo "2"
        /// with a null ErrorInfo, throws NullReferenceException, which the calling handlers catch
        /// and turn into the internal-exception error result.
        /// </summary>
        protected MSC.IF.Common.ResultNS.Result CheckNackResultByApplication(MSC.IF.Common.ResultNS.Result result)
        {
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }
        
        /// <summary>
        /// Protocol version setting
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Builds a new object on every read, copying the four fields from the device
                // communication setting, so changing the returned object does not alter the
                // setting.
                return new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion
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
