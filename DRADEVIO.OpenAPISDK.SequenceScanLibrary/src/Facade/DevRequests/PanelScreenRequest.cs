using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of a dev service request used for obtaining a PanelScreen object from ScanExtension.
    /// A dev service request will be sent by ExtGetScreenTransaction.
    /// </summary>
	public class PanelScreenRequest : ScanDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        /// <summary>
        /// The whole event info is kept here, unlike PanelDialogRequest, which keeps only the
        /// screen ID.
        /// </summary>
        private ScreenEventInfo m_EventSource; 
        private PanelLanguage m_Language;
        private string m_AuthenticationServerName;
        private string m_AuthenticationServerInfo;
        private ReqGetScreen m_BaseObject = null;
        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original request message of this dev request. The instance will hold reference
        /// to the object of this parameter as BaseData property. So you would not to access BaseData
        /// in most cases.</param>
        public PanelScreenRequest(ReqGetScreen request)
        {
            // This is the same message name as PanelDialogRequest, since both wrap ReqGetScreen.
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
            // The EventInfo is rebuilt from the parsed event info rather than taken from
            // BaseObject.
            result.EventInfo = PanelConvert.ToEventInfo(m_EventSource);
            // A langcode that failed to parse goes back out as "-1".
            result.Langcode = ((int) m_Language).ToString();
            result.User.ServerName = m_AuthenticationServerName;
            result.User.ServerInfo = m_AuthenticationServerInfo;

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

            m_BaseObject = source;

            // Like the other requests, this Parse reads DeviceInformation into m_MacAddress,
            // which ToReqGetScreen writes back as DeviceID.
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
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

            // Without EventInfo, m_EventSource keeps its earlier value, which is null on a new
            // instance.
            if (source.EventInfo != null)
            {
                m_EventSource = PanelConvert.ToScreenEventInfo(source.EventInfo);
            }
            if (source.Langcode != null)
            {
                int tmp;

                // Both a non-numeric code and a number outside PanelLanguage map to -1.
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
        /// Obtains the panel event information of this message.
        /// </summary>
        public ScreenEventInfo EventSource
        {
            get
            {
                return m_EventSource;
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
