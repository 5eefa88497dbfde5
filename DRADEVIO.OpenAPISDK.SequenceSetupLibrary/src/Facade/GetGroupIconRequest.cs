/*
 * Requests the icon of an application group from a device and returns its image stream. The group
 * comes from the GroupingSetting object the constructor creates. ToReqGetIcon writes its GroupNo
 * into ApplicationGroupingSetting and drops ApplicationRegistration. The parsing overload writes a
 * received GroupNo back into the same object. Send returns null after a nack and records it in
 * NackError and HasNackError.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GetGroupIconService protocol request class.
    /// </summary>
    public class GetGroupIconRequest : GetIconRequest
    {
        /// <summary>
        /// Can be replaced through the property. Both ToReqGetIcon overloads dereference it, so it
        /// must not be null when a request is built or parsed.
        /// </summary>
        private GroupingSetting m_GroupingSetting;

        public GetGroupIconRequest()
            : base(IconType.Group)
        {
            this.m_GroupingSetting = new GroupingSetting();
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

            // Only SDKLibraryNackException is caught and turned into null.
            try
            {
                return setupClient.GetGroupIcon(this, out iconFormat);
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
            reqGetIcon.ApplicationGroupingSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ApplicationGroupingSetting();
            // Example: GroupNo 2 is sent as "2". ApplicationID and ApplicationNo are removed even
            // if set.
            reqGetIcon.ApplicationGroupingSetting.GroupNo = this.m_GroupingSetting.GroupNo.ToString();
            reqGetIcon.ApplicationRegistration = null;
            return reqGetIcon;
        }

        public override void ToReqGetIcon(ReqGetIcon source)
        {
            // Throws ArgumentNullException for a null source before ApplicationGroupingSetting is
            // read. A missing section or GroupNo leaves the current group unchanged.
            base.ToReqGetIcon(source);

            if (source.ApplicationGroupingSetting != null)
            {
                if (source.ApplicationGroupingSetting.GroupNo != null)
                {
                    this.m_GroupingSetting.GroupNo = int.Parse(source.ApplicationGroupingSetting.GroupNo);
                }
            }
        }

        public GroupingSetting GroupingSetting
        {
            get { return this.m_GroupingSetting; }
            set { this.m_GroupingSetting = value; }
        }
    }
}
