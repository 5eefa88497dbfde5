/*
 * Holds three optional strings for one setting: Value, Protect and PhotoType. Clone fills a new
 * instance through the property setters, and Equals walks the same three fields in the same order,
 * stopping at the first mismatch. A field added to the class must be added to both methods to keep
 * copies and comparisons in step.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Three string fields copied by reference; strings are immutable, so the clone still cannot be
    /// changed through the source.
    /// </summary>
    public class OriginalTypeSetting
    {
        /// <summary>
        /// No member assigns a default, so a freshly built object equals only another one whose
        /// three fields are all still null.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private string m_PhotoType;
        public OriginalTypeSetting()
        {
        }
        public OriginalTypeSetting Clone()
        {
            OriginalTypeSetting ret = new OriginalTypeSetting();
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            ret.PhotoType = m_PhotoType;
            return ret;
        }
        /// <summary>
        /// Null and a non-null value are unequal, so null and an empty string also count as
        /// different; text is compared ordinally and case-sensitively.
        /// </summary>
        public bool Equals(OriginalTypeSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Each field uses the same two steps: reject when exactly one side is null, then
                // compare text only when both are present; two nulls pass as a match.
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Calling Equals on obj.Value cannot throw here because the enclosing check
                    // requires both values to be non-null.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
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
                if ((m_PhotoType == null && obj.PhotoType != null) ||
                    (m_PhotoType != null && obj.PhotoType == null))
                {
                    return false;
                }
                if (m_PhotoType != null && obj.PhotoType != null)
                {
                    if (!obj.PhotoType.Equals(m_PhotoType))
                    {
                        return false;
                    }
                }
                // Reached only when all three fields matched, e.g. both objects with Value "a",
                // Protect null and PhotoType "b".
                return true;
            }
        }

        public string Value
        {
            set { m_Value = value; }
            get { return this.m_Value; }
        }
        public string Protect
        {
            set { m_Protect = value; }
            get { return this.m_Protect; }
        }
        public string PhotoType
        {
            set { m_PhotoType = value; }
            get { return this.m_PhotoType; }
        }
    }

}
