/*
 * Holds the three text values of a page separation setting and gives them a field-by-field copy
 * and a value comparison. Clone puts each string into a new instance. Equals checks Value, then
 * SeparationNumber, then Protect, and returns false at the first difference. The properties store
 * whatever they are given, including null or an empty string, with no checks.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Page separation setting; SeparationNumber is held as text and never parsed here, so "02" and
    /// "2" differ.
    /// </summary>
    public class PageSetting
    {
        private string m_Value;
        private string m_SeparationNumber;
        private string m_Protect;
        public PageSetting()
        {
        }
        /// <summary>
        /// Sharing the string references makes an independent copy because strings are immutable:
        /// assigning a new Value on the clone leaves the source unchanged.
        /// </summary>
        public PageSetting Clone()
        {
            PageSetting ret = new PageSetting();
            ret.Value = m_Value;
            ret.SeparationNumber = m_SeparationNumber;
            ret.Protect = m_Protect;
            return ret;
        }
        /// <summary>
        /// All three fields must match exactly; null equals only null.
        /// </summary>
        public bool Equals(PageSetting obj)
        {
            // This overloads object.Equals instead of overriding it, so a call made through an
            // object-typed reference compares references and never reaches this method.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // string.Equals is ordinal and case-sensitive here, so "On" and "ON" differ,
                    // and an empty string does not match a null one.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_SeparationNumber == null && obj.SeparationNumber != null) ||
                    (m_SeparationNumber != null && obj.SeparationNumber == null))
                {
                    return false;
                }
                if (m_SeparationNumber != null && obj.SeparationNumber != null)
                {
                    if (!obj.SeparationNumber.Equals(m_SeparationNumber))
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
                return true;
            }
        }

        public string Value
        {
            set { m_Value = value; }
            get { return this.m_Value; }
        }
        public string SeparationNumber
        {
            set { m_SeparationNumber = value; }
            get { return this.m_SeparationNumber; }
        }
        public string Protect
        {
            set { m_Protect = value; }
            get { return this.m_Protect; }
        }
    }

}
