/*
 * Stores a PDF web optimization setting as two strings, Protect and Value. Clone shares the string
 * references, and Equals checks Protect and then Value, returning false at the first difference.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// A Protect flag and a Value string, copied and compared field by field.
    /// </summary>
    public class PdfWebOptimization
    {
        private string m_Protect;
        private string m_Value;
        public PdfWebOptimization()
        {
        }
        /// <summary>
        /// Strings are immutable, so this shallow copy acts as an independent one: reassigning
        /// Value on the copy leaves the source as it was.
        /// </summary>
        public PdfWebOptimization Clone()
        {
            PdfWebOptimization ret = new PdfWebOptimization();
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            return ret;
        }
        /// <summary>
        /// Both strings must match; null matches only null, and comparison is case-sensitive.
        /// </summary>
        public bool Equals(PdfWebOptimization obj)
        {
            // This overloads object.Equals rather than overriding it, so an object-typed call
            // falls back to reference equality.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                // This runs only after Protect matched or both were null. An empty Value and a
                // null Value count as different.
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string Protect
        {
            set { m_Protect = value; }
            get { return this.m_Protect; }
        }
        public string Value
        {
            set { m_Value = value; }
            get { return this.m_Value; }
        }
    }

}
