using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Scanning process, the scan information set in "Entry" ~ "original type setting detail"
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// Field corresponding to the Entry attribute of the ScanSetting element
        /// </summary>
        private string m_Entry;

        /// <summary>
        /// It corresponds to the FileTypeSetting element
        /// </summary>
        private FileTypeSetting m_FileTypeSetting;

        /// <summary>
        /// It corresponds to the ResolutionSetting element
        /// </summary>
        private ResolutionSetting m_ResolutionSetting;

        /// <summary>
        /// It corresponds to the ColorSetting element
        /// </summary>
        private ColorSetting m_ColorSetting;

        /// <summary>
        /// It corresponds to the ScanSizeSetting element
        /// </summary>
        private ScanSizeSetting m_ScanSizeSetting;

        /// <summary>
        /// It corresponds to the SeparateScan element
        /// </summary>
        private SeparateScan m_SeparateScan;

        /// <summary>
        /// It corresponds to the Duplex element
        /// </summary>
        private Duplex m_Duplex;

        /// <summary>
        /// It corresponds to the OriginalTypeSetting element
        /// </summary>
        private OriginalTypeSetting m_OriginalTypeSetting;

        /// <summary>
        /// It corresponds to the DeleteBlankPageSetting element
        /// </summary>
        private DeleteBlankPageSetting m_DeleteBlankPageSetting;

        /// <summary>
        /// Constructor for the ScanSetting class.
        /// </summary>
        public ScanSetting()
        {
            // Initialize optional or array objects
            m_FileTypeSetting = null;

            m_ResolutionSetting = null;

            m_ColorSetting = null;

            m_ScanSizeSetting = null;

            m_SeparateScan = null;

            m_Duplex = null;

            m_OriginalTypeSetting = null;

            m_DeleteBlankPageSetting = null;
        }

        /// <summary>
        /// Create and return a copy of this object
        /// </summary>
        /// <returns> clone </returns>
        public ScanSetting Clone()
        {
            // Entry shares the string reference. Every other member present is copied through its
            // own Clone, and a null member stays null.
            ScanSetting obj = new ScanSetting();
            obj.Entry = m_Entry;
            if (m_FileTypeSetting != null)
            {
                obj.FileTypeSetting = m_FileTypeSetting.Clone();
            }
            if (m_ResolutionSetting != null)
            {
                obj.ResolutionSetting = m_ResolutionSetting.Clone();
            }
            if (m_ColorSetting != null)
            {
                obj.ColorSetting = m_ColorSetting.Clone();
            }
            if (m_ScanSizeSetting != null)
            {
                obj.ScanSizeSetting = m_ScanSizeSetting.Clone();
            }
            if (m_SeparateScan != null)
            {
                obj.SeparateScan = m_SeparateScan.Clone();
            }
            if (m_Duplex != null)
            {
                obj.Duplex = m_Duplex.Clone();
            }
            if (m_OriginalTypeSetting != null)
            {
                obj.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
            }
            if (m_DeleteBlankPageSetting != null)
            {
                obj.DeleteBlankPageSetting = m_DeleteBlankPageSetting.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Do the object in the argument and the equality comparison.
        /// </summary>
        /// <param name="obj">Class object that you want to compare</param>
        /// <returns>Return the result of comparison Same class object -> true Otherwise -> false</returns>
        public bool Equals(ScanSetting obj)
        {
            // Members are compared in declaration order: Entry, file type, resolution, colour,
            // scan size, separate scan, duplex, original type, blank-page deletion. The first
            // difference returns false. For every member, null equals only null.
            if (obj != null)
            {
                //Difference between strings
                if ((m_Entry == null && obj.Entry != null) ||
                    (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                //Comparison between the two strings Not null
                if (m_Entry != null && obj.Entry != null)
                {
                    //Comparison between the two strings
                    if (!obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_FileTypeSetting == null && obj.FileTypeSetting != null ||
                    m_FileTypeSetting != null && obj.FileTypeSetting == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_FileTypeSetting != null && obj.FileTypeSetting != null)
                {
                    //Comparison between objects
                    if (!obj.FileTypeSetting.Equals(m_FileTypeSetting))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_ResolutionSetting == null && obj.ResolutionSetting != null ||
                    m_ResolutionSetting != null && obj.ResolutionSetting == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ResolutionSetting != null && obj.ResolutionSetting != null)
                {
                    //Comparison between objects
                    if (!obj.ResolutionSetting.Equals(m_ResolutionSetting))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_ColorSetting == null && obj.ColorSetting != null ||
                    m_ColorSetting != null && obj.ColorSetting == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ColorSetting != null && obj.ColorSetting != null)
                {
                    //Comparison between objects
                    if (!obj.ColorSetting.Equals(m_ColorSetting))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_ScanSizeSetting == null && obj.ScanSizeSetting != null ||
                    m_ScanSizeSetting != null && obj.ScanSizeSetting == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_ScanSizeSetting != null && obj.ScanSizeSetting != null)
                {
                    //Comparison between objects
                    if (!obj.ScanSizeSetting.Equals(m_ScanSizeSetting))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_SeparateScan == null && obj.SeparateScan != null ||
                    m_SeparateScan != null && obj.SeparateScan == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_SeparateScan != null && obj.SeparateScan != null)
                {
                    //Comparison between objects
                    if (!obj.SeparateScan.Equals(m_SeparateScan))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_Duplex == null && obj.Duplex != null ||
                    m_Duplex != null && obj.Duplex == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_Duplex != null && obj.Duplex != null)
                {
                    //Comparison between objects
                    if (!obj.Duplex.Equals(m_Duplex))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null ||
                    m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null)
                {
                    //Comparison between objects
                    if (!obj.OriginalTypeSetting.Equals(m_OriginalTypeSetting))
                    { return false; }
                }

                //Difference between objects (in this case, a null pointer generation)
                if (m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null ||
                    m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null)
                {
                    return false;
                }
                //Comparison between the two objects Not null
                if (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting != null)
                {
                    //Comparison between objects
                    if (!obj.DeleteBlankPageSetting.Equals(m_DeleteBlankPageSetting))
                    { return false; }
                }
                return true;
            }

            return false; // The case that argument is NULL
        }

        /// <summary>
        /// Get and set the property value of Entry
        /// </summary>
        public string Entry
        {
            get { return m_Entry; }
            // Entry is stored as given, with no check.
            set { m_Entry = value; }
        }

        /// <summary>
        /// Getter / setter for property values in FileTypeSetting
        /// </summary>
        public FileTypeSetting FileTypeSetting
        {
            get { return m_FileTypeSetting; }
            set { m_FileTypeSetting = value; }
        }

        /// <summary>
        /// Getter / setter for property values in ResolutionSetting
        /// </summary>
        public ResolutionSetting ResolutionSetting
        {
            get { return m_ResolutionSetting; }
            // Every member setter keeps the given object by reference, so two ScanSetting objects
            // assigned the same member share it until one of them is cloned.
            set { m_ResolutionSetting = value; }
        }

        /// <summary>
        /// Getter / setter for property values in ColorSetting
        /// </summary>
        public ColorSetting ColorSetting
        {
            get { return m_ColorSetting; }
            set { m_ColorSetting = value; }
        }

        /// <summary>
        /// Getter / setter for property values in ScanSizeSetting
        /// </summary>
        public ScanSizeSetting ScanSizeSetting
        {
            get { return m_ScanSizeSetting; }
            set { m_ScanSizeSetting = value; }
        }

        /// <summary>
        /// Getter / setter for property values in SeparateScan
        /// </summary>
        public SeparateScan SeparateScan
        {
            get { return m_SeparateScan; }
            set { m_SeparateScan = value; }
        }

        /// <summary>
        /// Getter / setter for property values in Duplex
        /// </summary>
        public Duplex Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        /// <summary>
        /// Getter / setter for property values in OriginalTypeSetting
        /// </summary>
        public OriginalTypeSetting OriginalTypeSetting
        {
            get { return m_OriginalTypeSetting; }
            set { m_OriginalTypeSetting = value; }
        }

        /// <summary>
        /// Getter / setter for property values in DeleteBlankPageSetting
        /// </summary>
        public DeleteBlankPageSetting DeleteBlankPageSetting
        {
            get { return m_DeleteBlankPageSetting; }
            set { m_DeleteBlankPageSetting = value; }
        }

    } // End - public class ScanSetting
} // End - package DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
