using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Security (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Security
    {
        public Encription Encription { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Security Clone()
        {
            Security value = (Security)MemberwiseClone();
            if (Encription != null) value.Encription = Encription.Clone();
            return value;
        }
    }
}
