/*
 * Holds a string Value and a string SeparationNumber. Clone copies both into a new instance, and
 * Equals compares them in that order. Null on both sides counts as equal, and non-null strings are
 * compared ordinally.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// File Pagination Setting
    ///
    /// </summary>
    public class PageSetting
    {
        /// <summary>
        /// Value of pageSetting.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Separation Setting
        /// 
        /// </summary>
        private string m_SeparationNumber;

        /// <summary>
        /// Default initialize method of pageSetting
        /// 
        /// </summary>
        public PageSetting()
        {
        }

        /// <summary>
        /// Clone method of pageSetting
        /// 
        /// </summary>
        public PageSetting Clone()
        {
            // Both members are immutable strings, so assigning them gives an independent copy.
            PageSetting ret = new PageSetting();

            ret.Value = m_Value;

            ret.SeparationNumber = m_SeparationNumber;
            return ret;
        }

        /// <summary>
        /// Equals method of pageSetting
        /// 
        /// </summary>
        /// <param name="obj">
        /// pageSetting
        /// 
        /// </param>
        public bool Equals(PageSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                // SeparationNumber is compared as text, not as a number, so "5" against "05" is
                // unequal even though both look like the same count.
                if ((m_SeparationNumber == null && obj.SeparationNumber != null) || (m_SeparationNumber != null && obj.SeparationNumber == null))
                {
                    return false;
                }
                else if (m_SeparationNumber != null && obj.SeparationNumber != null && !obj.SeparationNumber.Equals(m_SeparationNumber))
                {
                    return false;
                }

                // Reached only when both strings matched or were both null.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of PageSetting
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
        /// Separation Setting
        /// 
        /// </summary>
        public string SeparationNumber
        {
            set
            {
                m_SeparationNumber = value;
            }
            get
            {
                return m_SeparationNumber;
            }
        }
    }
}
