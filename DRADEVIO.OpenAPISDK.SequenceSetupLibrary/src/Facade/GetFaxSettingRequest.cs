using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of get Fax setting request.
    /// <para>[SequenceTo] ResGetDeviceSetting</para>
    /// </summary>
    public class GetFaxSettingRequest : GetDeviceSettingRequest
    {
        #region constructor
        /// <summary>
        /// Constructor of GetFaxSettingRequest class.
        /// </summary>
        public GetFaxSettingRequest() : base()
        {
            // The setting type is set here instead of in the base constructor, so the base sends a
            // fax setting query.
            this.DeviceSettingType = DeviceSettingType.Fax;
        }
        #endregion
        #region public method
        /// <summary>
        /// Sends Fax setting request to specified MFP.
        /// </summary>
        /// <param name="address">IP adress of target MFP.</param>
        /// <param name="adminPassword">administrator password of target MFP.</param>
        /// <exception cref="System.ArgumentNullException">if the required parameter is specified null.</exception>
        /// <exception cref="System.InvalidOperationException">if the response is faulty.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCommunicationFailureFault">if a communication error occurs when the SDK is used.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryPeerMissingFault">if the MFP specified by an IP address does not exist when the SDK is used.</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryTimeoutFault">if a timeout error occurs when the SDK is used.</exception>
        /// <returns>FaxSetting class instance.</returns>
        /// <remarks>when an exception occurs, HttpStatusCode undone.</remarks>
        public new FaxSettingInfo Send(string address, string adminPassword)
        {
            // The cast relies on the base returning a FaxSettingInfo for the Fax type; any other
            // type throws InvalidCastException.
            return (FaxSettingInfo)base.Send(address, adminPassword);
        }
        #endregion

    }
}
