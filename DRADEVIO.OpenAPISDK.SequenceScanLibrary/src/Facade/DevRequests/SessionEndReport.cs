using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev report that ends a session (DevRptExtDisconnect).
    /// </summary>
    public class SessionEndReport : ScanDevReport
    {
        private IF.RptDisconnectNS.RptDisconnect m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev report. The instance holds a reference
        /// to it as BaseObject.</param>
        public SessionEndReport(IF.RptDisconnectNS.RptDisconnect request)
        {
            m_MessageName = "DevRptExtDisconnect";

            // Parse throws ArgumentNullException when the report is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(IF.RptDisconnectNS.RptDisconnect source)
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
        }

        /// <summary>
        /// Obtains an original message of this dev report.
        /// </summary>
        public IF.RptDisconnectNS.RptDisconnect BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
