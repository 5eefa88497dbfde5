/*
 * Holds an identifier and an ordered array of strings, and gives callers a copy, a field-by-field
 * comparison and an append operation over them. Clone and Equals treat a null array differently
 * from an empty one, so a list built with Add is not equal to a fresh instance whose array was
 * never set. Add replaces the array on every call, so a reference taken earlier from Value keeps
 * pointing at the old, shorter array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS
{
    /// <summary>
    /// Values of one control.
    /// </summary>
    public class ValueList
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        /// <summary>
        /// Stays null until Value is assigned or Add is first called; for Equals, null and a
        /// zero-length array are different states.
        /// </summary>
        private string[] m_Value;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueList()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ValueList Clone()
        {
            ValueList copied = new ValueList();
            copied.ID = m_ID;
            if (m_Value != null)
            {
                // Array.Clone gives a new array holding the same string references; because
                // strings are immutable, later writes to this instance's slots do not reach the
                // copy.
                copied.Value = (string[])m_Value.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ValueList obj)
        {
            if (obj != null)
            {
                // A null ID on both sides counts as a match, and a null on only one side is a
                // mismatch; otherwise the comparison is ordinal and case-sensitive, so "abc" and
                // "ABC" differ.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (m_Value.Length != obj.Value.Length)
                    {
                        return false;
                    }
                    // Elements are compared position by position, so {"a","b"} and {"b","a"} are
                    // unequal, and a null slot matches only a null slot.
                    for (int i = 0; i < m_Value.Length; i++)
                    {
                        if ((m_Value[i] == null && obj.Value[i] != null) || (m_Value[i] != null && obj.Value[i] == null))
                        {
                            return false;
                        }
                        if (m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i]))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds an item at the end of Value.
        /// </summary>
        /// <param name="target">Item to add</param>
        /// <returns>Index of the added item</returns>
        public int Add(string target)
        {
            if (m_Value == null)
            {
                // Starting from a zero-length array lets the first Add use the same copy path:
                // length 0 grows to 1, target lands at index 0 and 0 is returned.
                m_Value = new string[0];
            }
            // Each call allocates an array one slot larger and copies every existing item into it;
            // a null target is stored as a null element.
            string[] items = new string[m_Value.Length + 1];
            m_Value.CopyTo(items, 0);
            items[m_Value.Length] = target;
            m_Value = items;
            return m_Value.Length - 1;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            // The XmlElement attribute makes XmlSerializer write each item as a repeated "Value"
            // element directly under the parent, with no wrapping array element.
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
