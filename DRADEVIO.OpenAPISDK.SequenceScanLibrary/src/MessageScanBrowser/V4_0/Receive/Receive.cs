/*
 * Receive subclasses DevReqManager and wraps one MainControlManager: starting attaches nine
 * handlers to the manager's events, and stopping detaches them. Each request handler builds a
 * fresh application-side args object, copies the IP address and function version into it, converts
 * the device request, calls the matching base OnEvent method, then converts the returned Response
 * back for the device. Conversion or application failures are replaced by a fixed NACK, and a
 * finally block stamps every reply with the function version from the manager's
 * DeviceCommunicationSetting. The three report handlers only convert, forward and log. Handlers
 * run only while attached, so events reach the application only between a start and a stop.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using CoreLib = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Receive
{
    using Convert;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.SessionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;

    /// <summary>
    /// Bridges the device-side events raised by MainControlManager to the application-side events
    /// of DevReqManager, converting each request or report in and each response back out.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The core manager whose events are consumed. Its DeviceCommunicationSetting also supplies
        /// the function version written into every reply and returned by the FunctionVersion
        /// property. It is assigned only in the constructor.
        /// </summary>
        MessageScanBrowser3_6Library.MainControlManager m_Main;
        /// <summary>
        /// The manager is stored without a null check, so a null argument surfaces later, as a
        /// NullReferenceException on the first start, stop or FunctionVersion read.
        /// </summary>
        public Receive(MessageScanBrowser3_6Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// The core manager is started before the handlers are attached, so an event raised during
        /// startup reaches no handler here.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // GetType() returns the runtime type, so a subclass would be traced under its own name
            // rather than Receive.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // isCreateCache is passed through unchanged; what it controls is decided inside the
            // core manager.
            this.m_Main.StartReceiveEventControl(isCreateCache);
            // Each handler is attached once per call; calling this twice without a stop in between
            // attaches it twice, and the application then sees every event twice.
            this.m_Main.EventAuthenticate += MainManager_EventAuthenticate;
            this.m_Main.EventGetData += MainManager_EventGetData;
            this.m_Main.EventGetScreen += MainManager_EventGetScreen;
            this.m_Main.EventConnect += MainManager_EventConnect;
            this.m_Main.EventDisconnect += MainManager_EventDisconnect;
            this.m_Main.EventJobStatus += MainManager_EventJobStatus;
            // An explicitly constructed delegate compares equal to the one built in
            // StopReceiveEventControl, so the matching removal still detaches it.
            this.m_Main.EventCloseScreen += new CoreLib.CloseScreenEventHandler(MainManager_EventCloseScreen);
            this.m_Main.EventConfirmStartJob += new CoreLib.ConfirmStartJobEventHandler(MainManager_EventConfirmStartJob);
            this.m_Main.EventNotifyCloseScreen += new CoreLib.NotifyCloseScreenEventHandler(MainManager_EventNotifyCloseScreen);

        }
        
        /// <summary>
        /// Starts without creating the cache.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Both start overloads end in the same method, so tracing and handler attachment
            // happen exactly once for either entry point.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Detaches the same nine handlers attached at start; a handler missing here would keep
        /// reaching the application after stop.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The core manager is stopped while the handlers are still attached, so an event
            // raised during that call can still reach the application.
            this.m_Main.StopReceiveEventControl();

            this.m_Main.EventAuthenticate -= MainManager_EventAuthenticate;
            this.m_Main.EventGetData -= MainManager_EventGetData;
            this.m_Main.EventGetScreen -= MainManager_EventGetScreen;
            this.m_Main.EventConnect -= MainManager_EventConnect;
            this.m_Main.EventDisconnect -= MainManager_EventDisconnect;
            this.m_Main.EventJobStatus -= MainManager_EventJobStatus;
            this.m_Main.EventCloseScreen -= new CoreLib.CloseScreenEventHandler(MainManager_EventCloseScreen);
            this.m_Main.EventConfirmStartJob -= new CoreLib.ConfirmStartJobEventHandler(MainManager_EventConfirmStartJob);
            this.m_Main.EventNotifyCloseScreen -= new CoreLib.NotifyCloseScreenEventHandler(MainManager_EventNotifyCloseScreen);
        }
        
        /// <summary>
        /// Every request handler below follows one pattern: copy IP address and function version,
        /// convert the request, raise the application event, convert the reply, and on any
        /// exception reply with a NACK instead of letting the exception reach the device layer.
        /// </summary>
        private void MainManager_EventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // METHOD_NAME only appears in the NACK detail text, so the device-side message shows
            // which handler failed.
            const string METHOD_NAME = "Authenticate Event";
            // A new args object is built for every event, so nothing the application sets on one
            // request carries over to the next.
            AuthenticateEventArgs authEventArgs = new AuthenticateEventArgs();
            authEventArgs.IPAddress = e.IPAddress;
            // This copy sits outside the try, so a null Request or FunctionVersion throws before
            // any response is built.
            authEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special
            };

            try
            {
                // The conversion is inside the try, so a request that fails to convert gets the
                // NACK reply and never reaches the application.
                authEventArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The application handler is expected to fill authEventArgs.Response. That object
                // is what ToResMessage converts on the next line.
                base.OnEventAuthenticate(this, authEventArgs);
                // The converted response replaces e.Response entirely, so anything the core
                // manager put there before is discarded.
                e.Response = EventAuthenticateParameter.ToResMessage(authEventArgs.Response);
                // Forces error code "1" whenever the application returned ResultInfo "2", so the
                // device always sees the same NACK code.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces whatever partial one the conversion may have left, so
                // the device never gets a half-filled reply.
                e.Response = new DevResExtAuthenticate();
                // For this handler the detail becomes "Internal exception.\:Authenticate Event".
                // It is appended after the fixed text built in GetNackResultByApplicationError.
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                // Only the exception message is logged, not its type or stack. This differs from
                // the report handlers below.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and failure alike, so every reply carries the version from the
                // device communication setting, not the one in the request; if ToResMessage
                // returned null, this throws.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the same convert, raise, convert back and NACK pattern as the Authenticate
        /// handler, using EventGetDataParameter.
        /// </summary>
        private void MainManager_EventGetData(object sender, DevExtGetDataEventArgs e)
        {
            const string METHOD_NAME = "GetData Event";
            GetDataEventArgs getDataEventArgs = new GetDataEventArgs();
            getDataEventArgs.IPAddress = e.IPAddress;
            // As in the other handlers, this copy runs before the try. A null Request or
            // FunctionVersion therefore throws out of the handler with no reply set.
            getDataEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special
            };

            try
            {
                getDataEventArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, getDataEventArgs);
                // The application's GetData response goes through the same NACK normalization as
                // every other request reply.
                e.Response = EventGetDataParameter.ToResMessage(getDataEventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as the Authenticate handler, with EventGetScreenParameter doing both
        /// conversions.
        /// </summary>
        private void MainManager_EventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            const string METHOD_NAME = "GetScreen Event";
            GetScreenEventArgs getScreenEventArgs = new GetScreenEventArgs();
            getScreenEventArgs.IPAddress = e.IPAddress;
            getScreenEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special
            };

            try
            {
                getScreenEventArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, getScreenEventArgs);
                // If the application returned ResultInfo "2", the next line rewrites its error
                // code before the reply leaves.
                e.Response = EventGetScreenParameter.ToResMessage(getScreenEventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one maps the request by hand rather than through a
        /// parameter class.
        /// </summary>
        private void MainManager_EventConnect(object sender, DevExtConnectEventArgs e)
        {
            const string METHOD_NAME = "Connect Event";
            ConnectEventArgs connectEventArgs = new ConnectEventArgs();
            connectEventArgs.IPAddress = e.IPAddress;
            connectEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special
            };

            try
            {
                // Starting from a new ReqConnect means any member not copied below keeps its
                // default value.
                connectEventArgs.Request = new ReqConnect();

                // Each nested part is created only when the device sent it, so a missing part
                // stays null on the application side rather than throwing.
                if (e.Request.ApplicationRegistration != null)
                {
                    // Only Name, No and Node are carried over; any other member of the device's
                    // ApplicationRegistration is not passed on.
                    connectEventArgs.Request.ApplicationRegistration = new ApplicationRegistration();
                    connectEventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    connectEventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    connectEventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    // DeviceID is the only device-information value copied to the application.
                    connectEventArgs.Request.DeviceInformation = new DeviceInformation();
                    connectEventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                
                // Langcode is copied without a check, so a null from the device reaches the
                // application as null.
                connectEventArgs.Request.Langcode = e.Request.Langcode;

                // After this call the handler reads only Response.Result and Response.Session.
                // Other response members set by the application are not sent.
                base.OnEventConnect(this, connectEventArgs);

                // When the application leaves Response null, the device is sent a NACK instead.
                if (connectEventArgs.Response != null)
                {
                    // Session and Result start out unset on this new response and are filled only
                    // from what the application supplied.
                    e.Response = new DevResExtConnect();
                    if (connectEventArgs.Response.Result != null)
                    {
                        // Result and ErrorInfo are copied field by field only when present, so a
                        // null on the application side stays null on the device side.
                        e.Response.Result = new Result();
                        // ResultInfo is copied verbatim. The NACK code rewrite happens afterwards,
                        // in the CheckNackResultByApplication call.
                        e.Response.Result.ResultInfo = connectEventArgs.Response.Result.ResultInfo;
                        if (connectEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = connectEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = connectEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is copied; a missing Session leaves the device reply
                    // without one.
                    if (connectEventArgs.Response.Session != null)
                    {
                        e.Response.Session = new Session();
                        e.Response.Session.ID = connectEventArgs.Response.Session.ID;
                    }
                    // If the application set no Result, e.Response.Result is null here and
                    // CheckNackResultByApplication throws, which turns the reply into the
                    // internal-exception NACK.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This NACK is built without logging, because no exception occurred; the
                    // application simply gave no response.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                }
            }
            catch (Exception ex)
            {
                // The catch discards any response already built in the try, including one that is
                // half-populated from the application's data.
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the NACK branch and the catch, so even the error replies carry
                // the configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Reports expect no reply: exceptions are only logged, and no response or function version
        /// is set.
        /// </summary>
        private void MainManager_EventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Like the other two report handlers, this one returns nothing to the device; its only
            // outputs are the application event and the log.
            DisconnectEventArgs disconnectEventArgs = new DisconnectEventArgs();
            disconnectEventArgs.IPAddress = e.IPAddress;

            // This copy is outside the try. A null Report or FunctionVersion therefore throws to
            // the core manager's caller instead of being logged here.
            disconnectEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Report.FunctionVersion.ApplicationType,
                Major = e.Report.FunctionVersion.Major,
                Minor = e.Report.FunctionVersion.Minor,
                Special = e.Report.FunctionVersion.Special
            };

            try
            {
                // Built by hand, as in Connect, from the disconnect report types of this library.
                disconnectEventArgs.Report = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    disconnectEventArgs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    // Node is the only registration value forwarded for a disconnect; Name and No
                    // are not copied.
                    disconnectEventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    disconnectEventArgs.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS.DeviceInformation();
                    // DeviceID is copied only when the device sent DeviceInformation.
                    disconnectEventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                if (e.Report.Session != null)
                {
                    disconnectEventArgs.Report.Session = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session();
                    // Only the session ID is forwarded, into a new SDK-side Session.
                    disconnectEventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // An exception thrown by the application handler lands in the catch below and is
                // logged, so it does not reach the core manager.
                base.OnEventDisconnect(this, disconnectEventArgs);
            }
            catch (Exception ex)
            {
                // TargetSite can be null for some exceptions, in which case building this message
                // throws from inside the catch block.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Converts the device job-status report through EventJobStatusParameter, which copies five
        /// whole members. It then forwards the result to the application, with no reply.
        /// </summary>
        private void MainManager_EventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs jobStatusEventArgs = new JobStatusEventArgs();
            jobStatusEventArgs.IPAddress = e.IPAddress;

            jobStatusEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Report.FunctionVersion.ApplicationType,
                Major = e.Report.FunctionVersion.Major,
                Minor = e.Report.FunctionVersion.Minor,
                Special = e.Report.FunctionVersion.Special
            };

            try
            {
                // A conversion failure is caught and logged like an application exception, so the
                // application never sees this report.
                jobStatusEventArgs.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, jobStatusEventArgs);
            }
            catch (Exception ex)
            {
                // The log line joins message, source, declaring type and method name with literal
                // backslash separators, in the same format as the Disconnect handler.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Forwards the device's close-screen notice. It uses the same report pattern and logging
        /// as the job-status handler.
        /// </summary>
        private void MainManager_EventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs eventNtfyCloseScreenEventArgs = new NotifyCloseScreenEventArgs();
            eventNtfyCloseScreenEventArgs.IPAddress = e.IPAddress;

            eventNtfyCloseScreenEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Report.FunctionVersion.ApplicationType,
                Major = e.Report.FunctionVersion.Major,
                Minor = e.Report.FunctionVersion.Minor,
                Special = e.Report.FunctionVersion.Special
            };

            try
            {
                // EventNotifyCloseScreenParameter copies application registration, device
                // information, user and close information; the session is not part of that table.
                eventNtfyCloseScreenEventArgs.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, eventNtfyCloseScreenEventArgs);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }


        /// <summary>
        /// Unlike the notify handler above, close-screen is a request and gets a reply. It follows
        /// the Authenticate pattern with EventCloseScreenParameter.
        /// </summary>
        private void MainManager_EventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            const string METHOD_NAME = "CloseScreen Event";
            CloseScreenEventArgs closeScreenEventArgs = new CloseScreenEventArgs();
            closeScreenEventArgs.IPAddress = e.IPAddress;
            closeScreenEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special
            };

            try
            {
                // Conversion happens inside the try, so a malformed request yields the CloseScreen
                // NACK instead of an exception.
                closeScreenEventArgs.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, closeScreenEventArgs);
                e.Response = EventCloseScreenParameter.ToResMessage(closeScreenEventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request pattern, using EventConfirmStartJobParameter for both directions.
        /// </summary>
        private void MainManager_EventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            const string METHOD_NAME = "ConfirmStartJob Event";

            ConfirmStartJobEventArgs confirmStartJobEventArgs = new ConfirmStartJobEventArgs();
            confirmStartJobEventArgs.IPAddress = e.IPAddress;
            confirmStartJobEventArgs.FunctionVersion = new FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special
            };

            try
            {
                // The converted request is what the application sees; the raw device request stays
                // on e and is not passed on.
                confirmStartJobEventArgs.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, confirmStartJobEventArgs);
                e.Response = EventConfirmStartJobParameter.ToResMessage(confirmStartJobEventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\:" + METHOD_NAME);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the NACK sent when conversion or the application throws: ResultInfo "2" with
        /// error code "1", and the given detail appended after the fixed text.
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on every call, so no two replies share one object.
            Result result = new Result();
            // ResultInfo "2" is the same value that CheckNackResultByApplication treats as a NACK.
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            // Matches the code CheckNackResultByApplication forces, so every NACK the device
            // receives carries error code "1".
            result.ErrorInfo.Code = "1";
            // The backslash sequences are literal text in the message, not escapes; the device
            // side splits lines at them.
            result.ErrorInfo.Description = "Application Error" + @"\" + @"\Please try again later," + @"\" + "or contact a system administrator." + @"\" + @"\[Detail]" + @"\" + description;
            // For the Connect handler, the Description ends in "[Detail]\Internal
            // exception.\:Connect Event".
            return result;
        }

        /// <summary>
        /// Takes a non-null result; with ResultInfo "2" it also needs a non-null ErrorInfo,
        /// otherwise it throws.
        /// </summary>
        protected Result CheckNackResultByApplication(Result result)
        {
            // Plain string equality: any other ResultInfo value, null included, leaves the result
            // untouched.
            if (result.ResultInfo == "2")
            {
                // The passed object is changed in place and then returned, so the caller's
                // reference and the return value are the same object. For example, ErrorInfo.Code
                // "7" becomes "1".
                result.ErrorInfo.Code = "1";
            }

            return result;
        }

        /// <summary>
        /// Builds a new object on every read, so changing the returned value does not alter the
        /// communication setting.
        /// </summary>
        public override SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // The setting chain is walked four times. A null anywhere along it throws a
            // NullReferenceException from this getter.
            get
            {
                return new SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }
    }
}
