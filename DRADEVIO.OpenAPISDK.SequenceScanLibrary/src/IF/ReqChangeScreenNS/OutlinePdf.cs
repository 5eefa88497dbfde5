using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OutlinePdf class.
    /// </summary>
    public class OutlinePdf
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
        /// Initial value.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Off</remarks>
        /// <remarks>1 :On</remarks>
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Instance an OutlinePdf object.
        /// </summary>
        public OutlinePdf()
        {
        }

        ///<summary>
        ///Create OutlinePdf instance. (with data)
        ///</summary>
        public OutlinePdf Clone()
        {
            // Both fields are immutable strings, so a plain copy of each is a full clone.
            OutlinePdf ret = new OutlinePdf();
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OutlinePdf obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Null on exactly one side makes the objects unequal. A null Protect differs from
                // "0".
                if (m_Protect == null && obj.Protect != null ||
                    m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }

                // Value is compared as a string, so only the exact codes "0" and "1" match each
                // other.
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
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
    }
}
