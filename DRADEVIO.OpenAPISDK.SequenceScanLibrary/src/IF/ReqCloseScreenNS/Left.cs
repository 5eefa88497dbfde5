using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Left
    ///
    /// </summary>
    public class Left
    {
        /// <summary>
        /// Value of left.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// EraseAmount of Left
        /// 
        /// </summary>
        private string m_EraseAmount;

        /// <summary>
        /// Default initialize method of left
        /// 
        /// </summary>
        public Left()
        {
        }

        /// <summary>
        /// Clone method of left
        /// 
        /// </summary>
        public Left Clone()
        {
            // Both fields are immutable strings, so a field-by-field copy is already independent
            // of the source.
            Left ret = new Left();

            ret.Value = m_Value;

            ret.EraseAmount = m_EraseAmount;
            return ret;
        }

        /// <summary>
        /// Equals method of left
        /// 
        /// </summary>
        /// <param name="obj">
        /// left
        /// 
        /// </param>
        public bool Equals(Left obj)
        {
            // Null is never equal. A null field matches only a null field.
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

                // EraseAmount is compared as text, so "5" and "05" are different values.
                if ((m_EraseAmount == null && obj.EraseAmount != null) || (m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }
                else if (m_EraseAmount != null && obj.EraseAmount != null && !obj.EraseAmount.Equals(m_EraseAmount))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of Left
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
        /// EraseAmount of Left
        /// 
        /// </summary>
        public string EraseAmount
        {
            set
            {
                m_EraseAmount = value;
            }
            get
            {
                return m_EraseAmount;
            }
        }
    }
}
