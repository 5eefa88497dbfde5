/*
 * Requests one common icon, chosen by IconNo, from a device and returns its image stream.
 * ToReqGetIcon extends the base request with Icon.No while keeping ApplicationRegistration, and
 * the parsing overload reads the number back. A nack leaves a null result with NackError and
 * HasNackError set. The catch falls through to the shared return null.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GetCommonIconService protocol request class.
    /// </summary>
    public class GetCommonIconRequest : GetIconRequest
    {
        /// <summary>
        /// Sent as Icon.No. If never set it is 0 and goes out as "0".
        /// </summary>
        private int m_IconNo;

        public GetCommonIconRequest()
            : base(IconType.Common)
        {
        }

        public System.IO.Stream Send(string address)
        {
            IconFormat iconFormat = IconFormat.Undefined;
            return Send(address, out iconFormat);
        }

        public System.IO.Stream Send(string address, out IconFormat iconFormat)
        {
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Stays Undefined unless the client call assigns it.
            iconFormat = IconFormat.Undefined;

            // Only Setup is accepted; other types throw.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            // Exception types other than SDKLibraryNackException from GetCommonIcon are not
            // caught.
            try
            {
                return setupClient.GetCommonIcon(this, out iconFormat);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
            }
            return null;
        }

        public override ReqGetIcon ToReqGetIcon()
        {
            ReqGetIcon reqGetIcon = base.ToReqGetIcon();
            reqGetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.Icon();
            reqGetIcon.Icon.No = this.m_IconNo.ToString();
            return reqGetIcon;
        }

        /// <summary>
        /// The base call throws ArgumentNullException for a null source before source.Icon is read
        /// here. A missing Icon or No leaves IconNo unchanged.
        /// </summary>
        public override void ToReqGetIcon(ReqGetIcon source)
        {
            base.ToReqGetIcon(source);

            if (source.Icon != null)
            {
                if (source.Icon.No != null)
                {
                    m_IconNo = int.Parse(source.Icon.No);
                }
            }
        }

        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }
    }
}
