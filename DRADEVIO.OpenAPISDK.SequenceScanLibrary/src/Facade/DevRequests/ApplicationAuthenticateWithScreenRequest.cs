using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev request for a user login made on the application's own authentication screen (DevReqExtAuthenticate with a custom value).
    /// </summary>
    public class ApplicationAuthenticateWithScreenRequest : ScanDevRequest
    {
        private string m_UserName;
        private string m_Password;
        private string m_AuthenticationServerName;
        private string m_AuthenticationServerInfo;
        private string m_AuthenticationType;
        private PanelScreenValue m_ScreenValue;
        private ReqAuthenticate m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev request. The instance holds a reference
        /// to it as BaseObject.</param>
        public ApplicationAuthenticateWithScreenRequest(ReqAuthenticate request)
        {
            m_MessageName = "DevReqExtAuthenticate";

            // Parse throws ArgumentNullException when the request is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ReqAuthenticate source)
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
                m_UserName = source.User.Name;
                m_Password = source.User.Password;
                m_AuthenticationServerName = source.User.ServerName;
                m_AuthenticationServerInfo = source.User.ServerInfo;
            }
            m_AuthenticationType = source.AuthenticationType;
            if (source.CustomAuthValue != null)
            {
                m_ScreenValue = PanelConvert.ToPanelScreenValue(source.CustomAuthValue);
            }
        }

        /// <summary>
        /// Obtains the name the user entered.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }

        /// <summary>
        /// Obtains the password the user entered.
        /// </summary>
        public string Password
        {
            get
            {
                return m_Password;
            }
        }

        /// <summary>
        /// Obtains the ServerName of the user element of this message.
        /// </summary>
        public string AuthenticationServerName
        {
            get
            {
                return m_AuthenticationServerName;
            }
        }

        /// <summary>
        /// Obtains the ServerInfo of the user element of this message.
        /// </summary>
        public string AuthenticationServerInfo
        {
            get
            {
                return m_AuthenticationServerInfo;
            }
        }

        /// <summary>
        /// Obtains the authentication type of this message.
        /// </summary>
        public string AuthenticationType
        {
            get
            {
                return m_AuthenticationType;
            }
        }

        /// <summary>
        /// Obtains the values the user entered on the screen of this request.
        /// </summary>
        public PanelScreenValue ScreenValue
        {
            get
            {
                return m_ScreenValue;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev request.
        /// </summary>
        public ReqAuthenticate BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
