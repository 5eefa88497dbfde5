namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS
{
    /// <summary>
    /// This class represents DeviceInformation
    /// </summary>
    public class DeviceInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_DeviceID;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public DeviceInformation Clone()
        {
            // DeviceID is the only field. Sharing the immutable string reference is enough for the
            // copy.
            DeviceInformation copied = new DeviceInformation
                                           {
                                               DeviceID = m_DeviceID
                                           };

            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument gives false. Two instances whose DeviceID is null on both sides are
            // equal.
            if (obj != null)
            {
                if ((m_DeviceID == null && obj.DeviceID != null)
                    || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (m_DeviceID != null
                         && obj.DeviceID != null)
                {
                    // The comparison is ordinal and case-sensitive, so "abc" and "ABC" identify
                    // different devices here.
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Get / Set Device ID
        /// </summary>
        public string DeviceID
        {
            get
            {
                return m_DeviceID;
            }

            set
            {
                // The value is stored unchecked; null and empty strings are accepted.
                m_DeviceID = value;
            }
        }
    }
}
