using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Image Transfer (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ImageTransfer
    {
        public Security Security { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ImageTransfer Clone()
        {
            ImageTransfer value = (ImageTransfer)MemberwiseClone();
            if (Security != null) value.Security = Security.Clone();
            return value;
        }
    }
}
