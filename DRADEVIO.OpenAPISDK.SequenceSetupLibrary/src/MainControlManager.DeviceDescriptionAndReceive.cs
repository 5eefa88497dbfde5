/*
 * Fills in a device's send-side communication settings from its device description, and controls
 * event reception and device-contents access on this manager. SetDeviceDescriptionParameter fills
 * only the fields the caller left null (or zero, for port and timeout). It fetches the description
 * at most once through GetDeviceCommunicationSettingByDeviceDescription, which starts from
 * built-in defaults and overrides them with the device's port, SSL flag, highest listed protocol
 * version and highest supported function version. That fetch can also store the device MAC address
 * in the shared configuration, which StartReceiveEventControl requires when the receive side uses
 * a proxy. StartReceiveEventControl and StopReceiveEventControl are paired through the
 * m_IsStartingReceiveEvent flag. The public methods check their input, log each failure with
 * SDKTrace.Fatal and throw an SDK library exception.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using PxyNS = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Manager class for SDK settings.
    /// This class is singleton.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// Get DeviceCommunicationSetting by device description
        /// </summary>
        /// <param name="setting">Device description setting</param>
        /// <returns>DeviceCommunicationSetting</returns>
        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(PxyNS.DeviceDescriptionSetting setting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Empty description passed by ref to the description manager, which may fill it or
            // replace it; it is checked for null again after the call.
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();
            // The result is built with fixed defaults before anything is fetched. If the lookup
            // fails or throws, the caller still gets a complete setting: port 50001, timeout 5000,
            // no SSL, the SDK's own OpenAPI protocol version and function version Setup 3.7.
            DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
            deviceCommunicationSetting.SendSetting = new SendSetting();
            deviceCommunicationSetting.SendSetting.Timeout = 5000;
            deviceCommunicationSetting.SendSetting.Port = 50001;
            deviceCommunicationSetting.SendSetting.Ssl = false;
            deviceCommunicationSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = DefineClass.OPENAPI_VERSION_MAJOR;
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = DefineClass.OPENAPI_VERSION_MINOR;
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            // Implement version parts start as empty strings, not null, so callers that only check
            // for null treat them as already set.
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";
            deviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
            // Default function version, used unless a supported entry is found in the
            // description's function list below.
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new FunctionVersion(ApplicationType.Setup, "3", "7");
            try
            {
                //get device description
                DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();
                // The description is applied only when the lookup reports result status "1" and a
                // description object is present; otherwise the defaults built above are returned
                // unchanged.
                if (deviceDescriptionManager.GetDeviceDescription(setting, ref deviceDescription).ResultStatusInfo == "1" && deviceDescription != null)
                {
                    //set device description information to address info
                    if (string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress) &&
                        deviceDescription.device != null && deviceDescription.device.UDN != null)
                    {
                        // Side effect on shared state: the MAC address derived from the device UDN
                        // is written into the configuration only when none is stored yet.
                        // StartReceiveEventControl later relies on it when the receive side uses a
                        // proxy.
                        DeviceDescriptionManager info = new DeviceDescriptionManager();
                        m_Configuration.AddressInfo.MacAddress =
                            info.UdnToMacAddress(deviceDescription.device.UDN);
                    }

                    //set configuration
                    if (deviceDescription.Configuration != null)
                    {
                        //set port number and Ssl settting
                        if (deviceDescription.Configuration.OpenApiConfiguration != null)
                        {
                            // The device's advertised OpenAPI port and SSL flag replace the
                            // defaults of 50001 and no SSL.
                            deviceCommunicationSetting.SendSetting.Port = deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                            deviceCommunicationSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;
                        }

                        //set supported open API version
                        if (deviceDescription.Configuration.SupportVersionList != null
                            && deviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                        {
                            // Placeholder at protocol version 0.0, so any listed version above 0.0
                            // replaces it. If the list is empty or holds only 0.0 entries, the
                            // placeholder survives and the sent version becomes "0"."0" with the
                            // implement version left empty.
                            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion version =
                                new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion();
                            version.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                            version.ProtocolVersion.Major = 0;
                            version.ProtocolVersion.Minor = 0;
                            foreach (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.SupportVersion
                                supportVersionInfo in deviceDescription.Configuration.SupportVersionList.SupportVersion)
                            {
                                // Keeps the highest protocol version, comparing major first and
                                // then minor, and on a tie the earlier entry stays. Example:
                                // entries 1.2, 2.0, 2.1 give 2.0 over 1.2, then 2.1 over 2.0
                                // because the majors match and 1 > 0.
                                if (version.ProtocolVersion.Major < supportVersionInfo.OpenApiVersion.ProtocolVersion.Major
                                    || (version.ProtocolVersion.Major == supportVersionInfo.OpenApiVersion.ProtocolVersion.Major
                                    && version.ProtocolVersion.Minor < supportVersionInfo.OpenApiVersion.ProtocolVersion.Minor))
                                {
                                    version = supportVersionInfo.OpenApiVersion;
                                }
                            }
                            // The selected version's numbers are converted to the strings the send
                            // setting stores.
                            if (version.ProtocolVersion != null)
                            {
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major =
                                    version.ProtocolVersion.Major.ToString();
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor =
                                    version.ProtocolVersion.Minor.ToString();
                            }
                            // The placeholder has no implement version, so Core and
                            // DeviceCustomize keep their empty defaults unless a real entry was
                            // selected.
                            if (version.ImplementVersion != null)
                            {
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core =
                                    version.ImplementVersion.Core;
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize =
                                    version.ImplementVersion.DeviceCustomize;
                            }
                        }
                    }

                    //get function infomation
                    if (deviceDescription.External != null
                        && deviceDescription.External.FunctionInfoList != null
                        && deviceDescription.External.FunctionInfoList.ArraySize != "0")
                    {
                        // Among the listed functions that FunctionVersionManager reports as
                        // supported, the loop keeps the one with the highest major and then minor
                        // version. Unsupported entries are skipped even if they are newer.
                        // Example: supported 3.5, 4.1, 4.3 give 4.3; ties keep the first seen.
                        DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo supportedInfo = null;
                        foreach (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info
                            in deviceDescription.External.FunctionInfoList.FunctionInfo)
                        {
                            if (FunctionVersionManager.IsSupportedFunctionVersion(info))
                            {
                                if (supportedInfo == null)
                                {
                                    supportedInfo = info;
                                }
                                else if (info.FunctionVersion.Major > supportedInfo.FunctionVersion.Major)
                                {
                                    supportedInfo = info;
                                }
                                else if (info.FunctionVersion.Major == supportedInfo.FunctionVersion.Major
                                    && info.FunctionVersion.Minor > supportedInfo.FunctionVersion.Minor)
                                {
                                    supportedInfo = info;
                                }
                            }
                        }
                        // If no listed function is supported, the default Setup 3.7 function
                        // version stays in place.
                        if (supportedInfo != null)
                        {
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = supportedInfo.Type.ToString();
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = supportedInfo.FunctionVersion.Major.ToString();
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = supportedInfo.FunctionVersion.Minor.ToString();
                            // Special is reset to an empty string because the description entry
                            // supplies none.
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure during lookup or parsing is logged and swallowed, so this method
                // returns the defaults plus whatever was applied before the exception.
                SDKTrace.Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e).Message, m_MFPLogInfo);
            }
            // Never null: this is the object built at the top, possibly partly overridden.
            return deviceCommunicationSetting;
        }

        /// <summary>
        /// Set device description parameter to deviceCommunicationSetting.
        /// </summary>
        /// <param name="deviceCommunicationSetting">sdk setting area</param>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSetting deviceCommunicationSetting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Fetched lazily and at most once: every use below first checks for null, so the
            // device description is requested only if some field actually needs filling.
            DeviceCommunicationSetting setting = null;
            // The lookup targets the configured IP address and goes direct unless the caller's
            // send proxy is fully usable.
            PxyNS.DeviceDescriptionSetting pxySetting = new PxyNS.DeviceDescriptionSetting();
            pxySetting.IPAddress = this.AddressInfo.IPAddress;
            pxySetting.ProxySetting = new PxyNS.ProxySetting();
            pxySetting.ProxySetting.Enable = false;
            // Proxy is used for the lookup only when enabled and an address is given; otherwise
            // the lookup stays direct.
            if ((deviceCommunicationSetting.SendSetting != null)
                && (deviceCommunicationSetting.SendSetting.ProxySetting != null)
                && (deviceCommunicationSetting.SendSetting.ProxySetting.Enable)
                && (deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null))
            {
                pxySetting.ProxySetting.Enable = true;
                pxySetting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                // Credentials are passed on only when both user name and password are non-empty; a
                // half-filled pair sends the request through the proxy without credentials.
                if ((deviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null)
                    && (!string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName))
                    && (!string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password)))
                {
                    pxySetting.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                }
            }

            //Check if MAC addrress is required
            if ((deviceCommunicationSetting.ReceiveSetting != null && deviceCommunicationSetting.ReceiveSetting.UseProxy)
                || (pxySetting.ProxySetting.Enable))
            {
                // When any proxy is in use and the MAC address is still unknown, the description
                // is fetched now, even if every field below is already set, because the fetch
                // stores the MAC address derived from the UDN as a side effect.
                if (string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
                {
                    setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                }
            }

            // A missing send setting is replaced wholesale by the fetched one, including its port,
            // timeout, SSL flag and OpenAPI version.
            if (deviceCommunicationSetting.SendSetting == null)
            {
                if (setting == null)
                {
                    setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                }
                // Safe to dereference: the fetch method always returns a setting with SendSetting
                // populated.
                deviceCommunicationSetting.SendSetting = setting.SendSetting;
            }
            else
            {
                // Port 0 counts as unset and takes the device's advertised port (or 50001 if the
                // lookup failed).
                if (deviceCommunicationSetting.SendSetting.Port == 0)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    //set port number
                    deviceCommunicationSetting.SendSetting.Port = setting.SendSetting.Port;
                }
                // Timeout 0 is filled locally and never needs a description fetch.
                if (deviceCommunicationSetting.SendSetting.Timeout == 0)
                {
                    //set default timeout
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;//5seconds
                }
                // The version is filled at the most specific missing level: the whole
                // OpenAPIVersion, then the whole ProtocolVersion, then only a null Major or Minor.
                // Empty strings count as set. The implement version is never filled here.
                if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    // Assigns the fetched object itself, so the caller's setting shares it with
                    // the fetched result.
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = setting.SendSetting.OpenAPIVersion;
                }
                else if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = setting.SendSetting.OpenAPIVersion.ProtocolVersion;
                }
                else
                {
                    // Major and Minor are filled independently, so a caller can pin one and take
                    // the other from the device.
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null)
                    {
                        if (setting == null)
                        {
                            setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = setting.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                    }
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null)
                    {
                        if (setting == null)
                        {
                            setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = setting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                    }
                }
            }
            // Function version follows the same level-by-level rule as the protocol version: a
            // null setting, a null FunctionVersion, or individual null fields.
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                if (setting == null)
                {
                    setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                }
                deviceCommunicationSetting.FunctionVersionSetting = setting.FunctionVersionSetting;
            }
            else if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                if (setting == null)
                {
                    setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                }
                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = setting.FunctionVersionSetting.FunctionVersion;
            }
            else
            {
                // Each null field takes the fetched value. Example: a caller giving only Major "4"
                // keeps it and receives ApplicationType, Minor and Special from the device's best
                // supported function or the 3.7 default.
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = setting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                }
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = setting.FunctionVersionSetting.FunctionVersion.Major;
                }
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = setting.FunctionVersionSetting.FunctionVersion.Minor;
                }
                // The fetched Special is always an empty string or the default value, never data
                // from the device.
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
                {
                    if (setting == null)
                    {
                        setting = GetDeviceCommunicationSettingByDeviceDescription(pxySetting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = setting.FunctionVersionSetting.FunctionVersion.Special;
                }
            }
        }

        /// <summary>
        /// Start Receive Event Control.
        /// </summary>
        /// <param name="isCreateCache">if create cache for search
        /// device>true: create cache. false: create no cache</param>
        public void StartReceiveEventControl(Boolean isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Calling start twice without a stop is rejected rather than registering the event
            // handler a second time.
            if (m_IsStartingReceiveEvent)
            {
                //Already listening.
                SDKLibraryInvalidOperationException iOpe = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
                SDKTrace.Fatal(iOpe.Message, m_MFPLogInfo);
                throw iOpe;
            }
            
            // An empty request-manager collection is reported as the communication-setting
            // initialization not having been called.
            if (m_DevReqManagerCollection.Count == 0)
            {
                SDKLibraryInvalidOperationException iOpe = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(iOpe.Message, m_MFPLogInfo);
                throw iOpe;
            }

            // The remaining checks read only the stored configuration, and all of them run before
            // anything is started, so a rejected call leaves no handler registered and the flag
            // unchanged.
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException iOpe =
                    new SDKLibraryInvalidOperationException(
                        INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(iOpe.Message, m_MFPLogInfo);
                throw iOpe;
            }

            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                SDKLibraryInvalidOperationException iOpe =
                    new SDKLibraryInvalidOperationException(
                        RECEIVE_SETTING_IS_NOT_SET);
                SDKTrace.Fatal(iOpe.Message, m_MFPLogInfo);
                throw iOpe;
            }

            // Accepts 0 through 65535 inclusive; 0 is not rejected here.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0
                || m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException oe =
                    new SDKLibraryArgumentOutOfRangeException(
                        "DeviceCommunicationSetting.ReceiveSetting.Port",
                        SET_RECEIVE_SETTING_PORT);
                SDKTrace.Fatal(oe.Message, m_MFPLogInfo);
                throw oe;
            }

            // Check receive SSL settings.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                // With receive SSL on, the certificate path must be non-null and name an existing
                // file; an empty path fails the file check rather than the null check.
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException ane =
                        new SDKLibraryArgumentNullException(
                            "DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");
                    SDKTrace.Fatal(ane.Message, m_MFPLogInfo);
                    throw ane;
                }
                if (!File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    SDKLibraryFileNotFoundException fe =
                        new SDKLibraryFileNotFoundException(
                            CERTIFICATE_FILE_PATH_NOT_FIND,
                            m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(fe.Message, m_MFPLogInfo);
                    throw fe;
                }
            }

            // Proxy-based receiving needs the device MAC address, which either the caller set or
            // SetDeviceDescriptionParameter obtained from the device description's UDN.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.UseProxy &&
                string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
            {
                SDKLibraryArgumentNullException anee =
                    new SDKLibraryArgumentNullException(
                        "MAC Address is not set for the IP :" + m_Configuration.AddressInfo.IPAddress);
                SDKTrace.Fatal(anee.Message, m_MFPLogInfo);
                throw anee;
            }

            try
            {
                // The static cache is created before the collection starts, and the same flag is
                // passed to the collection's start.
                if (isCreateCache == true)
                {
                    DevReqManager.CreateCache();
                }

                // Register delegate
                m_DevReqManagerCollection.EventNotifyConnectionResultInfo +=
                    new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);

                // The handler is registered before starting so that connection results raised
                // while starting are delivered.
                m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);

                // The flag is set only after a successful start, so a failed start can be retried.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception e)
            {
                // Any failure is converted to an SDK library exception, logged and rethrown to the
                // caller.
                SDKLibraryException sdkLibEx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkLibEx.Message, m_MFPLogInfo);
                throw sdkLibEx;
            }
        }

        /// <summary>
        /// Start Receive Event Control.
        /// (start without creating cache)
        /// </summary>
        public void StartReceiveEventControl()
        {
            // Call StartReceiveEventControl(Boolean). 'FALSE': create no cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop Receive Event Control.
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Stopping when not started, or when there are no request managers, is a silent no-op.
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }

            if (m_DevReqManagerCollection.Count == 0)
            {
                return;
            }

            try
            {
                // Reception is stopped before the handler is removed. Removing a newly created
                // delegate works because delegates compare equal by target and method.
                m_DevReqManagerCollection.StopReceiveEventControl();

                // Unregister delegate
                m_DevReqManagerCollection.EventNotifyConnectionResultInfo -=
                    new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);

                // The flag is cleared only when stop and unregistration succeed; after a failure
                // the manager still counts as listening.
                m_IsStartingReceiveEvent = false;
            }
            catch (Exception e)
            {
                SDKLibraryException sdkLibEx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkLibEx.Message, m_MFPLogInfo);
                throw sdkLibEx;
            }
        }

        /// <summary>
        /// Check whether the MFP corresponds to the function version specified
        /// by argument.
        /// </summary>
        /// <param name="version">function version</param>
        /// <returns>true: support. false: not support</returns>
        public bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            //null check
            if (version == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(VERSION);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // All five fields must be non-null, each reporting its own argument name; empty
            // strings pass these checks.
            if (version.ApplicationType == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(VERSION_APPLICATION_TYPE);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.Major == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(VERSION_MAJOR);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.Minor == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(VERSION_MINOR);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            if (version.Special == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(VERSION_SPECIAL);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            // Special is required above but is not included in this trace line.
            SDKTrace.Trace(string.Format("The Specified Function Version is {0}-{1}.{2}.",
                version.ApplicationType, version.Major, version.Minor), m_MFPLogInfo
                );
            // The decision is delegated to FunctionVersionManager; both branches return the same
            // value and differ only in the trace message.
            bool isSupported = FunctionVersionManager.IsSupportedFunctionVersion(version);
            if (isSupported)
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
                return isSupported;
            }
            else
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
                return isSupported;
            }
        }

        /// <summary>
        /// Check whether the MFP corresponds to the function version specified
        /// by argument.
        /// </summary>
        /// <param name="info">function info</param>
        /// <returns>true: support. false: not support</returns>
        public bool IsSupportedFunctionVersion(DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            //null check
            if (info == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INFO);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // Only the info object and its FunctionVersion are checked here; Type and the version
            // numbers are passed through as they are.
            if (info.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException(INFO_FUNCTION_VERSION);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            SDKTrace.Trace(string.Format("The Specified Function Version is {0}-{1}.{2}.",
                info.Type, info.FunctionVersion.Major, info.FunctionVersion.Minor), m_MFPLogInfo
                );
            // The same FunctionVersionManager check used when
            // GetDeviceCommunicationSettingByDeviceDescription picks the device's function
            // version.
            bool isSupported = FunctionVersionManager.IsSupportedFunctionVersion(info);
            if (isSupported)
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
                return isSupported;
            }
            else
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
                return isSupported;
            }
        }

        /// <summary>
        /// Set a parameter required for device contents.
        /// Setting information is stored.
        /// </summary>
        /// <param name="deviceContentsSetting">device contents settings</param>
        public void InitDeviceContentsSetting(DeviceContentsSetting deviceContentsSetting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The sequence manager must already exist, so a missing one is reported as the
            // communication-setting initialization not having been called.
            if (m_SequenceManager == null)
            {
                SDKLibraryInvalidOperationException iOpe = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(iOpe.Message, m_MFPLogInfo);
                throw iOpe;
            }

            if (deviceContentsSetting == null)
            {
                SDKLibraryArgumentNullException ae = new SDKLibraryArgumentNullException(DEVICE_CONTENTS_SETTING);
                SDKTrace.Fatal(ae.Message, m_MFPLogInfo);
                throw ae;
            }

            // The whole setting is serialized into the trace log before use.
            SDKTrace.Trace(deviceContentsSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The stored setting is cleared first, so if building the manager fails the
                // configuration holds no device-contents setting rather than the previous one.
                m_Configuration.DeviceContentsSetting = null;

                // Unlike the description lookup, this path needs user name and password only to be
                // non-null, so empty strings still select the credentialed proxy constructor.
                if (DeviceCommunicationSetting.SendSetting.ProxySetting != null
                    && DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null
                    && DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName != null
                    && DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password != null
                    && DeviceCommunicationSetting.SendSetting.ProxySetting.Enable)
                {
                    m_DeviceContentsManager = new DeviceContentsManager(
                        DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress,
                        deviceContentsSetting.Timeout,
                        DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName,
                        DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password);
                }
                else if (DeviceCommunicationSetting.SendSetting.ProxySetting != null
                    && DeviceCommunicationSetting.SendSetting.ProxySetting.Enable)
                {
                    // Proxy enabled but credentials incomplete: the proxy is used without
                    // credentials.
                    m_DeviceContentsManager = new DeviceContentsManager(
                        DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress,
                        deviceContentsSetting.Timeout);
                }
                else
                {
                    // Proxy setting missing or disabled: the manager connects directly with only
                    // the timeout.
                    m_DeviceContentsManager = new DeviceContentsManager(deviceContentsSetting.Timeout);
                }                

                // The result of Clone is stored, not the caller's object, and only after the
                // manager was created successfully.
                m_Configuration.DeviceContentsSetting = deviceContentsSetting.Clone();
            }
            catch (Exception e)
            {
                // Failures while building the manager are converted, logged and rethrown, leaving
                // the stored setting null.
                SDKLibraryException sdkLibEx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkLibEx.Message, m_MFPLogInfo);
                throw sdkLibEx;
            }
        }

    }
}
