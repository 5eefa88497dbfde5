using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Conversion to Linearized PDF
    ///
    /// </summary>
    public class PdfWebOptimization
    {
        /// <summary>
        /// Value of pdfWebOptimization.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Default initialize method of pdfWebOptimization
        /// 
        /// </summary>
        public PdfWebOptimization()
        {
        }

        /// <summary>
        /// Clone method of pdfWebOptimization
        /// 
        /// </summary>
        public PdfWebOptimization Clone()
        {
            // A single immutable string is copied.
            PdfWebOptimization ret = new PdfWebOptimization();

            ret.Value = m_Value;

            return ret;
        }

        /// <summary>
        /// Equals method of pdfWebOptimization
        /// 
        /// </summary>
        /// <param name="obj">
        /// pdfWebOptimization
        /// 
        /// </param>
        public bool Equals(PdfWebOptimization obj)
        {
            // A null argument returns false. A null Value equals only a null Value.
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
        /// Value of PdfWebOptimization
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
