using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalsSetting class.
    /// </summary>
    public class OriginalsSetting
    {
        /// <summary>
        /// Fixed value.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :If you do not specify this attribute, change is possible. (initial value)</remarks>
        /// <remarks>1 :Specified if this attribute can not be changed.</remarks>
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// SettingDetails.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>Setting data at the time of indication possible to make variable selection.</remarks>
        /// </summary>
        private SettingDetails m_SettingDetails;

        ///<summary>
        ///OriginalsSetting constructor.
        ///</summary>
        public OriginalsSetting()
        {
            // The details start absent. Protect stays null, which the field remarks treat as
            // changeable.
            m_SettingDetails = null;
        }

        ///<summary>
        ///Create OriginalsSetting instance. (with data)
        ///</summary>
        public OriginalsSetting Clone()
        {
            // Protect is copied by reference, which is enough for an immutable string.
            // SettingDetails needs a real copy.
            OriginalsSetting ret = new OriginalsSetting();
            ret.Protect = m_Protect;
            if (m_SettingDetails != null)
            {
                ret.SettingDetails = m_SettingDetails.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalsSetting obj)
        {
            if (obj != null)
            {
                // A null Protect differs from "0", even though both mean the setting can be
                // changed.
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }

                // A difference in whether the details are present makes the two settings unequal,
                // whatever the details contain.
                if (m_SettingDetails == null && obj.SettingDetails != null ||
                    m_SettingDetails != null && obj.SettingDetails == null)
                {
                    return false;
                }
                if (m_SettingDetails != null && obj.SettingDetails != null && !obj.SettingDetails.Equals(m_SettingDetails))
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
        /// Protect property.
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }

        /// <summary>
        /// SettingDetails property.
        /// </summary>
        public SettingDetails SettingDetails
        {
            get
            {
                return m_SettingDetails;
            }
            set
            {
                m_SettingDetails = value;
            }
        }
    }
}
