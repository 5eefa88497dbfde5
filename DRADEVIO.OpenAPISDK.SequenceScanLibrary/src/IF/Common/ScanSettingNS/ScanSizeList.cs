using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// The definition list of information to be included in the Lista response in the message scan.
    /// </summary>
    public class ScanSizeList
    {
        /// <summary>
        /// It corresponds to the ScanSizeSettingDetails element
        /// </summary>
        private ScanSizeSettingDetails m_ScanSizeSettingDetails;

        /// <summary>
        /// Constructor for the ScanSizeList class.
        /// </summary>
        public ScanSizeList()
        {
            // Initialize optional or array objects
            m_ScanSizeSettingDetails = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public ScanSizeList Clone()
        {
            // The details are copied through their own Clone. A null value stays null.
            ScanSizeList obj = new ScanSizeList();
            if (m_ScanSizeSettingDetails != null)
            {
                obj.ScanSizeSettingDetails = m_ScanSizeSettingDetails.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ScanSizeList obj)
        {
            // Null details match only null details. Otherwise the details are compared by content.
            if (obj != null)
            {
                //Difference between objects (in this case, a null pointer generation)
                if (m_ScanSizeSettingDetails == null && obj.ScanSizeSettingDetails != null ||
                    m_ScanSizeSettingDetails != null && obj.ScanSizeSettingDetails == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ScanSizeSettingDetails != null && obj.ScanSizeSettingDetails != null)
                {
                    //Comparison between objects
                    if (!obj.ScanSizeSettingDetails.Equals(m_ScanSizeSettingDetails))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Getter / setter for property values in ScanSizeSettingDetails
        /// </summary>
        [XmlElement("ScanSizeSettingDetails")]
        public ScanSizeSettingDetails ScanSizeSettingDetails
        {
            get { return m_ScanSizeSettingDetails; }
            // Kept by reference.
            set { m_ScanSizeSettingDetails = value; }
        }

    } // End - public class ScanSizeList
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
