/*
 * Stores the network part of the device data as three text values and provides a copy and a
 * field-by-field comparison. Nothing parses or validates the values: the address fields and
 * EnableDns are kept exactly as given, including null. Clone copies the three string references
 * into a new instance. Equals checks MacAddress, then SubNetworkMacAddress, then EnableDns, and
 * stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// Network section of the device information.
    /// </summary>
    public class NetworkInformation
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_MacAddress;
        /// <summary>
        /// Held as raw text like MacAddress, so its separators and letter case are kept exactly as
        /// received.
        /// </summary>
        private string m_SubNetworkMacAddress;
        /// <summary>
        /// EnableDns is text, not a bool, so "true" and "True" are different values as far as
        /// Equals is concerned.
        /// </summary>
        private string m_EnableDns;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkInformation()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public NetworkInformation Clone()
        {
            // The three assignments below leave the copy with the same string references, so it
            // compares equal to the original straight away.
            NetworkInformation copied = new NetworkInformation();
            copied.MacAddress = m_MacAddress;
            copied.SubNetworkMacAddress = m_SubNetworkMacAddress;
            copied.EnableDns = m_EnableDns;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(NetworkInformation obj)
        {
            // A null argument returns false. This overloads object.Equals without overriding it,
            // so == still compares references.
            if (obj != null)
            {
                if ((m_MacAddress == null && obj.MacAddress != null) || (m_MacAddress != null && obj.MacAddress == null))
                {
                    return false;
                }
                else if (m_MacAddress != null && obj.MacAddress != null)
                {
                    // Ordinal and case-sensitive, so the same address written once with lower-case
                    // and once with upper-case hex letters is unequal, as is one written with
                    // different separators.
                    if (!obj.MacAddress.Equals(m_MacAddress))
                    {
                        return false;
                    }
                }
                if ((m_SubNetworkMacAddress == null && obj.SubNetworkMacAddress != null) || (m_SubNetworkMacAddress != null && obj.SubNetworkMacAddress == null))
                {
                    return false;
                }
                else if (m_SubNetworkMacAddress != null && obj.SubNetworkMacAddress != null)
                {
                    // Reached only when the main MAC addresses matched; a null sub-network address
                    // matches only another null.
                    if (!obj.SubNetworkMacAddress.Equals(m_SubNetworkMacAddress))
                    {
                        return false;
                    }
                }
                if ((m_EnableDns == null && obj.EnableDns != null) || (m_EnableDns != null && obj.EnableDns == null))
                {
                    return false;
                }
                else if (m_EnableDns != null && obj.EnableDns != null)
                {
                    // A value of "1" against "true" fails here even if both are meant to enable
                    // DNS, because no conversion is done.
                    if (!obj.EnableDns.Equals(m_EnableDns))
                    {
                        return false;
                    }
                }
                // True only when all three fields passed, with null counting as equal to null.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// MacAddress
        /// </summary>
        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }

        /// <summary>
        /// SubNetworkMacAddress
        /// </summary>
        public string SubNetworkMacAddress
        {
            get { return m_SubNetworkMacAddress; }
            set { m_SubNetworkMacAddress = value; }
        }

        /// <summary>
        /// EnableDns
        /// </summary>
        public string EnableDns
        {
            get { return m_EnableDns; }
            set { m_EnableDns = value; }
        }
    }
}
