/*
 * Models a custom setting button on a job ticket as four strings: ID, Name, Type and Interlock.
 * Clone copies the four references into a new instance. Equals compares them one by one in that
 * order and stops at the first difference. Every field is optional because the constructor sets
 * none, and both methods accept null in any field.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS
{
    /// <summary>
    /// Custom setting button of a job ticket.
    /// </summary>
    public class CustomSetting
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        /// <summary>
        /// Name, Type and Interlock are plain text with no validation, and this class does not
        /// interpret Type or Interlock.
        /// </summary>
        private string m_Name;
        private string m_Type;
        private string m_Interlock;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSetting()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public CustomSetting Clone()
        {
            // Strings are immutable, so sharing the references leaves the copy unaffected by later
            // property changes on the source.
            CustomSetting copied = new CustomSetting();
            copied.ID = m_ID;
            copied.Name = m_Name;
            copied.Type = m_Type;
            copied.Interlock = m_Interlock;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(CustomSetting obj)
        {
            // A null argument skips every check and reaches the final return false instead of
            // returning early.
            if (obj != null)
            {
                // A field that is null on exactly one side makes the whole comparison false.
                // Example: ID null here and "1" on obj returns false immediately.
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
                // Name uses case-sensitive string equality, so "Scan" against "scan" returns
                // false.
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
                if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                // Interlock gets the same treatment as the other fields, so a mismatch here alone
                // still returns false.
                if ((m_Interlock == null && obj.Interlock != null) || (m_Interlock != null && obj.Interlock == null))
                {
                    return false;
                }
                else if (m_Interlock != null && obj.Interlock != null)
                {
                    if (!obj.Interlock.Equals(m_Interlock))
                    {
                        return false;
                    }
                }
                // True only when all four pairs were both null or held identical text.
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
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Interlock
        /// </summary>
        public string Interlock
        {
            get { return m_Interlock; }
            set { m_Interlock = value; }
        }
    }
}
