using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Secondary Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SecondarySetting
    {
        public string Address { get; set; }

        public string PortNo { get; set; }

        public SslSetting SslSetting { get; set; }

        public string TimeOut { get; set; }

        public string ConnectionDestinationURI { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SecondarySetting Clone()
        {
            SecondarySetting value = (SecondarySetting)MemberwiseClone();
            if (SslSetting != null) value.SslSetting = SslSetting.Clone();
            return value;
        }
    }
}
