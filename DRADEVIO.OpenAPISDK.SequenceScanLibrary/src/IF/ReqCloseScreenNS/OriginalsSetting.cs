using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Number of Originals Setting
    ///
    /// </summary>
    public class OriginalsSetting
    {
        /// <summary>
        /// SettingDetails of OriginalsSetting
        /// 
        /// </summary>
        private SettingDetails m_SettingDetails;

        /// <summary>
        /// Default initialize method of originalsSetting
        /// 
        /// </summary>
        public OriginalsSetting()
        {
            // With no details set, two instances compare equal and a clone also has none.
            m_SettingDetails = null;
        }

        /// <summary>
        /// Clone method of originalsSetting
        /// 
        /// </summary>
        public OriginalsSetting Clone()
        {
            // The copy gets its own SettingDetails instance when one is present, so the two
            // objects can change independently.
            OriginalsSetting ret = new OriginalsSetting();

            if (m_SettingDetails != null)
            {
                ret.SettingDetails = m_SettingDetails.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Equals method of originalsSetting
        /// 
        /// </summary>
        /// <param name="obj">
        /// originalsSetting
        /// 
        /// </param>
        public bool Equals(OriginalsSetting obj)
        {
            // A null argument returns false. Two instances whose SettingDetails are both null are
            // equal.
            if (obj != null)
            {
                if ((m_SettingDetails == null && obj.SettingDetails != null) || (m_SettingDetails != null && obj.SettingDetails == null))
                {
                    return false;
                }
                else if (m_SettingDetails != null && obj.SettingDetails != null && !obj.SettingDetails.Equals(m_SettingDetails))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// SettingDetails of OriginalsSetting
        /// 
        /// </summary>
        public SettingDetails SettingDetails
        {
            set
            {
                m_SettingDetails = value;
            }
            get
            {
                return m_SettingDetails;
            }
        }
    }
}
