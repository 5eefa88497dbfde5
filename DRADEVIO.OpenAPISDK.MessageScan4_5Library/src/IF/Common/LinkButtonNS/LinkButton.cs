/*
 * Holds a link button as three text values, ID, Name and Entry, and copies or compares them as a
 * unit. Clone builds a new instance holding the same string references. Equals checks ID, then
 * Name, then Entry, returns false at the first mismatch, and treats null on both sides as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS
{
    /// <summary>
    /// Link button of a screen.
    /// </summary>
    public class LinkButton
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        /// <summary>
        /// Like m_ID and m_Entry, this starts as null because the constructor assigns nothing.
        /// </summary>
        private string m_Name;
        private string m_Entry;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public LinkButton()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public LinkButton Clone()
        {
            // Strings cannot be changed in place, so sharing their references is enough; setting a
            // property on the copy later does not affect the original.
            LinkButton copied = new LinkButton();
            copied.ID = m_ID;
            copied.Name = m_Name;
            copied.Entry = m_Entry;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(LinkButton obj)
        {
            // A null argument returns false. Because this overloads rather than overrides
            // object.Equals, == still compares references.
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // Ordinal, case-sensitive: IDs "Btn1" and "btn1" are unequal, and the method
                    // returns here without looking at Name or Entry.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (m_Name != null && obj.Name != null)
                {
                    // A null Name against "" is unequal, because only two nulls pass this test.
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                if ((m_Entry == null && obj.Entry != null) || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                else if (m_Entry != null && obj.Entry != null)
                {
                    // Entry is compared without trimming, so "menu" and "menu " with a trailing
                    // space count as different buttons.
                    if (!obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }
                // Reached only when ID, Name and Entry all matched.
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
        /// Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Entry
        /// </summary>
        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }
    }
}
