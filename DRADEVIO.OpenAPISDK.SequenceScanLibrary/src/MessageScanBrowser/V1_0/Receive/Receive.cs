/*
 * Connects the device events raised by the message library's MainControlManager to the
 * sequence-level events of DevReqManager. StartReceiveEventControl prepares m_Main and attaches
 * nine handlers; StopReceiveEventControl stops m_Main and detaches them, so the two calls are
 * meant to be paired. Each handler copies the caller's IP address and function version into a
 * sequence-level args object, converts the device request or report, and calls the matching base
 * method so the application sees it. The six request handlers then convert the application's
 * response back, mark NACKs and stamp the device's configured function version. The three report
 * handlers only log failures.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using Event = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Convert = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Set once by the constructor and read by every handler and by FunctionVersion, so it has
        /// to be non-null by the time events start.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager m_Main = null;

        /// <summary>
        /// Only stores the controller; no handler is attached until StartReceiveEventControl runs.
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// isCreateCache is passed unchanged to m_Main, which is prepared before any handler is
        /// attached. C# events keep duplicate subscriptions, so calling this twice without a Stop
        /// in between attaches each handler twice, and every device event would then reach the
        /// application twice.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Preparatory processing to enable the receiving event is performed.
            m_Main.StartReceiveEventControl(isCreateCache);

            // The method(function) that assigns the method called with the occurrence of the its event(s) to the event.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        public override void StartReceiveEventControl()
        {
            // The parameterless overload forwards false, so it never asks m_Main to create a
            // cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// The detach lines below work even though each builds a new delegate, because delegates
        /// compare equal when they wrap the same method on the same instance. Removing a handler
        /// that was never attached does nothing, so Stop without a prior Start does not throw on
        /// that account.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Termination processing to enable the receiving event is performed.
            m_Main.StopReceiveEventControl();

            // The method(function) that removes the method called with the occurrence of the its event(s) from the event.
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventCloseScreen -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        }

        /// <summary>
        /// Authenticate Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtAuthenticateEventArgs that contains the event data.</param>
        private void OnEventAuthenticate(object sender, Event.DevExtAuthenticateEventArgs e)
        {
            // The IP address and function version are copied before the try. If Request or its
            // FunctionVersion is null, the exception leaves the handler instead of becoming a NACK
            // response.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The order is fixed: convert the request, let the application fill args.Response
                // through the base event, and only then convert that response back. An exception
                // at any of these steps goes to the catch.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                base.OnEventAuthenticate(this, args);
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // An application NACK gets error code 1 here. If the converted Result is null, or
                // is a NACK without ErrorInfo, the NullReferenceException is caught below and the
                // response is replaced by an internal-error NACK.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Whatever the try had built is discarded, and a fresh response carries the
                // internal-error NACK. Only the exception message is logged, at fatal level, and
                // the exception is not rethrown.
                e.Response = new Event.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on failure alike, and replaces any version the converted
                // response carried with the device's configured one.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtGetDataEventArgs that contains the event data.</param>
        private void OnEventGetData(object sender, Event.DevExtGetDataEventArgs e)
        {
            // GetData follows the same steps as Authenticate: copy the version, convert, raise,
            // convert back, mark NACK, stamp the version. Only the types and the detail text
            // differ.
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
                e.Response = new Event.IF.DevResExtGetDataNS.DevResExtGetData();
                // The detail text names the event, so the NACK description shows which handler
                // failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtGetScreenEventArgs that contains the event data.</param>
        private void OnEventGetScreen(object sender, Event.DevExtGetScreenEventArgs e)
        {
            // GetScreen uses the same convert, raise, convert back, mark NACK and stamp version
            // sequence as Authenticate.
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
                e.Response = new Event.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // The detail text names GetScreen so the failing handler can be told apart in the
                // returned description.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtConnectEventArgs that contains the event data.</param>
        private void OnEventConnect(object sender, Event.DevExtConnectEventArgs e)
        {
            // Connect converts by hand instead of through a Convert class, but the version is
            // still copied outside the try as in the other handlers.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Each nested object is created only when the device request has it, so a null
                // ApplicationRegistration or DeviceInformation stays null on the sequence side
                // rather than becoming an empty object.
                args.Request = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, null included.
                args.Request.Langcode = e.Request.Langcode;
                base.OnEventConnect(this, args);
                // If the application leaves Response null, no device response is built here, and
                // the finally block works with whatever e.Response already held.
                if (args.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // Result and ErrorInfo are copied field by field with the same null-preserving
                    // rule; only ResultInfo, Code and Description are carried over.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new Event.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new Event.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Session is copied only when the application supplied one, and only its ID.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new Event.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }

                    // A null Result from the application makes this call throw, which the catch
                    // turns into the internal-error NACK. A NACK with ErrorInfo gets code 1.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Same fallback as the other request handlers: a fresh response with the
                // internal-error NACK, and the exception message logged at fatal level.
                e.Response = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtDisconnectEventArgs that contains the event data.</param>
        private void OnEventDisconnect(object sender, Event.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, so nothing is sent back: there is no finally block, and the
            // version comes from Report instead of Request.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The same null-preserving manual copy as Connect; from the registration only Node
                // is taken.
                args.Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    args.Report.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Report handlers log the exception's message, source, declaring type and method
                // name instead of answering. The exception is not rethrown, so control returns
                // normally to whatever raised the device event.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                        , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// JobStatus Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtJobStatusEventArgs that contains the event data.</param>
        private void OnEventJobStatus(object sender, Event.DevExtJobStatusEventArgs e)
        {
            // JobStatus converts the report through its converter class and forwards it; the
            // application gives no reply, so failures are only logged.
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
                // Same detailed fatal log as Disconnect; no response object exists to carry an
                // error back.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                        , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyCloseScreen Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtNotifyCloseScreenEventArgs that contains the event data.</param>
        private void OnEventNotifyCloseScreen(object sender, Event.DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is handled exactly like JobStatus: convert the report, raise the
            // base event, log any exception.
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
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                        , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// CloseScreen Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtCloseScreenEventArgs that contains the event data.</param>
        private void OnEventCloseScreen(object sender, Event.DevExtCloseScreenEventArgs e)
        {
            // CloseScreen expects an answer, so it follows the Authenticate pattern, including the
            // NACK marking and the version stamp in finally.
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, args);
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new Event.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                // The detail text names CloseScreen so this failure can be told apart from the
                // other handlers' NACKs.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ConfirmStartJob Event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DevExtConfirmStartJobEventArgs that contains the event data.</param>
        private void OnEventConfirmStartJob(object sender, Event.DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob also follows the Authenticate pattern; the application's converted
            // response is what goes back to the device.
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmStartJob(this, args);
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new Event.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                // On any exception the device receives the internal-error NACK, with
                // ConfirmStartJob named in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the NACK used when a handler throws: ResultInfo "2" with ErrorInfo code "1".
        /// CheckNackResultByApplication writes the same code for application NACKs, so both cases
        /// carry code 1, and only the description tells them apart. The description argument is
        /// appended after the fixed message text.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result errorMsg = new Event.IF.Common.ResultNS.Result();
            errorMsg.ResultInfo = "2";
            errorMsg.ErrorInfo = new Event.IF.Common.ResultNS.ErrorInfo();
            errorMsg.ErrorInfo.Code = "1";
            errorMsg.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return errorMsg;
        }

        /// <summary>
        /// Function that checks Result(Response Event from Application).
        /// </summary>
        /// <param name="result">Result</param>
        /// <returns></returns>
        protected DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)
        {
            // If Result is NACK, set the information meaning Application's error to Result Result.ErrorInfo.Code.
            if (result.ResultInfo == "2")
            {
                // A NACK must carry ErrorInfo, otherwise this line throws. Any code the
                // application set is overwritten: ResultInfo "2" with code "5" leaves here with
                // code "1". Results whose ResultInfo is not "2" are returned unchanged.
                result.ErrorInfo.Code = "1";
            }

            // Returns the same object it was given, changed in place, not a copy.
            return result;
        }

        /// <summary>
        /// Get the Function Version.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each get, copying the four fields from the configured
                // version, so assigning to the returned object's properties does not change the
                // shared setting in m_Main.
                return new FunctionVersion()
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
