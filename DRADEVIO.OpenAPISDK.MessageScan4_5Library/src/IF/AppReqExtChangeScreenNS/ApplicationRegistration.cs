using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// application registration information
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// application registration information Management No.
        /// </summary>
        private string m_No;
        /// <summary>
        /// application registration information screen id
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>application registration</returns>
        public ApplicationRegistration Clone()
        {
            // Both members are strings, so a member-wise copy already yields an independent
            // instance.
            return new ApplicationRegistration() { No = this.m_No, ID = this.m_ID };
        }

        /// <summary>
        /// Comparison
        /// </summary>
        /// <param name="obj">target application registration</param>
        /// <returns>Equal:true, not equal:false</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument gives false. Both members null on each side gives true, so two empty
            // registrations are equal.
            if (obj != null)
            {
                // A null No differs from an empty No: (null, "") is unequal, because only a pair
                // of nulls counts as a match.
                if (this.m_No == null && obj.No != null)
                {
                    return false;
                }
                else if (this.m_No != null && obj.No == null)
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null)
                {
                    // Ordinal, case-sensitive comparison. "A1" and "a1" are different management
                    // numbers.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
                if (this.m_ID == null && obj.ID != null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// application registration information Management No.
        /// </summary>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }
        /// <summary>
        /// application registration information screen id
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
}
