using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Heart Beat Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HeartBeatSetting
    {
        public string Enable { get; set; }

        public string Interval { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public HeartBeatSetting Clone()
        {
            HeartBeatSetting value = (HeartBeatSetting)MemberwiseClone();
            return value;
        }
    }
}
