// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SecondarySetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Secondary setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SecondarySetting
    {
        public string Address { get; set; }

        public string PortNo { get; set; }

        public Common.DetailSettingNS.SslSetting SslSetting { get; set; }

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
