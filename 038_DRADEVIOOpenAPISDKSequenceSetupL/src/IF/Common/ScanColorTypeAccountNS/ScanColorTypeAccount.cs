using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS
{
    /// <summary>
    /// Scan Color Type Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanColorTypeAccount
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanColorTypeAccount Clone()
        {
            ScanColorTypeAccount value = (ScanColorTypeAccount)MemberwiseClone();
            return value;
        }
    }
}
