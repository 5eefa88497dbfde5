using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Ftp Configuration (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FtpConfiguration
    {
        public string Address { get; set; }

        public string PortNo { get; set; }

        public string Folder { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public string Anonymous { get; set; }

        public string Proxy { get; set; }

        public string Passive { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FtpConfiguration Clone()
        {
            FtpConfiguration value = (FtpConfiguration)MemberwiseClone();
            return value;
        }
    }
}
