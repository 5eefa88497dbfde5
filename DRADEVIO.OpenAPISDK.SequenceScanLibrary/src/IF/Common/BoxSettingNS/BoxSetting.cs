using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS
{
    /// <summary>
    /// Box and document the scan job stores into.
    /// </summary>
    public class BoxSetting
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_BoxID;
        private string m_DocID;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public BoxSetting()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public BoxSetting Clone()
        {
            BoxSetting copied = new BoxSetting();
            copied.BoxID = m_BoxID;
            copied.DocID = m_DocID;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(BoxSetting obj)
        {
            if (obj != null)
            {
                if ((m_BoxID == null && obj.BoxID != null) || (m_BoxID != null && obj.BoxID == null))
                {
                    return false;
                }
                else if (m_BoxID != null && obj.BoxID != null)
                {
                    if (!obj.BoxID.Equals(m_BoxID))
                    {
                        return false;
                    }
                }
                if ((m_DocID == null && obj.DocID != null) || (m_DocID != null && obj.DocID == null))
                {
                    return false;
                }
                else if (m_DocID != null && obj.DocID != null)
                {
                    if (!obj.DocID.Equals(m_DocID))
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
        /// BoxID
        /// </summary>
        public string BoxID
        {
            get { return m_BoxID; }
            set { m_BoxID = value; }
        }

        /// <summary>
        /// DocID
        /// </summary>
        public string DocID
        {
            get { return m_DocID; }
            set { m_DocID = value; }
        }
    }
}
