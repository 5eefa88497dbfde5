using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a GetScanToHomeSetting request.
    /// </summary>
    public class GetScanToHomeSettingRequest : GetDeviceSettingRequest
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetScanToHomeSettingRequest()
            : base()
        {
            // Fixing the type here makes the device return a ScanToHomeSetting block, which
            // ToDeviceSettingInfo turns into a ScanToHomeSettingInfo.
            this.DeviceSettingType = DeviceSettingType.ScanToHomeSetting;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Sends a GetScanToHomeSettingRequest request.
        /// </summary>
        /// <param name="address">Target device IP address (IPv4 or IPv6) or a Host name</param>
        /// <param name="adminPassword">Administrator password information</param>
        /// <exception cref="SDKLibraryException"></exception> 
        /// <returns>
        /// ScanToHomeSetting settings obtained by using the GetDeviceSetting request. 
        /// </returns>  
        public ScanToHomeSettingInfo Send(string address, string adminPassword)
        {
            // The cast is safe for null, which the base returns on a nack or when the device omits
            // the block.
            return (ScanToHomeSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
