using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Encription (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Encription
    {
        public string Enable { get; set; }

        public string Key { get; set; }

        public string Iv { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Encription Clone()
        {
            Encription value = (Encription)MemberwiseClone();
            return value;
        }
    }
}
