/*
 * Uploads common icon images to a device together with the numbering choices held in a CommonIcon
 * object. Every single-image overload ends in the Stream overload. That overload resets the nack
 * state, checks the application type, configures a SetupClient and returns the int result of
 * SetCommonIcon. The list overload calls the list form of SetCommonIcon and returns nothing.
 * ToReqSetIcon adds the CommonIcon section and the file name "CommonIcon", and the parsing
 * overload copies a received CommonIcon section back.
 */
using System;
using System.Collections.Generic;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// SetCommonIconService protocol request class.
    /// </summary>
    public class SetCommonIconRequest : SetIconRequest
    {
        /// <summary>
        /// Must not be null when ToReqSetIcon() runs, since that method calls into it
        /// unconditionally. The property setter accepts any value.
        /// </summary>
        private CommonIcon m_CommonIcon;

        public SetCommonIconRequest()
            : base(IconType.Common)
        {
            m_CommonIcon = new CommonIcon();
        }


        /// <summary>
        /// A nack is reported only through NackError and HasNackError, since this overload returns
        /// nothing. Callers must check HasNackError after it.
        /// </summary>
        public void Send(string address, string adminPassword, List<System.IO.Stream> streams)
        {
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Only Setup is accepted; other types throw before contacting the device.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            try
            {
                setupClient.SetCommonIcon(this, adminPassword, streams);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
            }
        }

        /// <summary>
        /// GetFileStream turns the path into a stream, which is passed to the Stream overload. This
        /// method returns that overload's result, or 0 when a nack reaches this outer catch.
        /// </summary>
        public int Send(string address, string adminPassword, string filePath)
        {
            try
            {
                Stream fileStream = this.GetFileStream(filePath);
                return this.Send(address, adminPassword, fileStream);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Same flow as the path overload, with the byte array handed to GetFileStream.
        /// </summary>
        public int Send(string address, string adminPassword, byte[] byteArray)
        {
            try
            {
                Stream fileStream = this.GetFileStream(byteArray);
                return this.Send(address, adminPassword, fileStream);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// Returns whatever SetCommonIcon returns, or 0 after a nack. HasNackError, not the return
        /// value alone, shows whether a nack occurred.
        /// </summary>
        public int Send(string address, string adminPassword, System.IO.Stream fileStream)
        {
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Non-Setup types throw instead of returning 0.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            try
            {
                return setupClient.SetCommonIcon(this, adminPassword, fileStream);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// The CommonIcon section is rebuilt from m_CommonIcon on every call, so changes made to
        /// its properties after construction are picked up.
        /// </summary>
        public override ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon reqSetIcon = base.ToReqSetIcon();
            reqSetIcon.CommonIcon = m_CommonIcon.ToCommonIcon();
            reqSetIcon.FileName = "CommonIcon";
            return reqSetIcon;
        }

        /// <summary>
        /// A source without a CommonIcon section leaves the current numbering settings unchanged.
        /// </summary>
        public override void ToReqSetIcon(ReqSetIcon source)
        {
            base.ToReqSetIcon(source);

            if (source.CommonIcon != null)
            {
                m_CommonIcon.ToCommonIcon(source.CommonIcon);
            }
        }

        public CommonIcon CommonIcon
        {
            get { return m_CommonIcon; }
            set { m_CommonIcon = value; }
        }
    }
}
