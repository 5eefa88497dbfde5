using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SupportFunctionNS
{
    /// <summary>
    /// Support Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SupportFunction
    {
        public string Scan { get; set; }

        public string Print { get; set; }

        public string Copy { get; set; }

        public string Fax { get; set; }

        public string Fax2 { get; set; }

        public string SipFax { get; set; }

        public string IFax { get; set; }

        public string IpAddressFax { get; set; }

        public string UsbHostBoard { get; set; }

        public string Fax3 { get; set; }

        public string Fax4 { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SupportFunction Clone()
        {
            SupportFunction value = (SupportFunction)MemberwiseClone();
            return value;
        }
    }
}
