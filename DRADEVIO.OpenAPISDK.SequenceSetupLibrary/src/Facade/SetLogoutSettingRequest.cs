using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a SetLogoutSetting request.
    /// </summary>
    public class SetLogoutSettingRequest : SetDeviceSettingRequest
    {
        #region Member variable
        private LogoutSettingInfo m_LogoutSetting;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SetLogoutSettingRequest()
            : base(DeviceSettingType.Logout)
        {
            // A non-null default is created so ToReqSetDeviceSetting works without the caller
            // assigning LogoutSetting.
            this.m_LogoutSetting = new LogoutSettingInfo();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts the SetLogoutSetting class object for the API to the ReqSetLogoutSetting class object for the SequenceSetupLibrary.
        /// </summary>
        /// <returns>ReqSetLogoutSetting class object</returns>
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqObj = base.ToReqSetDeviceSetting();

            // Throws if LogoutSetting was set to null.
            reqObj.LogoutSetting = m_LogoutSetting.ToLogoutSetting();

            return reqObj;
        }

        /// <summary>
        /// Convert the SetDeviceSetting class object for the SequenceSetupLibrary to the SetDeviceSetting class for the API.
        /// </summary>
        /// <param name="source">ReqSetDeviceSetting class object</param>
        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            // The common fields are read first; the logout block is merged into the existing info
            // only when present.
            base.ToReqSetDeviceSetting(source);
            if (source.LogoutSetting != null)
            {
                m_LogoutSetting.ToLogoutSetting(source.LogoutSetting);
            }
        }
        #endregion

        #region Public Property
        
        /// <summary>
        /// "LogoutSetting" property
        /// </summary>
        public LogoutSettingInfo LogoutSetting
        {
            get { return m_LogoutSetting; }
            set { m_LogoutSetting = value; }
        }

		#endregion
    }
}
