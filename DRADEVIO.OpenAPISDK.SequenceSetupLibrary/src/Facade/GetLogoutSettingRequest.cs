using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a GetLogoutSetting request.
    /// </summary>
    public class GetLogoutSettingRequest : GetDeviceSettingRequest
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetLogoutSettingRequest()
            : base()
        {
            // Fixing the type here makes the device return a LogoutSetting block, which
            // ToDeviceSettingInfo turns into a LogoutSettingInfo.
            this.DeviceSettingType = DeviceSettingType.Logout;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Sends a GetLogoutSettingRequest request.
        /// </summary>
        /// <param name="address">Target device IP address (IPv4 or IPv6) or a Host name</param>
        /// <param name="adminPassword">Administrator password information</param>
        /// <exception cref="SDKLibraryException"></exception> 
        /// <returns>
        /// Logout settings obtained by using the GetDeviceSetting request. 
        /// </returns>  
        public LogoutSettingInfo Send(string address, string adminPassword)
        {
            // The cast is safe for null, which the base returns on a nack or when the device omits
            // the LogoutSetting block.
            return (LogoutSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
