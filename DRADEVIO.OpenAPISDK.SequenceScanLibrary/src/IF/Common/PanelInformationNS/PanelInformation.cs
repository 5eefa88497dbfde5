/*
 * Describes the device's operation panel through six strings: physical and logical width and
 * height, colour depth and language. Clone makes a new instance and copies every field through the
 * public setters. Equals compares the six fields in declaration order and returns at the first
 * mismatch, with both-null counting as equal and one-null as unequal. Because the sizes and depth
 * are held as text, no arithmetic or range check happens here, and any conversion falls to the
 * caller.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Operation panel of the device: sizes in pixels, colour depth and language.
    /// </summary>
    public class PanelInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_PhysicalWidth;
        /// <summary>
        /// Physical and logical sizes are kept side by side with no rule tying them together, and
        /// nothing checks how one relates to the other.
        /// </summary>
        private string m_PhysicalHeight;
        private string m_LogicalWidth;
        private string m_LogicalHeight;
        /// <summary>
        /// ColorDepth is also text, so a value such as "16" is neither converted nor validated.
        /// </summary>
        private string m_ColorDepth;
        /// <summary>
        /// Language is compared exactly, so "en" and "EN" count as different panels.
        /// </summary>
        private string m_Language;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public PanelInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public PanelInformation Clone()
        {
            // Every field is an immutable string, so copying references gives a copy that later
            // property changes on this instance cannot affect.
            PanelInformation copied = new PanelInformation();
            copied.PhysicalWidth = m_PhysicalWidth;
            copied.PhysicalHeight = m_PhysicalHeight;
            copied.LogicalWidth = m_LogicalWidth;
            copied.LogicalHeight = m_LogicalHeight;
            copied.ColorDepth = m_ColorDepth;
            copied.Language = m_Language;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(PanelInformation obj)
        {
            // A null obj returns false through the final statement instead of raising an
            // exception.
            if (obj != null)
            {
                // Null on one side only ends the comparison with false, while null on both sides
                // skips to the next field.
                if ((m_PhysicalWidth == null && obj.PhysicalWidth != null) || (m_PhysicalWidth != null && obj.PhysicalWidth == null))
                {
                    return false;
                }
                else if (m_PhysicalWidth != null && obj.PhysicalWidth != null)
                {
                    // Example: PhysicalWidth "800" here and "800 " on obj fails at this point,
                    // because nothing is trimmed and the trailing space makes the strings differ.
                    if (!obj.PhysicalWidth.Equals(m_PhysicalWidth))
                    {
                        return false;
                    }
                }
                if ((m_PhysicalHeight == null && obj.PhysicalHeight != null) || (m_PhysicalHeight != null && obj.PhysicalHeight == null))
                {
                    return false;
                }
                else if (m_PhysicalHeight != null && obj.PhysicalHeight != null)
                {
                    if (!obj.PhysicalHeight.Equals(m_PhysicalHeight))
                    {
                        return false;
                    }
                }
                // Logical sizes are compared independently of the physical ones, so panels with
                // equal physical sizes but different logical sizes are unequal.
                if ((m_LogicalWidth == null && obj.LogicalWidth != null) || (m_LogicalWidth != null && obj.LogicalWidth == null))
                {
                    return false;
                }
                else if (m_LogicalWidth != null && obj.LogicalWidth != null)
                {
                    if (!obj.LogicalWidth.Equals(m_LogicalWidth))
                    {
                        return false;
                    }
                }
                if ((m_LogicalHeight == null && obj.LogicalHeight != null) || (m_LogicalHeight != null && obj.LogicalHeight == null))
                {
                    return false;
                }
                else if (m_LogicalHeight != null && obj.LogicalHeight != null)
                {
                    if (!obj.LogicalHeight.Equals(m_LogicalHeight))
                    {
                        return false;
                    }
                }
                if ((m_ColorDepth == null && obj.ColorDepth != null) || (m_ColorDepth != null && obj.ColorDepth == null))
                {
                    return false;
                }
                else if (m_ColorDepth != null && obj.ColorDepth != null)
                {
                    // ColorDepth "24" against "024" returns false, because the values are never
                    // read as numbers.
                    if (!obj.ColorDepth.Equals(m_ColorDepth))
                    {
                        return false;
                    }
                }
                if ((m_Language == null && obj.Language != null) || (m_Language != null && obj.Language == null))
                {
                    return false;
                }
                else if (m_Language != null && obj.Language != null)
                {
                    // Language is compared last, so it decides the result only when the five size
                    // and depth fields already matched.
                    if (!obj.Language.Equals(m_Language))
                    {
                        return false;
                    }
                }
                // Reached only when all six fields matched. Two freshly constructed panels, with
                // every field null, are equal.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// PhysicalWidth
        /// </summary>
        public string PhysicalWidth
        {
            get { return m_PhysicalWidth; }
            set { m_PhysicalWidth = value; }
        }

        /// <summary>
        /// PhysicalHeight
        /// </summary>
        public string PhysicalHeight
        {
            get { return m_PhysicalHeight; }
            set { m_PhysicalHeight = value; }
        }

        /// <summary>
        /// LogicalWidth
        /// </summary>
        public string LogicalWidth
        {
            get { return m_LogicalWidth; }
            set { m_LogicalWidth = value; }
        }

        /// <summary>
        /// LogicalHeight
        /// </summary>
        public string LogicalHeight
        {
            get { return m_LogicalHeight; }
            set { m_LogicalHeight = value; }
        }

        /// <summary>
        /// ColorDepth
        /// </summary>
        public string ColorDepth
        {
            get { return m_ColorDepth; }
            set { m_ColorDepth = value; }
        }

        /// <summary>
        /// Language
        /// </summary>
        public string Language
        {
            get { return m_Language; }
            set { m_Language = value; }
        }
    }
}
