using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// SOAP fault returned by the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Fault
    {
        public string faultcode { get; set; }

        public string faultstring { get; set; }

        public detail detail { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Fault Clone()
        {
            Fault value = (Fault)MemberwiseClone();
            if (detail != null) value.detail = detail.Clone();
            return value;
        }
    }
}
