using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtAuthenticate for the Web API connection information.
    /// </summary>
    public class WebServiceAccessInfoWithOptionalScreenResponse : ScanDevResponse
    {
        private string m_UserID;
        private string m_UserName;
        private IF.ResAuthenticateNS.ResAuthenticate m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public WebServiceAccessInfoWithOptionalScreenResponse() : base()
        {
            m_MessageName = "DevResExtAuthenticate";
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResAuthenticateNS.ResAuthenticate ToResAuthenticate()
        {
            IF.ResAuthenticateNS.ResAuthenticate result = new IF.ResAuthenticateNS.ResAuthenticate();

            result.Result = ToResult();
            // The user element is sent only on success.
            if (Result == true)
            {
                result.User = new IF.ResAuthenticateNS.User();
                result.User.ID = m_UserID;
                result.User.Name = m_UserName;
            }

            return result;
        }

        /// <summary>
        /// Obtains or sets the ID of the user that logged in.
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
            set
            {
                m_UserID = value;
            }
        }

        /// <summary>
        /// Obtains or sets the name of the user that logged in.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResAuthenticate object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResAuthenticateNS.ResAuthenticate BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
    }
}
