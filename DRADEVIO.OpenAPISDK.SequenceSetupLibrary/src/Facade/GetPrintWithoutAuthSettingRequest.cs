using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a GetPrintWithoutAuthSetting request.
    /// </summary>
    public class GetPrintWithoutAuthSettingRequest : GetDeviceSettingRequest
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetPrintWithoutAuthSettingRequest()
            : base()
        {
            // Fixing the type here makes the device return a PrintWithoutAuth block, which
            // ToDeviceSettingInfo turns into a PrintWithoutAuthSettingInfo.
            this.DeviceSettingType = DeviceSettingType.PrintWithoutAuth;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Sends a GetPrintWithoutAuthSettingRequest request.
        /// </summary>
        /// <param name="address">Target device IP address (IPv4 or IPv6) or a Host name</param>
        /// <param name="adminPassword">Administrator password information</param>
        /// <exception cref="SDKLibraryException"></exception> 
        /// <returns>
        /// PrintWithoutAuth settings obtained by using the GetDeviceSetting request. 
        /// </returns>  
        public PrintWithoutAuthSettingInfo Send(string address, string adminPassword)
        {
            // The cast is safe for null, which the base returns on a nack or when the device omits
            // the block.
            return (PrintWithoutAuthSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
