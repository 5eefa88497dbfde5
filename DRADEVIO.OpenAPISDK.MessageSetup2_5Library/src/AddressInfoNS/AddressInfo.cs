/*
 * Holds an IP address and a MAC address as plain text, and adds value copying and comparison to
 * the XML round trip inherited from DataModelsBase. The two XML methods pass straight to the base
 * class. Clone copies both strings, and Equals compares them one field at a time.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AddressInfoNS
{
    public class AddressInfo : DataModelsBase
    {
        private string m_IPAddress;
        private string m_MacAddress;

        public AddressInfo()
        {
        }

        public String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Runs on an existing instance and returns the object the base class builds from the text.
        /// The cast throws InvalidCastException if that object is not an AddressInfo.
        /// </summary>
        public AddressInfo XmlDeserialize(String s)
        {
            return (AddressInfo)base.XmlDeserialize(s);
        }

        public AddressInfo Clone()
        {
            AddressInfo res = new AddressInfo();
            res.IPAddress = this.m_IPAddress;
            res.MacAddress = this.m_MacAddress;

            return res;
        }

        /// <summary>
        /// In each field, null matches only null. Two values are compared ordinally and
        /// case-sensitively, so a MAC address written in capitals differs from the same one in
        /// lower case.
        /// </summary>
        public bool Equals(AddressInfo obj)
        {
            if (null != obj)
            {
                if (this.m_IPAddress == null && obj.IPAddress != null || this.m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                else if (this.m_IPAddress != null && null != obj.IPAddress)
                {
                    if (!obj.IPAddress.Equals(this.m_IPAddress))
                    {
                        return false;
                    }
                }

                if (this.m_MacAddress == null && obj.MacAddress != null || this.m_MacAddress != null && obj.MacAddress == null)
                {
                    return false;
                }
                else if (this.m_MacAddress != null && null != obj.MacAddress)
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
        public String IPAddress
        {
            get { return this.m_IPAddress; }
            set { this.m_IPAddress = value; }
        }
        public String MacAddress
        {
            get { return this.m_MacAddress; }
            set { this.m_MacAddress = value; }
        }

    }
}
