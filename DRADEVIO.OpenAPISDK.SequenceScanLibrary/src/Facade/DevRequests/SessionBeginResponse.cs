using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtConnect. Result true accepts the session.
    /// </summary>
    public class SessionBeginResponse : ScanDevResponse
    {
        private string m_SessionID;
        private IF.ResConnectNS.ResConnect m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public SessionBeginResponse() : base()
        {
            m_MessageName = "DevResExtConnect";
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResConnectNS.ResConnect ToResConnect()
        {
            IF.ResConnectNS.ResConnect result = new IF.ResConnectNS.ResConnect();

            result.Result = ToResult();
            // An accepted session always carries a Session element. With no ID set, the library
            // puts the ID it numbered into it.
            if (Result == true)
            {
                result.Session = new IF.Common.SessionNS.Session();
                result.Session.ID = m_SessionID;
            }

            return result;
        }

        /// <summary>
        /// Obtains or sets the session ID the application gives the session; leave it null to take the one the library numbers.
        /// </summary>
        public string SessionID
        {
            get
            {
                return m_SessionID;
            }
            set
            {
                m_SessionID = value;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResConnect object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResConnectNS.ResConnect BaseObject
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
