using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A parent class for DevReport object for SCAP sequences.
    /// </summary>
    public abstract class ScanDevReport : IDevReport
    {
        /// <summary>
        /// Some members defined in IDevReport interface.
        /// </summary>
        protected string m_MacAddress;
        /// <summary>
        /// The derived report classes set these fields; this base class only exposes them through
        /// the read-only interface properties.
        /// </summary>
        protected string m_SessionID;
        protected string m_MfpNode;
        protected string m_MessageName;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
		public ScanDevReport()
        {            
        }

//----- following codes are for IDevReport interface        
        /// <summary>
        /// Obtains the session ID related with this report.
        /// </summary>
        public string SessionID
        {
            get
            {
                return m_SessionID;
            }
        }

        /// <summary>
        /// Obtains a node name of the application related with this report.
        /// </summary>
        public string MfpNode
        {
            get
            {
                return m_MfpNode;
            }
        }
        /// <summary>
        /// Obtains an OpenAPI message name of this report (e.g. DevRptNCreate).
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
