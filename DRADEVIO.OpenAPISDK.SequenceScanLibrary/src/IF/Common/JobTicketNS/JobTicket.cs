/*
 * Holds one job ticket's ID, name, icon, scan setting and custom setting, and gives copying and
 * value comparison over them. Clone copies the two strings by reference, which is enough because
 * strings are immutable, and gets each object-typed member through that type's own Clone, leaving
 * null members null. Equals walks the five members in a fixed order and returns false at the first
 * one whose null state or value differs. The properties are plain get/set over the fields with no
 * checks.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS
{
    /// <summary>
    /// One job ticket (a use button with its scan setting and custom setting).
    /// </summary>
    public class JobTicket
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_ID;
        private string m_Name;
        /// <summary>
        /// Icon, ScanSetting and CustomSetting are nullable references; Clone and Equals treat null
        /// as a value of its own rather than as an error.
        /// </summary>
        private Icon m_Icon;
        private ScanSetting m_ScanSetting;
        private CustomSetting m_CustomSetting;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public JobTicket()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public JobTicket Clone()
        {
            JobTicket copied = new JobTicket();
            copied.ID = m_ID;
            copied.Name = m_Name;
            // Each nested member is copied only when set, so Clone never calls Clone on null and a
            // null member stays null in the copy.
            if (m_Icon != null)
            {
                copied.Icon = m_Icon.Clone();
            }
            if (m_ScanSetting != null)
            {
                copied.ScanSetting = m_ScanSetting.Clone();
            }
            if (m_CustomSetting != null)
            {
                copied.CustomSetting = m_CustomSetting.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(JobTicket obj)
        {
            // A null argument gives false; otherwise the tickets are equal only when all five
            // members match in null state and value.
            if (obj != null)
            {
                // Exactly one side null means unequal; both null counts as a match and falls
                // through to the next member.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // String.Equals here is ordinal and case-sensitive, so "Scan" and "scan" are
                    // different IDs.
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
                // The nested comparison calls Equals on the argument's member with this ticket's
                // member as parameter, so its result depends on what Equals the Icon type
                // provides.
                if ((m_Icon == null && obj.Icon != null) || (m_Icon != null && obj.Icon == null))
                {
                    return false;
                }
                else if (m_Icon != null && obj.Icon != null)
                {
                    if (!obj.Icon.Equals(m_Icon))
                    {
                        return false;
                    }
                }
                if ((m_ScanSetting == null && obj.ScanSetting != null) || (m_ScanSetting != null && obj.ScanSetting == null))
                {
                    return false;
                }
                else if (m_ScanSetting != null && obj.ScanSetting != null)
                {
                    if (!obj.ScanSetting.Equals(m_ScanSetting))
                    {
                        return false;
                    }
                }
                if ((m_CustomSetting == null && obj.CustomSetting != null) || (m_CustomSetting != null && obj.CustomSetting == null))
                {
                    return false;
                }
                else if (m_CustomSetting != null && obj.CustomSetting != null)
                {
                    if (!obj.CustomSetting.Equals(m_CustomSetting))
                    {
                        return false;
                    }
                }
                // Reached only after all five checks pass; for example two new tickets with every
                // member null compare equal.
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
            // The setter stores the given reference without copying, so changes made through the
            // caller's reference show up in this ticket too.
            set { m_Icon = value; }
        }

        /// <summary>
        /// ScanSetting
        /// </summary>
        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        /// <summary>
        /// CustomSetting
        /// </summary>
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting; }
            set { m_CustomSetting = value; }
        }
    }
}
