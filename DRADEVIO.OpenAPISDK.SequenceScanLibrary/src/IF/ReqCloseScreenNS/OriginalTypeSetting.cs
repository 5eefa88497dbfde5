/*
 * Pairs a string Value with a string PhotoType. Clone copies both into a new instance, and Equals
 * compares them in that order. Null on both sides is treated as equal, null on one side as
 * different, and non-null strings are compared ordinally.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Original Type Setting
    ///
    /// </summary>
    public class OriginalTypeSetting
    {
        /// <summary>
        /// Value of originalTypeSetting.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Photo Type
        /// 
        /// </summary>
        private string m_PhotoType;

        /// <summary>
        /// Default initialize method of originalTypeSetting
        /// 
        /// </summary>
        public OriginalTypeSetting()
        {
        }

        /// <summary>
        /// Clone method of originalTypeSetting
        /// 
        /// </summary>
        public OriginalTypeSetting Clone()
        {
            // Both members are immutable strings, so copying the references is enough for an
            // independent copy.
            OriginalTypeSetting ret = new OriginalTypeSetting();

            ret.Value = m_Value;

            ret.PhotoType = m_PhotoType;
            return ret;
        }

        /// <summary>
        /// Equals method of originalTypeSetting
        /// 
        /// </summary>
        /// <param name="obj">
        /// originalTypeSetting
        /// 
        /// </param>
        public bool Equals(OriginalTypeSetting obj)
        {
            if (obj != null)
            {
                // Value is checked first. For example, this Value "A" against obj.Value "A"
                // passes, and PhotoType null against "P" then returns false.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                if ((m_PhotoType == null && obj.PhotoType != null) || (m_PhotoType != null && obj.PhotoType == null))
                {
                    return false;
                }
                else if (m_PhotoType != null && obj.PhotoType != null && !obj.PhotoType.Equals(m_PhotoType))
                {
                    return false;
                }

                // Reached only when both members matched; two new instances with nothing set
                // compare equal.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of OriginalTypeSetting
        /// 
        /// </summary>
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
        /// <summary>
        /// Photo Type
        /// 
        /// </summary>
        public string PhotoType
        {
            set
            {
                m_PhotoType = value;
            }
            get
            {
                return m_PhotoType;
            }
        }
    }
}
