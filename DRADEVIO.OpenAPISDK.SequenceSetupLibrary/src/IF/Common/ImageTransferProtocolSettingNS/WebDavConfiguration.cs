using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Web Dav Configuration (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WebDavConfiguration
    {
        public string Address { get; set; }

        public string PortNo { get; set; }

        public string Folder { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public string Proxy { get; set; }

        public WebDavSslSetting WebDavSslSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public WebDavConfiguration Clone()
        {
            WebDavConfiguration value = (WebDavConfiguration)MemberwiseClone();
            if (WebDavSslSetting != null) value.WebDavSslSetting = WebDavSslSetting.Clone();
            return value;
        }
    }
}
