using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a GetScanPreviewSetting request.
    /// </summary>
    public class GetScanPreviewSettingRequest : GetDeviceSettingRequest
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetScanPreviewSettingRequest()
            : base()
        {
            // Fixing the type here makes the device return a PreviewSetting block, which
            // ToDeviceSettingInfo turns into a PreviewSettingInfo.
            this.DeviceSettingType = DeviceSettingType.ScanPreview;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Sends a GetScanPreviewSettingRequest request.
        /// </summary>
        /// <param name="address">Target device IP address (IPv4 or IPv6) or a Host name</param>
        /// <param name="adminPassword">Administrator password information</param>
        /// <exception cref="SDKLibraryException"></exception> 
        /// <returns>
        /// ScanPreview settings obtained by using the GetDeviceSetting request. 
        /// </returns>  
        public PreviewSettingInfo Send(string address, string adminPassword)
        {
            // The cast is safe for null, which the base returns on a nack or when the device omits
            // the PreviewSetting block.
            return (PreviewSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
