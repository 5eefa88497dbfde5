/*
 * Wraps one device, known by its IP and MAC address, for the setup library. It reads the device
 * description, picks the highest OpenAPI protocol version and the highest supported setup function
 * version, and passes them, with the caller's settings, into a MainControlManager that every
 * request goes through. The manager is created by InitCommonLibrarySetting, or lazily inside
 * GetDeviceDescription, and the request methods need it to exist before they are called. A
 * workable order is InitCommonLibrarySetting, then GetDeviceDescription, then
 * InitDeviceCommunicationSetting, and only then the application requests, so the chosen versions
 * reach the communication setting. The chosen versions live in fields and carry over between calls
 * until they are replaced.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.ApSetup.DataModels;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DeviceDescriptionNS = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DeviceDescriptionSettingNS = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using ReqDeleteApplicationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;

namespace DRADEVIO.ApSetup.Control
{
    public class SetupMFPInfo
    {
        /// <summary>
        /// Used both as the target of the description request and in the AddressInfo given to each
        /// MainControlManager this class creates.
        /// </summary>
        String m_IpAddress;
        String m_MacAddress;
        AddressInfo m_AddressInfo;
        DeviceDescription m_DeviceDescription;
        /// <summary>
        /// The request methods call through this manager without a null check. A call made before
        /// InitCommonLibrarySetting or GetDeviceDescription has created it throws
        /// NullReferenceException. Only GetDeviceInfo and InitDeviceCommunicationSetting catch that
        /// and return false.
        /// </summary>
        MainControlManager m_SetupMain;
        CommonLibrarySetting m_CommonLibrarySetting;
        DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Highest protocol version from the device description, converted to the string-based
        /// communication type. It is set by GetDeviceDescription or the OpenAPIVersion property and
        /// read by InitDeviceCommunicationSetting.
        /// </summary>
        OpenAPIVersion m_OpenAPIVersion;
        /// <summary>
        /// Highest function version that the manager reports as supported. It stays null until
        /// GetDeviceDescription finds one, and while it is null InitDeviceCommunicationSetting
        /// sends no FunctionVersion.
        /// </summary>
        FunctionVersion m_SetupFunctionVersion;
        /// <summary>
        /// Rebuilt on every SetApplicationName call, so only the last request is kept.
        /// </summary>
        private ReqSetCustomApplicationSetting m_ReqSetCustomApplicationSetting;

        /// <summary>
        /// Only stores the addresses; no manager or library setting exists yet, so one of the init
        /// methods has to run before any request.
        /// </summary>
        public SetupMFPInfo(String ipAddress, String macAddress)
        {
            m_IpAddress = ipAddress;
            m_MacAddress = macAddress;
           
        }

        /// <summary>
        ///Call interface SetApplication
        /// </summary>
        /// <param name="input">Input information</param>
        /// <param name="output">Output information</param>
        /// <returns>Status information</returns>
        public StatusInfo SetApplication(ReqApplicationRegistration input, ref ResApplicationRegistration output)
        {
            // The manager fills output through ref, and its status is returned unchanged.
            return m_SetupMain.SetApplication(input, ref output);
        }

        /// <summary>
        /// Call interface DeleteApplication
        /// </summary>
        /// <param name="apNo">Device application number</param>
        /// <returns>Status information</returns>
        public StatusInfo DeleteApplication(int apNo)
        {
            ReqDeleteApplication req = new ReqDeleteApplication();
            ResDeleteApplication res = new ResDeleteApplication();
            req.ApplicationRegistration = new ReqDeleteApplicationNS.ApplicationRegistration();
            // The number is sent as its decimal string, so apNo 3 goes out as "3". The response
            // filled into res is discarded and only the status is returned.
            req.ApplicationRegistration.No = apNo.ToString();
            return m_SetupMain.DeleteApplication(req, ref res);
        }

        /// <summary>
        /// Call interface SetApplicationName
        /// </summary>
        /// <param name="name">ApplicationName</param>
        /// <returns>Status information</returns>
        public StatusInfo SetApplicationName(string name)
        {
            m_ReqSetCustomApplicationSetting = new ReqSetCustomApplicationSetting();
            m_ReqSetCustomApplicationSetting.AppButton = new AppButton();
            // Only AppButton.Name is filled in this request.
            m_ReqSetCustomApplicationSetting.AppButton.Name = name;
            return m_SetupMain.SetCustomApplicationSetting(m_ReqSetCustomApplicationSetting);
        }

        /// <summary>
        /// Call interface GetApplicationList
        /// </summary>
        /// <param name="aplist">Application information</param>
        /// <returns>Status information</returns>
        public StatusInfo GetApplicationList(ref ResGetApplicationList aplist)
        {
            // The library fills aplist through ref and supplies the status.
            return m_SetupMain.GetApplicationList(ref aplist);
        }

        /// <summary>
        /// Get device information
        /// </summary>
        /// <returns>true : Success get info, false : Fail to get info</returns>
        public bool GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // Any exception, including a missing manager, yields false and leaves deviceInfo as it
            // was passed in.
            try
            {
                m_SetupMain.GetDeviceInfo();
                // The manager stores its result in its DeviceInfo property, so that property is
                // read only after GetDeviceInfo returns.
                deviceInfo = m_SetupMain.DeviceInfo;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get device description info
        /// </summary>
        /// <param name="deviceDescription">Device description</param>
        /// <returns>true : Success get device description, false : Fail to get device description</returns>
        public bool GetDeviceDescription(ref DeviceDescription deviceDescription)
        {
            // A separate description manager is used, so this request does not depend on
            // m_SetupMain or on the communication settings.
            DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();
            DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();
            deviceDescriptionSetting.IPAddress = m_IpAddress;
            deviceDescriptionSetting.ProxySetting = new DeviceDescriptionSettingNS.ProxySetting();
            // don’t use proxy
            deviceDescriptionSetting.ProxySetting.Enable = false;
            deviceDescriptionSetting.ProxySetting.ProxyAddress = "";
            // m_DeviceDescription is replaced before every request rather than reused from an
            // earlier call.
            m_DeviceDescription = new DeviceDescription();
            try
            {               
                ResultStatus resultStatus =
                    deviceDescriptionManager.GetDeviceDescription(deviceDescriptionSetting, ref m_DeviceDescription);
                // Only the status value "1" counts as success. Any other value still hands back
                // what the library put in the description, but the method returns false.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    deviceDescription = m_DeviceDescription;
                    // Get the best openAPI version
                    if (m_DeviceDescription.Configuration.SupportVersionList != null && m_DeviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                    {
                        // Starts at 0.0, so any entry with a higher version replaces it. If no
                        // entry exceeds 0.0, this placeholder stays chosen.
                        OpenApiVersion bestOpenAPIVersion = new OpenApiVersion();
                        bestOpenAPIVersion.ProtocolVersion = new DeviceDescriptionNS.ProtocolVersion();
                        bestOpenAPIVersion.ProtocolVersion.Major = 0x00;
                        bestOpenAPIVersion.ProtocolVersion.Minor = 0x00;

                        // Keeps the highest major, then the highest minor; on a full tie the
                        // earlier entry stays. For entries 1.2, 2.0 and 2.1: 0<1 picks 1.2, 1<2
                        // picks 2.0, then the equal major and 0<1 pick 2.1.
                        foreach (SupportVersion supportVersion in m_DeviceDescription.Configuration.SupportVersionList.SupportVersion)
                        {
                            if (bestOpenAPIVersion.ProtocolVersion.Major < supportVersion.OpenApiVersion.ProtocolVersion.Major)
                            {
                                bestOpenAPIVersion = supportVersion.OpenApiVersion;
                            }
                            else if (bestOpenAPIVersion.ProtocolVersion.Major == supportVersion.OpenApiVersion.ProtocolVersion.Major)
                            {
                                if (bestOpenAPIVersion.ProtocolVersion.Minor < supportVersion.OpenApiVersion.ProtocolVersion.Minor)
                                {
                                    bestOpenAPIVersion = supportVersion.OpenApiVersion;
                                }
                            }
                        }
                        // The numeric major and minor become strings, so version 2.1 is stored as
                        // "2" and "1". Implement versions are copied only when the chosen entry
                        // has them.
                        m_OpenAPIVersion = new OpenAPIVersion();
                        if (bestOpenAPIVersion.ProtocolVersion != null)
                        {
                            m_OpenAPIVersion.ProtocolVersion = new DeviceCommunicationSettingNS.ProtocolVersion();
                            m_OpenAPIVersion.ProtocolVersion.Major = bestOpenAPIVersion.ProtocolVersion.Major.ToString();
                            m_OpenAPIVersion.ProtocolVersion.Minor = bestOpenAPIVersion.ProtocolVersion.Minor.ToString();
                        }
                        if (bestOpenAPIVersion.ImplementVersion != null)
                        {
                            m_OpenAPIVersion.ImplementVersion = new DeviceCommunicationSettingNS.ImplementVersion();
                            m_OpenAPIVersion.ImplementVersion.Core = bestOpenAPIVersion.ImplementVersion.Core;
                            m_OpenAPIVersion.ImplementVersion.DeviceCustomize = bestOpenAPIVersion.ImplementVersion.DeviceCustomize;
                        }                        
                    }

                    // Get SetupOpenAPI Version
                    if (m_DeviceDescription.External.FunctionInfoList != null && m_DeviceDescription.External.FunctionInfoList.FunctionInfo != null)
                    {
                        FunctionInfo functionInfo = null;
                        foreach (FunctionInfo info in m_DeviceDescription.External.FunctionInfoList.FunctionInfo)
                        {
                            // The manager is needed to ask which function versions are supported.
                            // It is created here only if no init method has built one, and then it
                            // lacks the common library setting that InitCommonLibrarySetting would
                            // give it.
                            if (m_SetupMain == null)
                            {
                                AddressInfo addressInfo = new AddressInfo();
                                addressInfo.IPAddress = m_IpAddress;
                                addressInfo.MacAddress = m_MacAddress;
                                m_SetupMain = new MainControlManager(addressInfo);
                            }
                            // Only entries the manager accepts are compared. The same
                            // major-then-minor rule as above picks the highest, keeping the first
                            // on ties.
                            if (m_SetupMain.IsSupportedFunctionVersion(info))
                            {
                                if (functionInfo == null)
                                {
                                    functionInfo = info;
                                }
                                else
                                {
                                    if (info.FunctionVersion.Major > functionInfo.FunctionVersion.Major)
                                    {
                                        functionInfo = info;
                                    }
                                    else if (info.FunctionVersion.Major == functionInfo.FunctionVersion.Major)
                                    {
                                        if (info.FunctionVersion.Minor > functionInfo.FunctionVersion.Minor)
                                        {
                                            functionInfo = info;
                                        }
                                    }
                                }
                            }
                        }
                        // If no entry was accepted, m_SetupFunctionVersion keeps its earlier
                        // value.
                        if (functionInfo != null)
                        {
                            m_SetupFunctionVersion = new FunctionVersion();
                            // The type and version parts are stored as strings;
                            // InitDeviceCommunicationSetting compares ApplicationType against "6".
                            m_SetupFunctionVersion.ApplicationType = functionInfo.Type.ToString();
                            m_SetupFunctionVersion.Major = functionInfo.FunctionVersion.Major.ToString();
                            m_SetupFunctionVersion.Minor = functionInfo.FunctionVersion.Minor.ToString();
                            m_SetupFunctionVersion.Special = "";
                        }
                    }
                }
                else
                {
                    // On a failure status the caller still gets the object the library filled, but
                    // no versions are chosen.
                    deviceDescription = m_DeviceDescription;
                    return false;
                }
            }
            catch
            {
                // An exception after a success status, such as from a null Configuration or
                // External section, returns false even though deviceDescription was already
                // assigned.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Init common library setting
        /// </summary>
        /// <param name="openAPISetting">OpenAPI setting</param>
        public void InitCommonLibrarySetting(SetupOpenAPISetting openAPISetting)
        {
            // init CommonLibraryManager
            m_CommonLibrarySetting = new CommonLibrarySetting();
            m_CommonLibrarySetting.LogInfo = new LogInfo();
            // Trim throws on a null path. Nothing here catches it, so the exception reaches the
            // caller.
            m_CommonLibrarySetting.LogInfo.OutputFolder = openAPISetting.OpenAPILogFilePath.Trim();
            m_CommonLibrarySetting.LogInfo.OutputType = openAPISetting.OpenAPILogOutputType;
            m_CommonLibrarySetting.LogInfo.MaxSize = openAPISetting.OpenAPILogMaxSize;
            // init MainControlManager
            m_AddressInfo = new AddressInfo();
            m_AddressInfo.IPAddress = m_IpAddress;
            m_AddressInfo.MacAddress = m_MacAddress;
            // A new manager replaces any earlier one, including one created in
            // GetDeviceDescription or one already given a communication setting, so
            // InitDeviceCommunicationSetting must run after this call.
            m_SetupMain = new MainControlManager(m_AddressInfo);

            // The log setting has to reach the manager before it carries out any request.
            m_SetupMain.InitCommonLibrarySetting(m_CommonLibrarySetting);
        }

        /// <summary>
        /// Init communication setting
        /// </summary>
        /// <param name="openAPISetting">OpenAPI setting</param>
        /// <returns>true : init successfully, false : init failed</returns>
        public bool InitDeviceCommunicationSetting(SetupOpenAPISetting openAPISetting)
        {
            try
            {
                // The setting object is rebuilt from scratch each time. Fields set before an
                // exception stay in m_DeviceCommunicationSetting but are never passed to the
                // manager.
                m_DeviceCommunicationSetting = new DeviceCommunicationSetting();
                m_DeviceCommunicationSetting.SendSetting = new SendSetting();
                m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion = new DeviceCommunicationSettingNS.OpenAPIVersion();
                // If no version was chosen, the OpenAPIVersion is sent empty. If one was chosen,
                // its ProtocolVersion must be set, or the exception below makes the method return
                // false. ImplementVersion values are copied only when GetDeviceDescription set them.
                if (m_OpenAPIVersion != null)
                {
                    m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DeviceCommunicationSettingNS.ProtocolVersion();
                    m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.ProtocolVersion.Major;
                    m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.ProtocolVersion.Minor;
                    m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion = new DeviceCommunicationSettingNS.ImplementVersion();
                    if (m_OpenAPIVersion.ImplementVersion != null)
                    {
                        m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = m_OpenAPIVersion.ImplementVersion.Core;
                        m_DeviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = m_OpenAPIVersion.ImplementVersion.DeviceCustomize;
                    }
                }

                // Port Settings
                m_DeviceCommunicationSetting.SendSetting.Port = openAPISetting.Port;
                // SSL Settings 
                m_DeviceCommunicationSetting.SendSetting.Ssl = openAPISetting.IsSsl;
                // timeout Settings
                m_DeviceCommunicationSetting.SendSetting.Timeout = openAPISetting.Timeout;
                // Proxy Settings 
                m_DeviceCommunicationSetting.SendSetting.ProxySetting = new DeviceCommunicationSettingNS.ProxySetting();
                m_DeviceCommunicationSetting.SendSetting.ProxySetting.Enable = openAPISetting.IsProxySetting;
                // Trim on a null ProxyAddress, user name or password throws, and the catch turns
                // that into false. Trimming also drops leading and trailing spaces from the
                // credentials.
                m_DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress = openAPISetting.ProxyAddress.Trim();
                // OpenAPI Authentication
                m_DeviceCommunicationSetting.SendSetting.OpenAPIAuthentication = new DeviceCommunicationSettingNS.OpenAPIAuthentication();
                m_DeviceCommunicationSetting.SendSetting.OpenAPIAuthentication.UserName = openAPISetting.OpenAPIUserName.Trim();
                m_DeviceCommunicationSetting.SendSetting.OpenAPIAuthentication.Password = openAPISetting.OpenAPIPassword.Trim();

                // Function Version Setting
                m_DeviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
                // Without a chosen function version, the setting goes out with an empty
                // FunctionVersionSetting.
                if (m_SetupFunctionVersion != null)
                {
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = m_SetupFunctionVersion.ApplicationType;
                    // For type "6" the major and minor come from the caller's settings instead of
                    // the device; for example, SETUP_FunctionVer_Major 2 and Minor 0 give "2" and
                    // "0". Other types send the version chosen from the description.
                    if (m_SetupFunctionVersion.ApplicationType == "6")
                    {
                        m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = openAPISetting.SETUP_FunctionVer_Major.ToString();
                        m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = openAPISetting.SETUP_FunctionVer_Minor.ToString();
                    }
                    else
                    {
                        m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = m_SetupFunctionVersion.Major;
                        m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = m_SetupFunctionVersion.Minor;
                    }
                    m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = m_SetupFunctionVersion.Special;
                }
                m_DeviceCommunicationSetting.DeviceLoginSetting = new DeviceLoginSetting();
                    // Login information setting
                    m_DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock = openAPISetting.DeviceLock.ToString();
                    m_DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                    m_DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName = openAPISetting.UserName.Trim();
                    m_DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword = openAPISetting.UserPassword.Trim();
                // The manager receives the setting only after every field is built, and an
                // exception from the manager also returns false.
                m_SetupMain.InitDeviceCommunicationSetting(m_DeviceCommunicationSetting);
            }
            catch
            {
                // Any exception, including a null m_SetupMain, yields false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exposes the same field that GetDeviceDescription fills. A value set here is used by the
        /// next InitDeviceCommunicationSetting, unless GetDeviceDescription replaces it first; that
        /// happens only when the description has a version list.
        /// </summary>
        public OpenAPIVersion OpenAPIVersion    
        {
            get
            {
                return m_OpenAPIVersion;
            }
            set
            {
                m_OpenAPIVersion = value;
            }
        }
    }
}
