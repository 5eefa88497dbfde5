using DRADEVIO.OpenAPISDK.CommonLibrary;
using SCSC = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using RSDS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using RSGS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///  PreviewSetting information class
    /// </summary>
    public class PreviewSettingInfo : DeviceSettingInfo
    {
        #region Member variable
        private bool m_EnableScanPreviewSettingScreen;  // Scan Preview Setting Screen 
        private PreviewDisplayType m_DisplayType;                         // Display type
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PreviewSettingInfo()
        {
            // Unlike the other info classes, the default here is on: a Set request left at
            // defaults turns the setting screen on and selects NotDisplay.
            this.m_EnableScanPreviewSettingScreen = true;   // Scan Preview Settting	 screen 	 : Displayed
            this.m_DisplayType = PreviewDisplayType.NotDisplay;	    // Display type      : Not Displayed
        }

        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="isDisplay"> Display ScanPreviewSettting screen or not</param>
        /// <param name="previewDisplayType">preview display type</param>
        public PreviewSettingInfo(bool isDisplay, PreviewDisplayType previewDisplayType)
        {
            this.m_EnableScanPreviewSettingScreen = isDisplay;
            this.m_DisplayType = previewDisplayType;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts this class object for the API to the PreviewSetting class object.
        /// </summary>
        /// <returns>PreviewSetting class object</returns>
        public SCSC.PreviewSetting ToPreviewSetting()
        {
            SCSC.PreviewSetting reqObj = new SCSC.PreviewSetting()
            {
                Enable = OAPConvert.OFFON(m_EnableScanPreviewSettingScreen),
                DisplayType = ((int)m_DisplayType).ToString()
            };
            return reqObj;
        }

        /// <summary>
        /// Converts the PreviewSetting class object for the SequenceSetupLibrary to the PreviewSetting class for the API.
        /// </summary>
        /// <param name="source">PreviewSetting class object</param>
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
        public void ToPreviewSetting(SCSC.PreviewSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.Enable != null)
            {
                m_EnableScanPreviewSettingScreen = OAPConvert.OFFON(source.Enable);
            }
            if (source.DisplayType != null)
            {
                // A non-numeric string makes int.Parse throw; an unknown number is cast without a
                // range check.
                m_DisplayType = (PreviewDisplayType)int.Parse(source.DisplayType);
            }
        }
        #endregion

        #region Public Property
        /// <summary>
        /// "EnableScanPreviewSettingScreen" property
        /// </summary>
        public bool EnableScanPreviewSettingScreen
        {
            get { return m_EnableScanPreviewSettingScreen; }
            set { m_EnableScanPreviewSettingScreen = value; }
        }

        /// <summary>
        /// "DisplayType" property
        /// </summary>
        public PreviewDisplayType DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }
        #endregion
    }
}
