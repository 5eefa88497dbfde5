/*
 * Connects one application to one device. An AppReqManager sends the application's messages, and a
 * DevReqManager listens for the device's messages and relays them to this class's events. The
 * expected order is: construct with an address, call InitCommonLibrarySetting, call
 * InitDeviceCommunicationSetting (which builds both managers), then call StartReceiveEventControl.
 * StopReceiveEventControl or Dispose removes the relays. Every device request gets an answer even
 * when the application fails, because a missing handler, a null response or a thrown exception
 * becomes a NACK result. Most errors raised here are logged as fatal before being thrown.
 */
using System;
using System.IO;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using AddressInfoNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AddressInfoNS;
using CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using StatusInfoNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;
using ResultNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS;
using IFNS = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Overall control of the scan browser message library for one device (or "_@_ANY_DEVICE_@_"
    /// for every device): the device's requests and reports come in as events (through the receive
    /// library, 034), the application's requests go out as OpenAPI SOAP messages (through the base
    /// layer's AppRequest, 026).
    /// </summary>
    public class MainControlManager : IDisposable
    {
        #region EventHandler

        /// <summary>
        /// These events are raised for requests and reports from the device. A request event whose
        /// handler leaves e.Response null is answered with a NACK.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Disconnect, JobStatus and NotifyCloseScreen carry e.Report and expect no reply, so their
        /// handlers' exceptions are caught and only written to the log.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        public event JobStatusEventHandler EventJobStatus;
        public event CloseScreenEventHandler EventCloseScreen;
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        #endregion

        #region Member

        /// <summary>
        /// Holds the address and both settings: the constructors set AddressInfo, the Init methods
        /// fill in the rest, and the properties hand out copies.
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Rebuilt by each InitDeviceCommunicationSetting call and null until the first one, which
        /// Send checks before sending.
        /// </summary>
        private AppReqManager m_AppReqManager;
        /// <summary>
        /// Rebuilt by each InitDeviceCommunicationSetting call, only after StopReceiveEventControl
        /// has removed the relays from the previous instance.
        /// </summary>
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Set only by InitCommonLibrarySetting; the managers keep the reference that was current
        /// when InitDeviceCommunicationSetting last ran.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a successful StartReceiveEventControl and the next successful
        /// StopReceiveEventControl; it blocks a second start and tells
        /// InitDeviceCommunicationSetting whether to restart.
        /// </summary>
        private Boolean m_IsStartingReceiveEvent;

        #endregion

        #region Constructor

        private MainControlManager()
        {
            // Every public constructor chains here first, so m_Configuration is never null when
            // they fill in AddressInfo.
            m_Configuration = new Configuration();
        }

        /// <summary>Constructor</summary>
        /// <param name="ipAddress">IP address of the device</param>
        public MainControlManager(String ipAddress) : this()
        {
            // A null address throws here; an empty string is accepted as it is.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            // Wraps the bare address in a new AddressInfo so the rest of the class reads it only
            // from m_Configuration.AddressInfo.
            m_Configuration.AddressInfo = new AddressInfoNS.AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>Constructor</summary>
        /// <param name="addressInfo">address of the device</param>
        public MainControlManager(AddressInfoNS.AddressInfo addressInfo) : this()
        {
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            // IPAddress must be set because InitCommonLibrarySetting,
            // InitDeviceCommunicationSetting and Send all read it.
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            // Stored by reference, not copied, so later changes the caller makes to this object
            // are seen here, while the AddressInfo property returns a copy.
            m_Configuration.AddressInfo = addressInfo;
        }

        #endregion

        #region Public Method

        /// <summary>Initializes the log setting. Call it before the other methods.</summary>
        public void InitCommonLibrarySetting(CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting)
        {
            // These checks run before the log object is set up, so they throw without writing a
            // log entry.
            if (commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }

            try
            {
                // The log object is created before anything is traced, because every SDKTrace call
                // below takes it; it receives this assembly's name and the device's address.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // Stored only after logging has succeeded; managers that already exist keep the
                // old setting and log object until InitDeviceCommunicationSetting runs again.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception exception)
            {
                // Any failure is converted to an SDKLibraryException, logged as fatal and
                // rethrown, so callers see one exception family.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>Initializes the communication setting. Call it before the other methods.</summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Traced before the checks, using whatever log object InitCommonLibrarySetting left in
            // m_MFPLogInfo.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (deviceCommunicationSetting == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("deviceCommunicationSetting"));
            }
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting"));
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            // The whole setting is logged as XML once the required parts are known to be present.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // A running listener is stopped first and started again with the new setting
            bool restart = m_IsStartingReceiveEvent;
            // Must run before the managers are replaced: it removes the relays from the current
            // DevReqManager using the current ReceiveSetting, and it clears
            // m_IsStartingReceiveEvent, which is why the flag was saved first.
            StopReceiveEventControl();

            try
            {
                // Both managers receive the same setting object, the current CommonLibrarySetting
                // and the current log object, all by reference.
                m_AppReqManager = new AppReqManager(m_Configuration.AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_AppReqManager.MFPLogInfo = m_MFPLogInfo;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                m_DevReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
            }
            catch (Exception exception)
            {
                // On failure the listener stays stopped and m_Configuration keeps its previous
                // setting, because the assignment below is not reached.
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }

            // Recorded only after both managers exist and before the restart, because the restart
            // validates and listens using this value.
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;

            if (restart)
            {
                // Restarts without building caches; if the new setting fails validation, the
                // exception comes out of here and listening stays stopped.
                StartReceiveEventControl();
            }
        }

        /// <summary>Starts listening for the device's requests and reports.</summary>
        /// <param name="isCreateCache">true: builds the XML serializer caches first</param>
        public void StartReceiveEventControl(Boolean isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A second start without a stop throws, instead of attaching a second set of relays
            // that would raise each event twice.
            if (m_IsStartingReceiveEvent)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            // Both are set only by InitDeviceCommunicationSetting, so this catches a start before
            // any Init.
            if (m_DevReqManager == null || m_Configuration.DeviceCommunicationSetting == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call."));
            }
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // The port must lie from 0 to 65535 inclusive; for example, 70000 or -1 throws here.
            if ((m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0) || (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535))
            {
                throw Fatal(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // With SSL on, the certificate path must name a file that exists at start time; a file
            // that disappears after Init is caught here rather than inside the listener.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    throw Fatal(new SDKLibraryArgumentNullException("DeviceCommunicationSetting.CertificateFilePath"));
                }
                if (File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath) == false)
                {
                    throw Fatal(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath));
                }
            }

            try
            {
                if (isCreateCache == true)
                {
                    m_DevReqManager.CreateCache();
                }
                // Listening begins before the relays are attached; if it throws, none are attached
                // and the flag stays false, so a later start is still allowed.
                m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);

                // Each relay routes one DevReqManager event to the matching OnEvent method, which
                // raises this class's event and supplies a NACK when needed.
                m_DevReqManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManager.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManager.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                // Set last, so it becomes true only when the start and every subscription
                // succeeded.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception exception)
            {
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }
        }

        /// <summary>Starts listening without building the caches.</summary>
        public void StartReceiveEventControl()
        {
            // Same checks and steps as the overload above, with cache building skipped.
            StartReceiveEventControl(false);
        }

        /// <summary>Stops listening (nothing happens when it was not started).</summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Returns quietly when nothing is listening or Init never ran, which lets Dispose and
            // InitDeviceCommunicationSetting call this at any time.
            if (m_IsStartingReceiveEvent == false || m_DevReqManager == null || m_Configuration.DeviceCommunicationSetting == null
                || m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                return;
            }

            try
            {
                // Listening stops before the relays are removed, using the same AddressInfo object
                // that started it.
                m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);
                // Removing a new delegate instance works because delegates compare equal by target
                // and method; each removal takes off one matching subscription.
                m_DevReqManager.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManager.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventCloseScreen -= new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManager.EventConfirmStartJob -= new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManager.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            }
            catch (Exception exception)
            {
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }
            // Reached only when stopping succeeded; after an exception the flag stays true, so a
            // later Stop tries again.
            m_IsStartingReceiveEvent = false;
        }

        #endregion

        #region Public Method (one per OpenAPI message)

        /// <summary>Sends AppReqExtConfirm to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtConfirm(IFNS.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref IFNS.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            // A null inputData passes a null FunctionVersion along, and Send reports the null
            // inputData first because it checks that before the version.
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        /// <summary>Sends AppReqExtGetDeviceInfo to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo(IFNS.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref IFNS.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            // Same path as AppReqExtConfirm; the reply type fixes TRes, which Send needs only for
            // its trace when inputData is null.
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        /// <summary>Sends AppReqExtChangeScreen to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtChangeScreen(IFNS.AppReqExtChangeScreenNS.AppReqExtChangeScreen inputData, ref IFNS.AppResExtChangeScreenNS.AppResExtChangeScreen outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        /// <summary>Sends AppReqExtCloseApplication to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtCloseApplication(IFNS.AppReqExtCloseApplicationNS.AppReqExtCloseApplication inputData, ref IFNS.AppResExtCloseApplicationNS.AppResExtCloseApplication outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        /// <summary>Sends AppReqExtSetJobReceiptState to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtSetJobReceiptState(IFNS.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState inputData, ref IFNS.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        /// <summary>Sends AppReqExtStartJob to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtStartJob(IFNS.AppReqExtStartJobNS.AppReqExtStartJob inputData, ref IFNS.AppResExtStartJobNS.AppResExtStartJob outputData)
        {
            // Same path as the other message methods; the message name sent is taken from
            // inputData's runtime type inside Send.
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        /// <summary>Sends AppReqExtStartStopPolling to the device; outputData gets the device's reply.</summary>
        public StatusInfoNS.StatusInfo AppReqExtStartStopPolling(IFNS.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling inputData, ref IFNS.AppResExtStartStopPollingNS.AppResExtStartStopPolling outputData)
        {
            // Same path as the other message methods: Send's checks, one request through
            // AppReqManager, then the StatusInfo is returned.
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        #endregion

        #region Receive Event

        protected void OnEventAuthenticate(Object sender, DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The request is logged outside the try, so an exception while serializing it leaves
            // this method instead of becoming a NACK.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no handler attached, or a handler that gives no response, the device still
                // gets a reply: a NACK.
                if (EventAuthenticate == null)
                {
                    e.Response = new IFNS.DevResExtAuthenticateNS.DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // All subscribers run in order on the same e; if one throws, the rest are skipped
                // and the catch replaces any response already set with a NACK.
                EventAuthenticate(this, e);

                // A subscriber that returns without setting e.Response, or sets it back to null,
                // gets the no-response NACK.
                if (e.Response == null)
                {
                    e.Response = new IFNS.DevResExtAuthenticateNS.DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new IFNS.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The application's exception message goes only to the log; the device receives a
                // fixed description.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Every path above leaves e.Response set, including the early return, so this
                // trace always has a response to serialize.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        protected void OnEventGetData(Object sender, DevExtGetDataEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // As in OnEventAuthenticate, the request is traced outside the try.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no handler attached, or a handler that gives no response, the device still
                // gets a reply: a NACK.
                if (EventGetData == null)
                {
                    e.Response = new IFNS.DevResExtGetDataNS.DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // Same flow as OnEventAuthenticate: a missing handler, a null response or an
                // exception each yields a NACK.
                EventGetData(this, e);

                if (e.Response == null)
                {
                    e.Response = new IFNS.DevResExtGetDataNS.DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new IFNS.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // e.Response is set on every path, so this serialization has an object to work on.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        protected void OnEventGetScreen(Object sender, DevExtGetScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no handler attached, or a handler that gives no response, the device still
                // gets a reply: a NACK.
                if (EventGetScreen == null)
                {
                    e.Response = new IFNS.DevResExtGetScreenNS.DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // Same flow as OnEventAuthenticate: each subscriber runs in turn, and an exception
                // from any of them replaces the response with a NACK.
                EventGetScreen(this, e);

                if (e.Response == null)
                {
                    e.Response = new IFNS.DevResExtGetScreenNS.DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new IFNS.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after the early return too, logging the NACK built for a missing handler.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        protected void OnEventConnect(Object sender, DevExtConnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no handler attached, or a handler that gives no response, the device still
                // gets a reply: a NACK.
                if (EventConnect == null)
                {
                    e.Response = new IFNS.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // Same flow as OnEventAuthenticate, with the NACK description naming the Connect
                // event.
                EventConnect(this, e);

                if (e.Response == null)
                {
                    e.Response = new IFNS.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Connect Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new IFNS.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Logs whichever response was left: the application's own, or one of the three
                // NACKs.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        protected void OnEventDisconnect(Object sender, DevExtDisconnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Starts null and is set on every path, including the early return, so the finally
            // writes exactly one line.
            String trace = null;
            try
            {
                // A report gets no reply, so a missing or failing handler only changes the log.
                if (EventDisconnect == null)
                {
                    trace = "The response processing is not registered.";
                    return;
                }

                // Any value the handler writes into e is not read back here, since a report has no
                // response.
                EventDisconnect(this, e);

                trace = "Apllication accepted the device report normally.";
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                trace = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}", exception.Message, exception.Source);
            }
            finally
            {
                // Runs after the early return as well, so a missing handler is still logged.
                SDKTrace.Trace(trace, m_MFPLogInfo);
            }
        }

        protected void OnEventJobStatus(Object sender, DevExtJobStatusEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Same flow as OnEventDisconnect: the outcome of the report is only logged.
            String trace = null;
            try
            {
                // A report gets no reply, so a missing or failing handler only changes the log.
                if (EventJobStatus == null)
                {
                    trace = "The response processing is not registered.";
                    return;
                }

                // An exception from any subscriber skips the remaining ones and is caught below.
                EventJobStatus(this, e);

                trace = "Apllication accepted the device report normally.";
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                trace = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}", exception.Message, exception.Source);
            }
            finally
            {
                SDKTrace.Trace(trace, m_MFPLogInfo);
            }
        }

        protected void OnEventCloseScreen(Object sender, DevExtCloseScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no handler attached, or a handler that gives no response, the device still
                // gets a reply: a NACK.
                if (EventCloseScreen == null)
                {
                    e.Response = new IFNS.DevResExtCloseScreenNS.DevResExtCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: CloseScreen Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // Same flow as OnEventAuthenticate, with the NACK description naming the
                // CloseScreen event.
                EventCloseScreen(this, e);

                if (e.Response == null)
                {
                    e.Response = new IFNS.DevResExtCloseScreenNS.DevResExtCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: CloseScreen Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new IFNS.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // e.Response is set on every path above, so this trace has a response to log.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        protected void OnEventConfirmStartJob(Object sender, DevExtConfirmStartJobEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no handler attached, or a handler that gives no response, the device still
                // gets a reply: a NACK.
                if (EventConfirmStartJob == null)
                {
                    e.Response = new IFNS.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: ConfirmStartJob Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // Same flow as OnEventAuthenticate, with the NACK description naming the
                // ConfirmStartJob event.
                EventConfirmStartJob(this, e);

                if (e.Response == null)
                {
                    e.Response = new IFNS.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: ConfirmStartJob Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new IFNS.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Logs the final response, whether it came from the application or from one of the
                // NACK branches.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        protected void OnEventNotifyCloseScreen(Object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            String trace = null;
            try
            {
                // A report gets no reply, so a missing or failing handler only changes the log.
                if (EventNotifyCloseScreen == null)
                {
                    trace = "The response processing is not registered.";
                    return;
                }

                // Same flow as OnEventDisconnect: the result is only traced, and nothing goes back
                // to the device.
                EventNotifyCloseScreen(this, e);

                trace = "Apllication accepted the device report normally.";
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                trace = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}", exception.Message, exception.Source);
            }
            finally
            {
                // One log line per report, whatever the path taken.
                SDKTrace.Trace(trace, m_MFPLogInfo);
            }
        }

        #endregion

        #region Private method

        /// <summary>
        /// Sends one AppReqExt message through the AppReqManager.
        /// </summary>
        private StatusInfoNS.StatusInfo Send<TRes>(object inputData, FunctionVersionNS.FunctionVersion functionVersion, ref TRes outputData) where TRes : class, new()
        {
            // With null inputData, the name is derived from the reply type; for example,
            // AppResExtConfirm is traced as "Call AppReqExtConfirm Method".
            SDKTrace.Trace("Call " + (inputData == null ? typeof(TRes).Name.Replace("AppRes", "AppReq") : inputData.GetType().Name) + " Method", m_MFPLogInfo);

            // Checked first, so with the any-device address these methods throw even after
            // InitDeviceCommunicationSetting.
            if (m_Configuration.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                throw Fatal(new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used."));
            }
            // A null m_AppReqManager means InitDeviceCommunicationSetting has not yet succeeded.
            if (m_AppReqManager == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call."));
            }
            if (inputData == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("inputData"));
            }
            if (functionVersion == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("inputData.FunctionVersion"));
            }

            try
            {
                // The message name comes from the runtime type, so an AppReqExtStartJob object is
                // sent as "AppReqExtStartJob"; outputData is passed through by ref for the manager
                // to fill with the reply.
                StatusInfoNS.StatusInfo statusInfo = m_AppReqManager.Request(inputData.GetType().Name, inputData, functionVersion, ref outputData);
                // A null StatusInfo from the manager would throw here and be converted by the
                // catch below.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                return statusInfo;
            }
            catch (Exception exception)
            {
                // Exceptions from the request are converted, logged as fatal and rethrown, the
                // same way as in the Init methods.
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }
        }

        /// <summary>
        /// Builds a fresh Result on each call, so NACKs never share objects; only the Detail part
        /// differs between callers.
        /// </summary>
        private ResultNS.Result GetNackResultByApplicationError(String description)
        {
            // [Result Parameter]-[ResultInfo] 2 : [NACK]System Error
            // [Result Parameter]-[ErrorInfo]  1 : Application Error
            ResultNS.Result result = new ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // For description "X", the text is "Application Error", two backslashes, "Please try
            // again later,", one backslash, "or contact a system administrator.", two backslashes,
            // "[Detail]", one backslash, then "X".
            result.ErrorInfo.Description = "Application Error\\\\" + "Please try again later,\\" + "or contact a system administrator.\\\\" + "[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Logs the message and then returns the same instance, so callers can log and throw in one
        /// statement with throw Fatal(...).
        /// </summary>
        private SDKLibraryException Fatal(SDKLibraryException exception)
        {
            SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            return exception;
        }

        #endregion

        #region Properties

        public AddressInfoNS.AddressInfo AddressInfo
        {
            // Hands out the result of Clone rather than the stored object, so assigning to the
            // returned object's properties does not change this manager's address.
            get { return m_Configuration.AddressInfo == null ? null : m_Configuration.AddressInfo.Clone(); }
        }

        public CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            // Null until InitCommonLibrarySetting succeeds; otherwise it returns a Clone rather
            // than the stored setting.
            get { return m_Configuration.CommonLibrarySetting == null ? null : m_Configuration.CommonLibrarySetting.Clone(); }
        }

        public DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Null until InitDeviceCommunicationSetting succeeds; the Clone also copies the four
            // nested groups, so edits to the returned object do not reach the stored setting
            // shared with the managers.
            get { return m_Configuration.DeviceCommunicationSetting == null ? null : m_Configuration.DeviceCommunicationSetting.Clone(); }
        }

        public bool IsStartingReceiveEvent
        {
            // Reflects only this class's flag; it is not queried from DevReqManager.
            get { return m_IsStartingReceiveEvent; }
        }

        #endregion

        public void Dispose()
        {
            // Only stops listening and keeps the managers and settings; a second call returns
            // early because the flag is already false.
            StopReceiveEventControl();
        }
    }
}
