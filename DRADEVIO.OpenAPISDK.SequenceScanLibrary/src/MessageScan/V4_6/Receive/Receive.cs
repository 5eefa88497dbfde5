/*
 * Adapts the MessageScan4_5Library MainControlManager's device events to the SDK events of
 * DevReqManager. StartReceiveEventControl starts the main control and then subscribes eleven
 * private handlers, and StopReceiveEventControl stops it and unsubscribes the same eleven. Each
 * handler copies the sender IP address and the incoming FunctionVersion into SDK event args,
 * converts the payload, raises the matching base event so the application can act, and for
 * requests converts the application's response back. Request handlers turn any exception into an
 * error Result and stamp the configured FunctionVersion in a finally block, while report handlers
 * only log failures.
 */
using System;
using System.Linq;
using System.Net;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Receive
{
    /// <summary>
    /// Inherits the SDK-facing events and m_MFPLogInfo from DevReqManager. Every handler here
    /// reaches the application only through the base On... methods.
    /// </summary>
    class Receive : DevReqManager
    {
        #region Public/Private/Protected members

        /// <summary>
        /// Main Control Class.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>
        /// Only stores the main control. No device event reaches this instance until
        /// StartReceiveEventControl attaches the handlers.
        /// </summary>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <override></override>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The main control is started before the handlers are attached. Calling this twice
            // attaches each handler twice, because += does not check for an existing subscription,
            // and each device event would then be raised to the application twice.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Call SDK method
            m_Main.StartReceiveEventControl(isCreateCache);

            //Add EventHandler to MainControl
            m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);

            // The last three subscriptions follow the same pattern as the first eight and must
            // have matching removals in StopReceiveEventControl.
            m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen += new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        /// <override></override>
        public override void StartReceiveEventControl()
        {
            // Parameterless overload that passes false for isCreateCache to the main control.
            StartReceiveEventControl(false);
        }
        /// <override></override>
        public override void StopReceiveEventControl()
        {
            // Stops the main control first and only then detaches the handlers.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Call SDK method
            m_Main.StopReceiveEventControl();

            //Remove EventHandler from MainControl
            m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal works with a fresh delegate instance because C# delegate equality compares
            // target object and method. Each -= therefore removes the handler added by the
            // matching += above, so the two lists must be kept in step.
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

        //For specification issue
        #region For specification issue
        #region OnEventAuthenticate

        /// <summary>
        /// Authentication Event.
        /// <para>Raised when sent Authentication Event request from MFP.</para>
        /// <para>This occurs when user push login button from MFP screen.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of Authentication Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventAuthenticate(object sender, MessageScan4_5Library.DevExtAuthenticateEventArgs e)
        {
            // Fresh SDK args are built per event, carrying the sender IP and a field-by-field copy
            // of the request's FunctionVersion into a new SDK object.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;

            // These copies run before the try block. A null Request or FunctionVersion therefore
            // throws out of the handler to the main control instead of producing an error
            // response.
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the device request to the SDK form. After the base event returns,
                // whatever the application placed in args.Response is converted back into the
                // device message type.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //Raise OnEventAuthenticate Event
                base.OnEventAuthenticate(this, args);

                //Conversion output parameter from SDK to External Application Specification
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // Applies the NACK rule: if the application answered with ResultInfo "2", the
                // error code sent is forced to "1" (see CheckNackResultByApplication).
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exp)
            {
                // Any exception from conversion, the application's handler or the NACK check
                // replaces the response with a fresh one carrying the generic application-error
                // Result. The exception message is only written to the trace and is not sent to
                // the device.
                e.Response = new MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths and overwrites whatever version the converter produced. The
                // reply therefore carries the FunctionVersion configured in
                // DeviceCommunicationSetting, not the one the request arrived with.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventGetControlData
        /// <summary>
        /// GetControlData Event.
        /// <para>Raised when sent GetControlData Event request from MFP.</para>
        /// <para>This occurs when it is reception of Get Control Data request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of GetControlData Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventGetControlData(object sender, MessageScan4_5Library.DevExtGetControlDataEventArgs e)
        {
            // Same shape as OnEventAuthenticate: copy IP and version, convert, raise the base
            // event, convert back, normalise a NACK, fall back to an error Result, and stamp the
            // configured version.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            try
            {
                // Conversion goes through EventGetControlDataParameter in both directions. Any
                // field it does not map never reaches the application or the device.
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                //Raise OnEventGetControlData Event
                base.OnEventGetControlData(this, args);

                //Conversion output parameter from SDK to External Application Specification
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exp)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // The description names this event. That is the only part of the error message
                // that differs between handlers, so it is what tells a GetControlData failure
                // apart in the device-side text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventGetData
        /// <summary>
        /// GetData Event.
        /// <para>Raised when sent GetData Event request from MFP.</para>
        /// <para>This occurs when it is reception of GetData request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of GetData Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventGetData(object sender, MessageScan4_5Library.DevExtGetDataEventArgs e)
        {
            // Request handler with the same flow as OnEventAuthenticate, using
            // EventGetDataParameter for both conversions.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            try
            {
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                //Raise OnEventGetData Event
                base.OnEventGetData(this, args);

                //Conversion output parameter from SDK to External Application Specification
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
                // A NACK from the application has its code forced to "1"; any other ResultInfo
                // passes through unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exp)
            {
                // The fallback response is a new, otherwise empty GetData reply. Any fields the
                // application had filled before the failure are discarded.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventGetScreen
        /// <summary>
        /// GetScreen Event.
        /// <para>Raised when sent GetScreen Event request from MFP.</para>
        /// <para>This occurs when it is reception of GetScreen request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of GetScreen Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventGetScreen(object sender, MessageScan4_5Library.DevExtGetScreenEventArgs e)
        {
            // Request handler with the same flow as OnEventAuthenticate, using
            // EventGetScreenParameter for both conversions.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //Raise OnEventGetScreen Event
                base.OnEventGetScreen(this, args);

                //Conversion output parameter from SDK to External Application Specification
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exp)
            {
                // As in the other request handlers, the fallback replaces the whole response
                // rather than patching only its Result.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventConnect
        /// <summary>
        /// Connect Event.
        /// <para>Raised when sent Connect Event request from MFP.</para>
        /// <para>This occurs when it is reception of Connect request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of Connect Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventConnect(object sender, MessageScan4_5Library.DevExtConnectEventArgs e)
        {
            // Connect is the one request handler here whose request and response are mapped by
            // hand rather than through a Convert class.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Only Name, No and Node of ApplicationRegistration and DeviceID of
                // DeviceInformation are carried over. Each sub-object is left null when the device
                // sent none.
                args.Request = new SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new SequenceScanLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new SequenceScanLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied even when both sub-objects are absent.
                args.Request.Langcode = e.Request.Langcode;

                //Raise OnEventConnect Event
                base.OnEventConnect(this, args);

                //Conversion output parameter from SDK to External Application Specification
                if (args.Response != null)
                {
                    // Created only when the application set a response. If args.Response stays
                    // null, e.Response keeps whatever the main control had assigned before the
                    // finally block stamps its version.
                    e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    //Result
                    if (args.Response.Result != null)
                    {
                        // Result and ErrorInfo are copied field by field into the library's types,
                        // and a null ErrorInfo stays null.
                        e.Response.Result = new MessageScan4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    //Session
                    if (args.Response.Session != null)
                    {
                        // The session ID chosen by the application is passed back to the device. A
                        // null Session sends none.
                        e.Response.Session = new MessageScan4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // If the application gave no Result, the null reaches
                    // CheckNackResultByApplication, which dereferences it and throws. The catch
                    // block then turns the reply into the generic error Result.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception exp)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                // The detail names the Connect event, so the device-side message identifies where
                // the exception happened.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the reply, the same as in the other request
                // handlers.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }
        #endregion

        #region OnEventDisconnect
        /// <summary>
        /// Disconnect Event.
        /// <para>Raised when sent Disconnect Event request from MFP.</para>
        /// <para>This occurs when it is reception of Disconnect request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of Disconnect Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventDisconnect(object sender, MessageScan4_5Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect carries a report, not a request: there is no response to fill, so the
            // application can only observe it.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The version comes from e.Report here. As in the request handlers, this copy sits
            // outside the try block.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Mapped by hand. Only Node is carried from ApplicationRegistration, plus DeviceID
                // and Session ID, and each sub-object is left null when absent.
                args.Report = new SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    args.Report.Session = new SequenceScanLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                //Raise OnEventDisconnect Event
                base.OnEventDisconnect(this, args);
            }
            catch (Exception exp)
            {
                // Logs the message, source and the throwing method's declaring type and name in
                // one trace entry. Nothing is reported back to the device.
                SDKTrace.Fatal("Application exception occurred:\\" + "Message: " + exp.Message + "\\" + "Source : " + exp.Source + "\\" + "Type   : " + exp.TargetSite.DeclaringType.FullName + "\\" + "Name   : " + exp.TargetSite.Name, m_MFPLogInfo);
            }
        }
        #endregion

        #region OnEventGetApplicationConfiguration
        /// <summary>
        /// GetApplicationConfiguration Event.
        /// <para>Raised when sent GetApplicationConfiguration Event request from MFP.</para>
        /// <para>This occurs when it is reception of GetApplicationConfiguration request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of GetApplicationConfiguration Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventGetApplicationConfiguration(object sender, MessageScan4_5Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // Request handler with the same flow as OnEventAuthenticate, using
            // EventGetApplicationConfigurationParameter for both conversions.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
             try
             {
                 args.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                 //Raise OnEventGetApplicationConfiguration Event
                 base.OnEventGetApplicationConfiguration(this, args);

                 //Conversion output parameter from SDK to External Application Specification
                 e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                 // Applies the same NACK rule as the other request handlers before the version is
                 // stamped.
                 e.Response.Result = CheckNackResultByApplication(e.Response.Result);
             }
             catch (Exception exp)
            {
                // The fallback reply is a new, empty GetApplicationConfiguration response with
                // only the error Result set.
                e.Response = new MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventJobStatus
        /// <summary>
        /// JobStatus Event.
        /// <para>Raised when sent JobStatus Event request from MFP.</para>
        /// <para>This occurs when it is reception of JobStatus request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of JobStatus Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventJobStatus(object sender, MessageScan4_5Library.DevExtJobStatusEventArgs e)
        {
            // Report handler like OnEventDisconnect, but the report goes through
            // EventJobStatusParameter.ToRptSdkIF instead of a hand mapping.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The version fields above are copied before this conversion, so they are set on
                // args even if this call throws.
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //Raise OnEventJobStatus Event
                base.OnEventJobStatus(this, args);
            }
            catch (Exception exp)
            {
                // Failures are only traced, in the same format as OnEventDisconnect, and no reply
                // is built.
                SDKTrace.Fatal("Application exception occurred:\\" + "Message: " + exp.Message + "\\" + "Source : " + exp.Source + "\\" + "Type   : " + exp.TargetSite.DeclaringType.FullName + "\\" + "Name   : " + exp.TargetSite.Name, m_MFPLogInfo);
            }
        }
        #endregion

        #region OnEventConfirmSetting
        /// <summary>
        /// ConfirmSetting Event.
        /// <para>Raised when sent ConfirmSetting Event request from MFP.</para>
        /// <para>This occurs when it is reception of ConfirmSetting request from MFP.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of ConfirmSetting Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventConfirmSetting(object sender, MessageScan4_5Library.DevExtConfirmSettingEventArgs e)
        {
            // Request handler with the same flow as OnEventAuthenticate, using
            // EventConfirmSettingParameter for both conversions.
            ConfirmSettingEventArgs args = new ConfirmSettingEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);

                //Raise OnEventConfirmSetting Event
                base.OnEventConfirmSetting(this, args);

                //Conversion output parameter from SDK to External Application Specification
                e.Response = Convert.EventConfirmSettingParameter.ToResMessage(args.Response);
                // The NACK rule here matches every other request handler, so the application's own
                // error code is replaced by "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exp)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                // The detail names the ConfirmSetting event in the generic application-error text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventNotifyCloseScreen
        /// <summary>
        /// NotifyCloseScreen Event.
        /// <para>Raised when sent NotifyCloseScreen Event request from MFP.</para>
        /// <para>This occurs when Start scanning.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of NotifyCloseScreen Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventNotifyCloseScreen(object sender, MessageScan4_5Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Report handler. The report is converted with EventNotifyCloseScreenParameter and
            // raised, and the application cannot send an answer.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //Raise OnEventNotifyCloseScreen Event
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception exp)
            {
                // Exceptions are logged in the same multi-field format as the other report
                // handlers.
                SDKTrace.Fatal("Application exception occurred:\\" + "Message: " + exp.Message + "\\" + "Source : " + exp.Source + "\\" + "Type   : " + exp.TargetSite.DeclaringType.FullName + "\\" + "Name   : " + exp.TargetSite.Name, m_MFPLogInfo);
            }
        }
        #endregion

        #region OnEventNotifyScreenData
        /// <summary>
        /// NotifyScreenData Event.
        /// <para>Raised when sent NotifyScreenData Event request from MFP.</para>
        /// <para>This occurs when entered setting values.</para>
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Information of NotifyScreenData Event.</param>
        /// <remarks>Raise event From Main Control class.</remarks>
        private void OnEventNotifyScreenData(object sender, MessageScan4_5Library.DevExtNotifyScreenDataEventArgs e)
        {
            // Converts the request through EventNotifyScreenDataParameter but maps the response
            // back by hand, as OnEventConnect does. Only its Result is carried.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                //Raise OnEventNotifyScreenData Event
                base.OnEventNotifyScreenData(this, args);

                //Conversion output parameter from SDK to External Application Specification
                if (args.Response != null)
                {
                    // Created only when the application set a response. A missing args.Response
                    // leaves e.Response as the main control had it before the finally block runs.
                    e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    //Result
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
                    // A response with a null Result throws here and is replaced in the catch block
                    // by the generic error Result.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception exp)
            {
                e.Response = new MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                // The detail names the NotifyScreenData event in the generic application-error
                // text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #endregion

        #region NACK Specifications correspondence

        #region GetNackResultByApplicationError
        /// <summary>
        /// Create Result(NACK) at the time of the Application Error.
        /// </summary>
        /// <param name="description">Type of Application Error.</param>
        /// <returns>Result of Response parameters.</returns>
        private MessageScan4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the error Result used by every request handler's catch block. It sets
            // ResultInfo "2", the same value CheckNackResultByApplication treats as a NACK,
            // together with error code "1", so both paths send the same code.
            MessageScan4_5Library.IF.Common.ResultNS.Result result = new MessageScan4_5Library.IF.Common.ResultNS.Result();

            result.ResultInfo = "2";
            result.ErrorInfo = new MessageScan4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's description is appended after fixed text, so only the trailing detail
            // differs between events; for example, GetData failures end with the GetData Event
            // detail.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }
        #endregion

        #region CheckNackResultByApplication
        /// <summary>
        /// Check Result(NACK) at the time of the Application Error.
        /// </summary>
        /// <param name="result">Response parameters.</param>
        /// <returns>Result of Response parameters.</returns>
        protected MessageScan4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageScan4_5Library.IF.Common.ResultNS.Result result)
        {
            // Forces the error code of every NACK the application returns to "1", whatever the
            // application set. For example, ResultInfo "2" with Code "7" goes out with Code "1",
            // while ResultInfo "0" passes unchanged. The same instance is returned, and a null
            // result or a NACK with null ErrorInfo throws NullReferenceException.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }
        #endregion
        #endregion

        /// <override></override>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new SDK object on each get, filled from the configured version, so a
                // caller changing it does not alter DeviceCommunicationSetting. It holds the same
                // values stamped on every response.
                return new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                };
            }
        }
        #endregion
    }
}
