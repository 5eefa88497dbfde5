/*
 * Describes one raw print port by index, enabled flag and port, all as optional strings, and
 * provides a copy and a value comparison. Port is stored and compared as text and is never parsed
 * or range-checked here. Clone and Equals walk the same three fields in the same order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// One raw print port of the device.
    /// </summary>
    public class RawPortInfo
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Index;
        private string m_Enabled;
        private string m_Port;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public RawPortInfo()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public RawPortInfo Clone()
        {
            // String references are shared with the copy, which is enough because strings are
            // immutable; replacing a property on either object later does not affect the other.
            RawPortInfo copied = new RawPortInfo();
            copied.Index = m_Index;
            copied.Enabled = m_Enabled;
            copied.Port = m_Port;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(RawPortInfo obj)
        {
            // A null argument gives false. For each field, a null on exactly one side returns
            // false, nulls on both sides pass, and two strings pass only if they are equal under
            // ordinal, case-sensitive comparison.
            if (obj != null)
            {
                if ((m_Index == null && obj.Index != null) || (m_Index != null && obj.Index == null))
                {
                    return false;
                }
                else if (m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(m_Index))
                    {
                        return false;
                    }
                }
                if ((m_Enabled == null && obj.Enabled != null) || (m_Enabled != null && obj.Enabled == null))
                {
                    return false;
                }
                else if (m_Enabled != null && obj.Enabled != null)
                {
                    if (!obj.Enabled.Equals(m_Enabled))
                    {
                        return false;
                    }
                }
                if ((m_Port == null && obj.Port != null) || (m_Port != null && obj.Port == null))
                {
                    return false;
                }
                else if (m_Port != null && obj.Port != null)
                {
                    // Port is compared as text: "80" and "080" are unequal although they read as
                    // the same number.
                    if (!obj.Port.Equals(m_Port))
                    {
                        return false;
                    }
                }
                // All three fields matched.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public string Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// Port
        /// </summary>
        public string Port
        {
            // Returns the stored text as is, or null when unset; a caller needing a number must
            // parse it.
            get { return m_Port; }
            set { m_Port = value; }
        }
    }
}
