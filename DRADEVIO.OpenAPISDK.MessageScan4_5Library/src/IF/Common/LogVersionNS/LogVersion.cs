using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LogVersionNS
{
    /// <summary>
    /// Version of the job log the device writes.
    /// </summary>
    public class LogVersion
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Major;
        private string m_Minor;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public LogVersion()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public LogVersion Clone()
        {
            LogVersion copied = new LogVersion();
            copied.Major = m_Major;
            copied.Minor = m_Minor;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(LogVersion obj)
        {
            if (obj != null)
            {
                if ((m_Major == null && obj.Major != null) || (m_Major != null && obj.Major == null))
                {
                    return false;
                }
                else if (m_Major != null && obj.Major != null)
                {
                    if (!obj.Major.Equals(m_Major))
                    {
                        return false;
                    }
                }
                if ((m_Minor == null && obj.Minor != null) || (m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                else if (m_Minor != null && obj.Minor != null)
                {
                    if (!obj.Minor.Equals(m_Minor))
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
        /// Major
        /// </summary>
        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// Minor
        /// </summary>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
