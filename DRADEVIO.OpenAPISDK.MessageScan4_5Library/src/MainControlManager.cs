/*
 * Connects an application to one device in two directions, keeping the target address, the common
 * library setting, the device communication setting and the last fetched device information
 * together in one Configuration object. Outgoing requests are checked, logged and then passed to
 * an AppReqManager. Incoming device events arrive through a DevReqManager, and the protected
 * OnEvent methods forward them to this class's public events; when the application gives no
 * response, those methods fill in a NACK result. The expected order is: a constructor, then
 * InitCommonLibrarySetting, which builds the log target that every later trace uses, then
 * InitDeviceCommunicationSetting, then the request methods or StartReceiveEventControl, and
 * finally StopReceiveEventControl or Dispose. Failures are converted by SDKLibraryExceptionHelper,
 * logged as fatal and rethrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Net;
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary; 


using CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS;
using StatusInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS;
using DeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceInfoNS;
using CommonNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common;

using AddressInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AddressInfoNS;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using AppReqExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS;
using AppResExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using AppReqExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using AppResExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtChangeScreenNS;

using DevResExtAuthenticateNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DevResExtGetControlDataNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DevResExtGetDataNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DevResExtGetScreenNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DevResExtConfirmSettingNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DevResExtConnectNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DevResExtGetApplicationConfigurationNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DevResExtNotifyScreenDataNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;

using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS; 

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>This class provides overall control of the communication library.</summary>
    public class MainControlManager : IDisposable
    {
        #region EventHandler

        /// <summary>
        /// Request-style event: its args carry the device's Request, and subscribers are expected
        /// to fill e.Response. OnEventAuthenticate answers with a NACK result when there is no
        /// subscriber, when Response is still null afterwards, or when a subscriber throws.
        /// EventGetControlData, EventGetData, EventGetScreen, EventConfirmSetting, EventConnect,
        /// EventGetApplicationConfiguration and EventNotifyScreenData follow the same rule.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetControlDataEventHandler EventGetControlData;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConfirmSettingEventHandler EventConfirmSetting;
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Report-style events: EventDisconnect, EventJobStatus and EventNotifyCloseScreen carry a
        /// Report instead of a Request and Response pair. Their OnEvent methods only log whether a
        /// subscriber ran, was missing or threw, and this class writes nothing back into their
        /// args.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        public event JobStatusEventHandler EventJobStatus;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        #endregion

        #region Member

        /// <summary>
        /// Single holder for the address, both settings and the device information saved by
        /// GetDeviceInfo; the public properties read from it, and the managers get their settings
        /// from it.
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Created by InitDeviceCommunicationSetting. Each request method treats a null value here
        /// as "not initialised" and throws SDKLibraryInvalidOperationException before it builds
        /// anything.
        /// </summary>
        private AppReqManager m_AppReqManager;
        /// <summary>
        /// Also created by InitDeviceCommunicationSetting, replacing any earlier instance.
        /// StartReceiveEventControl takes a null value as the sign that initialisation has not
        /// happened, and StopReceiveEventControl simply returns.
        /// </summary>
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Log target built by InitCommonLibrarySetting, passed to every SDKTrace call in this
        /// class and handed to the DevReqManager; it stays null until that method has built it.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True between a successful StartReceiveEventControl and a StopReceiveEventControl whose
        /// work completed. It blocks a second start and makes InitDeviceCommunicationSetting refuse
        /// to run while listening. It also lets Stop and Dispose return at once when nothing is
        /// running.
        /// </summary>
        private Boolean m_IsStartingReceiveEvent;

        #endregion

        #region Constructor

        /// <summary>This method enables the class default constructor.</summary>
        private MainControlManager()
        {
            // Both public constructors chain here, so m_Configuration is set before any of their
            // own code runs, and the rest of the class dereferences it without a null test.
            m_Configuration = new Configuration();
        }

        /// <summary>Constructor</summary>
        /// <param name="ipAddress">Specify the IP address of the target device to communicate.</param>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when ipAddress is null.  
        /// </exception>
        public MainControlManager(String ipAddress) : this()
        {
            // Check the argument
            if (ipAddress == null)
            {
                // A null address is rejected before AddressInfo is created. An empty string is
                // accepted, and nothing in this class checks for it.
                throw new SDKLibraryArgumentNullException("address");
            }

            // Wraps the plain string in a new AddressInfo; its other members keep whatever that
            // type gives them by default.
            m_Configuration.AddressInfo = new AddressInfoNS.AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>Constructor</summary>
        /// <param name="addressInfo">Specify the target device information to communicate.</param>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when addressInfo or addressInfo.IPAddress is null.  
        /// </exception>
        public MainControlManager(AddressInfoNS.AddressInfo addressInfo) : this()
        {
            // Check the argument
            if (addressInfo == null)
            {
                // The object and its IPAddress are both required, because
                // InitCommonLibrarySetting, the ANY_DEVICE checks and
                // InitDeviceCommunicationSetting all read AddressInfo.IPAddress without testing it
                // for null.
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }

            // Stores the caller's AddressInfo reference itself, while the AddressInfo property
            // hands out the result of Clone. This stored object is the one
            // StartReceiveEventControl and StopReceiveEventControl pass to the DevReqManager.
            m_Configuration.AddressInfo = addressInfo;
        }

        #endregion

        #region Public Method

        /// <summary>Initializes a CommonLibrarySetting parameter.<para/>This method call is mandatory before other method calls in this class.</summary>
        /// <param name="commonLibrarySetting">
        /// Specify the CommonLibrarySetting parameter.
        /// </param>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when commonLibrarySetting or commonLibrarySetting.LogInfo or commonLibrarySetting.LogInfo.OutputFolder is null.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// string path = PathUtility.GetAssemblyFolderPath(Assembly.GetExecutingAssembly()) + "Log";
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// mainControlManager.InitCommonLibrarySetting(new CommonLibrarySetting(LogInfo.OutputTypeEnum.File | LogInfo.OutputTypeEnum.Console, path, 10));
        /// пbr /&gt;
        /// string path = PathUtility.GetAssemblyFolderPath(Assembly.GetExecutingAssembly()) + "Log";
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// CommonLibrarySetting commonLibrarySetting = new CommonLibrarySetting();
        /// commonLibrarySetting.LogInfo = new CommonLibrarySetting.LogInfo();
        /// commonLibrarySetting.LogInfo.OutputType = LogInfo.OutputTypeEnum.File | LogInfo.OutputTypeEnum.Console;
        /// commonLibrarySetting.LogInfo.OutputFolder = path;
        /// commonLibrarySetting.LogInfo.MaximumSizeEnum = CommonLibrarySetting.LogInfo.MaximumSizeEnum.Size10Mega;
        /// mainControlManager.InitCommonLibrarySetting(commonLibrarySetting);
        /// </code>
        /// </example>
        public void InitCommonLibrarySetting(CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting)
        {
            // Check the argument
            if (commonLibrarySetting == null)
            {
                // These three checks run before the log target exists, so they throw without the
                // fatal log line that the later methods write before each rejection.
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

            // The log target is built from this assembly's name, the device IP address and the
            // output type, folder and size limit in LogInfo. The setting is saved only after the
            // log target has been built and both trace calls have run, so a failure anywhere in
            // this block leaves m_Configuration.CommonLibrarySetting at its previous value.
            try
            {
                // Configure the log  
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

                // Output the entry log  
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // Writes the whole setting as XML into the log that was just created, so the log
                // records the configuration it was opened with.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // Saves the information  
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception exception)
            {
                // Any exception, including one raised while building MFPLogInfo, is converted into
                // an SDKLibraryException, logged as fatal and rethrown, so callers see the
                // library's exception types instead of raw framework ones.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>Initializes a DeviceCommunicationSetting parameter.<para/>This method call is mandatory before other method calls in this class.</summary>
        /// <param name="deviceCommunicationSetting">
        /// Specify the DeviceCommunicationSetting parameter.
        /// </param>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when it is already starting to receive events.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when deviceCommunicationSetting or deviceCommunicationSetting.FunctionVersionSetting or deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion or deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType or deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major is null.
        /// Thrown when deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor or deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special is null.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// deviceCommunicationSetting.ReceiveSetting = new DeviceCommunicationSetting.ReceiveSetting();
        /// deviceCommunicationSetting.ReceiveSetting.SSL = true;
        /// deviceCommunicationSetting.ReceiveSetting.CertificateFilePath = @"C:Download ertificate.cer";
        /// deviceCommunicationSetting.ReceiveSetting.IPAddress = "192.168.6.155";
        /// deviceCommunicationSetting.ReceiveSetting.Port = 50003;
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        /// </code>
        /// </example>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Traced through the log target from InitCommonLibrarySetting, which is why that
            // method is expected to come first. Each argument check below logs its exception as
            // fatal before throwing it.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Check the argument
            if (deviceCommunicationSetting == null)
            {
                // The checks walk the setting from the outside in: the setting, then
                // FunctionVersionSetting and FunctionVersion, then ApplicationType, Major, Minor
                // and Special, stopping at the first null. ReceiveSetting is not required here and
                // is checked only by StartReceiveEventControl, so a setting without it is enough
                // for the request methods.
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }

            // The setting reaches the log only once it has passed every null check above.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // Reinitialising while listening is refused through the already-started check at the
            // top of StartReceiveEventControl, which logs and throws
            // SDKLibraryInvalidOperationException. That throw happens outside the try below, so
            // the existing managers and the saved setting stay as they were.
            if (m_IsStartingReceiveEvent)
            {
                StartReceiveEventControl();
            }

            // Both managers are rebuilt on each call, so a later call replaces those from an
            // earlier one. The setting is saved to m_Configuration only after this block finishes.
            // A failure here therefore keeps the previous DeviceCommunicationSetting, although
            // m_AppReqManager may already have been replaced by then.
            try
            {

                // [AppReqManager class] initialization()
                m_AppReqManager = new AppReqManager(AddressInfo.IPAddress);
                // The AppReqManager is built from the IP address read through the AddressInfo
                // property. It gets the common setting stored by InitCommonLibrarySetting and the
                // new device setting.
                m_AppReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                // Stop receiving events
                StopReceiveEventControl();

                // [DevReqManager class] initialization
                m_DevReqManager = new DevReqManager();
                // The DevReqManager gets the same log target this class traces to, together with
                // the common setting and the new device setting.
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                m_DevReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting; 
                // StartReceiveEventControl later checks ReceiveSetting through m_Configuration,
                // which the line after this block fills from this same argument.
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
    
            }
            catch (Exception exception)
            {
                // Exceptions from building either manager are converted, logged and rethrown, and
                // the save that follows this block is then skipped.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

            // Save the information
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>Starts receiving events.</summary>
        /// <param name="isCreateCache">Specify the true to create a cache. Specify the false to not create a cache.</param>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when it is already starting to receive events. 
        /// Thrown when InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter is null.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">
        /// Thrown when DeviceCommunicationSetting.ReceiveSetting.Port parameter is out of the valid range[0 - 65535]
        /// </exception>
        /// <exception cref="SDKLibraryFileNotFoundException">
        /// Thrown when DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter is a Certificate File that does not exist.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// deviceCommunicationSetting.ReceiveSetting = new DeviceCommunicationSetting.ReceiveSetting();
        /// deviceCommunicationSetting.ReceiveSetting.SSL = true;
        /// deviceCommunicationSetting.ReceiveSetting.CertificateFilePath = @"C:Download ertificate.cer";
        /// deviceCommunicationSetting.ReceiveSetting.IPAddress = "192.168.6.155";
        /// deviceCommunicationSetting.ReceiveSetting.Port = 50003;
        ///    
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        /// mainControlManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
        /// mainControlManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
        /// mainControlManager.EventGetData += new GetDataEventHandler(OnEventGetData);
        /// mainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
        /// mainControlManager.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
        /// mainControlManager.EventConnect += new ConnectEventHandler(OnEventConnect);
        /// mainControlManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
        /// mainControlManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
        /// mainControlManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
        /// mainControlManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        /// mainControlManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        ///
        /// mainControlManager.StartReceiveEventControl(true);
        /// </code>
        /// </example>
        public void StartReceiveEventControl(Boolean isCreateCache)
        {
            // All checks below run before anything starts, and each logs its exception as fatal
            // before throwing, so a rejected call leaves the DevReqManager and the flag unchanged.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Check the state
            if (m_IsStartingReceiveEvent)
            {
                // A second start without a stop is refused. This also keeps the forwarding
                // handlers below from being attached twice to the same DevReqManager, which would
                // make every device event reach the public events twice.
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("Event listening has already been started. ");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }


            // Check the necessary information for this method call
            if (m_DevReqManager == null)
            {
                // A missing InitDeviceCommunicationSetting is detected in two ways: by the
                // DevReqManager it creates and by the setting it saves.
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }
            // ReceiveSetting is optional for InitDeviceCommunicationSetting but required here,
            // since it holds the port and SSL options. This method reads only the saved setting,
            // so the message tells the caller to set ReceiveSetting and initialise again.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }
            // Any port from 0 to 65535 inclusive passes. For example, 50003 is accepted, while -1
            // or 65536 throws SDKLibraryArgumentOutOfRangeException naming ReceiveSetting.Port.
            if ((m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0) || (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535))
            {
                SDKLibraryArgumentOutOfRangeException sdkLibraryArgumentOutOfRangeException = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(sdkLibraryArgumentOutOfRangeException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentOutOfRangeException;
            }
            // The certificate checks apply only when Ssl is true; without SSL, CertificateFilePath
            // is not looked at, even when it is set.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("DeviceCommunicationSetting.CertificateFilePath");
                    SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                    throw sdkLibraryArgumentNullException;
                }
                // File.Exists also returns false for a directory path or a path that cannot be
                // accessed, and each of these ends in SDKLibraryFileNotFoundException carrying the
                // path. Only existence is checked here, not the contents of the file.
                if (File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath) == false)
                {
                    SDKLibraryFileNotFoundException sdkLibraryFileNotFoundException = new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(sdkLibraryFileNotFoundException.Message, m_MFPLogInfo);
                    throw sdkLibraryFileNotFoundException;
                }
            }

            // The steps run in a fixed order: the optional cache, then listening with the stored
            // AddressInfo, then the forwarding handlers, then the flag. The flag is set last, so
            // if any step throws it stays false and a later start is not blocked, whatever the
            // earlier steps have already done.
            try
            {
                // Create the cache
                if (isCreateCache == true)
                {
                    // Built only when the caller asks for it; the parameterless overload passes
                    // false and so never creates it.
                    m_DevReqManager.CreateCache();
                }

                // [DevReqManager class]Start event LISTEN
                m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);

                // Register events
                m_DevReqManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                // Each DevReqManager event is wired to the protected OnEvent method of the same
                // name, which raises this class's public event with this manager as sender. Public
                // subscribers stay attached across stop and start, while these internal links are
                // removed by StopReceiveEventControl.
                m_DevReqManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManager.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
                m_DevReqManager.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);

                // Read by IsStartingReceiveEvent and checked by InitDeviceCommunicationSetting,
                // StopReceiveEventControl and Dispose.
                m_IsStartingReceiveEvent = true;

            }
            catch (Exception exception)
            {
                // It has failed if it arrives here
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                // Converted, logged as fatal and rethrown; nothing done earlier in the try is
                // undone here.
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>Starts receiving events.</summary>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when it is already starting to receive events. 
        /// Thrown when InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter is null.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">
        /// Thrown when DeviceCommunicationSetting.ReceiveSetting.Port parameter is out of the valid range[0 - 65535]
        /// </exception>
        /// <exception cref="SDKLibraryFileNotFoundException">
        /// Thrown when DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter is a Certificate File that does not exist.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// deviceCommunicationSetting.ReceiveSetting = new DeviceCommunicationSetting.ReceiveSetting();
        /// deviceCommunicationSetting.ReceiveSetting.SSL = true;
        /// deviceCommunicationSetting.ReceiveSetting.CertificateFilePath = @"C:Download ertificate.cer";
        /// deviceCommunicationSetting.ReceiveSetting.IPAddress = "192.168.6.155";
        /// deviceCommunicationSetting.ReceiveSetting.Port = 50003;
        ///
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        /// mainControlManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
        /// mainControlManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
        /// mainControlManager.EventGetData += new GetDataEventHandler(OnEventGetData);
        /// mainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
        /// mainControlManager.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
        /// mainControlManager.EventConnect += new ConnectEventHandler(OnEventConnect);
        /// mainControlManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
        /// mainControlManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
        /// mainControlManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
        /// mainControlManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
        /// mainControlManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        ///
        /// mainControlManager.StartReceiveEventControl();
        /// </code>
        /// </example>
        public void StartReceiveEventControl()
        {
            // Runs every check and step of StartReceiveEventControl(false), so no cache is
            // created.
            StartReceiveEventControl(false);
        }

        /// <summary>Stops receiving events.<para/>This method does not delete the event handler.</summary>
        public void StopReceiveEventControl()
        {
            // The trace line is written on every call, before any of the checks below. Each of the
            // four early returns then exits quietly, without logging or throwing, when there is
            // nothing to stop, so this method can be called at any time and more than once.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (m_IsStartingReceiveEvent == false)
            {
                return;
            }
            if (m_DevReqManager == null)
            {
                return;
            }
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                return;
            }
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                return;
            }

            // Stops listening first, then detaches the eleven forwarding handlers. Removal works
            // with newly created delegates because delegates compare equal when they name the same
            // method on the same target, so each line removes the link added by
            // StartReceiveEventControl.
            try
            {
                // [DevReqManager class]Stop event LISTEN
                m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);

                // Unregister Events
                m_DevReqManager.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManager.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManager.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConfirmSetting -= new ConfirmSettingEventHandler(OnEventConfirmSetting);
                m_DevReqManager.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManager.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManager.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
            }
            catch (Exception exception)
            {
                // It has failed if it arrives here
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

            // The flag is cleared only when the try completed. If stopping or detaching throws,
            // the flag stays true, so the manager still reports that it is listening and a new
            // start is refused.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>You can get device information saved by the open API using GetDeviceInfo.
        /// <para>For details about setting information to be acquired, refer to specifications.</para></summary>
        /// <returns>
        /// StatusInfo parameter.
        /// </returns>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when IPADDRESS is specified to "_@_ANY_DEVICE_@_".  
        /// Thrown when InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        ///
        /// StatusInfoNS.StatusInfo statusInfo = mainControlManager.GetDeviceInfo();
        /// DeviceInfoNS.DeviceInfo deviceInfo = mainControlManager.DeviceInfo;
        /// </code>
        /// </example>
        public StatusInfoNS.StatusInfo GetDeviceInfo()
        {
            // Shortcut form of AppReqExtGetDeviceInfo: the request is built from the saved
            // setting, and a response with TotalStatus "1" is copied into
            // m_Configuration.DeviceInfo, which the DeviceInfo property then returns.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Check the State
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                // String.Equals here is an ordinal, case-sensitive comparison, so only this exact
                // spelling is refused. A manager built with this marker can still listen for
                // events, since StartReceiveEventControl has no such check, but none of the four
                // request methods can be used.
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the necessary information for this method call
            if (m_AppReqManager == null)
            {
                // A null AppReqManager is the only sign of a missing
                // InitDeviceCommunicationSetting that the request methods test.
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // The caller supplies nothing for this request: its FunctionVersion is the one checked
            // and saved by InitDeviceCommunicationSetting, so it always uses the configured
            // application type and version.
            AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // Set the parameters
            appReqExtGetDeviceInfo.FunctionVersion = m_Configuration.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The response is created empty and passed by ref, so AppReqManager can fill it or
            // replace it; its fields are read only when the status allows.
            AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            // The request is logged before the call and the status after it, so the log shows each
            // exchange even when the device answers with a failure status.
            SDKTrace.Trace(appReqExtGetDeviceInfo.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Issue the API
                StatusInfoNS.StatusInfo statusInfo = m_AppReqManager.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
                // The status object is returned whatever TotalStatus holds; a failure status from
                // the device is not turned into an exception here.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Only a TotalStatus of "1" leads to the response being logged and saved. Any
                // other value returns the status and leaves DeviceInfo as an earlier successful
                // call set it, or null if there was none.
                if (statusInfo.TotalStatus == "1")
                {
                    SDKTrace.Trace(appResExtGetDeviceInfo.XmlSerialize(), m_MFPLogInfo);

                    // A new DeviceInfo replaces the old one instead of being updated field by
                    // field, so no value from an earlier call survives. The
                    // AuthenticationDeviceList wrapper is created here, and only its
                    // AuthenticationDevice member comes from the response.
                    m_Configuration.DeviceInfo = new DeviceInfoNS.DeviceInfo();
                    m_Configuration.DeviceInfo.AuthenticationDeviceList = new DeviceInfoNS.AuthenticationDeviceList();

                    // Save the response information
                    m_Configuration.DeviceInfo.AuthenticationDeviceList.AuthenticationDevice = appResExtGetDeviceInfo.AuthenticationDeviceList.AuthenticationDevice;
                    m_Configuration.DeviceInfo.AuthenticationInformation = appResExtGetDeviceInfo.AuthenticationInformation;
                    m_Configuration.DeviceInfo.Capability = appResExtGetDeviceInfo.Capability;
                    m_Configuration.DeviceInfo.DeviceInformation = appResExtGetDeviceInfo.DeviceInformation;
                    m_Configuration.DeviceInfo.HDD = appResExtGetDeviceInfo.HDD;
                    m_Configuration.DeviceInfo.NetworkInformation = appResExtGetDeviceInfo.NetworkInformation;
                    m_Configuration.DeviceInfo.OpenAPIInformation = appResExtGetDeviceInfo.OpenAPIInformation;
                    m_Configuration.DeviceInfo.PanelInformation = appResExtGetDeviceInfo.PanelInformation;
                    m_Configuration.DeviceInfo.PrintFunctionInformation = appResExtGetDeviceInfo.PrintFunctionInformation;
                    m_Configuration.DeviceInfo.ScanFunctionInformation = appResExtGetDeviceInfo.ScanFunctionInformation;
                    m_Configuration.DeviceInfo.ScannerInformation = appResExtGetDeviceInfo.ScannerInformation;
                    m_Configuration.DeviceInfo.SupportFunction = appResExtGetDeviceInfo.SupportFunction;
                    m_Configuration.DeviceInfo.UserContact = appResExtGetDeviceInfo.UserContact;
                    m_Configuration.DeviceInfo.InputStringLimitation = appResExtGetDeviceInfo.InputStringLimitation;
                    // JobLogInformation is rebuilt with a new LogVersion, and only Major and Minor
                    // are taken from the response; no other member of the response's
                    // JobLogInformation is carried into DeviceInfo.
                    m_Configuration.DeviceInfo.JobLogInformation = new DeviceInfoNS.JobLogInformation();
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion = new CommonNS.LogVersionNS.LogVersion();
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion.Major = appResExtGetDeviceInfo.JobLogInformation.LogVersion.Major;
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion.Minor = appResExtGetDeviceInfo.JobLogInformation.LogVersion.Minor;
                }

                // Return the response information
                return statusInfo;

            }
            catch (Exception exception)
            {
                // It has failed if it arrives here
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                // Covers failures from AppReqManager, from the trace calls and from the copying
                // above; each reaches the caller as an SDKLibraryException that has already been
                // logged as fatal.
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>Confirms the User ID and Account ID.</summary>
        /// <returns>
        /// StatusInfo parameter.
        /// </returns>
        /// <param name="inputData">AppReqExtConfirm parameters.<para/>
        /// Specify the information received from an application to the device.
        /// </param>
        /// <param name="outputData">AppResExtConfirm parameter.<para/>
        /// Return the received information from the device to an application.
        /// </param>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when IPADDRESS is specified to "_@_ANY_DEVICE_@_".  
        /// Thrown when InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when inputData or inputData.FunctionVersion or inputData.FunctionVersion.ApplicationType or inputData.FunctionVersion.Major or inputData.FunctionVersion.Minor or inputData.FunctionVersion.Special is null.  
        /// Thrown when inputData.Item is null. 
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// deviceCommunicationSetting.ReceiveSetting = new DeviceCommunicationSetting.ReceiveSetting();
        /// deviceCommunicationSetting.ReceiveSetting.SSL = true;
        /// deviceCommunicationSetting.ReceiveSetting.CertificateFilePath = @"C:Download ertificate.cer";
        /// deviceCommunicationSetting.ReceiveSetting.IPAddress = "192.168.6.155";
        /// deviceCommunicationSetting.ReceiveSetting.Port = 50003;
        ///
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        ///
        /// AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = new AppReqExtConfirmNS.AppReqExtConfirm();
        /// appReqExtConfirm.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// appReqExtConfirm.Item = "UserID";
        /// appReqExtConfirm.ItemSetting = new AppReqExtConfirmNS.ItemSetting();
        /// appReqExtConfirm.ItemSetting.UserID = new AppReqExtConfirmNS.UserID();
        /// appReqExtConfirm.ItemSetting.UserID.Type = "2";
        /// appReqExtConfirm.ItemSetting.UserID.Value = "TEST";
        ///
        /// AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new AppResExtConfirmNS.AppResExtConfirm();
        /// statusInfo = mainControlManager.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
        ///
        /// if (statusInfo.TotalStatus == "1")
        /// {
        ///     // TEST
        /// }
        /// </code>
        /// </example>
        public StatusInfoNS.StatusInfo AppReqExtConfirm(AppReqExtConfirmNS.AppReqExtConfirm inputData, ref AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            // Uses the same order as the other request methods: trace, the ANY_DEVICE check, the
            // initialisation check, the argument checks, and then the call through AppReqManager.
            // Each rejection is logged as fatal before it is thrown.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Check the State
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the necessary information for this method call
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the argument
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            // The request is serialized into the log right after the top-level null check and
            // before its members are checked, so a request rejected below still appears in full in
            // the log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            // The FunctionVersion chain is checked from the outside in, and ApplicationType,
            // Major, Minor and Special are all required. This request carries its own
            // FunctionVersion and does not use the one saved by InitDeviceCommunicationSetting.
            if (inputData.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData.FunctionVersion");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (inputData.FunctionVersion.ApplicationType == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (inputData.FunctionVersion.Major == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Major");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (inputData.FunctionVersion.Minor == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Minor");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            if (inputData.FunctionVersion.Special == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Special");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            // Item must be set. ItemSetting is not checked here and is passed on as the caller
            // built it.
            if (inputData.Item == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData.Item");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }

            // outputData is passed on by ref, so the caller's variable holds whatever
            // AppReqManager leaves in it.
            try
            {
                // Issue the API
                StatusInfoNS.StatusInfo statusInfo = m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // The response is logged only when TotalStatus is "1". For any other status, only
                // the StatusInfo is logged and returned, and this method does nothing with
                // outputData.
                if (statusInfo.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return the response information
                return statusInfo;

            }
            catch (Exception exception)
            {
                // It has failed if it arrives here
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                // Failures inside AppReqManager, or while serializing the status or the response
                // for the log, are converted to SDKLibraryException, logged and rethrown.
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>You can get information saved by the open API. <para/>For details about setting information to be acquired, refer to specifications.</summary>
        /// <returns>
        /// StatusInfo parameter.
        /// </returns>
        /// <param name="inputData">AppReqExtGetDeviceInfo parameter.<para/>
        /// Specify the information received from an application to the device.
        /// </param>
        /// <param name="outputData">AppResExtGetDeviceInfo parameter.<para/>
        /// Return the received information from the device to an application.
        /// </param>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when IPADDRESS is specified to "_@_ANY_DEVICE_@_".  
        /// Thrown when InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when inputData is null.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        ///
        /// AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
        /// appReqExtGetDeviceInfo.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        ///
        /// AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
        /// statusInfo = mainControlManager.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
        ///
        /// if (statusInfo.TotalStatus == "1")
        /// {
        ///     // Processing from here is the same as that of the GetDeviceInfo method.
        /// }
        /// </code>
        /// </example>
        public StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            // Unlike GetDeviceInfo, this form takes the request from the caller and saves the
            // response nowhere, so the DeviceInfo property keeps the result of the last successful
            // GetDeviceInfo call.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // Check the State
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the necessary information for this method call
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the argument
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            // Only inputData itself is required; its FunctionVersion and other members reach
            // AppReqManager without being checked here.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Follows the same exchange as AppReqExtConfirm: the status is logged and returned,
            // the response is logged only for a TotalStatus of "1", and any exception is converted
            // and rethrown.
            try
            {
                // Issue the API
                StatusInfoNS.StatusInfo statusInfo = m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                if (statusInfo.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return the response information
                return statusInfo;
            }
            catch (Exception exception)
            {
                // It has failed if it arrives here
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>Changes the job setting screen and Screen Elements.</summary>
        /// <returns>
        /// StatusInfo parameter.
        /// </returns>
        /// <param name="inputData">AppReqExtChangeScreen parameter.<para/>
        /// Specify the information received from an application to the device.
        /// </param>
        /// <param name="outputData">AppResExtChangeScreen parameter.<para/>
        /// Return the received information from the device to an application.
        /// </param>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// Thrown when IPADDRESS is specified to "_@_ANY_DEVICE_@_".  
        /// Thrown when InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.  
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// Thrown when inputData is null.  
        /// </exception>
        /// <example>
        /// <code language="cs">
        /// MainControlManager mainControlManager = new MainControlManager("192.168.6.11");
        /// DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting = new DeviceCommunicationSetting.FunctionVersionSetting();
        /// deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// deviceCommunicationSetting.ReceiveSetting = new DeviceCommunicationSetting.ReceiveSetting();
        /// deviceCommunicationSetting.ReceiveSetting.SSL = true;
        /// deviceCommunicationSetting.ReceiveSetting.CertificateFilePath = @"C:Download ertificate.cer";
        /// deviceCommunicationSetting.ReceiveSetting.IPAddress = "192.168.6.155";
        /// deviceCommunicationSetting.ReceiveSetting.Port = 50003;
        ///
        /// mainControlManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);
        ///
        /// AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = new AppReqExtChangeScreenNS.AppReqExtChangeScreen();
        /// appReqExtChangeScreen.FunctionVersion = new CommonNS.FunctionVersion(CommonNS.FunctionVersion.ApplicationTypeEnum.FTP, "1", "0", "0");
        /// appReqExtChangeScreen.LaunchChange = new AppReqExtChangeScreenNS.LaunchChange();
        /// appReqExtChangeScreen.LaunchChange.Function = new AppReqExtChangeScreenNS.Function();
        /// appReqExtChangeScreen.LaunchChange.Function.GUIName = "AuthLogin";
        /// appReqExtChangeScreen.LaunchChange.Function.LocalName = "Local User";
        ///
        /// AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreenNS.AppResExtChangeScreen();
        /// statusInfo = mainControlManager.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen);
        ///
        /// if (statusInfo.TotalStatus == "1")
        /// {
        ///     // TEST
        /// }
        /// </code>
        /// </example>
        public StatusInfoNS.StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreenNS.AppReqExtChangeScreen inputData, ref AppResExtChangeScreenNS.AppResExtChangeScreen outputData)
        {
            // Uses the same check-and-forward steps as AppReqExtGetDeviceInfo; nothing about the
            // screen change is stored in m_Configuration.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Check the State
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the necessary information for this method call
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException sdkLibraryInvalidOperationException = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkLibraryInvalidOperationException.Message, m_MFPLogInfo);
                throw sdkLibraryInvalidOperationException;
            }

            // Check the argument
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkLibraryArgumentNullException = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkLibraryArgumentNullException.Message, m_MFPLogInfo);
                throw sdkLibraryArgumentNullException;
            }
            // Only the null check on inputData guards this request; LaunchChange and its members
            // reach AppReqManager unchecked.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Issue the API
                StatusInfoNS.StatusInfo statusInfo = m_AppReqManager.AppReqExtChangeScreen(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // As in the other request methods, the response is logged only when TotalStatus is
                // "1", and the status is returned in every case.
                if (statusInfo.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return the response information
                return statusInfo;

            }
            catch (Exception exception)
            {
                // It has failed if it arrives here
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        #endregion

        #region Receive Event

        /// <summary>
        /// Receives the device's Authenticate request from the DevReqManager and raises the public
        /// EventAuthenticate, passing this manager as sender and the same args object. Whatever is
        /// left in e.Response when this method returns is the answer. Every branch of the try and
        /// the catch makes sure e.Response is set before the finally block logs it.
        /// </summary>
        protected void OnEventAuthenticate(Object sender, DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The incoming request is logged before any subscriber runs, so each exchange gets a
            // request line here and a response line in the finally block.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Without a subscriber, the args still get a response: a NACK result whose
                // description names this event. The fatal log line carries only the generic text.
                if (EventAuthenticate == null)
                {
                    e.Response = new DevResExtAuthenticateNS.DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // A multicast event runs its subscribers in order on the same args object, so the
                // last one to set e.Response decides the answer. If one throws, the rest are
                // skipped and the catch replaces any response already set.
                EventAuthenticate(this, e);

                // A subscriber that returns without setting e.Response gets the same treatment as
                // a failure: a NACK whose description says no response data came from the
                // application.
                if (e.Response == null)
                {
                    e.Response = new DevResExtAuthenticateNS.DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtAuthenticateNS.DevResExtAuthenticate();
                // A subscriber's exception is not passed on to the DevReqManager. Its message is
                // logged as fatal, a NACK response replaces whatever was set, and nothing is
                // rethrown.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                // Runs on each exit, so the answer given for this event is logged, whether it came
                // from a subscriber or is a NACK built here.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Forwards the GetControlData request to EventGetControlData with the same NACK rules as
        /// OnEventAuthenticate: a missing subscriber, a null response and a thrown exception each
        /// produce a NACK, and the final response is logged.
        /// </summary>
        protected void OnEventGetControlData(Object sender, DevExtGetControlDataEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventGetControlData == null)
                {
                    e.Response = new DevResExtGetControlDataNS.DevResExtGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetControlData Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventGetControlData(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtGetControlDataNS.DevResExtGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetControlData Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// Forwards the GetData request to EventGetData under the same rules as
        /// OnEventAuthenticate; the descriptions passed to GetNackResultByApplicationError name
        /// GetData, so the NACK identifies the event.
        /// </summary>
        protected void OnEventGetData(Object sender, DevExtGetDataEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventGetData == null)
                {
                    e.Response = new DevResExtGetDataNS.DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventGetData(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtGetDataNS.DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtGetDataNS.DevResExtGetData();
                // For example, a GetData subscriber that throws yields an ErrorInfo.Description
                // ending in [Detail]\Internal exception.\:GetData Event, because each doubled
                // backslash in the literal is a single backslash character in the text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Forwards the GetScreen request to EventGetScreen with the same NACK rules and request
        /// and response logging as OnEventAuthenticate.
        /// </summary>
        protected void OnEventGetScreen(Object sender, DevExtGetScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventGetScreen == null)
                {
                    e.Response = new DevResExtGetScreenNS.DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventGetScreen(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtGetScreenNS.DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Forwards the ConfirmSetting request to EventConfirmSetting with the same NACK rules and
        /// request and response logging as OnEventAuthenticate.
        /// </summary>
        protected void OnEventConfirmSetting(Object sender, DevExtConfirmSettingEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventConfirmSetting == null)
                {
                    e.Response = new DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: ConfirmSetting Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventConfirmSetting(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: ConfirmSetting Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmSetting Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Forwards the Connect request to EventConnect with the same NACK rules and request and
        /// response logging as OnEventAuthenticate.
        /// </summary>
        protected void OnEventConnect(Object sender, DevExtConnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventConnect == null)
                {
                    e.Response = new DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventConnect(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Connect Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report-style forwarding: the args carry a Report and there is no response to fill. The
        /// method only raises EventDisconnect and records in a trace string whether there was no
        /// subscriber, the subscribers finished, or one threw. The finally block writes that string
        /// to the log.
        /// </summary>
        protected void OnEventDisconnect(Object sender, DevExtDisconnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Assigned on each path through the try or the catch and written once in the finally
            // block, so each report gives one line describing the outcome.
            String trace = null;

            try
            {

                // A missing subscriber is not treated as an error here: unlike the request-style
                // events, there is no NACK, only a trace line.
                if (EventDisconnect == null)
                {
                    trace = "The response processing is not registered. ";
                    return;
                }

                // If a subscriber throws, the catch below formats the exception's message, source,
                // declaring type and method name into the trace text and does not rethrow, so the
                // exception goes no further than this method.
                EventDisconnect(this, e);

                trace = "Apllication accepted the device report normally.";
                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                trace = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
                return;
            }
            finally
            {
                // Writes the single outcome line for this report after the subscribers have run,
                // been skipped, or failed.
                SDKTrace.Trace(trace, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Forwards the GetApplicationConfiguration request to EventGetApplicationConfiguration
        /// with the same NACK rules and request and response logging as OnEventAuthenticate.
        /// </summary>
        protected void OnEventGetApplicationConfiguration(Object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventGetApplicationConfiguration == null)
                {
                    e.Response = new DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetApplicationConfiguration Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventGetApplicationConfiguration(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetApplicationConfiguration Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report-style like OnEventDisconnect, for job status reports: EventJobStatus subscribers
        /// receive the report, and the outcome is only written to the log.
        /// </summary>
        protected void OnEventJobStatus(Object sender, DevExtJobStatusEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            String trace = null;

            try
            {

                if (EventJobStatus == null)
                {
                    trace = "The response processing is not registered.";
                    return;
                }

                EventJobStatus(this, e);

                trace = "Apllication accepted the device report normally.";
                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                trace = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
                return;
            }
            finally
            {
                SDKTrace.Trace(trace, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report-style like OnEventDisconnect, for the close-screen notification:
        /// EventNotifyCloseScreen subscribers receive the report, exceptions are swallowed, and the
        /// outcome is logged.
        /// </summary>
        protected void OnEventNotifyCloseScreen(Object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            String trace = null;

            try
            {

                if (EventNotifyCloseScreen == null)
                {
                    trace = "The response processing is not registered.";
                    return;
                }

                EventNotifyCloseScreen(this, e);

                trace = "Apllication accepted the device report normally.";
                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                trace = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
                return;
            }
            finally
            {
                SDKTrace.Trace(trace, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Although its name reads like a notification, this event carries a Request and expects a
        /// Response, so it follows the request pattern of OnEventAuthenticate with NACK fallbacks
        /// rather than the report pattern.
        /// </summary>
        protected void OnEventNotifyScreenData(Object sender, DevExtNotifyScreenDataEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventNotifyScreenData == null)
                {
                    e.Response = new DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: NotifyScreenData Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);

                    return;
                }

                EventNotifyScreenData(this, e);

                if (e.Response == null)
                {
                    e.Response = new DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: NotifyScreenData Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                }

                return;
            }
            catch (Exception exception)
            {
                // Exception processing at application side
                e.Response = new DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                return;
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        #endregion

        #region Private method

        /// <summary>This method returns an application error(the NACK value) that indicates a device to retry or end the event communication. 
        /// (This method saves specified detailed information to "Description" in a description.)
        /// </summary>
        /// <returns>
        /// Result parameter.<para/>
        /// When the NACK response is issued, you can specify in the return value how device will process again.<para/>
        /// RETRY : Retries the event communication.<para/>
        /// STOP  : End the event communication.
        /// </returns>
        private CommonNS.ResultNS.Result GetNackResultByApplicationError(String description)
        {
            // Builds the negative result that every request-style OnEvent method uses when it has
            // to answer on the application's behalf. ResultInfo and ErrorInfo.Code are fixed, so
            // NACKs from this class differ only in their description text, and each call returns a
            // new Result.
            CommonNS.ResultNS.Result result = new CommonNS.ResultNS.Result();

            // [Result Parameter]-[ResultInfo]
            // [CONSTANT_VALUE]0 : [ACK]Response Success
            //                 1 : [NACK]Application Error
            //                 2 : [NACK]System Error
            //                 4 : [NACK]VersionMismatch Error
            result.ResultInfo = "2";

            // [Result Parameter]-[ErrorInfo]
            // [CONSTANT_VALUE]1 : Application Error
            // [CONSTANT_VALUE]2 : System Error
            // [CONSTANT_VALUE]4 : VersionMismatch Error
            result.ErrorInfo = new CommonNS.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The description is fixed text followed by the caller's detail. In C# source, "\\\\"
            // is two backslash characters and "\\" is one, so a detail of X gives Application
            // Error\\Please try again later,\or contact a system administrator.\\[Detail]\X in the
            // stored string.
            result.ErrorInfo.Description = "Application Error\\\\" + "Please try again later,\\" + "or contact a system administrator.\\\\" + "[Detail]\\" + description;

            return result;
        }
        #endregion

        #region Properties

        /// <summary>Returns the target device information to communicate.</summary>
        public AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                // Both public constructors set AddressInfo, so the null branch does not arise for
                // instances built through them. The getter returns what Clone produces rather than
                // the stored object, and the request methods and InitDeviceCommunicationSetting
                // read the IP address through it.
                if (m_Configuration.AddressInfo != null)
                {
                    return m_Configuration.AddressInfo.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>Returns CommonLibrarySetting.</summary>
        public CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // Null until InitCommonLibrarySetting has saved a setting; otherwise the result of
                // Clone on the stored setting.
                if (m_Configuration.CommonLibrarySetting != null)
                {
                    return m_Configuration.CommonLibrarySetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>Returns DeviceCommunicationSetting.</summary>
        public DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                // Null until InitDeviceCommunicationSetting has completed without an exception.
                // After that it is the argument of the latest such call, returned through Clone.
                if (m_Configuration.DeviceCommunicationSetting != null)
                {
                    return m_Configuration.DeviceCommunicationSetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>Returns device information.</summary>
        public DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get
            {
                // Null until GetDeviceInfo has received a TotalStatus of "1";
                // AppReqExtGetDeviceInfo never fills it.
                if (m_Configuration.DeviceInfo != null)
                {
                    return m_Configuration.DeviceInfo.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>Returns the whether the receive event is started or not.</summary>
        /// <value> Be true if the receive event is started otherwise be false. </value>
        public bool IsStartingReceiveEvent
        {
            get
            {
                // True from the end of a successful StartReceiveEventControl until a
                // StopReceiveEventControl whose try block completed.
                return m_IsStartingReceiveEvent;
            }
        }

        #endregion

        /// <summary>
        /// Disposing only stops event reception; the managers, settings and device information stay
        /// in m_Configuration. StopReceiveEventControl returns early when not listening, so
        /// disposing an idle manager, or disposing twice, does nothing beyond its trace line. An
        /// exception from a failed stop is rethrown from here.
        /// </summary>
        public void Dispose()
        {
            // Stop waiting for events
            StopReceiveEventControl();
        }
    }
}
