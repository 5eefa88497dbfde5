using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Scanning conditions The size of the material is returned by class
    /// </summary>
    public class ScanSizeSetting
    {
        /// <summary>
        /// Field corresponding to the Value attribute of the ScanSizeSetting element
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Field corresponding to the FixedFormSize attribute of the ScanSizeSetting element
        /// </summary>
        private string m_FixedFormSize;

        /// <summary>
        /// It corresponds to the CustomSize element
        /// </summary>
        private CustomSize m_CustomSize;

        /// <summary>
        /// Field corresponding to the Protect attribute of the ScanSizeSetting element
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Constructor for the ScanSizeSetting class.
        /// </summary>
        public ScanSizeSetting()
        {
            // Initialize optional or array objects
            m_CustomSize = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public ScanSizeSetting Clone()
        {
            // Value, FixedFormSize and Protect share string references. CustomSize is copied
            // through its own Clone and stays null when absent.
            ScanSizeSetting obj = new ScanSizeSetting();
            obj.Value = m_Value;
            obj.FixedFormSize = m_FixedFormSize;
            if (m_CustomSize != null)
            {
                obj.CustomSize = m_CustomSize.Clone();
            }
            obj.Protect = m_Protect;
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ScanSizeSetting obj)
        {
            // Checked in the order Value, FixedFormSize, CustomSize, Protect, and the first
            // difference returns false. Null equals only null, so null and "" differ.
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
                if ((m_FixedFormSize == null && obj.FixedFormSize != null) ||
                    (m_FixedFormSize != null && obj.FixedFormSize == null))
                {
                    return false;
                }
                //Comparison between the two strings Not null
                if (m_FixedFormSize != null && obj.FixedFormSize != null)
                {
                    //Comparison between the two strings
                    if (!obj.FixedFormSize.Equals(m_FixedFormSize))
                    {
                        return false;
                    }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_CustomSize == null && obj.CustomSize != null ||
                    m_CustomSize != null && obj.CustomSize == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_CustomSize != null && obj.CustomSize != null)
                {
                    //Comparison between objects
                    if (!obj.CustomSize.Equals(m_CustomSize))
                    { return false; }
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
        /// Corresponding to the FixedFormSize attribute
        /// </summary>
        public string FixedFormSize
        {
            get { return m_FixedFormSize; }
            // Stored as given, with no check against Value.
            set { m_FixedFormSize = value; }
        }

        /// <summary>
        /// Getter / setter for property values in CustomSize
        /// </summary>
        public CustomSize CustomSize
        {
            get { return m_CustomSize; }
            // Kept by reference, not copied.
            set { m_CustomSize = value; }
        }

        /// <summary>
        /// Get and set the property value of Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

    } // End - public class ScanSizeSetting
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
