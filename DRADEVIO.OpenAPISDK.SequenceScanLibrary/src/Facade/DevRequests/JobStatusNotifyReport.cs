using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev report of a job status (DevRptExtJobStatus).
    /// </summary>
    public class JobStatusNotifyReport : ScanDevReport
    {
        private string m_UserID;
        private string m_UserName;
        private IF.RptJobStatusNS.RptJobStatus m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        /// <param name="request">An original message of this dev report. The instance holds a reference
        /// to it as BaseObject.</param>
        public JobStatusNotifyReport(IF.RptJobStatusNS.RptJobStatus request)
        {
            m_MessageName = "DevRptExtJobStatus";

            // Parse throws ArgumentNullException when the report is null, so this constructor
            // does too.
            Parse(request);
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(IF.RptJobStatusNS.RptJobStatus source)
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
        /// Obtains the job information of this report.
        /// </summary>
        public IF.RptJobStatusNS.JobInformation JobInformation
        {
            get
            {
                return m_BaseObject.JobInformation;
            }
        }

        /// <summary>
        /// Obtains an original message of this dev report.
        /// </summary>
        public IF.RptJobStatusNS.RptJobStatus BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }
}
