using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OcrSetting class.
    /// </summary>
    public class OcrSetting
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
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Language of detection.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :English</remarks>
        /// <remarks>1 :Japanese</remarks>
        /// <remarks>2 :Chinese</remarks>
        /// <remarks>3 :Russian</remarks>
        /// </summary>
        private string m_LanguageSelection;

        /// <summary>
        /// Direction adjustment.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Off</remarks>
        /// <remarks>1 :On</remarks>
        /// </summary>
        private string m_AdjustRotation;

        /// <summary>
        /// Target file formats.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Text</remarks>
        /// <remarks>1 :PDF</remarks>
        /// </summary>
        private string m_OutputMethod;

        /// <summary>
        /// Careful settings
        /// <remarks>0 .. 1 occurrence</remarks>
        /// </summary>
        private OcrSelectionItem m_OcrSelectionItem;

        ///<summary>
        ///OcrSetting constructor.
        ///</summary>
        public OcrSetting()
        {
            // Only the child object is set here; the string settings start null until they are
            // assigned or read from XML.
            m_OcrSelectionItem = null;
        }

        ///<summary>
        ///Create OcrSetting instance. (with data)
        ///</summary>
        public OcrSetting Clone()
        {
            // The strings are assigned directly, since strings are immutable. Only the selection
            // item needs a deep copy.
            OcrSetting ret = new OcrSetting();
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            ret.LanguageSelection = m_LanguageSelection;
            ret.AdjustRotation = m_AdjustRotation;
            ret.OutputMethod = m_OutputMethod;
            // A missing selection item stays missing, so the clone compares equal to the source.
            if (m_OcrSelectionItem != null)
            {
                ret.OcrSelectionItem = m_OcrSelectionItem.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OcrSetting obj)
        {
            // A null argument always compares unequal, even to an instance whose fields are all
            // null.
            if (obj != null)
            {
                // Each field is checked in two steps. First, null on exactly one side means
                // unequal. Then two non-null values are compared by ordinal string equality, so
                // "0" and "00" differ.
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }

                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                if (m_LanguageSelection == null && obj.LanguageSelection != null ||
                    m_LanguageSelection != null && obj.LanguageSelection == null)
                {
                    return false;
                }
                if (m_LanguageSelection != null && obj.LanguageSelection != null && !obj.LanguageSelection.Equals(m_LanguageSelection))
                {
                    return false;
                }

                if (m_AdjustRotation == null && obj.AdjustRotation != null ||
                    m_AdjustRotation != null && obj.AdjustRotation == null)
                {
                    return false;
                }
                if (m_AdjustRotation != null && obj.AdjustRotation != null && !obj.AdjustRotation.Equals(m_AdjustRotation))
                {
                    return false;
                }

                if (m_OutputMethod == null && obj.OutputMethod != null ||
                    m_OutputMethod != null && obj.OutputMethod == null)
                {
                    return false;
                }
                if (m_OutputMethod != null && obj.OutputMethod != null && !obj.OutputMethod.Equals(m_OutputMethod))
                {
                    return false;
                }

                // The selection item is compared in the same way, but by delegating to its own
                // Equals.
                if (m_OcrSelectionItem == null && obj.OcrSelectionItem != null ||
                    m_OcrSelectionItem != null && obj.OcrSelectionItem == null)
                {
                    return false;
                }
                if (m_OcrSelectionItem != null && obj.OcrSelectionItem != null && !obj.OcrSelectionItem.Equals(m_OcrSelectionItem))
                {
                    return false;
                }

                // This is reached only when every field matches, or is null on both sides.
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

        /// <summary>
        /// LanguageSelection property.
        /// </summary>
        public string LanguageSelection
        {
            get
            {
                return m_LanguageSelection;
            }
            set
            {
                m_LanguageSelection = value;
            }
        }

        /// <summary>
        /// AdjustRotation property.
        /// </summary>
        public string AdjustRotation
        {
            get
            {
                return m_AdjustRotation;
            }
            set
            {
                m_AdjustRotation = value;
            }
        }

        /// <summary>
        /// OutputMethod property.
        /// </summary>
        public string OutputMethod
        {
            get
            {
                return m_OutputMethod;
            }
            set
            {
                m_OutputMethod = value;
            }
        }

        /// <summary>
        /// OcrSelectionItem property.
        /// </summary>
        public OcrSelectionItem OcrSelectionItem
        {
            get
            {
                return m_OcrSelectionItem;
            }
            set
            {
                m_OcrSelectionItem = value;
            }
        }
    }
}
