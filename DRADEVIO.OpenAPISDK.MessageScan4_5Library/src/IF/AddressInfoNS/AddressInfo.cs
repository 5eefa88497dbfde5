/*
 * Holds an IP address and a MAC address as strings, with copy, comparison and XML round-trip
 * operations. XmlSerialize and XmlDeserialize pass straight to the inherited DataModelsBase
 * routines, while Clone and Equals work field by field on the two strings. Both fields start as
 * null, and the properties store whatever is assigned with no format check.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AddressInfoNS
{
    /// <summary>
    /// device authentication information
    /// </summary>
    public class AddressInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// constant for any device setting
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        /// <summary>
        ///　IPAddress
        /// </summary>
        private string m_IPAddress;
        /// <summary>
        ///　MacAddress
        /// </summary>
        private string m_MacAddress;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressInfo()
        {
        }

        /// <summary>
        /// XML serialization.
        /// </summary>
        /// <returns>serialization result</returns>
        public string XmlSerialize()
        {
            // Returns the inherited serializer's result unchanged; this method adds nothing of its
            // own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML Deserialization.
        /// </summary>
        /// <param name="s">string to deserialize</param>
        /// <returns>deserialization result</returns>
        public AddressInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base hands back an object of another
            // type, and a null result passes through as null.
            return (AddressInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>device authentication information</returns>
        public AddressInfo Clone()
        {
            // Strings are immutable, so sharing the two references gives a copy that later
            // property sets on either object cannot affect.
            return new AddressInfo()
            {
                IPAddress = this.m_IPAddress,
                MacAddress = this.m_MacAddress
            };
        }

        /// <summary>
        /// Comparison
        /// </summary>
        /// <param name="obj">target device authentication information</param>
        /// <returns>Equal:true, not equal:false</returns>
        public bool Equals(AddressInfo obj)
        {
            // The cast to object makes this a plain reference test, so a null argument skips to
            // the final return false instead of throwing.
            if ((object)obj != null)
            {
                // Each field is compared null-aware: null on both sides is a match, null on one
                // side is a mismatch, and two strings go through String.Equals, which is ordinal
                // and case-sensitive, so "AA-BB" and "aa-bb" differ.
                if ((this.m_IPAddress == null) && (obj.IPAddress != null))
                {
                    return false;
                }
                else if ((this.m_IPAddress != null) && (obj.IPAddress == null))
                {
                    return false;
                }
                else if ((this.m_IPAddress != null) && (obj.IPAddress != null))
                {
                    if (!obj.IPAddress.Equals(this.m_IPAddress))
                    {
                        return false;
                    }
                }

                // The MAC address is checked only after the IP address matched; for example, equal
                // IPs with MAC null against MAC "00-11" return false here.
                if ((this.m_MacAddress == null) && (obj.MacAddress != null))
                {
                    return false;
                }
                else if ((this.m_MacAddress != null) && (obj.MacAddress == null))
                {
                    return false;
                }
                else if ((this.m_MacAddress != null) && (obj.MacAddress != null))
                {
                    if (!obj.MacAddress.Equals(this.m_MacAddress))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// IPAddress
        /// </summary>
        public string IPAddress
        {
            get { return this.m_IPAddress; }
            set { this.m_IPAddress = value; }
        }

        /// <summary>
        /// MacAddress
        /// </summary>
        public string MacAddress
        {
            get { return this.m_MacAddress; }
            set { this.m_MacAddress = value; }
        }
    }
}
