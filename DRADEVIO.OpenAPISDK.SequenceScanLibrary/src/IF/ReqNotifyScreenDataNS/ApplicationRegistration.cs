/*
 * Holds two single-string elements, each able to copy itself and compare itself with another
 * instance of the same type: ApplicationRegistration carries a Node value and DeviceInformation
 * carries a DeviceID value. Clone builds a fresh instance and copies the one string across. Equals
 * treats two nulls as a match and compares two non-null strings with ordinal, case-sensitive
 * string equality. Neither type keeps shared state or needs its methods called in any particular
 * order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS
{
    /// <summary>
    /// Class define ApplicationRegistration element
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Member value of ApplicationRegistration.Node
        /// </summary>
        private string m_Node;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of ApplicationRegistration</returns>
        public ApplicationRegistration Clone()
        {
            // Copying the string reference gives an independent copy because .NET strings are
            // immutable; assigning a new Node on the clone later replaces its reference without
            // touching this instance.
            ApplicationRegistration clone = new ApplicationRegistration();
            clone.Node = m_Node;
            return clone;
        }

        /// <summary>
        /// This is an overload taking the concrete type, not an override of object.Equals(object),
        /// so calls made through an object-typed reference reach the inherited reference comparison
        /// instead of this field check.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false, even when this instance's Node is itself null.
            if (obj != null)
            {
                // Exactly one side null means no match: Node null here and "n1" on obj returns
                // false, while null on both sides falls through to true.
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if ((m_Node != null) && (obj.Node != null))
                {
                    // Both strings are present here, so the comparison is ordinal and
                    // case-sensitive: "abc" against "ABC" returns false.
                    if (!obj.Node.Equals(m_Node))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Node
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }

    /// <summary>
    /// Class define DeviceInformation Element
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Holds the identifier exactly as assigned; it stays null until set because the
        /// constructor assigns nothing.
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of DeviceInformation</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation clone = new DeviceInformation();
            clone.DeviceID = m_DeviceID;
            return clone;
        }

        public bool Equals(DeviceInformation obj)
        {
            // Follows the same rules as ApplicationRegistration.Equals: a null argument returns
            // false, a null DeviceID matches only another null DeviceID, and non-null values must
            // match ordinally.
            if (obj != null)
            {
                if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if ((m_DeviceID != null) && (obj.DeviceID != null))
                {
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets DeviceID
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}
