using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Object storing settings related to deleted blank pages.
    /// </summary>
    public class DeleteBlankPageSetting
    {
        /// <summary>
        /// Value and Protect are plain strings. Clone copies them and Equals compares them; nothing
        /// here checks their content.
        /// </summary>
        private string m_Value;              // Value
        private string m_Protect;              // Value lock attribute

        /// <summary>
        /// Default constructor
        /// </summary>
        public DeleteBlankPageSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Self-copy object</returns>
        public DeleteBlankPageSetting Clone()
        {
            DeleteBlankPageSetting cList = new DeleteBlankPageSetting();
            cList.Value = m_Value;
            cList.Protect = m_Protect;
            return cList;
        }

        /// <summary>
        /// Compare the self-object and the argument-object.
        /// If both have the same value, the return value is returns true.
        /// </summary>
        /// <param name="obj">Target object (other objects)</param>
        /// <returns>Comparison results</returns>
        public bool Equals(DeleteBlankPageSetting obj)
        {
            // A null argument always gives false, even when every field here is null.
            if (obj != null)
            {

                #region Value
                // This catches a one-sided null before the Equals call below, so the call is never
                // made on a null reference.
                if (m_Value == null && obj.Value != null
                    || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                #endregion
                    
                #region Protect
                // Protect is checked the same way as Value, so a difference in the lock flag alone
                // makes the objects unequal.
                if (m_Protect == null && obj.Protect != null
                    || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                #endregion
                    
                // All elements have been properly matched
                return true;
            }
            // The target object is NULL
            return false;
        }

        /// <summary>
        /// Properties of Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// Properties of Protect
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }
    }
}
