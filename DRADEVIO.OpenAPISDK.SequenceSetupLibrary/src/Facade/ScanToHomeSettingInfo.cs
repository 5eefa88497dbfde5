using DRADEVIO.OpenAPISDK.CommonLibrary;
using SCSC = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS;
using RSDS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using RSGS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ScanToHomeSetting Information class
    /// </summary>
    public class ScanToHomeSettingInfo : DeviceSettingInfo
    {
        #region Member variable
        // Enable/disable scan to home 
        private bool m_EnableScanToHomeSettting;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanToHomeSettingInfo()
        {
            // A Set request left at this default switches scan to home off.
            this.m_EnableScanToHomeSettting = false;        // Scan to home : disable
        }

        /// <summary>
        /// Constructor with Parameter
        /// </summary>
        /// <param name="enableScanToHomeSetting">value to indicate whether scan to home is enabled</param>
        public ScanToHomeSettingInfo(bool enableScanToHomeSetting)
        {
            this.m_EnableScanToHomeSettting = enableScanToHomeSetting;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Converts this class object for the API to the ScanToHomeSetting class object.
        /// </summary>
        /// <returns>ScanToHomeSetting class object</returns>
        public SCSC.ScanToHomeSetting ToScanToHomeSetting()
        {
            // The flag goes to the device as an OFF/ON string through OAPConvert.OFFON.
            SCSC.ScanToHomeSetting reqObj = new SCSC.ScanToHomeSetting()
            {
                Enable = OAPConvert.OFFON(m_EnableScanToHomeSettting),
            };
            return reqObj;
        }

        /// <summary>
        /// Converts the ScanToHomeSetting class object for the SequenceSetupLibrary to the ScanToHomeSetting class for the API.
        /// </summary>
        /// <param name="source">ScanToHomeSetting class object</param>
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
        public void ToScanToHomeSetting(SCSC.ScanToHomeSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // A missing value leaves the current flag unchanged rather than resetting it to false.
            if (source.Enable != null)
            {
                m_EnableScanToHomeSettting = OAPConvert.OFFON(source.Enable);
            }
        }
        #endregion

        #region Public Property 
        /// <summary>
        /// "EnableScanToHomeSettting property"
        /// value to indicate whether to enable the ScanToHomeSetting setting screen
        /// </summary>
        public bool EnableScanToHomeSettting
        {
            get { return m_EnableScanToHomeSettting; }
            set { m_EnableScanToHomeSettting = value; }
        }
        #endregion
    }
}
