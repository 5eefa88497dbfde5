using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS
{
    /// <summary>
    /// Job information of a control file.
    /// </summary>
    public class JobInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private BasicInformation m_BasicInformation;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public JobInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public JobInformation Clone()
        {
            JobInformation copied = new JobInformation();
            if (m_BasicInformation != null)
            {
                copied.BasicInformation = m_BasicInformation.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(JobInformation obj)
        {
            if (obj != null)
            {
                if ((m_BasicInformation == null && obj.BasicInformation != null) || (m_BasicInformation != null && obj.BasicInformation == null))
                {
                    return false;
                }
                else if (m_BasicInformation != null && obj.BasicInformation != null)
                {
                    if (!obj.BasicInformation.Equals(m_BasicInformation))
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
        /// BasicInformation
        /// </summary>
        public BasicInformation BasicInformation
        {
            get { return m_BasicInformation; }
            set { m_BasicInformation = value; }
        }
    }
}
