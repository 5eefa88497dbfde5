// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertPinningNS.CertPinning).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CertPinningNS
{
    /// <summary>
    /// Certificate pinning of the device connections.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CertPinning
    {
        public string UseCertPinning { get; set; }

        public string EmailUseCertPinning { get; set; }

        public string LdapUseCertPinning { get; set; }

        public string CertRootCA { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CertPinning Clone()
        {
            CertPinning value = (CertPinning)MemberwiseClone();
            return value;
        }
    }
}
