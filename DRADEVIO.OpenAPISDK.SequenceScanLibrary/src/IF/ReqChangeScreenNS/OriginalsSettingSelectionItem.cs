using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalsSettingSelectionItem inner class.
    /// </summary>
    public class OriginalsSettingSelectionItem
    {
        /// <summary>
        /// OriginalsSettingList.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>The initial value when the original original setting does not have a clear value defined.</remarks>
        /// <remarks>Set to variable when selection button is displayed, restore when selected.</remarks>
        /// </summary>
        private OriginalsSettingList m_OriginalsSettingList;

        /// <summary>
        /// Instance an OriginalsSettingSelectionItem object.
        /// </summary>
        public OriginalsSettingSelectionItem()
        {
            // The list starts absent, matching its 0 .. 1 occurrence.
            m_OriginalsSettingList = null;
        }

        ///<summary>
        ///Create OriginalsSettingSelectionItem instance. (with data)
        ///</summary>
        public OriginalsSettingSelectionItem Clone()
        {
            OriginalsSettingSelectionItem ret = new OriginalsSettingSelectionItem();
            // The list is cloned only when present, so a missing list is preserved as null.
            if (m_OriginalsSettingList != null)
            {
                ret.OriginalsSettingList = m_OriginalsSettingList.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalsSettingSelectionItem obj)
        {
            if (obj != null)
            {
                // If exactly one side holds a list, the items are unequal.
                if (m_OriginalsSettingList == null && obj.OriginalsSettingList != null ||
                    m_OriginalsSettingList != null && obj.OriginalsSettingList == null)
                {
                    return false;
                }
                // This line is reached only with both lists present, and it delegates to the
                // list's element-by-element comparison.
                if (m_OriginalsSettingList != null && obj.OriginalsSettingList != null && !obj.OriginalsSettingList.Equals(m_OriginalsSettingList))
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
        /// OriginalsSettingList property.
        /// </summary>
        public OriginalsSettingList OriginalsSettingList
        {
            get
            {
                return m_OriginalsSettingList;
            }
            set
            {
                m_OriginalsSettingList = value;
            }
        }
    }
}
