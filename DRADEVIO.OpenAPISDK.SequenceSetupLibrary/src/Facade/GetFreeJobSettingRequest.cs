using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of get Free Job setting request.
    /// <para>[SequenceTo] ResGetDeviceSetting</para>
    /// </summary>
    public class GetFreeJobSettingRequest : GetDeviceSettingRequest
    {
        #region constructor
        /// <summary>
        /// Constructor of GetFreeJobSettingRequest class.
        /// </summary>
        public GetFreeJobSettingRequest()
            : base()
        {
            // The setting type is set after the base constructor so the base queries the free job
            // setting.
            this.DeviceSettingType = DeviceSettingType.FreeJobSetting;
        }
        #endregion
        #region public method
        /// <summary>
        /// Sends Free Job setting request to specified MFP.
        /// </summary>
        /// <param name="address">IP adress of target MFP.</param>
        /// <param name="adminPassword">administrator password of target MFP.</param>
        /// <exception cref="System.ArgumentNullException">if the required parameter is specified null.</exception>
        /// <exception cref="System.InvalidOperationException">if the response is faulty.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicationFailureFault">if a communication error occurs when the SDK is used.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryPeerMissingFault">if the MFP specified by an IP address does not exist when the SDK is used.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutFault">if a timeout error occurs when the SDK is used.</exception>
        /// <returns>FreeJobSettingInfo class instance.</returns>
        /// <remarks>when an exception occurs, HttpStatusCode undone.</remarks>
        public new FreeJobSettingInfo Send(string address, string adminPassword)
        {
            // The cast relies on the base returning a FreeJobSettingInfo for FreeJobSetting;
            // otherwise InvalidCastException.
            return (FreeJobSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
