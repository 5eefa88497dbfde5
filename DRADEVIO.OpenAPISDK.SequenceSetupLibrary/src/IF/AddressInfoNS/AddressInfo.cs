using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// Address of the device the library talks to.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddressInfo : DataModelsBase
    {
        public string IPAddress { get; set; }

        public string MacAddress { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AddressInfo Clone()
        {
            AddressInfo value = (AddressInfo)MemberwiseClone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
