using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS
{
    /// <summary>
    /// Basic job information: the job ID and the job control file's job ID.
    /// </summary>
    public class BasicInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_JobID;
        private string m_JcfJobID;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public BasicInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public BasicInformation Clone()
        {
            BasicInformation copied = new BasicInformation();
            copied.JobID = m_JobID;
            copied.JcfJobID = m_JcfJobID;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(BasicInformation obj)
        {
            if (obj != null)
            {
                if ((m_JobID == null && obj.JobID != null) || (m_JobID != null && obj.JobID == null))
                {
                    return false;
                }
                else if (m_JobID != null && obj.JobID != null)
                {
                    if (!obj.JobID.Equals(m_JobID))
                    {
                        return false;
                    }
                }
                if ((m_JcfJobID == null && obj.JcfJobID != null) || (m_JcfJobID != null && obj.JcfJobID == null))
                {
                    return false;
                }
                else if (m_JcfJobID != null && obj.JcfJobID != null)
                {
                    if (!obj.JcfJobID.Equals(m_JcfJobID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// JobID
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
            set { m_JobID = value; }
        }

        /// <summary>
        /// JcfJobID
        /// </summary>
        public string JcfJobID
        {
            get { return m_JcfJobID; }
            set { m_JcfJobID = value; }
        }
    }
}
