/*
 * Describes a text-entry control that also offers a list button, holding the value, list type, a
 * ListButton object, keyboard type, and Min and Max limits. Clone copies the five strings by
 * reference, which is enough because strings are immutable. The copy gets its own ListButton
 * through ListButton.Clone when one exists. Equals checks Value, ListType, ListButton,
 * KeyBoardType, Min and Max in that order and returns false at the first difference. Two nulls
 * count as a match; null against a value does not.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS
{
    /// <summary>
    /// String input control with a selection list button.
    /// </summary>
    public class StringSelectionControl
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Value;
        private string m_ListType;
        /// <summary>
        /// The only non-string field and the only one Clone must deep-copy; it may be null.
        /// </summary>
        private ListButton m_ListButton;
        private string m_KeyBoardType;
        private string m_Min;
        private string m_Max;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public StringSelectionControl()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public StringSelectionControl Clone()
        {
            StringSelectionControl copied = new StringSelectionControl();
            copied.Value = m_Value;
            copied.ListType = m_ListType;
            // Guarded so a null button is never dereferenced; the copy's button then keeps its
            // default of null.
            if (m_ListButton != null)
            {
                copied.ListButton = m_ListButton.Clone();
            }
            // The order of these assignments has no effect, since each setter only stores its own
            // field.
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
        public bool Equals(StringSelectionControl obj)
        {
            // A null argument gives false. Example: with identical strings on both sides, a
            // ListButton null here but present in the argument gives false at the third check, so
            // KeyBoardType, Min and Max are never compared.
            if (obj != null)
            {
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
                if ((m_ListType == null && obj.ListType != null) || (m_ListType != null && obj.ListType == null))
                {
                    return false;
                }
                else if (m_ListType != null && obj.ListType != null)
                {
                    // Ordinal, case-sensitive comparison of list types.
                    if (!obj.ListType.Equals(m_ListType))
                    {
                        return false;
                    }
                }
                if ((m_ListButton == null && obj.ListButton != null) || (m_ListButton != null && obj.ListButton == null))
                {
                    return false;
                }
                else if (m_ListButton != null && obj.ListButton != null)
                {
                    // Button equality is decided by the ListButton type's Equals, called on the
                    // argument's button with this instance's button as input.
                    if (!obj.ListButton.Equals(m_ListButton))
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
                    // Limits compare as text, so "10" and "10.0" are different values here.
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
                    if (!obj.Max.Equals(m_Max))
                    {
                        return false;
                    }
                }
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
        /// ListType
        /// </summary>
        public string ListType
        {
            get { return m_ListType; }
            set { m_ListType = value; }
        }

        /// <summary>
        /// ListButton
        /// </summary>
        public ListButton ListButton
        {
            get { return m_ListButton; }
            // Assignment keeps the caller's ListButton instance rather than a copy; cloning the
            // whole control is what yields an independent button.
            set { m_ListButton = value; }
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
