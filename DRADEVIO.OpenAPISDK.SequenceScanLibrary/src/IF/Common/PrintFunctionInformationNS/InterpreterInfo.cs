/*
 * Describes one print interpreter through four strings, FileFormat, Level, Version and
 * Description, and supports copying and comparing them. Clone builds a new instance through the
 * setters. Equals checks the fields in that order and returns false at the first field that
 * differs or is null on only one side.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// One print interpreter of the device.
    /// </summary>
    public class InterpreterInfo
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_FileFormat;
        /// <summary>
        /// Level and Version are stored as text, and this class offers no ordering or numeric
        /// comparison of them.
        /// </summary>
        private string m_Level;
        private string m_Version;
        /// <summary>
        /// Description takes part in Equals, so two interpreters with the same format, level and
        /// version but different description text are unequal.
        /// </summary>
        private string m_Description;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public InterpreterInfo()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public InterpreterInfo Clone()
        {
            // References are copied unchanged, and because strings are immutable, later setter
            // calls on either instance do not affect the other.
            InterpreterInfo copied = new InterpreterInfo();
            copied.FileFormat = m_FileFormat;
            copied.Level = m_Level;
            copied.Version = m_Version;
            copied.Description = m_Description;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(InterpreterInfo obj)
        {
            // A null obj yields false from the last statement, and no exception is thrown.
            if (obj != null)
            {
                // Null on one side only is a mismatch, while null on both sides passes this field.
                if ((m_FileFormat == null && obj.FileFormat != null) || (m_FileFormat != null && obj.FileFormat == null))
                {
                    return false;
                }
                else if (m_FileFormat != null && obj.FileFormat != null)
                {
                    // Example: FileFormat "PDF" against "pdf" returns false, because string
                    // equality is ordinal and case-sensitive.
                    if (!obj.FileFormat.Equals(m_FileFormat))
                    {
                        return false;
                    }
                }
                if ((m_Level == null && obj.Level != null) || (m_Level != null && obj.Level == null))
                {
                    return false;
                }
                else if (m_Level != null && obj.Level != null)
                {
                    if (!obj.Level.Equals(m_Level))
                    {
                        return false;
                    }
                }
                if ((m_Version == null && obj.Version != null) || (m_Version != null && obj.Version == null))
                {
                    return false;
                }
                else if (m_Version != null && obj.Version != null)
                {
                    // Version "1.0" against "1.00" returns false, because the text is not parsed
                    // as a version number.
                    if (!obj.Version.Equals(m_Version))
                    {
                        return false;
                    }
                }
                if ((m_Description == null && obj.Description != null) || (m_Description != null && obj.Description == null))
                {
                    return false;
                }
                else if (m_Description != null && obj.Description != null)
                {
                    // Description is compared exactly like the other fields, with no trimming or
                    // case folding.
                    if (!obj.Description.Equals(m_Description))
                    {
                        return false;
                    }
                }
                // Reached only when FileFormat, Level, Version and Description all matched or were
                // null on both sides.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// FileFormat
        /// </summary>
        public string FileFormat
        {
            get { return m_FileFormat; }
            set { m_FileFormat = value; }
        }

        /// <summary>
        /// Level
        /// </summary>
        public string Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        /// <summary>
        /// Version
        /// </summary>
        public string Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
    }
}
