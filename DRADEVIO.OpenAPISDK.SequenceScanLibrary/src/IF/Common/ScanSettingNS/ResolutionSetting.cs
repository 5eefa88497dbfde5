using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Scanning conditions The resolution is returned by this class.
    /// </summary>
    public class ResolutionSetting
    {
        /// <summary>
        /// Field corresponding to the Value attribute of the ResolutionSelectionItem element
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Field corresponding to the Protect attribute of the ResolutionSelectionItem element
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Corresponding to the ResolutionSelectionItem element
        /// </summary>
        private ResolutionSelectionItem m_ResolutionSelectionItem;

        /// <summary>
        /// Constructor for the ResolutionSetting class.
        /// </summary>
        public ResolutionSetting()
        {
            // Initialize optional or array objects
            m_ResolutionSelectionItem = null;

        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public ResolutionSetting Clone()
        {
            // Value and Protect share string references, and the selection item is copied through
            // its own Clone.
            ResolutionSetting obj = new ResolutionSetting();
            obj.Value = m_Value;
            obj.Protect = m_Protect;
            if (m_ResolutionSelectionItem != null)
            {
                obj.ResolutionSelectionItem = m_ResolutionSelectionItem.Clone();
            }
            return obj;

        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ResolutionSetting obj)
        {
            // Checked in the order Value, Protect, selection item. Null equals only null, so null
            // and "" differ.
            if (obj != null)
            {
                //Difference between strings
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                //Comparison between the two strings Not null
                if (m_Value != null && obj.Value != null)
                {
                    //Comparison between the two strings
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                //Difference between strings
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                //Comparison between the two strings Not null
                if (m_Protect != null && obj.Protect != null)
                {
                    //Comparison between the two strings
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null ||
                    m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem != null)
                {
                    //Comparison between objects
                    if (!obj.ResolutionSelectionItem.Equals(m_ResolutionSelectionItem))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Get and set the property value of Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Get and set the property value of Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// Getter / setter for property values in ResolutionSelectionItem
        /// </summary>
        public ResolutionSelectionItem ResolutionSelectionItem
        {
            get { return m_ResolutionSelectionItem; }
            // The object is kept by reference, not copied.
            set { m_ResolutionSelectionItem = value; }
        }

    } // End - public class ResolutionSetting
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
