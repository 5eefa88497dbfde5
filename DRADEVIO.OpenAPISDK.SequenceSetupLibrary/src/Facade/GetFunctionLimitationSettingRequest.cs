using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of get function limit setting request.
    /// <para>[SequenceTo] ResGetDeviceSetting</para>
    /// </summary>
    public class GetFunctionLimitationSettingRequest : GetDeviceSettingRequest
    {
        #region constructor
        /// <summary>
        /// Constructor of GetFunctionLimitSettingRequest class.
        /// </summary>
        public GetFunctionLimitationSettingRequest() 
            : base()
        {
            // The setting type is set after the base constructor so the base queries the function
            // limitation setting.
            this.DeviceSettingType = DeviceSettingType.FunctionLimitation;
        }
        #endregion
        #region public method
        /// <summary>
        /// Sends get function limit setting request to specified MFP.
        /// </summary>
        /// <param name="address">IP adress of target MFP.</param>
        /// <param name="adminPassword">administrator password of target MFP.</param>
        /// <exception cref="System.ArgumentNullException">if the required parameter is specified null.</exception>
        /// <exception cref="System.InvalidOperationException">if the response is faulty.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicationFailureFault">if a communication error occurs when the SDK is used.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryPeerMissingFault">if the MFP specified by an IP address does not exist when the SDK is used.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutFault">if a timeout error occurs when the SDK is used.</exception>
        /// <returns>FunctionLimitSetting class instance.</returns>
        /// <remarks>when an exception occurs, HttpStatusCode undone.</remarks>
        public new FunctionLimitationSettingInfo Send(string address, string adminPassword)
        {
            // The cast relies on the base returning a FunctionLimitationSettingInfo for this type;
            // otherwise InvalidCastException.
            return (FunctionLimitationSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
