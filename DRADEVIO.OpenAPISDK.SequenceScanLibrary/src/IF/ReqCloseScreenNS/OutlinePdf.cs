using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Add Outline to PDF
    ///
    /// </summary>
    public class OutlinePdf
    {
        /// <summary>
        /// Value of outlinePdf.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Default initialize method of outlinePdf
        /// 
        /// </summary>
        public OutlinePdf()
        {
        }

        /// <summary>
        /// Clone method of outlinePdf
        /// 
        /// </summary>
        public OutlinePdf Clone()
        {
            // A single immutable string, so the copy holds nothing shared that could change.
            OutlinePdf ret = new OutlinePdf();

            ret.Value = m_Value;

            return ret;
        }

        /// <summary>
        /// Equals method of outlinePdf
        /// 
        /// </summary>
        /// <param name="obj">
        /// outlinePdf
        /// 
        /// </param>
        public bool Equals(OutlinePdf obj)
        {
            // A null argument returns false. A null Value equals only another null Value.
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

                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of OutlinePdf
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
    }
}
