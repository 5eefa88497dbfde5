using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of a dev service request used for obtaining a PanelDialog object from ScanExtension.
    /// A dev service request will be sent by ExtGetScreenTransaction.
    /// </summary>
	public class PanelDialogRequest : ScanDevRequest
	{
        private string m_UserID;
        private string m_UserName;
        private string m_AuthenticationServerName;
        private string m_AuthenticationServerInfo;
        private string m_PanelDialogID;
        private PanelLanguage m_Language;
        private ReqGetScreen m_BaseObject = null;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original request message of this dev request. The instance will hold reference
        /// to the object of this parameter as BaseData property. So you would not to access BaseData
        /// in most cases.</param>
		public PanelDialogRequest(ReqGetScreen request)
		{
            // Every request built from ReqGetScreen carries this message name, so
            // PanelScreenRequest shares it and the name alone does not tell the two apart.
            m_MessageName = "DevReqExtGetScreen";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
		}

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ReqGetScreen ToReqGetScreen()
        {
            ReqGetScreen result = new ReqGetScreen();

            result.DeviceInformation = new IF.ReqGetScreenNS.DeviceInformation();
            result.DeviceInformation.DeviceID = m_MacAddress;
            result.ApplicationRegistration = new IF.ReqGetScreenNS.ApplicationRegistration();
            result.ApplicationRegistration.Node = m_MfpNode;
            result.Session = new Session();
            result.Session.ID = m_SessionID;            

            result.User = new IF.ReqGetScreenNS.User();
            result.User.ID = m_UserID;
            result.User.Name = m_UserName;
            result.User.ServerName = AuthenticationServerName;
            result.User.ServerInfo = AuthenticationServerInfo;

            result.EventInfo = new EventInfo();
            // The event type is always written as "3", whatever event type the incoming message
            // carried, because Parse keeps only the screen ID.
            result.EventInfo.Type = "3";
            result.EventInfo.Screen = new IF.Common.EventInfoNS.Screen();
            result.EventInfo.Screen.ID = m_PanelDialogID;

            // A language that failed to parse is written back as "-1", so a round trip keeps the
            // invalid marker instead of choosing a default.
            result.Langcode = ((int)m_Language).ToString();

            return result;
        }

        /// <summary>
        /// Converts an IF class object the same structure to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Only a reference is kept, so later changes to the source object show through
            // BaseObject.
            m_BaseObject = source;

            // Each section is optional, and a missing one leaves the earlier field value as it
            // was, so calling Parse again can mix values from two messages.
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
                m_AuthenticationServerName = source.User.ServerName;
                m_AuthenticationServerInfo = source.User.ServerInfo;
            }

            if (source.EventInfo != null && source.EventInfo.Screen != null)
            {
                m_PanelDialogID = source.EventInfo.Screen.ID;
            }

            // With no langcode the language stays at its previous value, which is the enum's zero
            // value on a new instance.
            if (source.Langcode != null)
            {
                int tmp;

                // Both a non-numeric code and a number outside PanelLanguage map to -1, so callers
                // see one value for any bad langcode, for example "abc" or "999".
                if (int.TryParse(source.Langcode, out tmp) == true)
                {
                    if (Enum.IsDefined(typeof(PanelLanguage), tmp) == true)
                    {
                        m_Language = (PanelLanguage)tmp;
                    }
                    else
                    {
                        // out of definition value
                        m_Language = (PanelLanguage)(-1);
                    }
                }
                else
                {
                    // Not, error value
                    m_Language = (PanelLanguage)(-1);
                }
            }
        }

        /// <summary>
        /// Obtains the ID attribute of user element of this message.
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }
        /// <summary>
        /// Obtains the Name attribute of user element of this message.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }
        /// <summary>
        /// Obtains the ServerName attribute of user element of this message.
        /// </summary>
        public string AuthenticationServerName
        {
            get
            {
                return m_AuthenticationServerName;
            }
        }
        /// <summary>
        /// Obtains the ServerInfo attribute of user element of this message.
        /// </summary>
        public string AuthenticationServerInfo
        {
            get
            {
                return m_AuthenticationServerInfo;
            }
        }
        /// <summary>
        /// Obtains the ID attribute of screen element of this message.
        /// </summary>
        public string PanelDialogID
        {
            get
            {
                return m_PanelDialogID;
            }
        }
        /// <summary>
        /// Obtains the value of langcode element of this message.
        /// </summary>
        public PanelLanguage Language
        {
            get
            {
                return m_Language;
            }
        }

        /// <summary>
        /// Obtains an original request message of this dev request.
        /// </summary>
        public ReqGetScreen BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
	}
}
