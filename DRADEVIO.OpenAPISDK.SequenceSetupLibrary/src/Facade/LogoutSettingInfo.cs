using DRADEVIO.OpenAPISDK.CommonLibrary;
using SCSC =DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS;
using RSDS =DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using RSGS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Logout setting class
    /// </summary>
    public class LogoutSettingInfo : DeviceSettingInfo
    {
        #region Member variable
        // Enable/disable confirmation screen 
        private bool m_DisplayConfirmationScreen;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LogoutSettingInfo()
        {
            // A Set request left at this default switches the logout confirmation screen off.
            this.m_DisplayConfirmationScreen = false;        // Confirmation screen : disable
        }

        /// <summary>
        /// Constructor with Parameter
        /// </summary>
        /// <param name="enableConfirmationScreen">value to indicate whether to confirm the screen when logging out</param>
        public LogoutSettingInfo(bool enableConfirmationScreen)
        {
            this.m_DisplayConfirmationScreen = enableConfirmationScreen;     
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts this class object for the API to the LogoutSetting class object.
        /// </summary>
        /// <returns>LogoutSetting class object</returns>
        public SCSC.LogoutSetting ToLogoutSetting()
        {
            // The flag goes to the device as an OFF/ON string through OAPConvert.OFFON.
            SCSC.LogoutSetting reqObj = new SCSC.LogoutSetting()
            {
                ConfirmationScreen = OAPConvert.OFFON(m_DisplayConfirmationScreen),
            };
            return reqObj;
        }

        /// <summary>
        /// Converts the LogoutSetting class object for the SequenceSetupLibrary to the LogoutSetting class for the API.
        /// </summary>
        /// <param name="source">LogoutSetting class object</param>
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
        public void ToLogoutSetting(SCSC.LogoutSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // A missing value leaves the current flag unchanged rather than resetting it to false.
            if (source.ConfirmationScreen != null)
            {
                m_DisplayConfirmationScreen = OAPConvert.OFFON(source.ConfirmationScreen);
            }
        }
        #endregion

        #region Public Property
        /// <summary>
        /// "DisplayConfirmationScreen property"
        /// value to indicate whether to confirm the screen when logging out
        /// </summary>
        public bool DisplayConfirmationScreen
        {
            get {return m_DisplayConfirmationScreen;}
            set { m_DisplayConfirmationScreen = value; }
        }
        #endregion
    }
}
