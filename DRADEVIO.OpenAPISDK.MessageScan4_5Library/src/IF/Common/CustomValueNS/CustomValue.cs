/*
 * Pairs a custom screen's identifier with its entered values, held in a ValueListList. Clone
 * shares the immutable ID string and copies the ValueListList through its own Clone when present,
 * so the copy can be edited without touching the source. Equals compares ID first and then
 * ValueListList, returning false at the first difference. Two nulls match; a null against a value
 * does not.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CustomValueNS
{
    /// <summary>
    /// Values entered on a custom screen.
    /// </summary>
    public class CustomValue
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        /// <summary>
        /// May be null; Clone and Equals both check for that before using it.
        /// </summary>
        private ValueListList m_ValueListList;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomValue()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public CustomValue Clone()
        {
            CustomValue copied = new CustomValue();
            copied.ID = m_ID;
            if (m_ValueListList != null)
            {
                copied.ValueListList = m_ValueListList.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(CustomValue obj)
        {
            // A null argument is unequal. Example: ID "s1" on both sides, with ValueListList null
            // on one side only, returns false at the second check.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // Ordinal and case-sensitive, so IDs "s1" and "S1" differ.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if ((m_ValueListList == null && obj.ValueListList != null) || (m_ValueListList != null && obj.ValueListList == null))
                {
                    return false;
                }
                else if (m_ValueListList != null && obj.ValueListList != null)
                {
                    // List equality is decided by ValueListList's Equals, invoked on the
                    // argument's list with this instance's list as input.
                    if (!obj.ValueListList.Equals(m_ValueListList))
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
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// ValueListList
        /// </summary>
        public ValueListList ValueListList
        {
            get { return m_ValueListList; }
            set { m_ValueListList = value; }
        }
    }
}
