// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.Validity).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Validity (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Validity
    {
        public string Day { get; set; }

        public string Hour { get; set; }

        public string Minute { get; set; }

        public string Month { get; set; }

        public string Second { get; set; }

        public string Year { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Validity Clone()
        {
            Validity value = (Validity)MemberwiseClone();
            return value;
        }
    }
}
