using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// OriginalTypeSetting class.
    /// </summary>
    public class OriginalTypeSetting
    {
        /// <summary>
        /// Initial value.
        /// <remarks>1 .. 1 occurrence</remarks>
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
        /// Photo original type.
        /// <remarks>1 .. 1 occurrence</remarks>
        /// <remarks>The following values are effective.</remarks>
        /// <remarks>0 :Text / Photo</remarks>
        /// <remarks>1 :Text</remarks>
        /// <remarks>2 :Text / Copy Original</remarks>
        /// <remarks>3 :Text / Letterpress</remarks>
        /// <remarks>4 :Text / Map</remarks>
        /// <remarks>5 :Text / Original Printed Matter</remarks>
        /// <remarks>6 :Printed Picture / Copy Original</remarks>
        /// <remarks>7 :Text / Printed Picture / Copy Original</remarks>
        /// <remarks>8 :Text / Printed Picture</remarks>
        /// <remarks>9 :Text / Engraving</remarks>
        /// <remarks>10 :Text / High Image Quality (fine text and lines)</remarks>
        /// </summary>
        private string m_PhotoType;

        /// <summary>
        /// Original type selection item.
        /// <remarks>0 .. 1 occurrence</remarks>
        /// <remarks>List of original type variables</remarks>
        /// <remarks>Set to variable when selection button is displayed, restore when selected.</remarks>
        /// </summary>
        private OriginalTypeSelectionItem m_OriginalTypeSelectionItem;

        ///<summary>
        ///OriginalTypeSetting constructor.
        ///</summary>
        public OriginalTypeSetting()
        {
            // Value, Protect and PhotoType start null, although Value and PhotoType are declared 1
            // .. 1.
            m_OriginalTypeSelectionItem = null;
        }

        ///<summary>
        ///Create OriginalTypeSetting instance. (with data)
        ///</summary>
        public OriginalTypeSetting Clone()
        {
            OriginalTypeSetting ret = new OriginalTypeSetting();
            // The strings are copied directly. Only the nested selection item is deep-copied.
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            ret.PhotoType = m_PhotoType;
            if (m_OriginalTypeSelectionItem != null)
            {
                ret.OriginalTypeSelectionItem = m_OriginalTypeSelectionItem.Clone();
            }
            return ret;
        }

        ///<summary>
        ///The method for the same data determination
        ///</summary>
        ///<param name="obj">The object of the comparison party</param>
        public bool Equals(OriginalTypeSetting obj)
        {
            // A null argument returns false rather than throwing.
            if (obj != null)
            {
                // The fields are checked in the order Value, Protect, PhotoType, then the
                // selection item. The first mismatch ends the comparison.
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }

                // PhotoType is compared as a string code, so "1" and "01" count as different
                // types.
                if (m_PhotoType == null && obj.PhotoType != null ||
                    m_PhotoType != null && obj.PhotoType == null)
                {
                    return false;
                }
                if (m_PhotoType != null && obj.PhotoType != null && !obj.PhotoType.Equals(m_PhotoType))
                {
                    return false;
                }

                // The selection item counts only if both sides have one or both lack one;
                // otherwise the settings differ.
                if (m_OriginalTypeSelectionItem == null && obj.OriginalTypeSelectionItem != null ||
                    m_OriginalTypeSelectionItem != null && obj.OriginalTypeSelectionItem == null)
                {
                    return false;
                }
                if (m_OriginalTypeSelectionItem != null && obj.OriginalTypeSelectionItem != null && !obj.OriginalTypeSelectionItem.Equals(m_OriginalTypeSelectionItem))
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
        /// PhotoType property.
        /// </summary>
        public string PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            set
            {
                m_PhotoType = value;
            }
        }

        /// <summary>
        /// OriginalTypeSelectionItem property.
        /// </summary>
        public OriginalTypeSelectionItem OriginalTypeSelectionItem
        {
            get
            {
                return m_OriginalTypeSelectionItem;
            }
            set
            {
                m_OriginalTypeSelectionItem = value;
            }
        }
    }
}
