using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS
{
    /// <summary>
    /// License Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LicenseInfo
    {
        public string ApplicationCode { get; set; }

        public string ExpireDate { get; set; }

        public string IndexCode { get; set; }

        public string RegionCode { get; set; }

        public string VendorCode { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LicenseInfo Clone()
        {
            LicenseInfo value = (LicenseInfo)MemberwiseClone();
            return value;
        }
    }
}
