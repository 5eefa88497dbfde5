/*
 * Requests one device setting from a device and turns the reply into a typed settings object. The
 * caller, or a subclass constructor, sets DeviceSettingType first. Send then checks the protocol's
 * application type, gets a SetupClient for the address, gives it this request's protocol, and
 * passes the whole request with the password to GetDeviceSetting. ToReqGetDeviceSetting builds the
 * outgoing request body from the stored type. The static ToDeviceSettingInfo maps a reply onto the
 * matching DeviceSettingInfo subclass. A NACK from the device is stored on the request instead of
 * being thrown, so a null result from Send should be read together with the NACK fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a GetDeviceSetting request.
    /// </summary>
    public class GetDeviceSettingRequest : SetupAppRequest
    {
        #region Member variable
        /// <summary>
        /// This is the only value ToReqGetDeviceSetting reads. It keeps the enum's zero value until
        /// it is set through DeviceSettingType, which the typed subclasses do in their
        /// constructors.
        /// </summary>
        private DeviceSettingType m_SettingType;
        /// <summary>
        /// The field is stored and returned only through the BaseObject property; no method in this
        /// class reads it.
        /// </summary>
        private ReqGetDeviceSetting m_BaseObject;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetDeviceSettingRequest()
		{
			// The subclasses chain to this constructor with base(), so every typed request sends
			// under this one message name and differs only in its setting type.
			m_MessageName = "AppReqExtGetDeviceSetting"; 
		}
        #endregion

        #region Public Method
        /// <summary>
        /// Gets the device settings corresponding to the space-specified setting type.
        /// </summary>
        /// <param name="address">IP address of the target device (IPv4 or IPv6) or a host name</param>
        /// <param name="adminPassword">administrator password</param>
        /// <exception cref="SDKLibraryException"></exception>
        /// <returns>
        /// Device settings obtained by sending a GetDeviceSetting request to a device
        /// </returns>
        public DeviceSettingInfo Send(string address, string adminPassword)
        {
            // NACK state is cleared at the start of each call, so reusing the same request
            // instance never reports an error left over from an earlier Send.
            m_NackError = null;
			m_HasNackError = false;
			// Only the Setup application type is accepted. Any other type throws
			// InvalidOperationException before a client is looked up or anything is sent.
			if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
			{
                throw new System.InvalidOperationException(
					"ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
			}
			// The client is looked up per address. The request's protocol is applied to it before
			// the call, so the call uses this request's protocol settings rather than ones set
			// earlier on that client.
			SetupClient target = SetupClientManager.GetSetupClient(address);
			target.SetClientProtocol(this.ClientProtocol);
			try
			{
				// On success, the result is whatever the client returns for this request. The
				// typed subclasses cast it to their own settings class.
				return target.GetDeviceSetting(this, adminPassword);
			}
			catch(SDKLibraryNackException nce)
			{
                // Only the NACK exception is caught here. It is converted to NackError and
                // flagged, and null is returned. Every other exception propagates to the caller.
                m_NackError = (NackError)nce;
				m_HasNackError = true;
                return null;
			}
        }

        /// <summary>
        /// Convert the ResGetDeviceSetting to the GetDeviceSettingInfo.
        /// </summary>
        /// <param name="source">ResGetDeviceSetting class object</param>
        /// <returns>GetDeviceSettingInfo class object</returns>
        /// <exception cref="System.ArgumentNullException">if source is nothing.</exception>
        public static DeviceSettingInfo ToDeviceSettingInfo(ResGetDeviceSetting source)
        {
            // A null reply fails fast with ArgumentNullException rather than a
            // NullReferenceException deeper in the switch.
            if (source == null) { throw new ArgumentNullException("source"); }

            DeviceSettingInfo info = null;

            // SettingType arrives as a decimal string and is parsed with int.Parse. A null string
            // or a non-numeric string throws. The parsed number is cast to the enum without a
            // range check, so a number with no matching case reaches default.
            switch ((DeviceSettingType)int.Parse(source.SettingType))
            {
                case DeviceSettingType.Browser:
                    // Every case follows the same pattern: if the payload member for the reported
                    // type is null, info stays null. A reply whose type and payload disagree
                    // therefore yields null instead of an exception.
                    if (source.BrowserSetting != null)
                    {
                        BrowserDeviceSettingInfo browserInfo = new BrowserDeviceSettingInfo();
                        browserInfo.ToBrowserSetting(source.BrowserSetting);
                        info = browserInfo;
                    }
                    break;

                case DeviceSettingType.DefaultPanel:
                    if (source.DefaultPanelSetting != null)
                    {
                        DefaultPanelSettingInfo defaultPanelInfo = new DefaultPanelSettingInfo();
                        defaultPanelInfo.ToDefaultPanelSetting(source.DefaultPanelSetting);
                        info = defaultPanelInfo;
                    }
                    break;

                case DeviceSettingType.Fax:
                    if (source.FaxSetting != null)
                    {
                        FaxSettingInfo faxInfo = new FaxSettingInfo();
                        faxInfo.ToFaxSetting(source.FaxSetting);
                        info = faxInfo;
                    }
                    break;

                case DeviceSettingType.FunctionLimitation:
                    if (source.FunctionLimitation != null)
                    {
                        FunctionLimitationSettingInfo functionLimitationInfo = new FunctionLimitationSettingInfo();
                        functionLimitationInfo.ToFunctionLimitationSetting(source.FunctionLimitation);
                        info = functionLimitationInfo;
                    }
                    break;

                case DeviceSettingType.JobLog:
                    if (source.JobLog != null)
                    {
                        JobLogSettingInfo jobLogInfo = new JobLogSettingInfo();
                        jobLogInfo.ToJobLogSetting(source.JobLog);
                        info = jobLogInfo;
                    }
                    break;

                case DeviceSettingType.Logout:
                    if (source.LogoutSetting != null)
                    {
                        LogoutSettingInfo logoutInfo = new LogoutSettingInfo();
                        logoutInfo.ToLogoutSetting(source.LogoutSetting);
                        info = logoutInfo;
                    }
                    break;

                case DeviceSettingType.PrintWithoutAuth:
                    if (source.PrintWithoutAuthSetting != null)
                    {
                        PrintWithoutAuthSettingInfo printWithoutAuthInfo = new PrintWithoutAuthSettingInfo();
                        printWithoutAuthInfo.ToPrintWithoutAuthSetting(source.PrintWithoutAuthSetting);
                        info = printWithoutAuthInfo;
                    }
                    break;

                case DeviceSettingType.ScanPreview:
                    if (source.PreviewSetting != null)
                    {
                        PreviewSettingInfo scanPreviewInfo = new PreviewSettingInfo();
                        scanPreviewInfo.ToPreviewSetting(source.PreviewSetting);
                        info = scanPreviewInfo;
                    }
                    break;

                case DeviceSettingType.ScreenSaver:
                    if (source.ScreenSaverSetting != null)
                    {
                        ScreenSaverSettingInfo screenSaverInfo = new ScreenSaverSettingInfo();
                        screenSaverInfo.ToScreenSaverSetting(source.ScreenSaverSetting);
                        info = screenSaverInfo;
                    }
                    break;

                case DeviceSettingType.CacheFunction:
                    if (source.CacheFunctionSetting != null)
                    {
                        CacheFunctionSettingInfo cacheInfo = new CacheFunctionSettingInfo();
                        cacheInfo.ToCacheFunctionSetting(source.CacheFunctionSetting);
                        info = cacheInfo;
                    }
                    break;

                case DeviceSettingType.ServerDownCounterLimit:
                    if (source.ServerDownCounterLimitSetting != null)
                    {
                        ServerDownCounterLimitationSettingInfo serverDownCounterLimitationInfo = new ServerDownCounterLimitationSettingInfo();
                        serverDownCounterLimitationInfo.ToServerDownCounterLimitSetting(source.ServerDownCounterLimitSetting);
                        info = serverDownCounterLimitationInfo;
                    }
                    break;

                case DeviceSettingType.SingleSignOn:
                    // SingleSignOn is the only case that builds a collection. A present list whose
                    // inner array is null still yields an empty SingleSignOnSettingInfos rather
                    // than null.
                    if (source.SingleSignOnSettingList != null)
                    {
                        SingleSignOnSettingInfos singleSignOnInfos = new SingleSignOnSettingInfos();
                        if (source.SingleSignOnSettingList.SingleSignOnSetting != null)
                        {
                            // Each entry is converted separately and appended in reply order. For
                            // example, a list with 2 entries produces a collection of 2 infos in
                            // that same order.
                            foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting singleSignOnSetting in source.SingleSignOnSettingList.SingleSignOnSetting)
                            {
                                SingleSignOnSettingInfo singleSignOnInfo = new SingleSignOnSettingInfo();
                                singleSignOnInfo.ToSingleSignOnSetting(singleSignOnSetting);
                                singleSignOnInfos.Add(singleSignOnInfo);
                            }
                        }
                        info = singleSignOnInfos;
                    }
                    break;

                case DeviceSettingType.FreeJobSetting:
                    if (source.FreeJobSetting != null)
                    {
                        FreeJobSettingInfo freeJobInfo = new FreeJobSettingInfo();
                        freeJobInfo.ToFreeJobSetting(source.FreeJobSetting);
                        info = freeJobInfo;
                    }
                    break;

                case DeviceSettingType.ScanToHomeSetting:
                    if (source.ScanToHomeSetting != null)
                    {
                        ScanToHomeSettingInfo scantohomeInfo = new ScanToHomeSettingInfo();
                        scantohomeInfo.ToScanToHomeSetting(source.ScanToHomeSetting);
                        info = scantohomeInfo;
                    }
                    break;
                case DeviceSettingType.AdminPrivilegeLoginSetting:
                    if (source.AdminPrivilegeLoginSetting != null)
                    {
                        AdminPrivilegeLoginSettingInfo adminPrivilegeLoginInfo = new AdminPrivilegeLoginSettingInfo();
                        adminPrivilegeLoginInfo.ToAdminPrivilegeLoginSetting(source.AdminPrivilegeLoginSetting);
                        info = adminPrivilegeLoginInfo;
                    }
                    break;

                case DeviceSettingType.SimpleAuthenticationSetting:
                    if (source.SimpleAuthenticationSetting != null)
                    {
                        SimpleAuthenticationSettingInfo simpleAuthenticationInfo = new SimpleAuthenticationSettingInfo();
                        simpleAuthenticationInfo.ToSimpleAuthenticationSetting(source.SimpleAuthenticationSetting);
                        info = simpleAuthenticationInfo;
                    }
                    break;

                case DeviceSettingType.UbiquitousPrintFunctionSetting:
                    if (source.UbiquitousPrintSetting != null)
                    {
                        UbiquitousPrintSettingInfo ubiquitoutPrintInfo = new UbiquitousPrintSettingInfo();
                        ubiquitoutPrintInfo.ToUbiquitousPrintSetting(source.UbiquitousPrintSetting);
                        info = ubiquitoutPrintInfo;
                    }
                    break;

                // Unknown type numbers fall through here and leave info null.
                default:
                    break;
            }

            // A null return means one of three things: an unrecognised type, a missing payload for
            // a recognised type, or a SingleSignOn reply without a list.
            return info;
        }

        /// <summary>
        /// Converts the GetDeviceSetting class object for the API to the ReqGetDeviceSetting class object for SequenceSetupLibrary.
        /// </summary>
        /// <returns>ReqGetDeviceSetting class object</returns>
        public virtual ReqGetDeviceSetting ToReqGetDeviceSetting()
        {
            // The enum is written as its decimal integer value; for example, an enum value of 3
            // becomes "3". This is the same form that int.Parse in ToDeviceSettingInfo reads back.
            // The method is virtual, so a derived request can replace how the body is built.
            ReqGetDeviceSetting reqObj = new ReqGetDeviceSetting()
            {
                SettingType = ((int)m_SettingType).ToString(),
            };

            return reqObj;
        }
        #endregion

        #region Public Property
        /// <summary>
        /// "DeviceSettingType" property
        /// </summary>
        public DeviceSettingType DeviceSettingType
        {
            // Setting this value changes which setting type ToReqGetDeviceSetting puts into the
            // outgoing request.
            get { return m_SettingType; }
            set { m_SettingType = value; }
        }

        /// <summary>
        /// "BaseObject" property
        /// </summary>
        public ReqGetDeviceSetting BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
        #endregion
    }
}
