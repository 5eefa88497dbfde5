/*
 * Holds the ID, name and optional icon of one category, and gives it a deep copy and a
 * field-by-field equality test. Clone builds a new instance through the property setters and
 * clones the icon, so the copy shares no icon object with the source. Equals checks ID, name and
 * icon in that order, returns false at the first difference, and counts a field that is null on
 * both sides as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS
{
    /// <summary>
    /// One category button of a category screen.
    /// </summary>
    public class Category
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        private string m_Name;
        /// <summary>
        /// May stay null; Clone and Equals both test it before using it, so a category without an
        /// icon copies and compares without error.
        /// </summary>
        private Icon m_Icon;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public Category()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public Category Clone()
        {
            // The constructor leaves every field null, so a field the source has as null stays
            // null in the copy. Strings are assigned directly because they are immutable.
            Category copied = new Category();
            copied.ID = m_ID;
            copied.Name = m_Name;
            if (m_Icon != null)
            {
                copied.Icon = m_Icon.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(Category obj)
        {
            // A null argument is never equal, because this instance itself is not null.
            if (obj != null)
            {
                // Exactly one side null means the fields differ. Null on both sides counts as a
                // match and goes on to the next field: IDs null and null with names "A" and "A"
                // still gives true.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // string.Equals(string) compares ordinally and case-sensitively, so "cat1" and
                    // "CAT1" are unequal.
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
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                if ((m_Icon == null && obj.Icon != null) || (m_Icon != null && obj.Icon == null))
                {
                    return false;
                }
                else if (m_Icon != null && obj.Icon != null)
                {
                    // The icon comparison is handed to the Icon type's Equals, called on the
                    // argument's icon, so that method decides how deep the match goes.
                    if (!obj.Icon.Equals(m_Icon))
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
        /// Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Icon
        /// </summary>
        public Icon Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }
    }
}
