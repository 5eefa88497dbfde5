/*
 * Requests the application list icon image from a device and returns it as a stream. The icon type
 * is fixed to ApplicationList through the GetIconRequest constructor. ApplicationRegistration is
 * removed from the built request, so only the icon type is sent. A nack makes Send return null
 * with NackError and HasNackError set.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GetApplicationListIconService protocol request class.
    /// </summary>
    public class GetApplicationListIconRequest : GetIconRequest
    {
        public GetApplicationListIconRequest()
            : base(IconType.ApplicationList)
        {
        }


        /// <summary>
        /// Convenience overload that discards the reported format.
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

            // Gives the out parameter a value on paths where the client call may not set it. The
            // compiler requires this before the nack path can return.
            iconFormat = IconFormat.Undefined;

            // Only Setup is accepted; other types throw before any device request.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            // Only SDKLibraryNackException becomes a null result; other exceptions propagate.
            try
            {
                return setupClient.GetApplicationListIcon(this, out iconFormat);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return null;
            }
        }

        public override ReqGetIcon ToReqGetIcon()
        {
            ReqGetIcon reqGetIcon = base.ToReqGetIcon();
            // Drops the ApplicationID and ApplicationNo that the base filled in, so they are not
            // sent even if set.
            reqGetIcon.ApplicationRegistration = null;
            return reqGetIcon;
        }

        public override void ToReqGetIcon(ReqGetIcon source)
        {
            base.ToReqGetIcon(source);
            return;
        }

    }
}
