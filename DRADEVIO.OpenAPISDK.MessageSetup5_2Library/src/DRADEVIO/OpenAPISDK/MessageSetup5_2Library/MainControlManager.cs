/*
 * Drives one device connection: a constructor fixes the address, InitCommonLibrarySetting builds
 * the logger, and InitDeviceCommunicationSetting builds the request and report managers that later
 * calls need. Each AppReqExt method hands its request to the generic Send, which checks the setup,
 * takes an optional attachment stream from the request, lets AppReqManager do the exchange and
 * puts any returned stream on the reply. StartReceiveEventControl and StopReceiveEventControl
 * attach and detach this object on the DevReqManager, which forwards connection-result reports to
 * EventNotifyConnectionResultInfo. The managers copy the logger and library setting when built, so
 * InitCommonLibrarySetting reaches them only if InitDeviceCommunicationSetting runs after it.
 */
using System;
using System.IO;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using AddressInfoNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AddressInfoNS;
using CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.CommonLibrarySettingNS;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DeviceInfoNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceInfoNS;
using StatusInfoNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS;
using IFNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library
{
    /// <summary>
    /// 通信ライブラリ全体の制御クラス
    /// Sends the setup jobs (AppReqExt messages) to the device, one method per message, and
    /// receives the reports of the device (DevRptExtNotifyConnectionResultInfo).
    /// </summary>
    public class MainControlManager : IDisposable
    {
        #region EventHandler

        /// <summary>
        /// ExtNotifyConnectionResultInfo通知イベント
        /// </summary>
        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo;

        #endregion

        #region Member

        /// <summary>
        /// Holds the address, both settings and the last device information; the Init methods and
        /// GetDeviceInfo write here, and the public getters read from here.
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Performs the request/reply exchanges; null until InitDeviceCommunicationSetting builds
        /// it, and Send refuses every message while it is null.
        /// </summary>
        private AppReqManager m_AppReqManager;
        /// <summary>
        /// Runs the report listener; replaced by each InitDeviceCommunicationSetting call, and
        /// StartReceiveEventControl refuses to run while it is null.
        /// </summary>
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Log target passed to every trace and Fatal call; null until InitCommonLibrarySetting,
        /// and copied into each manager when the manager is built.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only from a StartReceiveEventControl that returned normally until a
        /// StopReceiveEventControl that returned normally; it blocks a second start and turns Stop
        /// into a no-op otherwise.
        /// </summary>
        private Boolean m_IsStartingReceiveEvent;

        #endregion

        #region Constructor

        /// <summary>
        /// Private and chained by both public constructors, so every instance starts with a
        /// Configuration that later code uses without null checks.
        /// </summary>
        private MainControlManager()
        {
            m_Configuration = new Configuration();
        }

        /// <summary>Constructor</summary>
        /// <param name="ipAddress">通信相手のIPアドレス</param>
        public MainControlManager(String ipAddress) : this()
        {
            // Only null is rejected here; an empty or malformed address string is not checked at
            // this point.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            // A fresh AddressInfo carries only the IP address; its other members keep whatever
            // defaults AddressInfo gives them.
            m_Configuration.AddressInfo = new AddressInfoNS.AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>Constructor</summary>
        /// <param name="addressInfo">通信相手のアドレス情報</param>
        public MainControlManager(AddressInfoNS.AddressInfo addressInfo) : this()
        {
            // Both the object and its IPAddress must be non-null, because Send and
            // InitCommonLibrarySetting read IPAddress directly.
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            // The caller's object is stored as given, without going through Clone, while the
            // AddressInfo getter hands out a Clone of it.
            m_Configuration.AddressInfo = addressInfo;
        }

        #endregion

        #region Public Method

        /// <summary>ライブラリ共通設定（ログ）を初期化する</summary>
        public void InitCommonLibrarySetting(CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting)
        {
            // These checks throw without logging, since the logger is only built below from these
            // same values.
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
                // Built first so the traces below and the Fatal in the catch can use it; the log
                // is labelled with this assembly's name and the device IP address.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // Stored only after logging is set up; managers that already exist keep the
                // earlier setting and logger until InitDeviceCommunicationSetting runs again.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception exception)
            {
                // The failure is converted and logged with m_MFPLogInfo as it stands after the
                // attempt, which is still null if the MFPLogInfo constructor threw on a first
                // call.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>通信設定を初期化する</summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Traced before validation so that a rejected call still appears in the log, when
            // logging has been set up.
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
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // A running listener is stopped first and started again with the new setting
            bool restart = m_IsStartingReceiveEvent;
            // Stopping first detaches the handler from the DevReqManager that is about to be
            // replaced, so the old manager no longer calls into this object.
            StopReceiveEventControl();

            try
            {
                // Both managers are rebuilt from scratch; if either constructor throws, the
                // listener stays stopped and the previously stored DeviceCommunicationSetting
                // stays in place.
                m_AppReqManager = new AppReqManager(m_Configuration.AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_AppReqManager.MFPLogInfo = m_MFPLogInfo;

                // The report manager receives the same logger, library setting and communication
                // setting as the request manager, so both log and behave alike.
                m_DevReqManager = new DevReqManager();
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                m_DevReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
            }
            catch (Exception exception)
            {
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }

            // Stored only after both managers were built, so the setting that
            // StartReceiveEventControl reads belongs to the managers now in place.
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;

            // The restart uses the overload without cache creation, so a cache requested in the
            // earlier start is not created on the new DevReqManager.
            if (restart)
            {
                StartReceiveEventControl();
            }
        }

        /// <summary>機器からの通知の受信を開始する</summary>
        /// <param name="isCreateCache">true: XML処理のキャッシュを先に作成する</param>
        public void StartReceiveEventControl(Boolean isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A second start is refused instead of attaching the handler again;
            // StopReceiveEventControl must run first.
            if (m_IsStartingReceiveEvent)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            if (m_DevReqManager == null || m_Configuration.DeviceCommunicationSetting == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call."));
            }
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // The range is inclusive: 0 and 65535 pass, while -1 and 65536 are rejected. The port
            // comes from the stored setting, so changing it takes a new
            // InitDeviceCommunicationSetting call.
            if ((m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0) || (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535))
            {
                throw Fatal(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // With Ssl set, the certificate path must be non-null and the file must exist when
            // listening starts; without Ssl the path is not examined.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    throw Fatal(new SDKLibraryArgumentNullException("DeviceCommunicationSetting.CertificateFilePath"));
                }
                // Existence is checked only here, at start time; the file is not opened by this
                // class.
                if (File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath) == false)
                {
                    throw Fatal(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath));
                }
            }

            try
            {
                // Cache creation runs before the handler is attached, so a failure here leaves
                // nothing attached and the flag false.
                if (isCreateCache == true)
                {
                    m_DevReqManager.CreateCache();
                }
                // The handler is attached before listening starts, so no report from the listener
                // can arrive before the subscription.
                m_DevReqManager.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
                m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);
                // Set last, so the flag becomes true only when every earlier step returned without
                // throwing.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception exception)
            {
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }
        }

        /// <summary>機器からの通知の受信を開始する</summary>
        public void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>機器からの通知の受信を停止する</summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // With nothing running or no setting to stop with, the method returns quietly, which
            // lets Dispose and InitDeviceCommunicationSetting call it unconditionally.
            if (m_IsStartingReceiveEvent == false || m_DevReqManager == null || m_Configuration.DeviceCommunicationSetting == null
                || m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                return;
            }

            try
            {
                // The same AddressInfo that was used to start is passed to stop the listener.
                m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);
                // A new delegate for the same method on this object compares equal to the one
                // added at start, so this removes that subscription.
                m_DevReqManager.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            }
            catch (Exception exception)
            {
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }
            // Cleared only after the stop returned normally; if it threw, the flag stays true and
            // a later call tries the stop again.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>機器情報を取得し、DeviceInfoに保存する</summary>
        public StatusInfoNS.StatusInfo GetDeviceInfo()
        {
            // The version comes from the stored setting; with none stored it is null, and Send
            // rejects the call, naming the missing InitDeviceCommunicationSetting first when no
            // AppReqManager exists.
            IFNS.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData = new IFNS.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            inputData.FunctionVersion = m_Configuration.DeviceCommunicationSetting == null ? null
                : m_Configuration.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            IFNS.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData = new IFNS.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            // The reply object is not returned; its data survives only in the stored DeviceInfo,
            // read through the DeviceInfo property.
            return AppReqExtGetDeviceInfo(inputData, ref outputData);
        }

        #endregion

        #region Public Method (one per OpenAPI message)

        /// <summary>
        /// Like every message method below, this passes the request and its FunctionVersion to
        /// Send; a null request gives a null version, and Send reports the request, not the
        /// version, as missing.
        /// </summary>
        public StatusInfoNS.StatusInfo AppReqExtConfirm(IFNS.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref IFNS.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo(IFNS.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref IFNS.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            StatusInfoNS.StatusInfo statusInfo = Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
            // Only an acknowledged reply replaces the stored DeviceInfo; any other status leaves
            // the previous value in place.
            if (statusInfo.TotalStatus == AppReqManager.STATUS_ACK)
            {
                // The stored device information holds the members of the reply of the same name
                DeviceInfoNS.DeviceInfo deviceInfo = new DeviceInfoNS.DeviceInfo();
                // The copy goes by name through reflection over every public DeviceInfo property.
                foreach (PropertyInfo property in typeof(DeviceInfoNS.DeviceInfo).GetProperties())
                {
                    PropertyInfo source = outputData.GetType().GetProperty(property.Name);
                    // A property is copied only when the reply has one of the same name with
                    // exactly the same type and the target can be written; a same-named property
                    // typed string on one side and int on the other is skipped and keeps its
                    // default.
                    if (source != null && property.CanWrite && source.PropertyType == property.PropertyType)
                    {
                        property.SetValue(deviceInfo, source.GetValue(outputData, null), null);
                    }
                }
                // The whole object is replaced, so properties without a match take defaults
                // instead of keeping their earlier values.
                m_Configuration.DeviceInfo = deviceInfo;
            }
            return statusInfo;
        }

        public StatusInfoNS.StatusInfo AppReqExtSetApplication(IFNS.AppReqExtSetApplicationNS.AppReqExtSetApplication inputData, ref IFNS.AppResExtSetApplicationNS.AppResExtSetApplication outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetApplicationList(IFNS.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList inputData, ref IFNS.AppResExtGetApplicationListNS.AppResExtGetApplicationList outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetApplicationDetails(IFNS.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails inputData, ref IFNS.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetApplicationDetails(IFNS.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails inputData, ref IFNS.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtDeleteApplication(IFNS.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication inputData, ref IFNS.AppResExtDeleteApplicationNS.AppResExtDeleteApplication outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetCustomApplicationSetting(IFNS.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting inputData, ref IFNS.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetCustomApplicationSetting(IFNS.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting inputData, ref IFNS.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetCustomControl(IFNS.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl inputData, ref IFNS.AppResExtSetCustomControlNS.AppResExtSetCustomControl outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetCustomControl(IFNS.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl inputData, ref IFNS.AppResExtGetCustomControlNS.AppResExtGetCustomControl outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetIcon(IFNS.AppReqExtSetIconNS.AppReqExtSetIcon inputData, ref IFNS.AppResExtSetIconNS.AppResExtSetIcon outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetIcon(IFNS.AppReqExtGetIconNS.AppReqExtGetIcon inputData, ref IFNS.AppResExtGetIconNS.AppResExtGetIcon outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtDeleteIcon(IFNS.AppReqExtDeleteIconNS.AppReqExtDeleteIcon inputData, ref IFNS.AppResExtDeleteIconNS.AppResExtDeleteIcon outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetLanguageData(IFNS.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData inputData, ref IFNS.AppResExtSetLanguageDataNS.AppResExtSetLanguageData outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetLanguageData(IFNS.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData inputData, ref IFNS.AppResExtGetLanguageDataNS.AppResExtGetLanguageData outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtDeleteLanguageData(IFNS.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData inputData, ref IFNS.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetDeviceSetting(IFNS.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting inputData, ref IFNS.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetDeviceSetting(IFNS.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting inputData, ref IFNS.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtReboot(IFNS.AppReqExtRebootNS.AppReqExtReboot inputData, ref IFNS.AppResExtRebootNS.AppResExtReboot outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetAccountMapConfiguration(IFNS.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration inputData, ref IFNS.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetAccountMapConfiguration(IFNS.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration inputData, ref IFNS.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetAccountMap(IFNS.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap inputData, ref IFNS.AppResExtSetAccountMapNS.AppResExtSetAccountMap outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetAccountMap(IFNS.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap inputData, ref IFNS.AppResExtGetAccountMapNS.AppResExtGetAccountMap outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtLogin(IFNS.AppReqExtLoginNS.AppReqExtLogin inputData, ref IFNS.AppResExtLoginNS.AppResExtLogin outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtLogout(IFNS.AppReqExtLogoutNS.AppReqExtLogout inputData, ref IFNS.AppResExtLogoutNS.AppResExtLogout outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetBrowserCertificate(IFNS.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate inputData, ref IFNS.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetBrowserCertificateList(IFNS.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList inputData, ref IFNS.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtDeleteBrowserCertificate(IFNS.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate inputData, ref IFNS.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtSetBrowserApplicationCertificate(IFNS.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate inputData, ref IFNS.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtGetBrowserApplicationCertificate(IFNS.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate inputData, ref IFNS.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtExecuteConnect(IFNS.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect inputData, ref IFNS.AppResExtExecuteConnectNS.AppResExtExecuteConnect outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        public StatusInfoNS.StatusInfo AppReqExtInterruptCommunicationCheck(IFNS.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck inputData, ref IFNS.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck outputData)
        {
            return Send(inputData, inputData == null ? null : inputData.FunctionVersion, ref outputData);
        }

        #endregion

        #region Event

        /// <summary>
        /// Called by DevReqManager while listening; re-raises the report with this object as sender
        /// and the same event data.
        /// </summary>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // With no subscriber the report is traced and then dropped.
            if (EventNotifyConnectionResultInfo != null)
            {
                EventNotifyConnectionResultInfo(this, e);
            }
        }

        #endregion

        #region Private method

        /// <summary>
        /// Sends one request: the message name is the request class name. A FileStream of the
        /// request goes out as the attachment; the reply's attachment is handed back in the
        /// FileStream of the reply data.
        /// </summary>
        private StatusInfoNS.StatusInfo Send<TRes>(object inputData, FunctionVersionNS.FunctionVersion functionVersion, ref TRes outputData) where TRes : class, new()
        {
            // For a null request the logged name is rebuilt from the reply type, so
            // AppResExtReboot becomes AppReqExtReboot and the log names the call before the null
            // check below throws.
            SDKTrace.Trace("Call " + (inputData == null ? typeof(TRes).Name.Replace("AppRes", "AppReq") : inputData.GetType().Name) + " Method", m_MFPLogInfo);

            // An address equal to this marker string stands for ANY_DEVICE, as the error message
            // says, and no request may be sent to it.
            if (m_Configuration.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                throw Fatal(new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used."));
            }
            // Checked before the arguments, so a missing InitDeviceCommunicationSetting is
            // reported even when the request is null as well.
            if (m_AppReqManager == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call."));
            }
            if (inputData == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("inputData"));
            }
            // The version is passed in separately because each request type has its own
            // FunctionVersion property, which Send cannot read without knowing the type.
            if (functionVersion == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("inputData.FunctionVersion"));
            }

            try
            {
                // The attachment is found by reflection as a property named FileStream holding a
                // Stream; without that property, or with a value that is not a Stream, no
                // attachment is sent.
                PropertyInfo requestStream = inputData.GetType().GetProperty("FileStream");
                Stream attachment = requestStream == null ? null : requestStream.GetValue(inputData, null) as Stream;
                Stream attachmentResponse;

                // The request's class name, such as AppReqExtReboot, is the message name;
                // outputData goes by ref, so AppReqManager fills the caller's reply or replaces
                // it.
                StatusInfoNS.StatusInfo statusInfo = m_AppReqManager.Request(inputData.GetType().Name, inputData, functionVersion, attachment, ref outputData, out attachmentResponse);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // The reply type is looked up from TRes, not from the object outputData holds
                // after the call.
                PropertyInfo responseStream = typeof(TRes).GetProperty("FileStream");
                // The stream is attached only when one came back, the reply type has a FileStream
                // property and the reply object is not null.
                if (attachmentResponse != null && responseStream != null && outputData != null)
                {
                    responseStream.SetValue(outputData, attachmentResponse, null);
                }
                return statusInfo;
            }
            catch (Exception exception)
            {
                // Failures during the exchange leave as an SDKLibraryException built by the
                // helper, after being logged.
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(exception));
            }
        }

        /// <summary>例外をログに出力する</summary>
        private SDKLibraryException Fatal(SDKLibraryException exception)
        {
            // Logs the message and returns the same exception, so callers write throw Fatal(...)
            // and the compiler sees that path end there.
            SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            return exception;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each getter returns null when nothing is stored and otherwise the result of Clone on the
        /// stored object; with no setters, values change only through the constructors, the Init
        /// methods and GetDeviceInfo.
        /// </summary>
        public AddressInfoNS.AddressInfo AddressInfo
        {
            get { return m_Configuration.AddressInfo == null ? null : m_Configuration.AddressInfo.Clone(); }
        }

        public CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get { return m_Configuration.CommonLibrarySetting == null ? null : m_Configuration.CommonLibrarySetting.Clone(); }
        }

        public DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_Configuration.DeviceCommunicationSetting == null ? null : m_Configuration.DeviceCommunicationSetting.Clone(); }
        }

        public DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get { return m_Configuration.DeviceInfo == null ? null : m_Configuration.DeviceInfo.Clone(); }
        }

        /// <summary>
        /// Read-only view of the listening flag, so callers can avoid the exception a second
        /// StartReceiveEventControl would throw.
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            get { return m_IsStartingReceiveEvent; }
        }

        #endregion

        /// <summary>
        /// Disposing only stops listening, and returns quietly through the early return in
        /// StopReceiveEventControl when nothing is running.
        /// </summary>
        public void Dispose()
        {
            StopReceiveEventControl();
        }
    }
}
