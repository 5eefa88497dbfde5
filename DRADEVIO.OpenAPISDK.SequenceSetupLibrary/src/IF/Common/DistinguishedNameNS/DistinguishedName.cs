using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DistinguishedNameNS
{
    /// <summary>
    /// Distinguished Name (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DistinguishedName
    {
        public string CommonName { get; set; }

        public string Country { get; set; }

        public string Organization { get; set; }

        public string OrganizationalUnit { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DistinguishedName Clone()
        {
            DistinguishedName value = (DistinguishedName)MemberwiseClone();
            return value;
        }
    }
}
