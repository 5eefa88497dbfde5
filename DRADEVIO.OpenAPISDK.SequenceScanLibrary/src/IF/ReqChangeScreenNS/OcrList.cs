using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OcrList inner class.
    /// </summary>
    public class OcrList
    {
        /// <summary>
        /// OcrSettingDetail.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>Setting data at the time of indication possible to make variable selection.</remarks>
        /// </summary>
        private OcrSettingDetails m_OcrSettingDetails;

        /// <summary>
        /// Instance an OcrList object.
        /// </summary>
        public OcrList()
        {
            // The details start absent; XmlSerializer leaves them null when the element is missing
            // from the XML.
            m_OcrSettingDetails = null;
        }
        
        ///<summary>
        ///Create OcrList instance. (with data)
        ///</summary>
        public OcrList Clone()
        {
            OcrList ret = new OcrList();
            // A null child stays null in the copy, so the clone is not given an empty detail
            // object.
            if (m_OcrSettingDetails != null)
            {
                // The details are copied deeply, so later edits to the copy do not reach this
                // instance.
                ret.OcrSettingDetails = m_OcrSettingDetails.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OcrList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (m_OcrSettingDetails == null || obj.OcrSettingDetails == null)
            {
                return m_OcrSettingDetails == obj.OcrSettingDetails;
            }
            return obj.OcrSettingDetails.Equals(m_OcrSettingDetails);
        }

        /// <summary>
        /// OcrSettingDetails property.
        /// </summary>
        [XmlElement("OcrSettingDetails")]
        public OcrSettingDetails OcrSettingDetails
        {
            get
            {
                return m_OcrSettingDetails;
            }
            set
            {
                m_OcrSettingDetails = value;
            }
        }
    }
}
