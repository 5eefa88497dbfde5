using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Gets device information from MFP.
    /// </summary>
    public partial class GetDeviceInfoRequest : SetupAppRequest
    {
        /// <summary>
        /// Constructor of GetDeviceInfoRequest.
        /// </summary>
        public GetDeviceInfoRequest()
        {
            m_MessageName = "AppReqExtGetDeviceInfo";
        }

        /// <summary>
        /// Sends a GetDeviceInfo.
        /// </summary>
        /// <param name="address">'host' address of a request target MFP</param>
        /// <returns>
        /// <para>Following DeviceInfo will be returned from MFP.</para>
        /// <para>If failed to send a message, it returns null.</para>
        /// </returns>
        public CommonLibrary.Facade.DeviceInfos.DeviceInfo Send(string address)
        {
            // Clear the previous call's refusal first, so a successful send never leaves an old
            // NackError or HasNackError visible from an earlier call.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Only the Setup application type may send this request; any other type
            // throws before a client is fetched or contacted.
            if (ClientProtocol.FunctionVersion.ApplicationType !=
                CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // The shared client for this address gets this request's protocol settings before
            // every send.
            setupClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                return setupClient.GetDeviceInfo();
            }
            catch (SDKLibraryNackException exp)
            {
                // A refusal from the device is kept for the caller and returns null; other
                // exceptions propagate unchanged.
                this.m_NackError = (CommonLibrary.Facade.NackError)exp;
                this.m_HasNackError = true;
                return null;
            }
        }
    }
}
