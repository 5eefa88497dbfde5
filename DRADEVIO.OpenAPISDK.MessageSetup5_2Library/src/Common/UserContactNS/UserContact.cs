/*
 * Holds a user's contact name, internal number, location and contact text as four optional
 * strings, with a copy method and a field-by-field equality check. Clone and Equals read the other
 * object through its public properties and this one through its fields, and since the properties
 * return the fields directly, both see the same values.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UserContactNS
{
    /// <summary>
    /// Contact details for a user; every field is an optional string.
    /// </summary>
    public class UserContact
    {
        /// <summary>
        /// All four fields start null and are stored as given; InternalNumber is text, so leading
        /// zeros or separators are kept as entered.
        /// </summary>
        private String m_Contact;
        private String m_InternalNumber;
        private String m_Location;
        private String m_Name;

        public UserContact()
        {
        }


        /// <summary>
        /// Strings are immutable, so copying the references gives an independent copy.
        /// </summary>
        public UserContact Clone()
        {
            UserContact res = new UserContact();
            res.Contact = this.m_Contact;
            res.InternalNumber = this.m_InternalNumber;
            res.Location = this.m_Location;
            res.Name = this.m_Name;

            return res;
        }

        /// <summary>
        /// All four fields must match exactly, case included; null matches only null, and a null
        /// argument gives false.
        /// </summary>
        public bool Equals(UserContact obj)
        {
            // An overload only, not an override of Object.Equals, so collections and object-typed
            // calls still compare references.
            if (null != obj)
            {
                // Exactly one side null returns false; both null counts as equal and the next
                // field is checked.
                if (this.m_Contact == null && obj.Contact != null || this.m_Contact != null && obj.Contact == null)
                {
                    return false;
                }
                else if (this.m_Contact != null && null != obj.Contact)
                {
                    // Ordinal check: "Room 1" and "room 1" differ here.
                    if (!obj.Contact.Equals(this.m_Contact))
                    {
                        return false;
                    }
                }
                // Fields are checked in the order Contact, InternalNumber, Location, Name, and the
                // first mismatch returns at once.
                if (this.m_InternalNumber == null && obj.InternalNumber != null || this.m_InternalNumber != null && obj.InternalNumber == null)
                {
                    return false;
                }
                else if (this.m_InternalNumber != null && null != obj.InternalNumber)
                {
                    if (!obj.InternalNumber.Equals(this.m_InternalNumber))
                    {
                        return false;
                    }
                }
                if (this.m_Location == null && obj.Location != null || this.m_Location != null && obj.Location == null)
                {
                    return false;
                }
                else if (this.m_Location != null && null != obj.Location)
                {
                    if (!obj.Location.Equals(this.m_Location))
                    {
                        return false;
                    }
                }
                if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if (this.m_Name != null && null != obj.Name)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                // Reached only when all four fields matched or were null on both sides.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Setters do no checks, so an empty string is kept and differs from null in Equals.
        /// </summary>
        public String Contact
        {
            get { return this.m_Contact; }
            set { this.m_Contact = value; }
        }
        public String InternalNumber
        {
            get { return this.m_InternalNumber; }
            set { this.m_InternalNumber = value; }
        }
        public String Location
        {
            get { return this.m_Location; }
            set { this.m_Location = value; }
        }
        public String Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
    }
}
