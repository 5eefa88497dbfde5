using System;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalTypeList inner class.
    /// </summary>
    public class OriginalTypeList
    {
        /// <summary>
        /// Original type setting detail.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>Setting data at the time of indication possible to make variable selection.</remarks>
        /// </summary>
        private OriginalTypeSettingDetails m_OriginalTypeSettingDetails;

        /// <summary>
        /// Instance an OriginalTypeList object.
        /// </summary>
        public OriginalTypeList()
        {
            // The details start absent until they are set or read from XML.
            m_OriginalTypeSettingDetails = null;
        }
        
        ///<summary>
        ///Create OriginalTypeList instance. (with data)
        ///</summary>
        public OriginalTypeList Clone()
        {
            OriginalTypeList ret = new OriginalTypeList();
            // A deep copy is made only when there is something to copy, so null stays null.
            if (m_OriginalTypeSettingDetails != null)
            {
                ret.OriginalTypeSettingDetails = m_OriginalTypeSettingDetails.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalTypeList obj)
        {
            if (obj != null)
            {
                // Null on both sides counts as equal, and presence on only one side is unequal.
                if (m_OriginalTypeSettingDetails == null && obj.OriginalTypeSettingDetails != null ||
                    m_OriginalTypeSettingDetails != null && obj.OriginalTypeSettingDetails == null)
                {
                    return false;
                }
                // This compares the nested details' contents rather than their references.
                if (m_OriginalTypeSettingDetails != null && obj.OriginalTypeSettingDetails != null && !obj.OriginalTypeSettingDetails.Equals(m_OriginalTypeSettingDetails))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// OriginalTypeSettingDetails property.
        /// </summary>
        [XmlElement("OriginalTypeSettingDetails")]
        public OriginalTypeSettingDetails OriginalTypeSettingDetails
        {
            get
            {
                return m_OriginalTypeSettingDetails;
            }
            set
            {
                m_OriginalTypeSettingDetails = value;
            }
        }
    }
}
