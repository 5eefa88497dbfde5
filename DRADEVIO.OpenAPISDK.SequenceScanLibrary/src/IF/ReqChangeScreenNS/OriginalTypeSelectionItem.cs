using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalTypeSelectionItem inner class.
    /// </summary>
    public class OriginalTypeSelectionItem
    {
        /// <summary>
        /// Original type list.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>List of original type variables</remarks>
        /// <remarks>Set to variable when selection button is displayed, restore when selected.</remarks>
        /// </summary>
        private OriginalTypeList m_OriginalTypeList;

        /// <summary>
        /// Instance an OriginalTypeSelectionItem object.
        /// </summary>
        public OriginalTypeSelectionItem()
        {
            // The list starts absent, matching its 0 .. 1 occurrence.
            m_OriginalTypeList = null;
        }

        ///<summary>
        ///Create OriginalTypeSelectionItem instance. (with data)
        ///</summary>
        public OriginalTypeSelectionItem Clone()
        {
            OriginalTypeSelectionItem ret = new OriginalTypeSelectionItem();
            // A null list stays null in the clone.
            if (m_OriginalTypeList != null)
            {
                ret.OriginalTypeList = m_OriginalTypeList.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalTypeSelectionItem obj)
        {
            if (obj != null)
            {
                // If exactly one side has a list, the items differ.
                if (m_OriginalTypeList == null && obj.OriginalTypeList != null ||
                    m_OriginalTypeList != null && obj.OriginalTypeList == null)
                {
                    return false;
                }
                // Both lists are non-null here, so delegating to Equals is valid.
                if (m_OriginalTypeList != null && obj.OriginalTypeList != null && !obj.OriginalTypeList.Equals(m_OriginalTypeList))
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
        /// OriginalTypeList property.
        /// </summary>
        public OriginalTypeList OriginalTypeList
        {
            get
            {
                return m_OriginalTypeList;
            }
            set
            {
                m_OriginalTypeList = value;
            }
        }
    }
}
