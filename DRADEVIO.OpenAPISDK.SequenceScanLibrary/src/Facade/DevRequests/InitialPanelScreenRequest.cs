using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request for the first screen, when the application is chosen on the device (DevReqExtGetScreen, event type 1 or 2).
    /// </summary>
    public class InitialPanelScreenRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private string m_EventType;
        private PanelLanguage m_Language;
        private string m_AuthenticationServerName;
        private string m_AuthenticationServerInfo;
        private IF.ReqGetScreenNS.ReqGetScreen m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public InitialPanelScreenRequest(IF.ReqGetScreenNS.ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(IF.ReqGetScreenNS.ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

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
            if (source.EventInfo != null)
            {
                m_EventType = source.EventInfo.Type;
            }
            if (source.Langcode != null)
            {
                int tmp;

                // A non-numeric code and a number outside PanelLanguage both map to -1, as in
                // PanelScreenRequest.
                if (int.TryParse(source.Langcode, out tmp) == true && Enum.IsDefined(typeof(PanelLanguage), tmp) == true)
                {
                    m_Language = (PanelLanguage)tmp;
                }
                else
                {
                    m_Language = (PanelLanguage)(-1);
                }
            }
        }

        /// <summary>
        /// Obtains the ID of the user logged in at the device.
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }

        /// <summary>
        /// Obtains the name of the user logged in at the device.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }

        /// <summary>
        /// Obtains the event type of this message ("1" or "2"), which tells the two first-screen events apart.
        /// </summary>
        public string EventType
        {
            get
            {
                return m_EventType;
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
        /// Obtains an original message of this dev request.
        /// </summary>
        public IF.ReqGetScreenNS.ReqGetScreen BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
