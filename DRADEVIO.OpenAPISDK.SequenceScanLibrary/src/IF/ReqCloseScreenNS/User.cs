using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// @addtogroup SequenceScan
    /// @{

    /// <summary>
    /// Indicates the device user information.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Fields start null and stay null until set; Clone and Equals both treat null as a
        /// distinct value, not as an empty string.
        /// </summary>
        private string m_ID;
        private string m_Name;

        /// <summary>
        /// Constructor.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public User Clone()
        {
            User cloneObj = new User();

            cloneObj.ID = m_ID;
            cloneObj.Name = m_Name;
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(User obj)
        {
            // A null argument always compares unequal, even when every field of this instance is
            // null.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch; null on both sides counts as equal and
                // falls through to the next field.
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null)
                {
                    // String.Equals is ordinal and case-sensitive, so "abc" and "ABC" are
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
                if (m_Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the device user ID.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Gets or sets the device user name.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }


    }

    /// @}

}
