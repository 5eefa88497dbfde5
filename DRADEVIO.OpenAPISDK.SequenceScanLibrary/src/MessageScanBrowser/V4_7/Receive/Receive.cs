/*
 * Bridges device events raised by MainControlManager to the SDK events of the DevReqManager base
 * class. StartReceiveEventControl starts the manager and subscribes nine handlers;
 * StopReceiveEventControl stops it and removes them. Each request handler copies the IP address
 * and the requested function version, converts the device request, lets the application answer
 * through the base handler, then converts that answer back and normalizes its result. Any
 * exception falls back to a generic error result, and a finally block stamps the manager's
 * configured function version on the reply. The report handlers have no reply and only log
 * failures.
 */
using System;



using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Receive

{
    /// <summary>

    /// The class that dealt with the commonness in the event processing that arrives from the device.

    /// </summary>

    internal class Receive : DevReqManager

    {

        /// <summary>

        /// Main to the control management base

        /// </summary>

        MessageScanBrowser3_6Library.MainControlManager m_Main;



        /// <summary>
        /// Keeps the manager that both raises the device events and supplies the function version
        /// used in every reply. Every other member dereferences it, so a null manager makes them
        /// throw NullReferenceException.
        /// </summary>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)

        {

            m_Main = main;

        }



        /// <summary>
        /// Starts the manager first and then subscribes one handler per device event. Calling this
        /// again without StopReceiveEventControl adds each handler a second time, so every event
        /// would then be handled twice.
        /// </summary>
        override public void StartReceiveEventControl(bool isCreateCache)

        {

            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);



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
        /// Overload that passes false for isCreateCache.
        /// </summary>
        override public void StartReceiveEventControl()

        {

            StartReceiveEventControl(false);

        }



        /// <summary>
        /// Stops the manager, then unsubscribes. Each -= removes one subscription whose method and
        /// target match this instance's handler, so after a doubled start one copy of each handler
        /// stays attached.
        /// </summary>
        override public void StopReceiveEventControl()

        {

            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);



            m_Main.StopReceiveEventControl();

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

        /// Authentication event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">AuthenticateEventArgs object of the event data</param>

        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)

        {

            // Builds the SDK event args from the device event. These copies sit outside the try
            // block, so an exception they raise (for example a null Request or FunctionVersion) is
            // not turned into the error reply below.
            AuthenticateEventArgs AuthenticateEventArgs = new AuthenticateEventArgs();

            AuthenticateEventArgs.IPAddress = e.IPAddress;

            AuthenticateEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            AuthenticateEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;

            AuthenticateEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;

            AuthenticateEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;

            AuthenticateEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;



            try

            {

                // Order matters: the converted request must be in place before the base handler
                // runs, because the application reads it and fills AuthenticateEventArgs.Response,
                // which is converted back only afterwards.
                AuthenticateEventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                base.OnEventAuthenticate(this, AuthenticateEventArgs);



                // If this yields a null reply, the Result access on the next line throws and the
                // catch substitutes the generic error reply.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(AuthenticateEventArgs.Response);



                // Normalizes an error result chosen by the application; see
                // CheckNackResultByApplication.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }

            catch (Exception ex)

            {

                // Any failure in conversion or in the application handler discards the partial
                // reply and sends a fresh message carrying only the generic application error. The
                // device still gets an answer, and the exception message is logged.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }

            finally

            {

                // Runs on both the success and the error path and overwrites any version set by
                // the converter or the application, so the reply carries the manager's configured
                // function version rather than the one the device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }

        }



        /// <summary>

        /// GetData event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">GetDataEventArgs object of the event data</param>

        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)

        {

            // Same flow as OnEventAuthenticate: the copies before the try are unprotected, and the
            // try converts the request, calls the application, converts the reply and normalizes
            // its result.
            GetDataEventArgs GetDataEventArgs = new GetDataEventArgs();

            GetDataEventArgs.IPAddress = e.IPAddress;

            GetDataEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            GetDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;

            GetDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;

            GetDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;

            GetDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;



            try

            {

                GetDataEventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, GetDataEventArgs);



                // A null reply from this conversion makes the next line throw, which leads to the
                // generic error reply below.
                e.Response = Convert.EventGetDataParameter.ToResMessage(GetDataEventArgs.Response);



                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }

            catch (Exception ex)

            {

                // On failure the reply is rebuilt from scratch, with the detail text naming the
                // GetData event.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }

            finally

            {

                // Overrides any version in the reply with the manager's configured one, on both
                // paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }

        }



        /// <summary>

        /// GetScreen event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">GetScreenEventArgs object of the event data</param>

        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)

        {

            // Same request/reply pattern as OnEventAuthenticate, using the GetScreen converters.
            GetScreenEventArgs GetScreenEventArgs = new GetScreenEventArgs();

            GetScreenEventArgs.IPAddress = e.IPAddress;

            GetScreenEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            GetScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;

            GetScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;

            GetScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;

            GetScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;



            try

            {

                GetScreenEventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, GetScreenEventArgs);



                e.Response = Convert.EventGetScreenParameter.ToResMessage(GetScreenEventArgs.Response);



                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }

            catch (Exception ex)

            {

                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

                // The detail text names the GetScreen event so the device-side message shows which
                // handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }

            finally

            {

                // As in the other request handlers, the configured function version replaces
                // whatever the reply held.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }

        }



        /// <summary>

        /// Connect event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">ConnectEventArgs object of the event data</param>

        private void OnEventConnect(object sender, DevExtConnectEventArgs e)

        {

            // As in the other handlers, the IP address and requested version are copied before the
            // try, so a null Request here is not caught.
            ConnectEventArgs ConnectEventArgs = new ConnectEventArgs();

            ConnectEventArgs.IPAddress = e.IPAddress;

            ConnectEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            ConnectEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;

            ConnectEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;

            ConnectEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;

            ConnectEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;



            try

            {

                // Unlike the other request handlers, Connect converts by hand. It creates
                // sub-objects only when the device request has them, so a missing registration or
                // device information stays null for the application instead of throwing.
                ConnectEventArgs.Request = new IF.ReqConnectNS.ReqConnect();

                if (!(e.Request.ApplicationRegistration == null))

                {

                    ConnectEventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();

                    ConnectEventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;

                    ConnectEventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;

                    ConnectEventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;

                }

                if (!(e.Request.DeviceInformation == null))

                {

                    ConnectEventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();

                    ConnectEventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;

                }

                // Copied as is, including null.
                ConnectEventArgs.Request.Langcode = e.Request.Langcode;

                base.OnEventConnect(this, ConnectEventArgs);



                // If the application leaves Response null, the error reply is sent instead; the
                // result is then copied only when present.
                if (!(ConnectEventArgs.Response == null))

                {

                    // Only ResultInfo, the ErrorInfo code and description, and Session.ID are
                    // taken from the application's response. A null Result or Session leaves the
                    // matching reply member null.
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                    if (!(ConnectEventArgs.Response.Result == null))

                    {

                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();

                        e.Response.Result.ResultInfo = ConnectEventArgs.Response.Result.ResultInfo;

                        if (!(ConnectEventArgs.Response.Result.ErrorInfo == null))

                        {

                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();

                            e.Response.Result.ErrorInfo.Code = ConnectEventArgs.Response.Result.ErrorInfo.Code;

                            e.Response.Result.ErrorInfo.Description = ConnectEventArgs.Response.Result.ErrorInfo.Description;

                        }

                    }

                    if (!(ConnectEventArgs.Response.Session == null))

                    {

                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS.Session();

                        e.Response.Session.ID = ConnectEventArgs.Response.Session.ID;

                    }

                    // A null Result from the application makes this call throw
                    // NullReferenceException, and so does a ResultInfo of "2" without ErrorInfo.
                    // The catch then replaces the reply with the generic error.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);

                }
                else
                {
                    // Sends the same generic error as the exception path, but without a log entry.
                    e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }

            }

            catch (Exception ex)

            {

                // Rebuilds the reply from nothing, so any Session already copied is dropped.
                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }

            finally

            {

                // Runs on every path, including the null-response branch, and sets the manager's
                // configured function version on the reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }

        }



        /// <summary>

        /// Disconnect event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">DisconnectEventArgs object of the event data</param>

        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)

        {

            // Reports carry no reply. This handler only converts the device report and raises the
            // SDK event, so there is no error result and no version stamping.
            DisconnectEventArgs DisconnectEventArgs = new DisconnectEventArgs();

            DisconnectEventArgs.IPAddress = e.IPAddress;

            DisconnectEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            DisconnectEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;

            DisconnectEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;

            DisconnectEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;

            DisconnectEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;



            try

            {

                // Hand conversion like Connect. Of the registration, only Node is copied, and each
                // sub-object is created only when the device report has it.
                DisconnectEventArgs.Report = new SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();

                if (!(e.Report.ApplicationRegistration == null))

                {

                    DisconnectEventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();

                    DisconnectEventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;

                }

                if (!(e.Report.DeviceInformation == null))

                {

                    DisconnectEventArgs.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();

                    DisconnectEventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;

                }

                if (!(e.Report.Session == null))

                {

                    DisconnectEventArgs.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();

                    DisconnectEventArgs.Report.Session.ID = e.Report.Session.ID;

                }



                // The application sees the report only after every present member has been copied.
                base.OnEventDisconnect(this, DisconnectEventArgs);

            }

            catch (Exception ex)

            {

                // Failures in conversion or in the application are logged and swallowed, so the
                // device side is not told. The log text joins the message, source, and the
                // declaring type and name of the method that threw, separated by literal backslash
                // characters.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\Message: {0}" + "\\Source : {1}" + "\\Type   : {2}" + "\\Name   : {3}"

                    , ex.Message

                    , ex.Source

                    , ex.TargetSite.DeclaringType.FullName

                    , ex.TargetSite.Name), m_MFPLogInfo);

            }

        }



        /// <summary>

        /// JobStatus event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">JobStatusEventArgs object of the event data</param>

        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)

        {

            // Same report pattern as OnEventDisconnect, but the report is converted by
            // EventJobStatusParameter rather than by hand.
            JobStatusEventArgs JobStatusEventArgs = new JobStatusEventArgs();

            JobStatusEventArgs.IPAddress = e.IPAddress;

            JobStatusEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            JobStatusEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;

            JobStatusEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;

            JobStatusEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;

            JobStatusEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;



            try

            {

                JobStatusEventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, JobStatusEventArgs);

            }

            catch (Exception ex)

            {

                // A failure is only logged; the event raised by the manager gets nothing back.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\Message: {0}" + "\\Source : {1}" + "\\Type   : {2}" + "\\Name   : {3}"

                    , ex.Message

                    , ex.Source

                    , ex.TargetSite.DeclaringType.FullName

                    , ex.TargetSite.Name), m_MFPLogInfo);

            }

        }



        /// <summary>

        /// NotifyCloseScreen event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">NotifyCloseScreenEventArgs object of the event data</param>

        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)

        {

            // Another report handler: it converts, raises the SDK event, and logs any failure
            // without replying.
            NotifyCloseScreenEventArgs NotifyCloseScreenEventArgs = new NotifyCloseScreenEventArgs();

            NotifyCloseScreenEventArgs.IPAddress = e.IPAddress;

            NotifyCloseScreenEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            NotifyCloseScreenEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;

            NotifyCloseScreenEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;

            NotifyCloseScreenEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;

            NotifyCloseScreenEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;



            try

            {

                NotifyCloseScreenEventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, NotifyCloseScreenEventArgs);

            }

            catch (Exception ex)

            {

                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\Message: {0}" + "\\Source : {1}" + "\\Type   : {2}" + "\\Name   : {3}"

                    , ex.Message

                    , ex.Source

                    , ex.TargetSite.DeclaringType.FullName

                    , ex.TargetSite.Name), m_MFPLogInfo);

            }

        }



        /// <summary>

        /// CloseScreen event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">DevExtCloseScreenEventArgs object of the event data</param>

        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)

        {

            // Same request/reply pattern as OnEventAuthenticate, using the CloseScreen converters;
            // the argument copies before the try are not protected.
            CloseScreenEventArgs CloseScreenEventArgs = new CloseScreenEventArgs();

            CloseScreenEventArgs.IPAddress = e.IPAddress;

            CloseScreenEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            CloseScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;

            CloseScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;

            CloseScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;

            CloseScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;



            try

            {

                CloseScreenEventArgs.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, CloseScreenEventArgs);



                // A null converted reply makes the next line throw and leads to the generic error
                // reply.
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(CloseScreenEventArgs.Response);



                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }

            catch (Exception ex)

            {

                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");

                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }

            finally

            {

                // The configured function version is applied after both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }

        }



        /// <summary>

        /// ConfirmStartJob event occurs, to call, it responds me.

        /// </summary>

        /// <param name="e">ConfirmStartJobEventArgs object of the event data</param>

        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)

        {

            // Same request/reply pattern as OnEventAuthenticate, using the ConfirmStartJob
            // converters.
            ConfirmStartJobEventArgs ConfirmStartJobEventArgs = new ConfirmStartJobEventArgs();

            ConfirmStartJobEventArgs.IPAddress = e.IPAddress;

            ConfirmStartJobEventArgs.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            ConfirmStartJobEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;

            ConfirmStartJobEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;

            ConfirmStartJobEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;

            ConfirmStartJobEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;



            try

            {

                ConfirmStartJobEventArgs.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, ConfirmStartJobEventArgs);



                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(ConfirmStartJobEventArgs.Response);



                // Normalizes the application's error result before the reply is sent.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }

            catch (Exception ex)

            {

                e.Response = new MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

                // The detail text names the ConfirmStartJob event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");

                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }

            finally

            {

                // Overrides the reply's version with the manager's configured one, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }

        }



        /// <summary>

        /// NACK response data for an application that is generated when an exception such as application

        /// </summary>

        /// <param name="description">Error content</param>

        private MessageScanBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)

        {

            // Builds a new result each call, so callers can attach it to a reply without sharing
            // it with other replies. The ResultInfo "2" and ErrorInfo.Code "1" pair is the same
            // one CheckNackResultByApplication enforces.
            MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result();

            result.ResultInfo = "2";

            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();

            result.ErrorInfo.Code = "1";

            // Joins the fixed message and the caller's detail with literal backslash characters,
            // so the caller's text always comes last, after "[Detail]".
            result.ErrorInfo.Description = "Application Error\\" + "\\Please try again later," + "\\" + "or contact a system administrator." + "\\" + "\\" + "[Detail]" + "\\" + description;



            return result;

        }



        /// <summary>

        /// Determine whether returns an application Nack if more than error of the device.

        /// </summary>

        protected MessageScanBrowser3_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScanBrowser3_6Library.IF.Common.ResultNS.Result result)

        {

            // When the application answered with ResultInfo "2", its own ErrorInfo.Code is
            // overwritten with "1", whatever code it chose. Other ResultInfo values pass through
            // untouched. The object is changed in place and the same instance is returned; a null
            // result, or a "2" without ErrorInfo, throws NullReferenceException.
            if (result.ResultInfo == "2")

            {

                result.ErrorInfo.Code = "1";

            }

            return result;

        }



        /// <summary>

        /// The function version

        /// </summary>

        public override FunctionVersion FunctionVersion

        {

            // Builds a new SDK FunctionVersion on each read by copying four fields from the
            // manager's configured setting. Assigning to the returned object's properties
            // therefore never changes that setting.
            get

            {

                FunctionVersion FunctionVersion =

                    new FunctionVersion

                    {

                        ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,

                        Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,

                        Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,

                        Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special

                    };



                return FunctionVersion;

            }

        }

    }

}
