using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Primary Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrimarySetting
    {
        public string Address { get; set; }

        public string PortNo { get; set; }

        public SslSetting SslSetting { get; set; }

        public string TimeOut { get; set; }

        public string ConnectionDestinationURI { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrimarySetting Clone()
        {
            PrimarySetting value = (PrimarySetting)MemberwiseClone();
            if (SslSetting != null) value.SslSetting = SslSetting.Clone();
            return value;
        }
    }
}
