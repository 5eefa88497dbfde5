/*
 * Manages one device connection for scan sequences. It holds the device address, the logging setup
 * and the communication setup in a shared Configuration object, plus one message handler per
 * supported message-scan and browser version. The constructors fix the address.
 * InitCommonLibrarySetting builds the log info that later trace calls use. Each
 * InitDeviceCommunicationSetting overload validates its input, then clears every handler, manager
 * and session before building new ones. If building fails, it clears the state again, so a failed
 * call leaves no communication setting behind rather than the previous one. Every failure is
 * logged as fatal and rethrown as an SDKLibraryException.
 */
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using System.Reflection;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Main Control Manager Class
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Constant
        /// <summary>
        /// Fixed message texts for version-support results, event-listening state and setup errors.
        /// Keeping them as constants keeps the wording the same wherever they are raised.
        /// </summary>
        private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
        private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";
        private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";
        private const string ALREADY_LISTENING_START = "Event listening has already been started. ";
        /// <summary>
        /// Tells the caller to run InitDeviceCommunicationSetting first. That method is the only
        /// one here that builds the communication state.
        /// </summary>
        private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";
        private const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";
        private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";
        private const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
        private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE = "When ANY_DEVICE is specified, this method cannot be used.";

        private const string ACCEPT_REPORT_NORMALLY = "Apllication accepted the device report normally.";
        #endregion


        #region Field
        /// <summary>
        /// Created once in the private constructor and never replaced, so every property below can
        /// read through it without a null check on the object itself. Its individual settings can
        /// still be null.
        /// </summary>
        private Configuration m_Configuration;

        /// <summary>
        /// Dropped to null by ClearDeviceCommunicationSetting, so after a clear or a failed init
        /// there is no sequence manager until the next successful init.
        /// </summary>
        private SequenceManager m_SequenceManager;
        /// <summary>
        /// Created once in the private constructor. ClearDeviceCommunicationSetting only empties it
        /// and never recreates it, so the same instance lives for the whole object.
        /// </summary>
        private DevReqManagerCollection m_DevReqManagerCollection;
        /// <summary>
        /// Set to null on every clear, like the sequence manager.
        /// </summary>
        private FunctionVersionManager m_FunctionVersionManager;
        /// <summary>
        /// Unlike the two managers above, this one is disposed before it is nulled on clear.
        /// </summary>
        private SessionManager m_SessionManager;

        /// <summary>
        /// One handler per message-scan version. ClearDeviceCommunicationSetting disposes each live
        /// one and sets it to null, so a null field means that version currently has no handler.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_MessageScanMain2_0;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain2_1;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain2_2;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain3_0;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain3_1;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain3_5;
        
        private MessageScan4_5Library.MainControlManager m_MessageScanMain3_6;
        
        private MessageScan4_5Library.MainControlManager m_MessageScanMain3_7;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_0;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_5;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_6;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_8;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_9;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_10;

        private MessageScan4_5Library.MainControlManager m_MessageScanMain4_12;

        /// <summary>
        /// Browser-variant handlers, one per version, with the same dispose-then-null lifecycle on
        /// every clear as the message-scan handlers above.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain1_0;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain1_1;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain3_5;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain3_6;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain3_7;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_0;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_1;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_5;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_6;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_7;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_8;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_9;
        
        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_10;

        private MessageScanBrowser3_6Library.MainControlManager m_MessageScanBrowserMain4_12;
        
        /// <summary>
        /// Null until InitCommonLibrarySetting builds it. It is passed to every trace call in this
        /// class, including the ones made before that method has run.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        private bool m_IsStartingReceiveEvent;
        #endregion


        #region Property

        /// <summary>
        /// AddressInfo
        /// </summary>
        public AddressInfo AddressInfo
        {
            get
            {
                // Returns the address set by the constructor. Both constructors reject a null
                // address, so the IPAddress here is never null.
                return this.m_Configuration.AddressInfo;
            }
        }

        /// <summary>
        /// CommonLibrarySetting
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // Null until InitCommonLibrarySetting finishes storing the setting.
                return this.m_Configuration.CommonLibrarySetting;
            }
        }

        /// <summary>
        /// DeviceCommunicationSetting
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                // Null before the first InitDeviceCommunicationSetting call and again after any
                // clear, including the one done when an init fails.
                return this.m_Configuration.DeviceCommunicationSetting;
            }
        }

        /// <summary>
        /// ReceiveFunctionVersionList
        /// </summary>
        public ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            get
            {
                // Also reset to null on every clear, so it holds a value only between a successful
                // init and the next clear.
                return this.m_Configuration.ReceiveFunctionVersionList;
            }
        }
        #endregion


        #region Event
        /// <summary>
        /// EventAuthenticate
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;

        /// <summary>
        /// EventGetScreen
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;

        /// <summary>
        /// EventGetData
        /// </summary>
        public event GetDataEventHandler EventGetData;

        /// <summary>
        /// EventGetControlData
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData;

        /// <summary>
        /// EventConnect
        /// </summary>
        public event ConnectEventHandler EventConnect;

        /// <summary>
        /// EventDisconnect
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;

        /// <summary>
        /// EventGetApplicationConfiguration
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;

        /// <summary>
        /// EventJobStatus
        /// </summary>
        public event JobStatusEventHandler EventJobStatus;

        /// <summary>
        /// EventConfirmSetting
        /// </summary>
        public event ConfirmSettingEventHandler EventConfirmSetting;

        /// <summary>
        /// EventConfirmStartJob
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob;

        /// <summary>
        /// EventCloseScreen
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen;

        /// <summary>
        /// EventNotifyCloseScreen
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>
        /// EventNotifyScreenData
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        #endregion


        #region Constructor

        /// <summary>
        /// Shared setup that both public constructors chain to. It makes sure the configuration and
        /// the request collection exist before any address is stored.
        /// </summary>
        private MainControlManager()
        {
            this.m_Configuration = new Configuration();
            this.m_DevReqManagerCollection = new DevReqManagerCollection();
        }

        /// <summary>
        /// MainControlManager
        /// </summary>
        /// <param name="ipAddress">Printer IP address</param>
        public MainControlManager(string ipAddress) : this()
        {
            // Only null is rejected here; an empty string passes and is stored as the IP address.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            // Builds a fresh AddressInfo with only IPAddress filled in.
            this.m_Configuration.AddressInfo = new AddressInfo();
            this.m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// MainControlManager
        /// </summary>
        /// <param name="addressInfo">AddressInfo</param>
        public MainControlManager(AddressInfo addressInfo) : this()
        {
            // Both the object and its IPAddress must be non-null. That is the rule the IPAddress
            // property and the log-info construction later rely on.
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            // Stored as given rather than copied, so later changes the caller makes through its
            // own reference show up through the AddressInfo property.
            this.m_Configuration.AddressInfo = addressInfo;
        }
        #endregion


        #region Init Method

        /// <summary>
        /// InitCommonLibrarySetting
        /// </summary>
        /// <param name="commonLibrarySetting">CommonLibrarySetting</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // All checks run before any state changes, so a rejected argument leaves the earlier
            // log info and setting untouched.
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
            // Enum.IsDefined rejects a cast value with no named SDKLogLevel member, for example
            // (SDKLogLevel)99. MaxSize is passed on without a range check.
            if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            try
            {
                // Builds the log info from the executing assembly's name, the device IP, the
                // level, the folder and the max size. Each trace call after this writes through
                // the new object.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, this.m_Configuration.AddressInfo.IPAddress,
                    commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
                // Logs the whole setting in serialized form, so the trace shows exactly what the
                // caller supplied.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), this.m_MFPLogInfo);

                // Shares the same log info with the request collection, so its entries are logged
                // alongside this class's.
                this.m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;
                // The setting is stored last. If anything before this throws, CommonLibrarySetting
                // keeps its earlier value, even though m_MFPLogInfo may already have been
                // replaced.
                this.m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                // Any exception is converted into an SDKLibraryException by the helper, logged as
                // fatal and rethrown, so callers only ever catch that one family.
                SDKLibraryException exception;
                exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// InitDeviceCommunicationSetting
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunicationSetting</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Traces through whatever log info InitCommonLibrarySetting set, which is null if that
            // method has not been called.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A null setting is logged and thrown before the existing communication state is
            // touched, so the previous setup stays in place.
            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException exception;
                exception = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
            // The serialized setting is traced before the clear, so the log records the input even
            // when building from it fails.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // Clearing first means calling init a second time replaces the handlers and
                // session instead of adding to them.
                this.ClearDeviceCommunicationSetting();

                // This overload supplies the defaults: the Single receive type and no
                // function-version list.
                this.SetDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, null);
            }
            catch (Exception e)
            {
                // A second clear removes anything SetDeviceCommunicationSetting had built before
                // it threw. The object ends with no communication setting at all, not the previous
                // one.
                this.ClearDeviceCommunicationSetting();

                SDKLibraryException exception;
                exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// InitDeviceCommunicationSetting
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunicationSetting</param>
        /// <param name="receiveFunctionVersionType">ReceiveFunctionVersionType</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFunctionVersionType)
        {
            // Same flow as the one-argument overload, except the caller picks the receive function
            // version type.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException exception;
                exception = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                this.ClearDeviceCommunicationSetting();

                // Passes the caller's type through unchanged and, like the first overload, gives
                // no version list.
                this.SetDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionType, null);
            }
            catch (Exception e)
            {
                this.ClearDeviceCommunicationSetting();

                SDKLibraryException exception;
                exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                // The same wrap, log and rethrow as the other overloads, so every failure path
                // looks the same to the caller.
                throw exception;
            }
        }

        /// <summary>
        /// InitDeviceCommunicationSetting
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunicationSetting</param>
        /// <param name="receiveFunctionVersionList">ReceiveFunctionVersionList</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException exception;
                exception = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }

            // A null list is allowed and means no list, the same as the first overload. A list
            // that is present but has a null FunctionVersion is rejected before any state changes.
            if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException exception;
                exception = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                this.ClearDeviceCommunicationSetting();
                // This overload fixes the type to Single and hands the caller's list through, so
                // its list and the other overload's type cannot be combined through these public
                // methods.
                this.SetDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, receiveFunctionVersionList);
            }
            catch (Exception e)
            {
                this.ClearDeviceCommunicationSetting();

                SDKLibraryException exception;
                exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// ClearDeviceCommunicationSetting
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            // StopReceiveEventControl runs before anything is disposed, so the teardown order is
            // stop first, then release handlers, managers and session.
            this.StopReceiveEventControl();

            // Each block disposes a live handler and then nulls it. The null check turns a repeat
            // clear into a no-op for fields already cleared, which matters because every init
            // calls this up to twice.
            if(this.m_MessageScanMain2_0 != null)
            {
                this.m_MessageScanMain2_0.Dispose();
                this.m_MessageScanMain2_0 = null;
            }

            if(this.m_MessageScanMain2_1 != null)
            {
                this.m_MessageScanMain2_1.Dispose();
                this.m_MessageScanMain2_1 = null;
            }

            if(this.m_MessageScanMain2_2 != null)
            {
                this.m_MessageScanMain2_2.Dispose();
                this.m_MessageScanMain2_2 = null;
            }

            if(this.m_MessageScanMain3_0 != null)
            {
                this.m_MessageScanMain3_0.Dispose();
                this.m_MessageScanMain3_0 = null;
            }

            if(this.m_MessageScanMain3_1 != null)
            {
                this.m_MessageScanMain3_1.Dispose();
                this.m_MessageScanMain3_1 = null;
            }


            if(this.m_MessageScanMain3_5 != null)
            {
                this.m_MessageScanMain3_5.Dispose();
                this.m_MessageScanMain3_5 = null;
            }

            if(this.m_MessageScanMain3_6 != null)
            {
                this.m_MessageScanMain3_6.Dispose();
                this.m_MessageScanMain3_6 = null;
            }

            if(this.m_MessageScanMain3_7 != null)
            {
                this.m_MessageScanMain3_7.Dispose();
                this.m_MessageScanMain3_7 = null;
            }

            if(this.m_MessageScanMain4_0 != null)
            {
                this.m_MessageScanMain4_0.Dispose();
                this.m_MessageScanMain4_0 = null;
            }
            
            if(this.m_MessageScanMain4_5 != null)
            {
                this.m_MessageScanMain4_5.Dispose();
                this.m_MessageScanMain4_5 = null;
            }
            
            if(this.m_MessageScanMain4_6 != null)
            {
                this.m_MessageScanMain4_6.Dispose();
                this.m_MessageScanMain4_6 = null;
            }

            if(this.m_MessageScanMain4_8 != null)
            {
                this.m_MessageScanMain4_8.Dispose();
                this.m_MessageScanMain4_8 = null;
            }

            if(this.m_MessageScanMain4_9 != null)
            {
                this.m_MessageScanMain4_9.Dispose();
                this.m_MessageScanMain4_9 = null;
            }
            
            if(this.m_MessageScanMain4_10 != null)
            {
                this.m_MessageScanMain4_10.Dispose();
                this.m_MessageScanMain4_10 = null;
            }
            
            if(this.m_MessageScanMain4_12 != null)
            {
                this.m_MessageScanMain4_12.Dispose();
                this.m_MessageScanMain4_12 = null;
            }

            // The browser handlers are torn down the same way, after all message-scan handlers.
            if(this.m_MessageScanBrowserMain1_0 != null)
            {
                this.m_MessageScanBrowserMain1_0.Dispose();
                this.m_MessageScanBrowserMain1_0 = null;
            }

            if(this.m_MessageScanBrowserMain1_1 != null)
            {
                this.m_MessageScanBrowserMain1_1.Dispose();
                this.m_MessageScanBrowserMain1_1 = null;
            }

            if(this.m_MessageScanBrowserMain3_5 != null)
            {
                this.m_MessageScanBrowserMain3_5.Dispose();
                this.m_MessageScanBrowserMain3_5 = null;
            }

            if(this.m_MessageScanBrowserMain3_6 != null)
            {
                this.m_MessageScanBrowserMain3_6.Dispose();
                this.m_MessageScanBrowserMain3_6 = null;
            }

            if(this.m_MessageScanBrowserMain3_7 != null)
            {
                this.m_MessageScanBrowserMain3_7.Dispose();
                this.m_MessageScanBrowserMain3_7 = null;
            }

            if(this.m_MessageScanBrowserMain4_0 != null)
            {
                this.m_MessageScanBrowserMain4_0.Dispose();
                this.m_MessageScanBrowserMain4_0 = null;
            }

            if(this.m_MessageScanBrowserMain4_1 != null)
            {
                this.m_MessageScanBrowserMain4_1.Dispose();
                this.m_MessageScanBrowserMain4_1 = null;
            }

            if(this.m_MessageScanBrowserMain4_5 != null)
            {
                this.m_MessageScanBrowserMain4_5.Dispose();
                this.m_MessageScanBrowserMain4_5 = null;
            }
            
            if(this.m_MessageScanBrowserMain4_6 != null)
            {
                this.m_MessageScanBrowserMain4_6.Dispose();
                this.m_MessageScanBrowserMain4_6 = null;
            }
            
            if(this.m_MessageScanBrowserMain4_7 != null)
            {
                this.m_MessageScanBrowserMain4_7.Dispose();
                this.m_MessageScanBrowserMain4_7 = null;
            }
            
            if(this.m_MessageScanBrowserMain4_8 != null)
            {
                this.m_MessageScanBrowserMain4_8.Dispose();
                this.m_MessageScanBrowserMain4_8 = null;
            }

            if(this.m_MessageScanBrowserMain4_9 != null)
            {
                this.m_MessageScanBrowserMain4_9.Dispose();
                this.m_MessageScanBrowserMain4_9 = null;
            }

            if(this.m_MessageScanBrowserMain4_10 != null)
            {
                this.m_MessageScanBrowserMain4_10.Dispose();
                this.m_MessageScanBrowserMain4_10 = null;
            }
            
            if(this.m_MessageScanBrowserMain4_12 != null)
            {
                this.m_MessageScanBrowserMain4_12.Dispose();
                this.m_MessageScanBrowserMain4_12 = null;
            }

            // The two managers are only dropped, not disposed; only the session manager below gets
            // an explicit Dispose.
            this.m_FunctionVersionManager = null;
            this.m_SequenceManager = null;
            // Emptied in place rather than recreated, so the collection built in the constructor
            // remains the one in use.
            this.m_DevReqManagerCollection.Clear();

            // The session manager is disposed after every handler has been released.
            if(this.m_SessionManager != null)
            {
                this.m_SessionManager.Dispose();
                this.m_SessionManager = null;
            }
            
            // Nulled last, so DeviceCommunicationSetting and ReceiveFunctionVersionList read as
            // null once the clear completes. The address and CommonLibrarySetting are kept.
            this.m_Configuration.DeviceCommunicationSetting = null;
            this.m_Configuration.ReceiveFunctionVersionList = null;
        }
        #endregion
    }
}
