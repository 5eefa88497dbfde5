/*
 * Bridges device events raised by MessageScanBrowser3_6Library's MainControlManager to the
 * SDK-level events of the DevReqManager base class. Starting reception starts the main control and
 * then attaches nine private handlers; stopping does the reverse. Each request handler copies the
 * IP address and function version, converts the request to SDK form, and raises the base event. It
 * then converts the SDK response back, normalises its result, and replaces any exception with a
 * generic application-error result. The report handlers (Disconnect, JobStatus, NotifyCloseScreen)
 * send nothing back and only log exceptions. Every reply that has a response gets the device
 * communication setting's function version stamped on in a finally block.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Receive
{
    /// <summary>
    /// Processing of receiving events.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Main ControlManager.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// Initializing.
        /// </summary>
        /// <param name="main">Main ControlManager.</param>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // The same MainControlManager is used for starting and stopping, for event
            // subscription, for the function version written into every reply, and for the
            // FunctionVersion property.
            m_Main = main;
        }

        /// <summary>
        /// Start to receive.
        /// </summary>
        /// <param name="isCreateCache">Create cache or not.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace(String.Format("Call {0}.{1} Method", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			
            // The main control is started before the handlers are attached. Each call adds one
            // more subscription per event, so calling this twice without a stop in between makes
            // every handler run twice for a single event.
            m_Main.StartReceiveEventControl(isCreateCache);

            m_Main.EventAuthenticate += new MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData += new MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen += new MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen += new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

        }

        /// <summary>
        /// Start to receive.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload always passes false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop receiving.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace(String.Format("Call {0}.{1} Method", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			
            // The main control is stopped first and the handlers are detached afterwards, which
            // mirrors the start order.
            m_Main.StopReceiveEventControl();

            // Removal works even though a new delegate is built here, because delegate equality
            // compares the target instance and the method. One matching subscription is removed
            // per call.
            m_Main.EventAuthenticate -= new MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData -= new MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen -= new MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen -= new MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Event to execute Authentication.
        /// </summary>
        private void OnEventAuthenticate(Object sender, MessageScanBrowser3_6Library.DevExtAuthenticateEventArgs e)
        {
            // The function version is copied field by field into a new SDK object from the
            // incoming request. These reads sit before the try, so an exception here is not turned
            // into an error reply.
            AuthenticateEventArgs sdkEvtArg = new AuthenticateEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request is converted, the base event is raised with the SDK arguments, and
                // then the reply is built. Whatever the base call leaves in sdkEvtArg.Response
                // becomes e.Response.
                sdkEvtArg.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                base.OnEventAuthenticate(this, sdkEvtArg);
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(sdkEvtArg.Response);
                // Normalisation runs on the converted result. If ResultInfo is "2", ErrorInfo.Code
                // is forced to "1", whatever the SDK side set.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception from conversion, the base event or normalisation lands here. A
                // fresh response replaces any partly built e.Response and carries the result from
                // GetNackResultByApplicationError with an Authenticate detail.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError(("Internal exception." + @"\:Authenticate Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on both the success and the error path. It overwrites any
                // FunctionVersion that the converter set with the device communication setting's
                // value.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event to execute GetData.
        /// </summary>
        private void OnEventGetData(Object sender, MessageScanBrowser3_6Library.DevExtGetDataEventArgs e)
        {
            // GetData follows the same steps as Authenticate: copy the version, convert, raise the
            // base event, convert back, normalise, and build an error reply on exception.
            GetDataEventArgs sdkEvtArg = new GetDataEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvtArg.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, sdkEvtArg);
                e.Response = Convert.EventGetDataParameter.ToResMessage(sdkEvtArg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The detail text names the event, so logs and device messages can tell which
                // handler failed.
                e.Response.Result = GetNackResultByApplicationError(("Internal exception." + @"\:GetData Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event to execute GetScreen.
        /// </summary>
        private void OnEventGetScreen(Object sender, MessageScanBrowser3_6Library.DevExtGetScreenEventArgs e)
        {
            // GetScreen uses the same request/response pattern, with its own converter pair and
            // response type.
            GetScreenEventArgs sdkEvtArg = new GetScreenEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvtArg.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, sdkEvtArg);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(sdkEvtArg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError(("Internal exception." + @"\:GetScreen Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event to execute Connect.
        /// </summary>
        private void OnEventConnect(Object sender, MessageScanBrowser3_6Library.DevExtConnectEventArgs e)
        {
            // Connect builds its SDK request and response by hand instead of through a Convert
            // class.
            ConnectEventArgs sdkEvtArg = new ConnectEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Create parameter for SDKIF.
                sdkEvtArg.Request = new SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                // Each nested object is created only when the source has it. A null
                // ApplicationRegistration or DeviceInformation therefore stays null on the SDK
                // side, while Langcode is always copied.
                if (e.Request.ApplicationRegistration != null)
                {
                    sdkEvtArg.Request.ApplicationRegistration = new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    sdkEvtArg.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    sdkEvtArg.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    sdkEvtArg.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    sdkEvtArg.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    sdkEvtArg.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                sdkEvtArg.Request.Langcode = e.Request.Langcode;

                base.OnEventConnect(this, sdkEvtArg);

                // Create parameter for MessageScan.
                if (sdkEvtArg.Response != null)
                {
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // The Result is rebuilt only when present. ErrorInfo is rebuilt only when the
                    // SDK result has one, and ResultInfo is copied unchanged.
                    if (sdkEvtArg.Response.Result != null)
                    {
                        e.Response.Result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = sdkEvtArg.Response.Result.ResultInfo;
                        if (sdkEvtArg.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = sdkEvtArg.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = sdkEvtArg.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (sdkEvtArg.Response.Session != null)
                    {
                        e.Response.Session = new MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = sdkEvtArg.Response.Session.ID;
                    }

                    // If Result was left null, CheckNackResultByApplication dereferences it. The
                    // resulting exception is caught below and turned into the generic Connect
                    // error reply.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError(("Internal exception." + @"\:Connect Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event to execute Disconnect.
        /// </summary>
        private void OnEventDisconnect(Object sender, MessageScanBrowser3_6Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report and not a request, so the version and data come from e.Report
            // and no response is written.
            DisconnectEventArgs sdkEvtArg = new DisconnectEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Create parameter for SDKIF.
                sdkEvtArg.Report = new SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                // Only Node is taken from ApplicationRegistration, only DeviceID from
                // DeviceInformation and only ID from Session. Each nested object is created only
                // when the source has it.
                if (e.Report.ApplicationRegistration != null)
                {
                    sdkEvtArg.Report.ApplicationRegistration = new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    sdkEvtArg.Report.ApplicationRegistration.Node =e.Report.ApplicationRegistration.Node ;
                }
                if (e.Report.DeviceInformation != null)
                {
                    sdkEvtArg.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    sdkEvtArg.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID ;
                }
                if (e.Report.Session != null)
                {
                    sdkEvtArg.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    sdkEvtArg.Report.Session.ID = e.Report.Session.ID ;
                }

                // Anything the SDK side puts into the event arguments is not passed back to the
                // device.
                base.OnEventDisconnect(this, sdkEvtArg);
            }
            catch (Exception ex)
            {
                // Because return data is nothing it ends to write a log only.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event to execute JobStatus.
        /// </summary>
        private void OnEventJobStatus(Object sender, MessageScanBrowser3_6Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is another report event; its report goes through
            // EventJobStatusParameter.ToRptSdkIF.
            JobStatusEventArgs sdkEvtArg = new JobStatusEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Exceptions from the converter or the base event are logged as fatal and
                // swallowed, so the device side sees no error.
                sdkEvtArg.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, sdkEvtArg);
            }
            catch (Exception ex)
            {
                // Because return data is nothing it ends to write a log only.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event to execute NotifyCloseScreen.
        /// </summary>
        private void OnEventNotifyCloseScreen(Object sender, MessageScanBrowser3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report event handled exactly like JobStatus, with its own
            // converter.
            NotifyCloseScreenEventArgs sdkEvtArg = new NotifyCloseScreenEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                sdkEvtArg.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, sdkEvtArg);
            }
            catch (Exception ex)
            {
                // Because return data is nothing it ends to write a log only.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event to execute CloseScreen.
        /// </summary>
        private void OnEventCloseScreen(Object sender, MessageScanBrowser3_6Library.DevExtCloseScreenEventArgs e)
        {
            // CloseScreen uses the request/response pattern with its own converter pair and
            // response type.
            CloseScreenEventArgs sdkEvtArg = new CloseScreenEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvtArg.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, sdkEvtArg);
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(sdkEvtArg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError(("Internal exception." + @"\:CloseScreen Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event to execute ConfirmStartJob.
        /// </summary>
        private void OnEventConfirmStartJob(Object sender, MessageScanBrowser3_6Library.DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob uses the request/response pattern with its own converter pair and
            // response type.
            ConfirmStartJobEventArgs sdkEvtArg = new ConfirmStartJobEventArgs();
            sdkEvtArg.IPAddress = e.IPAddress;
            sdkEvtArg.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            sdkEvtArg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType; ;
            sdkEvtArg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvtArg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvtArg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvtArg.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmStartJob(this, sdkEvtArg);
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(sdkEvtArg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError(("Internal exception." + @"\:ConfirmStartJob Event"));
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the fixed error result used by every request handler's catch block. ResultInfo is
        /// "2", the value CheckNackResultByApplication tests for, and ErrorInfo.Code is "1".
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            var result = new MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();

            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The parts are joined with literal backslash separators. For the detail "Internal
            // exception.\:Connect Event", the text ends with "a system
            // administrator.\\[Detail]\Internal exception.\:Connect Event".
            result.ErrorInfo.Description = (("Application Error" + @"\\" + "Please try again later,") 
                        + (@"\" + ("or contact a system administrator." + (@"\\" + ("[Detail]" + (@"\" + description))))));

            return result;
        }

        /// <summary>
        /// Application level NACK Result get.
        /// </summary>
        /// <returns>Result</returns>
        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // The result object is changed in place and the same instance is returned. A null
            // result, or a "2" result with a null ErrorInfo, throws; each caller shown runs this
            // inside its try block.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }

            return result;
        }

        /// <summary>
        /// FunctionVersion property
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Each read builds a new SDK FunctionVersion from the device communication
                // setting. Changing the returned object's fields does not change the setting
                // itself.
                return new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion()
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
