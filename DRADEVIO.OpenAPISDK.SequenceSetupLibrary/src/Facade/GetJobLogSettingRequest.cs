using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is used to send a GetJobLogSetting request.
    /// </summary>
    public class GetJobLogSettingRequest : GetDeviceSettingRequest
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetJobLogSettingRequest()
            : base()
        {
            // Fixing the type here makes the device return a JobLog block, which
            // ToDeviceSettingInfo turns into a JobLogSettingInfo.
            this.DeviceSettingType = DeviceSettingType.JobLog;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Sends a GetJobLogSettingRequest request.
        /// </summary>
        /// <param name="address">Target device IP address (IPv4 or IPv6) or a Host name</param>
        /// <param name="adminPassword">Administrator password information</param>
        /// <exception cref="SDKLibraryException"></exception> 
        /// <returns>
        /// JobLog settings obtained by using the GetDeviceSetting request. 
        /// </returns>  
        public JobLogSettingInfo Send(string address, string adminPassword)
        {
            // The cast is safe for null, which the base returns on a nack or when the device omits
            // the JobLog block.
            return (JobLogSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
