using DRADEVIO.OpenAPISDK.CommonLibrary;
using PWDS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
using RSDS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using RSGS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// PrintWithoutAuthSetting information class
    /// </summary>
    public class PrintWithoutAuthSettingInfo : DeviceSettingInfo
    {
        #region Member variable
        private bool m_Allow;
        private bool m_AllowColorLimitation;  // Color LImitation
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintWithoutAuthSettingInfo()
        {
            // With these defaults a Set request switches printing without authentication and its
            // colour limitation off.
            this.m_Allow = false; 
            this.m_AllowColorLimitation = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enable">Use printing information without authentication</param>
        /// <param name="enableColorLimitation">Color limitation setting</param>
        public PrintWithoutAuthSettingInfo(bool enable, bool enableColorLimitation)
        {
            m_Allow = enable;
            m_AllowColorLimitation = enableColorLimitation;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts the this class object for the API to the PrintWithoutAuthSetting class object.
        /// </summary>
        /// <returns>PrintWithoutAuthSetting class object</returns>
		public PWDS.PrintWithoutAuthSetting ToPrintWithoutAuthSetting()
        {
            PWDS.PrintWithoutAuthSetting reqObj = new PWDS.PrintWithoutAuthSetting();

			reqObj.PrintWithoutAuth = OAPConvert.OFFON(m_Allow);

            // The detail block is always created, so the colour limitation flag is sent even when
            // printing without authentication is off.
            reqObj.PrintWithoutAuthDetail = new PWDS.PrintWithoutAuthDetail();
			reqObj.PrintWithoutAuthDetail.ColorLimitation = OAPConvert.OFFON(m_AllowColorLimitation);

            return reqObj;
        }

        /// <summary> 
        /// Converts the PrintWithoutAuthSetting class object for the SequenceSetupLibrary to the PrintWithoutAuthSetting class object for the API.
        /// </summary> 
        /// <param name="source">PrintWithoutAuthSetting class object</param>
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
		public void ToPrintWithoutAuthSetting(PWDS.PrintWithoutAuthSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
			if (source.PrintWithoutAuth != null)
			{
				m_Allow = OAPConvert.OFFON(source.PrintWithoutAuth);
			}
            if (source.PrintWithoutAuthDetail != null && source.PrintWithoutAuthDetail.ColorLimitation != null)
            {
				m_AllowColorLimitation = OAPConvert.OFFON(source.PrintWithoutAuthDetail.ColorLimitation);
            }
        }
        #endregion

        #region Public Property 
        /// <summary>
        /// "Allow" property
        /// </summary>
        public bool Allow
        {
            get { return m_Allow; }
            set { m_Allow = value; }
        }

        /// <summary>
        /// "AllowColorLimitation" property
        /// </summary>
        public bool AllowColorLimitation
        {
            get { return m_AllowColorLimitation; }
            set { m_AllowColorLimitation = value; }
        }
        #endregion
    }
}
