/*
 * Requests an application's logo icon from a device and returns the image stream, with the format
 * reported through an out parameter. The ApplicationRegistration built by GetIconRequest is kept,
 * so ApplicationID and ApplicationNo select the application. Send returns null after a nack and
 * records it in NackError and HasNackError.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GetApplicationLogoIconService protocol request class.
    /// </summary>
    public class GetApplicationLogoIconRequest : GetIconRequest
    {
        public GetApplicationLogoIconRequest()
            : base(IconType.ApplicationLogo)
        {
        }


        /// <summary>
        /// Same as the two-argument overload, with the icon format discarded.
        /// </summary>
        public System.IO.Stream Send(string address)
        {
            IconFormat iconFormat = IconFormat.Undefined;
            return Send(address, out iconFormat);
        }

        public System.IO.Stream Send(string address, out IconFormat iconFormat)
        {
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Stays Undefined unless GetLogoIcon assigns it.
            iconFormat = IconFormat.Undefined;

            // Only the Setup application type is accepted; any other type throws before the
            // device is contacted.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            // Only SDKLibraryNackException becomes a null result; other exceptions from
            // GetLogoIcon reach the caller.
            try
            {
                return setupClient.GetLogoIcon(this, out iconFormat);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return null;
            }
        }

        /// <summary>
        /// Returns the base request unchanged: the registration plus the icon type.
        /// </summary>
        public override ReqGetIcon ToReqGetIcon()
        {
            return base.ToReqGetIcon();
        }

        public override void ToReqGetIcon(ReqGetIcon source)
        {
            base.ToReqGetIcon(source);
            return;
        }

    }
}
