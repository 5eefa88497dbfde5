using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// IP address information
    /// </summary>
    public class AddressInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Signboard App only: Specify signboard device
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        /// <summary>
        /// IP address
        /// </summary>
        private string m_IPAddress;
        /// <summary>
        /// MAC address
        /// </summary>
        private string m_MacAddress;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AddressInfo()
        {
        }

        /// <summary>
        /// Create XML string
        /// Serialize object
        /// </summary>
        /// <returns>XML serialized string</returns>
        /// <exception cref="CommonLibrary.Facade.SdkRuntimeException">
        /// <para>ID:0xD9001 Failed to  create  XML character string</para>
        /// </exception>
        public string XmlSerialize()
        {
            // This delegates to DataModelsBase, which reports failure as SdkRuntimeException.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Create an object from an XML string
        /// Deserialize object
        /// </summary>
        /// <param name="argument">XML-deserialized string</param>
        /// <returns>IP Address Information</returns>
        /// <exception cref="CommonLibrary.Facade.SdkRuntimeException">
        /// <para>ID:0xDA001 Failed to generate object from XML string</para>
        /// </exception>
        public AddressInfo XmlDeserialize(string argument)
        {
            // The cast assumes the base deserializes into this runtime type.
            return (AddressInfo)base.XmlDeserialize(argument);
        }

        /// <summary>
        /// Clone
        /// Create a clone of the IP address information object
        /// </summary>
        /// <returns>IP address information clone</returns>
        public AddressInfo Clone()
        {
            // Both fields are strings, so copying the references gives an independent object.
            AddressInfo obj = new AddressInfo();
            obj.IPAddress = this.m_IPAddress;
            obj.MacAddress = this.m_MacAddress;
            return obj;
        }

        /// <summary>
        /// Contents of the method comparing the equality of the object / User authentication information
        /// </summary>
        /// <param name="obj">IP address information object to perform equivalence comparison</param>
        /// <returns>The result of equivalence comparison true: Equivalent false: Not equivalent</returns>
        public bool Equals(AddressInfo obj)
        {
            // A null argument returns false.
            if (null != obj)
            {
                // null equals only null. Otherwise addresses compare as exact ordinal strings, so
                // differences in case or format, for example in a MAC address, make them unequal.
                if (this.m_IPAddress == null && obj.IPAddress != null
                || m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                else if (this.m_IPAddress != null && obj.IPAddress != null
                        && !obj.IPAddress.Equals(this.m_IPAddress))
                {
                    return false;
                }

                if (this.m_MacAddress == null && obj.MacAddress != null
                || m_MacAddress != null && obj.MacAddress == null)
                {
                    return false;
                }
                else if (this.m_MacAddress != null && obj.MacAddress != null
                        && !obj.MacAddress.Equals(this.m_MacAddress))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// IP address
        /// </summary>
        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }

        /// <summary>
        /// MAC address
        /// </summary>
        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }

    }
}
