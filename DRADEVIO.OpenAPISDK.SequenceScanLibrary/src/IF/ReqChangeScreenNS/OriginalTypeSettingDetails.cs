using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalTypeSettingDetails class.
    /// </summary>
    public class OriginalTypeSettingDetails
    {
        /// <summary>
        /// Photo types list.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>Information of original type listed for each detail</remarks>
        /// </summary>
        private PhotoTypeList m_PhotoTypeList;

        /// <summary>
        /// Original type value list.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>List of original type for each original, for same as original FAX</remarks>
        /// </summary>
        private OriginalTypeValueList m_OriginalTypeValueList;

        /// <summary>
        /// Instance an OriginalTypeSettingDetails object.
        /// </summary>
        public OriginalTypeSettingDetails()
        {
            // Both lists are optional (0 .. 1), so null is a valid lasting state.
            m_PhotoTypeList = null;
            m_OriginalTypeValueList = null;
        }

        ///<summary>
        ///Create OriginalTypeSettingDetails instance. (with data)
        ///</summary>
        public OriginalTypeSettingDetails Clone()
        {
            // Each list is deep-copied on its own when present.
            OriginalTypeSettingDetails ret = new OriginalTypeSettingDetails();
            if (m_PhotoTypeList != null)
            {
                ret.PhotoTypeList = m_PhotoTypeList.Clone();
            }
            if (m_OriginalTypeValueList != null)
            {
                ret.OriginalTypeValueList = m_OriginalTypeValueList.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalTypeSettingDetails obj)
        {
            if (obj != null)
            {
                // Null on the same side for both objects is a match; null on exactly one side is
                // not.
                if (m_PhotoTypeList == null && obj.PhotoTypeList != null ||
                    m_PhotoTypeList != null && obj.PhotoTypeList == null)
                {
                    return false;
                }
                if (m_PhotoTypeList != null && obj.PhotoTypeList != null && !obj.PhotoTypeList.Equals(m_PhotoTypeList))
                {
                    return false;
                }

                // The value lists are compared element by element through
                // OriginalTypeValueList.Equals.
                if (m_OriginalTypeValueList == null && obj.OriginalTypeValueList != null ||
                    m_OriginalTypeValueList != null && obj.OriginalTypeValueList == null)
                {
                    return false;
                }
                if (m_OriginalTypeValueList != null && obj.OriginalTypeValueList != null && !obj.OriginalTypeValueList.Equals(m_OriginalTypeValueList))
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
        /// PhotoTypeList property.
        /// </summary>
        public PhotoTypeList PhotoTypeList
        {
            get
            {
                return m_PhotoTypeList;
            }
            set
            {
                m_PhotoTypeList = value;
            }
        }

        /// <summary>
        /// OriginalTypeValueList property.
        /// </summary>
        public OriginalTypeValueList OriginalTypeValueList
        {
            get
            {
                return m_OriginalTypeValueList;
            }
            set
            {
                m_OriginalTypeValueList = value;
            }
        }
    }
}
