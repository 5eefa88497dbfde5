using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// A value that can be set in stages, such as image quality and compression ratio in the scanning conditions are handled by this class.
    /// </summary>
    public class PrintingAllowedLevelSetting
    {
        /// <summary>
        /// Field corresponding to the Protect attribute of the PrintingAllowedLevel element
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// Field corresponding to the Value attribute of the PrintingAllowedLevel element
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Corresponding to the PrintingAllowedLevel element
        /// </summary>
        private PrintingAllowedLevelSelectionItem m_PrintingAllowedLevelSelectionItem;

        /// <summary>
        /// Constructor for the PrintingAllowedLevelSetting class.
        /// </summary>
        public PrintingAllowedLevelSetting()
        {
            // Initialize optional or array objects
            m_PrintingAllowedLevelSelectionItem = null;

        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public PrintingAllowedLevelSetting Clone()
        {
            // Protect and Value are copied as references, and the selection item is copied through
            // its own Clone, so the two settings share no list array.
            PrintingAllowedLevelSetting obj = new PrintingAllowedLevelSetting();
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            // A missing selection item stays null in the copy.
            if (m_PrintingAllowedLevelSelectionItem != null)
            {
                obj.PrintingAllowedLevelSelectionItem = m_PrintingAllowedLevelSelectionItem.Clone();
            }
            return obj;

        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(PrintingAllowedLevelSetting obj)
        {
            // Fields are checked in the order Protect, Value, selection item, and the first
            // difference returns false. Two null strings count as equal, while null and "" do not.
            if (obj != null)
            {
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

                //Difference between objects (in this case, a null pointer generation)
                if (m_PrintingAllowedLevelSelectionItem == null && obj.PrintingAllowedLevelSelectionItem != null ||
                    m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem != null)
                {
                    //Comparison between objects
                    if (!obj.PrintingAllowedLevelSelectionItem.Equals(m_PrintingAllowedLevelSelectionItem))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Get and set the property value of Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            // The string is stored as given, with no check against allowed levels.
            set { m_Protect = value; }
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
        /// Getter / setter for property values in PrintingAllowedLevelSelectionItem
        /// </summary>
        public PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem
        {
            get { return m_PrintingAllowedLevelSelectionItem; }
            // The setter keeps the given object itself, so changes made through another reference
            // appear here too.
            set { m_PrintingAllowedLevelSelectionItem = value; }
        }

    } // End - public class PrintingAllowedLevelSetting
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
