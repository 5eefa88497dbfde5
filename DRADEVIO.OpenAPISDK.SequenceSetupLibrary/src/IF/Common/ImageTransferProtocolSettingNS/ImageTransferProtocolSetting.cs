using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Image Transfer Protocol Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ImageTransferProtocolSetting
    {
        public ImageTransfer ImageTransfer { get; set; }

        public string Type { get; set; }

        public FtpConfiguration FtpConfiguration { get; set; }

        public WebDavConfiguration WebDavConfiguration { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ImageTransferProtocolSetting Clone()
        {
            ImageTransferProtocolSetting value = (ImageTransferProtocolSetting)MemberwiseClone();
            if (ImageTransfer != null) value.ImageTransfer = ImageTransfer.Clone();
            if (FtpConfiguration != null) value.FtpConfiguration = FtpConfiguration.Clone();
            if (WebDavConfiguration != null) value.WebDavConfiguration = WebDavConfiguration.Clone();
            return value;
        }
    }
}
