/*
 * Builds, parses and sends the protocol request that deletes an icon from a device. The caller
 * fills the properties. Send then resets the nack state, checks the application type, obtains a
 * SetupClient for the address and hands this object to its DeleteIcon call. Parse is the reverse
 * mapping and fills the same fields from a received ReqDeleteIcon. A nack from the device becomes
 * a false return plus NackError and HasNackError rather than an exception.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// DeleteIconService protocol request class.
    /// </summary>
    public class DeleteIconRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private string m_ApplicationID;
        /// <summary>
        /// Selects which optional sections ToReqDeleteIcon fills; the other fields are sent only
        /// for the types that use them.
        /// </summary>
        private IconType m_IconType;
        private int m_IconNo;
        private int m_ApplicationGroupNo;
        private ReqDeleteIcon m_BaseObject;

        public DeleteIconRequest()
            : base()
        {
            this.m_MessageName = "AppReqExtDeleteIcon";
        }

        public bool Send(string address, string adminPassword)
        {
            // Clears the previous call's nack so that HasNackError and NackError reflect only this
            // call.
            base.m_NackError = null;
            base.m_HasNackError = false;

            // Only Setup is accepted; other types throw.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                        + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            // Only SDKLibraryNackException is turned into a false result; any other exception from
            // the client reaches the caller.
            try
            {
                setupClient.DeleteIcon(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // Send returns true when DeleteIcon completes without a nack. On a nack the
                // exception is kept as NackError for the caller to inspect.
                base.m_NackError = (NackError)nackException;
                base.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Always writes the numeric value of IconType. ApplicationLogo and Common add
        /// ApplicationRegistration with the number and ID, and Common also adds Icon.No. Group adds
        /// only ApplicationGroupingSetting.GroupNo. Any other type, such as ApplicationList, sends
        /// just the type. Example: Common with ApplicationNo 3 and IconNo 12 gives No "3" and
        /// Icon.No "12".
        /// </summary>
        public ReqDeleteIcon ToReqDeleteIcon()
        {
            ReqDeleteIcon reqDeleteIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon();

            reqDeleteIcon.IconType = ((int)m_IconType).ToString();

            if ((m_IconType == DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.IconType.ApplicationLogo) ||
                (m_IconType == DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.IconType.Common))
            {
                reqDeleteIcon.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ApplicationRegistration();
                reqDeleteIcon.ApplicationRegistration.No = m_ApplicationNo.ToString();
                // The ID is copied as is and is null if it was never set.
                reqDeleteIcon.ApplicationRegistration.ID = m_ApplicationID;
            }

            if (m_IconType == DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.IconType.Common)
            {
                reqDeleteIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.Icon();
                reqDeleteIcon.Icon.No = this.IconNo.ToString();
            }

            if (m_IconType == DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.IconType.Group)
            {
                reqDeleteIcon.ApplicationGroupingSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ApplicationGroupingSetting();
                reqDeleteIcon.ApplicationGroupingSetting.GroupNo = m_ApplicationGroupNo.ToString();
            }
            
            return reqDeleteIcon;
        }

        /// <summary>
        /// Reads only the sections present in source. Fields whose section or value is missing keep
        /// their current values. Numeric text that int.Parse rejects throws FormatException or
        /// OverflowException.
        /// </summary>
        public void Parse(ReqDeleteIcon source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                if (source.ApplicationRegistration.ID != null)
                {
                    m_ApplicationID = source.ApplicationRegistration.ID;
                }
                if (source.ApplicationRegistration.No != null)
                {
                    m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }

            // An empty IconType string is skipped here as well as null. The cast accepts any
            // integer, including one with no IconType member.
            if ((source.IconType != null) && (source.IconType != "")) 
            {
                m_IconType = (IconType)(int.Parse(source.IconType));
            }

            if (source.Icon != null)
            {
                if (source.Icon.No != null)
                {
                    m_IconNo = int.Parse(source.Icon.No);
                }
            }

            if ((source.ApplicationGroupingSetting != null) &&
                (source.ApplicationGroupingSetting.GroupNo != null))
            {
                m_ApplicationGroupNo = int.Parse(source.ApplicationGroupingSetting.GroupNo);
            }
        }

        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        public IconType IconType
        {
            get { return m_IconType; }
            set { m_IconType = value; }
        }

        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }

        public int ApplicationGroupNo
        {
            get { return m_ApplicationGroupNo; }
            set { m_ApplicationGroupNo = value; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
