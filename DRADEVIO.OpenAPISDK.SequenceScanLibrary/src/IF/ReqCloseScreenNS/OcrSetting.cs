/*
 * Holds an OCR setting as four independent strings: Value, LanguageSelection, AdjustRotation and
 * OutputMethod. Clone copies all four into a new instance. Equals compares them in that order with
 * ordinal string equality, and treats null on both sides as a match. The class has no nested
 * objects, so a copy and its source never share mutable state.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// OCR Setting
    ///
    /// </summary>
    public class OcrSetting
    {
        /// <summary>
        /// Value of ocrSetting.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Language Selection
        /// 
        /// </summary>
        private string m_LanguageSelection;
        /// <summary>
        /// One-Step Rotation
        /// 
        /// </summary>
        private string m_AdjustRotation;
        /// <summary>
        /// Output Method
        /// 
        /// </summary>
        private string m_OutputMethod;

        /// <summary>
        /// Default initialize method of ocrSetting
        /// 
        /// </summary>
        public OcrSetting()
        {
        }

        /// <summary>
        /// Clone method of ocrSetting
        /// 
        /// </summary>
        public OcrSetting Clone()
        {
            // Because every member is an immutable string, assigning the same string instances
            // gives a copy that is fully independent of the original.
            OcrSetting ret = new OcrSetting();

            ret.Value = m_Value;

            ret.LanguageSelection = m_LanguageSelection;
            ret.AdjustRotation = m_AdjustRotation;
            ret.OutputMethod = m_OutputMethod;
            return ret;
        }

        /// <summary>
        /// Equals method of ocrSetting
        /// 
        /// </summary>
        /// <param name="obj">
        /// ocrSetting
        /// 
        /// </param>
        public bool Equals(OcrSetting obj)
        {
            // A null argument returns false; otherwise the first differing member decides the
            // result.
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

                // For example, a LanguageSelection of null on this side against "B" on obj gives
                // false. "B" against "b" also gives false on the next branch, because
                // String.Equals is case-sensitive.
                if ((m_LanguageSelection == null && obj.LanguageSelection != null) || (m_LanguageSelection != null && obj.LanguageSelection == null))
                {
                    return false;
                }
                else if (m_LanguageSelection != null && obj.LanguageSelection != null && !obj.LanguageSelection.Equals(m_LanguageSelection))
                {
                    return false;
                }
                if ((m_AdjustRotation == null && obj.AdjustRotation != null) || (m_AdjustRotation != null && obj.AdjustRotation == null))
                {
                    return false;
                }
                else if (m_AdjustRotation != null && obj.AdjustRotation != null && !obj.AdjustRotation.Equals(m_AdjustRotation))
                {
                    return false;
                }
                if ((m_OutputMethod == null && obj.OutputMethod != null) || (m_OutputMethod != null && obj.OutputMethod == null))
                {
                    return false;
                }
                else if (m_OutputMethod != null && obj.OutputMethod != null && !obj.OutputMethod.Equals(m_OutputMethod))
                {
                    return false;
                }

                // Reached only when all four strings are equal or null on both sides; two new
                // instances compare equal.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of OcrSetting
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
        /// Language Selection
        /// 
        /// </summary>
        public string LanguageSelection
        {
            set
            {
                m_LanguageSelection = value;
            }
            get
            {
                return m_LanguageSelection;
            }
        }
        /// <summary>
        /// One-Step Rotation
        /// 
        /// </summary>
        public string AdjustRotation
        {
            set
            {
                // Any string is accepted, including null or empty, with no checking; an empty
                // string and null are later treated as different by Equals.
                m_AdjustRotation = value;
            }
            get
            {
                return m_AdjustRotation;
            }
        }
        /// <summary>
        /// Output Method
        /// 
        /// </summary>
        public string OutputMethod
        {
            set
            {
                m_OutputMethod = value;
            }
            get
            {
                return m_OutputMethod;
            }
        }
    }
}
