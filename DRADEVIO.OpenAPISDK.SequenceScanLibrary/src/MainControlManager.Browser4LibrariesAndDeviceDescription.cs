/*
 * Builds version-specific scan browser control managers, and fills gaps in a device communication
 * setting from the device's description. Each CreateMessageScanBrowser…Library method constructs
 * the same MessageScanBrowser3_6Library.MainControlManager from the configured IP and MAC address.
 * It then passes the optional common library setting and the given DeviceCommunicationSetting
 * through the converters of its own V4_x namespace. SetDeviceDescriptionParameter checks a
 * caller's setting and, for each required field that is missing or zero, copies the value from one
 * GetDeviceCommunicationSettingByDeviceDescription result, which it fetches at most once. That
 * lookup starts from fixed defaults and overrides them with the port, SSL flag, highest protocol
 * version and highest supported function version found in the device description. It can also
 * write a MAC address back into m_Configuration, which the Create methods read when they build the
 * address info.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// メインコントロール内部クラス。
    /// </summary>
    public partial class MainControlManager : IDisposable
    {   
        #region メソッド

        /// <summary>
        /// Builds a manager for the 4.0 message set. IP and MAC are read from m_Configuration at
        /// construction, so a MAC recovered by the device description lookup is included only if it
        /// was stored before this call.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_0Library(DeviceCommunicationSetting dcs)
        {
		    // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo); 
            // The manager type is always the 3_6 library's; the target version is expressed only
            // through which V4_x converter classes translate the settings below.
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo() {
                    IPAddress = m_Configuration.AddressInfo.IPAddress, 
                    MacAddress = m_Configuration.AddressInfo.MacAddress 
                });

            // The common library setting is optional; when it is null this init call is skipped
            // and only the communication setting is applied.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            // Runs after the optional common library step and is never skipped; dcs is translated
            // by the V4_0 converter before the manager sees it.
            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
      
            // The manager is returned already initialised, so callers do not repeat either init
            // call.
            return mainControlManager;
        }

        /// <summary>
        /// Same construction and init order as the 4.0 variant; only the V4_1 converters differ. A
        /// change to the address fields or the init sequence has to be repeated in every variant.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_1Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            // Skipped when no common library setting is configured, as in every variant.
            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
      
            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_5 converters used for both init calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_5Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
      
            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_6 converters used for both init calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_6Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {                    
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
      
            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_7 converters used for both init calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_7Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {                    
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_8 converters used for both init calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_8Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {                    
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_9 converters used for both init calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_9Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {                    
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_10 converters used for both init
        /// calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_10Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {                    
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mainControlManager;
        }

        /// <summary>
        /// Identical to the other variants apart from the V4_12 converters used for both init
        /// calls.
        /// </summary>
        private MessageScanBrowser3_6Library.MainControlManager CreateMessageScanBrowser4_12Library(DeviceCommunicationSetting dcs)
        {
            // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            MessageScanBrowser3_6Library.MainControlManager mainControlManager = new MessageScanBrowser3_6Library.MainControlManager(
                new MessageScanBrowser3_6Library.IF.AddressInfoNS.AddressInfo()
                {
                    IPAddress = m_Configuration.AddressInfo.IPAddress,
                    MacAddress = m_Configuration.AddressInfo.MacAddress
                });

            if (m_Configuration.CommonLibrarySetting != null)
            {
                mainControlManager.InitCommonLibrarySetting(
                    MessageScanBrowser.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
            }

            mainControlManager.InitDeviceCommunicationSetting(MessageScanBrowser.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));

            return mainControlManager;
        }

        /// <summary>
        /// DeviceDescriptionXMLからDeviceCommunicationSettingを返す
        /// </summary>
        /// <param name="setting">機能情報取得パラメーター</param>
        /// <returns>DeviceCommunicationSetting</returns>
        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting setting)
        {
		    // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            // deviceDescription is passed by ref to GetDeviceDescription below, which may fill or
            // replace it; it is null-checked afterwards for that reason.
            SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription = new SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();
            DeviceCommunicationSetting dcs = new DeviceCommunicationSetting();

            // These defaults are what the caller receives when the lookup fails, throws or lacks a
            // section: timeout 5000, port 50001, SSL off.
            dcs.SendSetting = new SendSetting();
            dcs.SendSetting.Timeout = 5000;
            dcs.SendSetting.Port = 50001;
            dcs.SendSetting.Ssl = false;

            // The default protocol version is "101"/"0" with empty implement version strings; the
            // device's own list can replace these further down.
            dcs.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            dcs.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            dcs.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            dcs.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            dcs.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            dcs.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            dcs.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";

            // The default function version is SCAN_TYPE_D 3.0 with an empty Special; it stays
            // unless a supported FunctionInfo is found.
            dcs.FunctionVersionSetting = new FunctionVersionSetting();
            dcs.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            dcs.FunctionVersionSetting.FunctionVersion.ApplicationType = ApplicationTypeValue.SCAN_TYPE_D;
            dcs.FunctionVersionSetting.FunctionVersion.Major = "3";
            dcs.FunctionVersionSetting.FunctionVersion.Minor = "0";
            dcs.FunctionVersionSetting.FunctionVersion.Special = "";

            try
            {
                // Everything that reads the device description sits inside the try, so any
                // exception leaves the defaults (or whatever was already overwritten) in dcs
                // rather than propagating.
                DeviceDescriptionManager ddm = new DeviceDescriptionManager();
                // Only a ResultStatusInfo of "1" counts as success; any other status returns the
                // defaults untouched.
                if (ddm.GetDeviceDescription(setting, ref deviceDescription).ResultStatusInfo == "1")
                {
                    if (deviceDescription != null)
                    {
                        // Side effect on shared configuration: when no MAC is configured, it is
                        // derived from the device's UDN and stored in m_Configuration, where later
                        // manager construction reads it.
                        if (String.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
                        {
                            if (deviceDescription.device != null && deviceDescription.device.UDN != null)
                            {
                                DeviceDescriptionManager ddmUdn = new DeviceDescriptionManager();
                                m_Configuration.AddressInfo.MacAddress = ddmUdn.UdnToMacAddress(deviceDescription.device.UDN);
                            }
                        }

                        if (deviceDescription.Configuration != null)
                        {
                            if (deviceDescription.Configuration.OpenApiConfiguration != null)
                            {
                                // Port and SSL are taken as a pair from the device's OpenAPI
                                // configuration, replacing 50001 and false.
                                dcs.SendSetting.Port = deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                                dcs.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;
                            }
                            
                            if (deviceDescription.Configuration.SupportVersionList != null && deviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                            {
                                // The running maximum starts at protocol 0.0, so any listed
                                // version above 0.0 replaces it.
                                SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion maxVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion();
                                maxVersion.ProtocolVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                                maxVersion.ProtocolVersion.Major = 0;
                                maxVersion.ProtocolVersion.Minor = 0;

                                foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.SupportVersion item in deviceDescription.Configuration.SupportVersionList.SupportVersion)
                                {
                                    // Comparison is major first, then minor, with strict
                                    // greater-than, so on equal versions the earlier entry wins.
                                    // Example: entries 1.5, 2.0, 2.1, 2.1 give 2.1, the first of
                                    // the two.
                                    if (maxVersion.ProtocolVersion.Major < item.OpenApiVersion.ProtocolVersion.Major ||
                                        (maxVersion.ProtocolVersion.Major == item.OpenApiVersion.ProtocolVersion.Major &&
                                         maxVersion.ProtocolVersion.Minor < item.OpenApiVersion.ProtocolVersion.Minor))
                                    {
                                        // maxVersion then refers to the item's own OpenApiVersion,
                                        // so its ImplementVersion is the one matching the chosen
                                        // protocol version.
                                        maxVersion = item.OpenApiVersion;
                                    }
                                }

                                // The numeric major and minor become strings. If no entry exceeded
                                // 0.0, maxVersion is still the starting object and the result
                                // becomes "0"/"0" in place of "101"/"0".
                                if (maxVersion.ProtocolVersion != null)
                                {
                                    dcs.SendSetting.OpenAPIVersion.ProtocolVersion.Major = maxVersion.ProtocolVersion.Major.ToString();
                                    dcs.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = maxVersion.ProtocolVersion.Minor.ToString();
                                }
                                // Core and DeviceCustomize are copied only when the chosen version
                                // carries an implement version; otherwise they stay empty strings.
                                if (maxVersion.ImplementVersion != null)
                                {
                                    dcs.SendSetting.OpenAPIVersion.ImplementVersion.Core = maxVersion.ImplementVersion.Core;
                                    dcs.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = maxVersion.ImplementVersion.DeviceCustomize;
                                }
                            }
                        }
                        
                        // ArraySize is compared as the string "0"; any other value, even if not a
                        // number, lets the loop run over FunctionInfo.
                        if (deviceDescription.External != null && deviceDescription.External.FunctionInfoList != null && deviceDescription.External.FunctionInfoList.ArraySize != "0")
                        {
                            SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo maxFunctionInfo = null;
                            foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo item in deviceDescription.External.FunctionInfoList.FunctionInfo)
                            {
                                // Entries the FunctionVersionManager rejects are ignored entirely,
                                // so an unsupported higher version never wins.
                                if (FunctionVersionManager.IsSupportedFunctionVersion(item))
                                {
                                    // The first supported entry seeds the maximum; later entries
                                    // replace it only with a higher major, or an equal major and a
                                    // higher minor. Example: supported 3.1, 4.0, 3.9 give 4.0.
                                    if (maxFunctionInfo == null)
                                    {
                                        maxFunctionInfo = item;
                                    }
                                    else if (item.FunctionVersion.Major > maxFunctionInfo.FunctionVersion.Major)
                                    {
                                        maxFunctionInfo = item;
                                    }
                                    else if ((item.FunctionVersion.Major == maxFunctionInfo.FunctionVersion.Major &&
                                            item.FunctionVersion.Minor > maxFunctionInfo.FunctionVersion.Minor))
                                    {
                                        maxFunctionInfo = item;
                                    }
                                }
                            }

                            // If no entry is supported the SCAN_TYPE_D 3.0 default is kept;
                            // otherwise the type and version come from the winning entry and
                            // Special is reset to empty.
                            if (maxFunctionInfo != null)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion.ApplicationType = maxFunctionInfo.Type.ToString();
                                dcs.FunctionVersionSetting.FunctionVersion.Major = maxFunctionInfo.FunctionVersion.Major.ToString();
                                dcs.FunctionVersionSetting.FunctionVersion.Minor = maxFunctionInfo.FunctionVersion.Minor.ToString();
                                dcs.FunctionVersionSetting.FunctionVersion.Special = "";
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is reduced to a Fatal trace message and not rethrown; the caller
                // cannot tell a failed lookup from a device that matched the defaults.
                SDKTrace.Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(ex).Message, m_MFPLogInfo);
            }

            // Never null: even on failure the caller gets a fully populated setting, which is why
            // the callers below dereference its members without checks.
            return dcs;
        }

        /// <summary>
        /// Completes the caller's setting in place. Each missing or zero field is filled from one
        /// lazily fetched device description result: every branch checks tmpDcs for null first, so
        /// the description is requested at most once per call. Example: Port 0, Timeout 0 and a
        /// null protocol Minor give one lookup, the device port, a timeout of 5000 and the device's
        /// minor version.
        /// </summary>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSetting deviceCommunicationSetting)
        {
		    // LoggingTrace
            SDKTrace.Trace(string.Format("Call {0} Method", System.Reflection.MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
            // Stays null until a field actually needs the device description, so a fully specified
            // setting causes no lookup at all.
            DeviceCommunicationSetting tmpDcs = null;
            SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting dds = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            // The lookup address comes from the AddressInfo property, not from
            // m_Configuration.AddressInfo as in the Create methods.
            dds.IPAddress = AddressInfo.IPAddress;
            //DeviceDescriptionSettingにSDKConfiguration定義のプロキシ情報を設定する。
            dds.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            // Proxy use for the lookup is off unless the caller's send setting enables it and
            // supplies an address.
            dds.ProxySetting.Enable = false;

            // Each level is null-checked, so a missing SendSetting or ProxySetting leaves the
            // lookup without a proxy instead of failing.
            if(deviceCommunicationSetting.SendSetting != null && deviceCommunicationSetting.SendSetting.ProxySetting != null)
            {
                if(deviceCommunicationSetting.SendSetting.ProxySetting.Enable)
                {
                    if (deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null)
                    {
                        dds.ProxySetting.Enable = true;
                        dds.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                        // Credentials are passed on only when both user name and password are
                        // non-empty; a proxy with partial credentials is used without any.
                        if (deviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null && !String.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName) && !String.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password))
                        {
                            dds.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                        }
                    }
                }
            }

            // ReceiveSetting is dereferenced without a null check, so callers must supply it. When
            // a proxy is involved and no MAC is configured, the lookup runs now so that the MAC is
            // derived from the UDN even if every other field is present.
            if ((deviceCommunicationSetting.ReceiveSetting.UseProxy) || dds.ProxySetting.Enable)
            {
                if (String.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
                {
                    tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                }
            }

            // A missing SendSetting is replaced wholesale by the lookup's, including its 5000
            // timeout, port, SSL flag and versions.
            if (deviceCommunicationSetting.SendSetting == null)
            {
                if (tmpDcs == null)
                {
                    tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                }
                deviceCommunicationSetting.SendSetting = tmpDcs.SendSetting;
            }
            else
            {
                // A port of 0 is treated as unset and replaced by the device's port, or 50001 if
                // the lookup failed.
                if (deviceCommunicationSetting.SendSetting.Port == 0)
                {
                    if (tmpDcs == null)
                    {
                        tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                    }
                    deviceCommunicationSetting.SendSetting.Port = tmpDcs.SendSetting.Port;
                }

                // A zero timeout gets the same 5000 default as the lookup uses, without triggering
                // a lookup.
                if (deviceCommunicationSetting.SendSetting.Timeout == 0)
                {
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;
                }

                // A missing OpenAPIVersion is taken whole; otherwise only its missing parts are
                // filled, so caller-supplied values always take precedence.
                if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null)
                {
                    if (tmpDcs == null)
                    {
                        tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = tmpDcs.SendSetting.OpenAPIVersion;
                }
                else
                {
                    // A missing ProtocolVersion is taken whole from the lookup result.
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null)
                    {
                        if (tmpDcs == null)
                        {
                            tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = tmpDcs.SendSetting.OpenAPIVersion.ProtocolVersion;
                    }
                    else
                    {
                        // Only null counts as missing here; an empty string is kept as given.
                        // Major and Minor are checked independently, so a caller can fix one and
                        // let the device supply the other.
                        if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null)
                        {
                            if (tmpDcs == null)
                            {
                                tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                            }
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = tmpDcs.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                        }

                        if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null)
                        {
                            if (tmpDcs == null)
                            {
                                tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                            }
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = tmpDcs.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                        }
                    }
                }
            }

            // The function version follows the same pattern: a missing setting or FunctionVersion
            // is taken whole, otherwise each null field is filled on its own.
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                if (tmpDcs == null)
                {
                    tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                }
                deviceCommunicationSetting.FunctionVersionSetting = tmpDcs.FunctionVersionSetting;
            }
            else
            {
                // A missing FunctionVersion is taken whole from the lookup result.
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
                {
                    if (tmpDcs == null)
                    {
                        tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = tmpDcs.FunctionVersionSetting.FunctionVersion;
                }
                else
                {
                    // A null ApplicationType takes the lookup's value, which is SCAN_TYPE_D unless
                    // the device listed a supported function type.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
                    {
                        if (tmpDcs == null)
                        {
                            tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = tmpDcs.FunctionVersionSetting.FunctionVersion.ApplicationType;
                    }

                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
                    {
                        if (tmpDcs == null)
                        {
                            tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = tmpDcs.FunctionVersionSetting.FunctionVersion.Major;
                    }

                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
                    {
                        if (tmpDcs == null)
                        {
                            tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = tmpDcs.FunctionVersionSetting.FunctionVersion.Minor;
                    }

                    // From the lookup, Special is always an empty string, so a null Special ends
                    // up empty.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
                    {
                        if (tmpDcs == null)
                        {
                            tmpDcs = GetDeviceCommunicationSettingByDeviceDescription(dds);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = tmpDcs.FunctionVersionSetting.FunctionVersion.Special;
                    }
                }
            }
        }
        #endregion
    }
}
