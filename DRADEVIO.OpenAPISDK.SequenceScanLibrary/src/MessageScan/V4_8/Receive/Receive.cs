/*
 * Bridges device events from the Message Scan layer to the SDK's own event model for the 4.8
 * specification. StartReceiveEventControl starts the underlying manager and then subscribes one
 * private handler per device event; StopReceiveEventControl stops the manager and removes the same
 * handlers. Each handler builds SDK event arguments from the device message, copying the IP
 * address and function version, and converts the request or report. It then raises the SDK-level
 * event through the inherited overload that takes those arguments. For request events, the
 * application's response is converted back, NACK codes are normalized, and any exception becomes a
 * NACK response; the configured function version is stamped last.
 */
using System;
using System.Linq;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using MsDevResExtAuthenticateNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using MsDevResExtGetControlDataNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using MsDevResExtGetDataNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using MsDevResExtGetScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using MsDevResExtConnectNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using MsDevResExtGetApplicationConfigurationNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using MsDevResExtConfirmSettingNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using MsDevResExtNotifyScreenDataNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using MsResultNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS;

using SqSessionNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using SqReqConnectNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using SqRptDisconnectNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Receive
{
    /// <summary>Provides receive functions for Message Scan 4.8 specifications.</summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Underlying Message Scan manager, supplied once by the constructor. Every handler reads
        /// its DeviceCommunicationSetting to stamp the function version on outgoing responses, and
        /// the start and stop methods attach to and detach from its events.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;

        /// <summary>Initializes a new instance of this class.</summary>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            // The reference is stored as given, with no null check, so a null manager only fails
            // later, at the first start or stop call or event access.
            this.m_Main = main;
        }

        /// <summary>Starts processing to receive events.</summary>
        /// <remarks>
        /// <para>Call this function when communicating with a device, before operating your application using the SDK.</para>
        /// </remarks>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Logs the type and method name using the log context inherited from the base class,
            // so start calls can be traced per device.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The underlying manager is started before the handlers are attached. The flag is
            // passed through unchanged; the parameterless overload passes false.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Each += adds another delegate to the event. Calling this method twice without a stop
            // in between would therefore run every handler twice for each device event.
            this.m_Main.EventAuthenticate              += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventGetControlData           += new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            this.m_Main.EventGetData                   += new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen                 += new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect                   += new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect                += new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration += new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
            this.m_Main.EventNotifyCloseScreen += new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // Eleven device events are wired here, and StopReceiveEventControl removes exactly the
            // same eleven, so the two lists must be kept in step when an event is added.
            this.m_Main.EventNotifyScreenData += new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>Starts processing to receive events.</summary>
        /// <remarks>
        /// <para>Call this function when communicating with a device, before operating your application using the SDK.</para>
        /// </remarks>
        public override void StartReceiveEventControl()
        {
            // Delegates to the flag overload with false, so callers that do not choose get no
            // cache creation.
            this.StartReceiveEventControl(false);
        }

        /// <summary>Stops processing to receive events.</summary>
        /// <remarks>
        /// <para>Call this function when you no longer need an application's operation using the SDK.</para>
        /// </remarks>
        public override void StopReceiveEventControl()
        {
            // Traces the stop call in the same format as the start call.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is stopped first and the handlers are detached afterwards, the reverse
            // of the start order.
            this.m_Main.StopReceiveEventControl();

            // Removal works with a freshly created delegate because C# delegates compare equal
            // when they have the same target and method. Removing a handler that was never added
            // has no effect.
            this.m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventGetControlData -= new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            this.m_Main.EventGetData -= new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen -= new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect -= new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect -= new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration -= new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus -= new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventConfirmSetting -= new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
            this.m_Main.EventNotifyCloseScreen -= new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            this.m_Main.EventNotifyScreenData -= new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>Performs the operation to authenticate the user.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends Authenticate Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventAuthenticate(
              object        sender
            , DevExtAuthenticateEventArgs e)
        {
            // The arguments object for the application is built fresh on every device event, so
            // nothing is shared between calls.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();

            // The IP address of the sending device is passed through unchanged so the application
            // can tell devices apart.
            eventArgs.IPAddress = e.IPAddress;
            // The function version is copied field by field into a new SDK-side object rather than
            // shared with the device message. This copy runs before the try, so an exception here
            // is not turned into a NACK response.
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Conversion from the Message Scan request to the SDK request format. A conversion
                // failure is caught below and answered with a NACK.
                eventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Raises the application-facing Authenticate event through the inherited overload.
                // The application is expected to fill eventArgs.Response before returning.
                this.OnEventAuthenticate(this, eventArgs);

                // The application's response is converted back to the Message Scan format and
                // becomes the device response.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
                // Normalizes the result after conversion. For example, ResultInfo "2" with any
                // error code becomes code "1", while ResultInfo "1" passes through as is.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception, whether from conversion or from the application, a fresh
                // response is built so the device still gets a reply.
                e.Response = new MsDevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the event, so a device-side error message shows which
                // event failed, here Authenticate.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":Authenticate Event");

                // Only the exception message is logged, at fatal level, with the inherited log
                // context.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the success and the failure path. It overwrites the function
                // version in the outgoing response with the configured one, whatever the
                // application or the conversion set.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Performs the operation to obtain control data.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends GetControlData Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventGetControlData(
              object      sender
            , DevExtGetControlDataEventArgs e)
        {
            // Same flow as Authenticate: copy the IP address and version, convert the request,
            // raise the event, convert the response back, and NACK on any exception.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // The application supplies the control data by setting eventArgs.Response inside
                // this call.
                this.OnEventGetControlData(this, eventArgs);

                e.Response = Convert.EventGetControlDataParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback response is a new empty GetControlData response carrying only the
                // NACK result and, after finally, the function version.
                e.Response = new MsDevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":GetControlData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Performs the operation to obtain data.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends GetData Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventGetData(
              object      sender
            , DevExtGetDataEventArgs e)
        {
            // Same request/response bridge as the other request events, using the GetData
            // converters.
            GetDataEventArgs eventArgs = new GetDataEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // The application's GetData handler runs synchronously here, and the device
                // response is built from whatever it left in eventArgs.Response.
                this.OnEventGetData(this, eventArgs);

                e.Response = Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MsDevResExtGetDataNS.DevResExtGetData();
                // The detail suffix ":GetData Event" identifies this event in the NACK description
                // shown to the device.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":GetData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Performs the operation to obtain the application screen.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends GetScreen Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventGetScreen(
              object      sender
            , DevExtGetScreenEventArgs e)
        {
            // Request/response bridge for the GetScreen event, with the same version copy and
            // error handling as the others.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                this.OnEventGetScreen(this, eventArgs);

                // The screen the application returned is converted to the Message Scan format,
                // then its result is normalized on the next line.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // If the conversion or the application throws, the device receives an empty screen
                // response carrying only the NACK result.
                e.Response = new MsDevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":GetScreen Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>Performs an operation to start communications.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends Connect Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventConnect(
                object                            sender
            , DevExtConnectEventArgs e)
        {
            // Connect is bridged without a converter class. Request and response fields are copied
            // by hand, and each nested object is created only when the source has it.
            ConnectEventArgs eventArgs = new ConnectEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new SDK request is always created, even when both nested parts of the device
                // request are null.
                eventArgs.Request = new ReqConnect();
                // Name, No and Node are copied from the device's application registration. If the
                // device sent none, the SDK request's registration is left unset.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new SqReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Only DeviceID is carried over from the device information.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new SqReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // The language code is copied whether or not the nested objects were present.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // Raises the application-facing Connect event, where the application may issue a
                // session in its response.
                this.OnEventConnect(this, eventArgs);

                // Only a non-null application response is copied back. When the application leaves
                // Response null, this block assigns nothing to e.Response.
                if (eventArgs.Response != null)
                {
                    e.Response = new MsDevResExtConnectNS.DevResExtConnect();
                    // A result is built only when the application supplied one. ResultInfo is
                    // copied verbatim and ErrorInfo only when present.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MsResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MsResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID the application returned is passed back to the device inside
                    // a new Message Scan Session object.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                    // NACK normalization runs after the manual copy. For ResultInfo "2" it sets
                    // ErrorInfo.Code to "1", which relies on ErrorInfo having been copied.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // On exception, a new Connect response with the NACK result replaces anything
                // partly built above.
                e.Response = new MsDevResExtConnectNS.DevResExtConnect();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":Connect Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Executes an operation to terminate communication.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends Disconnect Event, set the report parameter.</para>
        /// </remarks>
        private void OnEventDisconnect(
                object                               sender
            , DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, not a request. The device expects no response, so the
            // handler only forwards data to the application.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            // The version is read from e.Report here, not from e.Request, because report events
            // carry a report object.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The SDK report is built by hand. Each of its three nested parts is created only
                // when the device supplied it.
                eventArgs.Report = new RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new SqRptDisconnectNS.ApplicationRegistration();
                    // Only Node is carried over from the application registration, unlike Connect,
                    // which also copies Name and No.
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new SqRptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID lets the application match this disconnect to the session it
                // issued in its Connect response.
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new SqSessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // Raises the application-facing Disconnect event; nothing is sent back to the
                // device afterwards.
                this.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // With no response to fill, an exception is only logged. The message joins the
                // exception message, source, declaring type and method name, separated by
                // backslash characters.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}"
                                           , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>Performs an operation to obtain application-specific settings.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends GetApplicationConfiguration Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventGetApplicationConfiguration(
              object      sender
            , DevExtGetApplicationConfigurationEventArgs e)
        {
            // Request/response bridge for GetApplicationConfiguration, using its dedicated
            // converters.
            GetApplicationConfigurationEventArgs eventArgs = new GetApplicationConfigurationEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // The application returns its configuration in eventArgs.Response, which is
                // converted back on the next line.
                this.OnEventGetApplicationConfiguration(this, eventArgs);

                e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MsDevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                // On exception, the NACK detail names the GetApplicationConfiguration event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":GetApplicationConfiguration Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Performs an operation to receive the job status.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends JobStatus Event, set the report parameter.</para>
        /// </remarks>
        private void OnEventJobStatus(
              object      sender
            , DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report event. Like Disconnect, it forwards data to the application
            // and sends no response.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Unlike Disconnect, this report goes through a converter class with a ToRptSdkIF
                // method.
                eventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Raises the application-facing JobStatus event.
                this.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Exceptions from the conversion or the application are logged with the same
                // detailed format as Disconnect and then swallowed, so the device event returns
                // normally.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}"
                                           , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>Performs the operation to confirm the settings.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends ConfirmSetting Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventConfirmSetting(
              object      sender
            , DevExtConfirmSettingEventArgs e)
        {
            // Request/response bridge for ConfirmSetting, following the same pattern as GetData
            // and GetScreen.
            ConfirmSettingEventArgs eventArgs = new ConfirmSettingEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                
                this.OnEventConfirmSetting(this, eventArgs);

                // The application's confirmation answer is converted back and then
                // NACK-normalized.
                e.Response = Convert.EventConfirmSettingParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MsDevResExtConfirmSettingNS.DevResExtConfirmSetting();
                // On exception, the device receives a NACK naming the ConfirmSetting event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":ConfirmSetting Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>Performs the operation to close the application screen.</summary>
        private void OnEventNotifyCloseScreen(
              object      sender
            , DevExtNotifyCloseScreenEventArgs e)
        {
            // Report bridge for NotifyCloseScreen: convert the report and raise the event, with no
            // response to the device.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The report is converted with the NotifyCloseScreen converter's ToRptSdkIF
                // method.
                eventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                this.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Exceptions are logged in full and swallowed, so a failing application handler
                // does not propagate back into the Message Scan layer.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}"
                                           , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>Performs the operation to change or update the application's screen.</summary>
        /// <remarks>
        /// <para>Since this is called when the device sends NotifyScreenData Event, set the response parameter.</para>
        /// </remarks>
        private void OnEventNotifyScreenData(
              object      sender
            , DevExtNotifyScreenDataEventArgs e)
        {
            // NotifyScreenData passes its request through a converter but copies the response back
            // by hand, as Connect does.
            NotifyScreenDataEventArgs eventArgs = new NotifyScreenDataEventArgs();

            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // Raises the application-facing event, which may change or update the screen and
                // set a result in eventArgs.Response.
                this.OnEventNotifyScreenData(this, eventArgs);

                // The response is copied only when the application set one. Only the result is
                // carried back, with ResultInfo, plus error code and description when present.
                if (eventArgs.Response != null)
                {
                    e.Response = new MsDevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MsResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MsResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The same NACK normalization as the other request events is applied to the
                    // hand-copied result.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // The fallback response is a new NotifyScreenData response carrying only the NACK
                // result.
                e.Response = new MsDevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception." + "\\" + ":NotifyScreenData Event");
                
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in every request handler, the configured function version is set last on the
                // outgoing response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>To create Result information in the application error occurs.</summary>
        /// <param name="description">Error description.</param>
        /// <returns>Response information to device.</returns>
        private MsResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the NACK result that every request handler returns when an exception is
            // caught.
            MsResultNS.Result result = new MsResultNS.Result();
            // ResultInfo "2" is the NACK value; CheckNackResultByApplication tests for the same
            // string.
            result.ResultInfo = "2"; // NACK
            result.ErrorInfo = new MsResultNS.ErrorInfo();
            // Error code "1" is the same code that CheckNackResultByApplication forces onto any
            // NACK from the application, so both paths report the same code.
            result.ErrorInfo.Code = "1"; // Internal error in the application

            // A fixed user-facing message is followed by the caller's detail. Segments are joined
            // with backslash characters, doubled between paragraphs. For example, GetData produces
            // a description ending in "[Detail]", a backslash, then "Internal exception.", a
            // backslash, and ":GetData Event".
            result.ErrorInfo.Description = "Application Error" + "\\" + "\\" + "Please try again later," + "\\" + "or contact a system administrator." + "\\" + "\\" + "[Detail]" + "\\" + description;

            return result;
        }

        /// <summary>Checks responses from the application to see if the error responses protocol specification of multiple.</summary>
        /// <remarks>
        /// <para>If the value is 2 (NACK) in the result information of the response parameter, and 
        /// the value is not 1 in result details, the result details will be value 1.</para>
        /// </remarks>
        /// <param name="result">Response from the application.</param>
        /// <returns>Correct result after checking</returns>
        protected MsResultNS.Result CheckNackResultByApplication(MsResultNS.Result result)
        {
            // Only ResultInfo "2" is altered; any other value, including "1", returns the object
            // untouched. The same object is modified in place and returned.
            if (result.ResultInfo == "2")
            {
                // Any error code the application chose on a NACK is replaced by "1". For example,
                // code "7" becomes "1". This assumes ErrorInfo is set whenever ResultInfo is "2".
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>Function Version Information</summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new object on each call, copied field by field from the configured
                // version, so a caller that changes the returned value does not alter the device
                // communication settings.
                return new FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                };
            }
        }
    }
}
