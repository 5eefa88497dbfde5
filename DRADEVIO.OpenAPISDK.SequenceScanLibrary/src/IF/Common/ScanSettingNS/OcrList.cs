/*
 * Wraps one optional OcrSettingDetails value so it can be copied, compared and written to XML as a
 * single child element. A null value means no details; Clone and Equals both handle that case
 * themselves before handing the non-null case to OcrSettingDetails.
 */
using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    public class OcrList
    {
        private OcrSettingDetails m_OcrSettingDetails;
        public OcrList()
        {
            // Starting null makes a new list equal to any other OcrList without details and lets
            // Clone skip copying them.
            m_OcrSettingDetails = null;
        }
        public OcrList Clone()
        {
            OcrList ret = new OcrList();
            if (m_OcrSettingDetails != null)
            {
                ret.OcrSettingDetails = m_OcrSettingDetails.Clone();
            }
            return ret;
        }
        /// <summary>
        /// Two lists are equal when both details are null, or both are present and equal.
        /// </summary>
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
        [XmlElement("OcrSettingDetails")]
        public OcrSettingDetails OcrSettingDetails
        {
            get { return m_OcrSettingDetails; }
            set { m_OcrSettingDetails = value; }
        }
    }
}
