/*
 * Describes a text input control with five string settings: value, display type, keyboard type,
 * min and max. Clone copies every field directly; because all fields are immutable strings, the
 * copy is fully independent of the source. Equals compares the five fields in declaration order,
 * stops at the first mismatch, and counts a field that is null on both sides as equal. All
 * comparisons are ordinal and case-sensitive.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// String input control.
    /// </summary>
    public class StringControl
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Value;
        private string m_DisplayType;
        private string m_KeyBoardType;
        /// <summary>
        /// Min and Max are kept as text. Nothing shown here parses them or checks Value against
        /// them.
        /// </summary>
        private string m_Min;
        private string m_Max;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public StringControl()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public StringControl Clone()
        {
            // No nested objects exist, so plain assignment gives a complete copy. Fields that are
            // null in the source stay null.
            StringControl copied = new StringControl();
            copied.Value = m_Value;
            copied.DisplayType = m_DisplayType;
            copied.KeyBoardType = m_KeyBoardType;
            copied.Min = m_Min;
            copied.Max = m_Max;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(StringControl obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Null on exactly one side returns false at once, and later fields are skipped.
                // Null on both sides goes on to DisplayType.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_DisplayType == null && obj.DisplayType != null) || (m_DisplayType != null && obj.DisplayType == null))
                {
                    return false;
                }
                else if (m_DisplayType != null && obj.DisplayType != null)
                {
                    // Ordinal comparison, so display types that differ only in letter case count
                    // as different.
                    if (!obj.DisplayType.Equals(m_DisplayType))
                    {
                        return false;
                    }
                }
                if ((m_KeyBoardType == null && obj.KeyBoardType != null) || (m_KeyBoardType != null && obj.KeyBoardType == null))
                {
                    return false;
                }
                else if (m_KeyBoardType != null && obj.KeyBoardType != null)
                {
                    // Same null pairing rule as the fields above.
                    if (!obj.KeyBoardType.Equals(m_KeyBoardType))
                    {
                        return false;
                    }
                }
                if ((m_Min == null && obj.Min != null) || (m_Min != null && obj.Min == null))
                {
                    return false;
                }
                else if (m_Min != null && obj.Min != null)
                {
                    // Min is compared as text, not as a number, so "5" and "05" are unequal even
                    // though they read as the same amount.
                    if (!obj.Min.Equals(m_Min))
                    {
                        return false;
                    }
                }
                if ((m_Max == null && obj.Max != null) || (m_Max != null && obj.Max == null))
                {
                    return false;
                }
                else if (m_Max != null && obj.Max != null)
                {
                    // The same text comparison applies to Max: "10" and "10.0" differ.
                    if (!obj.Max.Equals(m_Max))
                    {
                        return false;
                    }
                }
                // True only when all five strings matched or were null on both sides.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// DisplayType
        /// </summary>
        public string DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }

        /// <summary>
        /// KeyBoardType
        /// </summary>
        public string KeyBoardType
        {
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }

        /// <summary>
        /// Min
        /// </summary>
        public string Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }

        /// <summary>
        /// Max
        /// </summary>
        public string Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
    }
}
