using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// PageSetting class.
    /// </summary>
    public class PageSetting
    {
        /// <summary>
        /// Initial value.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Not specified</remarks>
        /// <remarks>1 :Specified (Single page)</remarks>
        /// <remarks>2 :Specified (Multiple pages)</remarks>
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Fixed value.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :If you do not specify this attribute, change is possible. (initial value)</remarks>
        /// <remarks>1 :Specified if this attribute can not be changed.</remarks>
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Number of separate view.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>1 :Display in 1 screen.</remarks>
        /// <remarks>1 :One page.</remarks>
        /// <remarks>2 :Two pages.</remarks>
        /// <remarks>3 :Three pages.</remarks>
        /// </summary>
        private string m_SeparationNumber;

        ///<summary>
        ///PageSetting constructor.
        ///</summary>
        public PageSetting()
        {
        }

        ///<summary>
        ///Create PageSetting instance. (with data)
        ///</summary>
        public PageSetting Clone()
        {
            // All three fields are strings, so copying them directly gives an independent
            // instance.
            PageSetting ret = new PageSetting();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            ret.SeparationNumber = m_SeparationNumber;
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(PageSetting obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // The fields are compared in the order Value, SeparationNumber, then Protect,
                // which differs from the order in which they are declared.
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                // SeparationNumber is compared as text, so "1" and "01" differ.
                if (m_SeparationNumber == null && obj.SeparationNumber != null ||
                    m_SeparationNumber != null && obj.SeparationNumber == null)
                {
                    return false;
                }
                if (m_SeparationNumber != null && obj.SeparationNumber != null && !obj.SeparationNumber.Equals(m_SeparationNumber))
                {
                    return false;
                }

                // A null Protect differs from an explicit "0".
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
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
        /// Value property.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// SeparationNumber property.
        /// </summary>
        public string SeparationNumber
        {
            get
            {
                return m_SeparationNumber;
            }
            set
            {
                m_SeparationNumber = value;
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
    }
}
