using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A parent class for DevRequest object for SCAP sequences.
    /// </summary>
	public class ScanDevRequest : IDevRequest
	{
        /// <summary>
        /// Some members defined in IDevRequest interface.
        /// </summary>
        protected string m_MacAddress;
        /// <summary>
        /// Derived requests fill these in during Parse. m_MacAddress has no public getter here and
        /// is used only when a request is rebuilt.
        /// </summary>
        protected string m_SessionID;
        protected string m_MfpNode;
        /// <summary>
        /// Each derived constructor sets the message name before calling Parse.
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
		public ScanDevRequest()
		{
            
        }

//// following codes are for IDevRequest interface
        /// <summary>
        /// Obtains the session ID related with this request.
        /// </summary>
        public string SessionID
        {
            get
            {
                return m_SessionID;
            }
        }

        /// <summary>
        /// Obtains the node name of the application related with this request.
        /// </summary>
        public string MfpNode
        {
            get
            {
                return m_MfpNode;
            }
        }

        /// <summary>
        /// Obtains the OpenAPI message name of this request (e.g. ExtNCreateTransaction).
        /// </summary>
        public string OpenAPIMessageName
        {
            get
            {
                return m_MessageName;
            }
        }
	}
}
